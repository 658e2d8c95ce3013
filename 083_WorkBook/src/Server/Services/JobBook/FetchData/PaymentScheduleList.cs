/*
 * Holds one scheduled payment row as a client-side entity identified by RecId. PriceId here is an
 * ordinary tracked field, not a key. Each non-key setter ignores an unchanged value, then runs its
 * Changing hook, the base-class changing notice, attribute validation, the store, the changed
 * notice and the Changed hook. The RecId setter validates and raises only PropertyChanged. All
 * properties carry ConcurrencyCheck and RoundtripOriginal, so loaded values go back with changes
 * for concurrency checks.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData" +
        "")]
    public sealed partial class PaymentScheduleList : Entity
    {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        public PaymentScheduleList()
        {
            // Only the creation hook runs. PaymentAmount starts at 0, PaymentAountCurrency null,
            // strings null and PaymentDate DateTime.MinValue.
            this.OnCreated();
        }
        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnCurrencyChanging(string value);
        partial void OnCurrencyChanged();
        partial void OnInvoiceTypeDescriptionChanging(string value);
        partial void OnInvoiceTypeDescriptionChanged();
        partial void OnPaymentAmountChanging(decimal value);
        partial void OnPaymentAmountChanged();
        partial void OnPaymentAountCurrencyChanging(System.Nullable<decimal> value);
        partial void OnPaymentAountCurrencyChanged();
        partial void OnPaymentDateChanging(System.DateTime value);
        partial void OnPaymentDateChanged();
        partial void OnPaymentDescriptionChanging(string value);
        partial void OnPaymentDescriptionChanged();
        partial void OnPriceIdChanging(int value);
        partial void OnPriceIdChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        #endregion
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string Currency
        {
            get
            {
                return this._currency;
            }
            set
            {
                if ((this._currency != value))
                {
                    // Currency is Required with StringLength(10). Null, empty or whitespace-only
                    // text fails validation, as does an 11-character value, and in either case the
                    // field keeps its old value.
                    this.OnCurrencyChanging(value);
                    this.RaiseDataMemberChanging("Currency");
                    this.ValidateProperty("Currency", value);
                    this._currency = value;
                    this.RaiseDataMemberChanged("Currency");
                    this.OnCurrencyChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(1000)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string InvoiceTypeDescription
        {
            get
            {
                return this._invoiceTypeDescription;
            }
            set
            {
                if ((this._invoiceTypeDescription != value))
                {
                    // InvoiceTypeDescription is Required with a 1000-character limit, so 1000
                    // characters pass and 1001 fail.
                    this.OnInvoiceTypeDescriptionChanging(value);
                    this.RaiseDataMemberChanging("InvoiceTypeDescription");
                    this.ValidateProperty("InvoiceTypeDescription", value);
                    this._invoiceTypeDescription = value;
                    this.RaiseDataMemberChanged("InvoiceTypeDescription");
                    this.OnInvoiceTypeDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal PaymentAmount
        {
            get
            {
                return this._paymentAmount;
            }
            set
            {
                // PaymentAmount is a non-nullable decimal that cannot be cleared. Because equality
                // ignores scale, setting 100.00 over 100 leaves it untouched.
                if ((this._paymentAmount != value))
                {
                    this.OnPaymentAmountChanging(value);
                    this.RaiseDataMemberChanging("PaymentAmount");
                    this.ValidateProperty("PaymentAmount", value);
                    this._paymentAmount = value;
                    this.RaiseDataMemberChanged("PaymentAmount");
                    this.OnPaymentAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PaymentAountCurrency
        {
            get
            {
                return this._paymentAountCurrency;
            }
            set
            {
                // PaymentAountCurrency is a nullable decimal kept apart from PaymentAmount.
                // Nothing here derives one from the other, so each must be assigned on its own.
                if ((this._paymentAountCurrency != value))
                {
                    this.OnPaymentAountCurrencyChanging(value);
                    this.RaiseDataMemberChanging("PaymentAountCurrency");
                    this.ValidateProperty("PaymentAountCurrency", value);
                    this._paymentAountCurrency = value;
                    this.RaiseDataMemberChanged("PaymentAountCurrency");
                    this.OnPaymentAountCurrencyChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime PaymentDate
        {
            get
            {
                return this._paymentDate;
            }
            set
            {
                // PaymentDate changes only when the ticks differ; a value that differs only in
                // DateTime Kind is treated as equal.
                if ((this._paymentDate != value))
                {
                    this.OnPaymentDateChanging(value);
                    this.RaiseDataMemberChanging("PaymentDate");
                    this.ValidateProperty("PaymentDate", value);
                    this._paymentDate = value;
                    this.RaiseDataMemberChanged("PaymentDate");
                    this.OnPaymentDateChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(500)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string PaymentDescription
        {
            get
            {
                return this._paymentDescription;
            }
            set
            {
                if ((this._paymentDescription != value))
                {
                    this.OnPaymentDescriptionChanging(value);
                    this.RaiseDataMemberChanging("PaymentDescription");
                    // PaymentDescription is Required with a 500-character limit, so
                    // whitespace-only text fails validation, as does a 501-character value.
                    this.ValidateProperty("PaymentDescription", value);
                    this._paymentDescription = value;
                    this.RaiseDataMemberChanged("PaymentDescription");
                    this.OnPaymentDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    // As a plain tracked field, PriceId goes through both notices, and its
                    // original value is round-tripped, unlike the key setter below.
                    this.OnPriceIdChanging(value);
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                    this.OnPriceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    // The key setter validates but raises no data-member notices, only
                    // PropertyChanged. Editable(false, AllowInitialValue=true) marks RecId as
                    // settable only as an initial value.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, so two payment rows with the same RecId count as one entity
        /// even if their PriceId values differ.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override object GetIdentity() {
            return this._recId;
        }
        
        #region Data members
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _currency;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _invoiceTypeDescription;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private decimal _paymentAmount;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.Nullable<decimal> _paymentAountCurrency;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private System.DateTime _paymentDate;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private string _paymentDescription;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _priceId;
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        private int _recId;
        #endregion
    }
}
