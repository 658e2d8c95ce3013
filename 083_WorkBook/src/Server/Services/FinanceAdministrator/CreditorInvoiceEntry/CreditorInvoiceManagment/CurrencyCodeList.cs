namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'CurrencyCodeList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class CurrencyCodeList : Entity
    {
        
        private string _currencyCode;
        /// <summary>
        /// The key is nullable, so a new instance has a null identity until CurrencyId is set.
        /// </summary>
        private System.Nullable<int> _currencyId;

        /// <summary>
        /// Required means a null value fails validation in the setter, and so does an empty string
        /// under the default Required rules. The value is also limited to 250 characters.
        /// </summary>
        [Required()]
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }

        /// <summary>
        /// The key can only be set at creation. Its setter raises a plain property change, so it is
        /// not tracked as an edit.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Nullable comparison: null to null counts as equal, and null to any number counts
                // as unequal.
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaisePropertyChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="System.Nullable<int>"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // This can return null while CurrencyId is unset.
            return this.CurrencyId;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCurrencyIdChanging(System.Nullable<int> value);
        partial void OnCurrencyIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyCodeList"/> class.
        /// </summary>
        public CurrencyCodeList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Returns a string representation for this <see cref="CurrencyCodeList"/> instance.
        /// </summary>
        public override string ToString()
        {
            return this.CurrencyCode ?? string.Empty;
        }
    }
}
