namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class Cust : Entity
    {
        /// <summary>
        /// CustId is the key; CustName is limited to 250 characters and is required.
        /// </summary>
        private int _custId;
        private string _custName;
        private bool _isActive;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Cust()
        {
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Setting an equal key is a no-op. A changed key is validated, then stored, then
                // announced by a plain property change only.
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    // Required plus StringLength(250) means null, empty or overlong names fail
                    // validation, and the field keeps its old value.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the CustName property is changing.
        /// </summary>
        partial void OnCustNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the CustName property has changed.
        /// </summary>
        partial void OnCustNameChanged();

        /// <summary>
        /// This method is invoked when the value of the IsActive property is changing.
        /// </summary>
        partial void OnIsActiveChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the IsActive property has changed.
        /// </summary>
        partial void OnIsActiveChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is CustId, so two instances with equal ids map to one tracked entity.
            return this._custId;
        }
        #endregion
    }
}
