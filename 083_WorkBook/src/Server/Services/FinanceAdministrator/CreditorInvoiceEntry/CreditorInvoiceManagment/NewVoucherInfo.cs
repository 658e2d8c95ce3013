namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'NewVoucherInfo' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class NewVoucherInfo : Entity
    {
        
        private bool _allowEdit;
        private string _vouchNo;

        /// <summary>
        /// AllowEdit is tracked and concurrency-checked. Changing it marks the voucher info as
        /// modified.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowEdit
        {
            get
            {
                return this._allowEdit;
            }
            set
            {
                if ((this._allowEdit != value))
                {
                    this.OnAllowEditChanging(value);
                    this.RaiseDataMemberChanging("AllowEdit");
                    this.ValidateProperty("AllowEdit", value);
                    this._allowEdit = value;
                    this.RaiseDataMemberChanged("AllowEdit");
                    this.OnAllowEditChanged();
                }
            }
        }

        /// <summary>
        /// The voucher number is the required string key. It can be set once on a new instance, and
        /// an empty or null value fails validation.
        /// </summary>
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [Required()]
        [DataMember()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // String comparison is by value, so reassigning the same number does nothing.
                if ((this._vouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaisePropertyChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="string"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Vouchers with the same VouchNo resolve to one tracked entity.
            return this.VouchNo;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAllowEditChanging(bool value);
        partial void OnAllowEditChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NewVoucherInfo"/> class.
        /// </summary>
        public NewVoucherInfo()
        {
            this.OnCreated();
        }
    }
}
