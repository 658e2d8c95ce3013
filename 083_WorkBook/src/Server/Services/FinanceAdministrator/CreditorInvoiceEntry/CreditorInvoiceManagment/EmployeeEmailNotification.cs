/*
 * Represents one employee's mail-notification choice on the client: an integer employee key, a
 * name, an address and a flag for whether mail should be sent. Setters skip equal values, then
 * call a partial changing hook, validate, store and notify. Unlike Currency and DetailedSalesTax,
 * only the key is round-tripped; the flag, address and name carry no ConcurrencyCheck or
 * RoundtripOriginal, so their loaded values are not sent back for comparison on update.
 * GetIdentity keys instances by EmpId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'EmployeeEmailNotification' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class EmployeeEmailNotification : Entity
    {
        
        /// <summary>
        /// With no initializers, the fields start as false, null, 0 and null, and that is what
        /// OnCreated sees.
        /// </summary>
        private bool _doSendMail;
        private string _email;
        private int _empId;
        private string _employee;

        /// <summary>
        /// DoSendMail has no validation attribute, yet toggling it still goes through the
        /// data-member changing/changed pair, so the entity registers it as an edit.
        /// </summary>
        [DataMember()]
        public bool DoSendMail
        {
            get
            {
                return this._doSendMail;
            }
            set
            {
                if ((this._doSendMail != value))
                {
                    this.OnDoSendMailChanging(value);
                    this.RaiseDataMemberChanging("DoSendMail");
                    this.ValidateProperty("DoSendMail", value);
                    this._doSendMail = value;
                    this.RaiseDataMemberChanged("DoSendMail");
                    this.OnDoSendMailChanged();
                }
            }
        }

        [DataMember()]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                // Nothing in this class checks the address's format or length; string != compares
                // contents, so reassigning the same address does nothing.
                if ((this._email != value))
                {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }

        /// <summary>
        /// EmpId is the only key and the only round-tripped member; it is editable only as an
        /// initial value and notifies through RaisePropertyChanged rather than the data-member
        /// pair.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Example: a new instance has EmpId 0, so assigning 0 fails this test and no hooks
                // fire, while assigning 42 runs the changing hook, validation, the store and the
                // notification.
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }

        [DataMember()]
        public string Employee
        {
            get
            {
                return this._employee;
            }
            set
            {
                if ((this._employee != value))
                {
                    this.OnEmployeeChanging(value);
                    this.RaiseDataMemberChanging("Employee");
                    this.ValidateProperty("Employee", value);
                    this._employee = value;
                    this.RaiseDataMemberChanged("Employee");
                    this.OnEmployeeChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="int"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes EmpId, so the identity is 0 for an instance whose key was never set.
            return this.EmpId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnDoSendMailChanging(bool value);
        partial void OnDoSendMailChanged();
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmployeeChanging(string value);
        partial void OnEmployeeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeEmailNotification"/> class.
        /// </summary>
        public EmployeeEmailNotification()
        {
            // OnCreated runs once the fields hold their defaults; if no other part implements it,
            // the call is omitted.
            this.OnCreated();
        }
    }
}
