/*
 * Holds one row of tax detail on the client, keyed by a required string TaxCode and carrying a
 * name plus three nullable decimal figures for rate, amount and the deductable part. Every
 * property is a data member with RoundtripOriginal and ConcurrencyCheck, so the values loaded from
 * the server travel back with an update for comparison. Setters skip equal values, then run a
 * partial changing hook, validation, the store and the change notifications in that order.
 * TaxCode, as the key, is editable only initially and notifies only through RaisePropertyChanged.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'DetailedSalesTax' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed partial class DetailedSalesTax : Entity
    {
        
        /// <summary>
        /// Nullable so a missing figure stays distinct from zero; the setters compare with lifted
        /// !=, under which null to 0 counts as a change and null to null does not.
        /// </summary>
        private System.Nullable<decimal> _deductable;
        private System.Nullable<decimal> _taxAmount;
        private string _taxCode;
        private string _taxName;
        private System.Nullable<decimal> _taxRate;

        /// <summary>
        /// Loaded values are sent back with an update so the server can compare them.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> Deductable
        {
            get
            {
                return this._deductable;
            }
            set
            {
                // Example: with _deductable null, assigning 0m makes null != 0 true, so hooks,
                // validation and notifications run; assigning null again makes the test false and
                // nothing happens.
                if ((this._deductable != value))
                {
                    this.OnDeductableChanging(value);
                    this.RaiseDataMemberChanging("Deductable");
                    // Validation sees the incoming value before it is stored; no range attribute
                    // is declared, so attributes put no bound on negative or large decimals.
                    this.ValidateProperty("Deductable", value);
                    this._deductable = value;
                    this.RaiseDataMemberChanged("Deductable");
                    this.OnDeductableChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> TaxAmount
        {
            get
            {
                return this._taxAmount;
            }
            set
            {
                if ((this._taxAmount != value))
                {
                    this.OnTaxAmountChanging(value);
                    this.RaiseDataMemberChanging("TaxAmount");
                    this.ValidateProperty("TaxAmount", value);
                    this._taxAmount = value;
                    this.RaiseDataMemberChanged("TaxAmount");
                    this.OnTaxAmountChanged();
                }
            }
        }

        /// <summary>
        /// TaxCode is both the key and Required; GetIdentity returns it, so two instances with the
        /// same code share one identity in an entity set.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                if ((this._taxCode != value))
                {
                    this.OnTaxCodeChanging(value);
                    // Validation runs before the key is stored, and Required rejects null, empty
                    // and whitespace-only codes by default.
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaisePropertyChanged("TaxCode");
                    this.OnTaxCodeChanged();
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                // String != compares contents, so assigning an equal name held in a different
                // string instance is ignored.
                if ((this._taxName != value))
                {
                    this.OnTaxNameChanging(value);
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                    this.OnTaxNameChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._taxRate;
            }
            set
            {
                if ((this._taxRate != value))
                {
                    // The changing hook receives the proposed rate while the old one is still in
                    // the field, letting a partial implementation compare the two.
                    this.OnTaxRateChanging(value);
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                    this.OnTaxRateChanged();
                }
            }
        }

        #region Identity

        /// <summary>
        /// This entity's unique identity. This <see cref="Entity"/> is uniquely identified by a single key property of type <see cref="string"/>.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the string key, which is null for a fresh instance until TaxCode is set.
            return this.TaxCode;
        }

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor, once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook taking the proposed value and a Changed hook with no
        /// arguments; under the language rules, a call to a partial method with no implementing
        /// part is omitted, along with its argument evaluation.
        /// </summary>
        partial void OnDeductableChanging(System.Nullable<decimal> value);
        partial void OnDeductableChanged();
        partial void OnTaxAmountChanging(System.Nullable<decimal> value);
        partial void OnTaxAmountChanged();
        partial void OnTaxCodeChanging(string value);
        partial void OnTaxCodeChanged();
        partial void OnTaxNameChanging(string value);
        partial void OnTaxNameChanged();
        partial void OnTaxRateChanging(System.Nullable<decimal> value);
        partial void OnTaxRateChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedSalesTax"/> class.
        /// </summary>
        public DetailedSalesTax()
        {
            // All five fields are still null when OnCreated runs, since none has an initializer.
            this.OnCreated();
        }
    }
}
