namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'GetCreditorListResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class GetCreditorListResult : Entity
    {
        
        /// <summary>
        /// AccName has no RoundtripOriginal, so its original value is not sent back on update.
        /// </summary>
        private string _accName;
        private int _arpAccId;

        [DataMember()]
        public string AccName
        {
            get
            {
                return this._accName;
            }
            set
            {
                if ((this._accName != value))
                {
                    this.OnAccNameChanging(value);
                    this.RaiseDataMemberChanging("AccName");
                    this.ValidateProperty("AccName", value);
                    this._accName = value;
                    this.RaiseDataMemberChanged("AccName");
                    this.OnAccNameChanged();
                }
            }
        }

        /// <summary>
        /// The key is set once at creation and then fixed. Its change does not count as an edit.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // The same value is ignored, with no validation and no event.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="int"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Rows with the same ArpAccId collapse into one tracked entity.
            return this.ArpAccId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAccNameChanging(string value);
        partial void OnAccNameChanged();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCreditorListResult"/> class.
        /// </summary>
        public GetCreditorListResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Returns a string representation for this <see cref="GetCreditorListResult"/> instance.
        /// </summary>
        public override string ToString()
        {
            // Calling ToString on AccName requires it to be non-null.
            return this.AccName.ToString();
        }
    }
}
