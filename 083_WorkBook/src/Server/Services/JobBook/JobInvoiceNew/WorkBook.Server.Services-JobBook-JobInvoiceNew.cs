/*
 * Defines one client-side entity of decimal amounts, percentages, hours and two currency codes,
 * keyed by InvId. Setters follow the same skip-if-unchanged, notify, validate, store, notify
 * sequence, while the key uses a shorter path with only a property-changed notification. Only the
 * key carries RoundtripOriginal and no member carries ConcurrencyCheck, so none of the amount
 * fields is marked for original-value round-tripping. No property computes a value from another:
 * each amount or percentage is stored exactly as assigned.
 */
namespace WorkBook.Server.Services.JobBook.JobInvoiceNew {
    /// <summary>
    /// A data transfer object representing an instance of the JobInvoiceAmounts entity type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobInv" +
        "oiceNew")]
    public sealed class JobInvoiceAmounts : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the <see cref="ContributionMargin"/> property.
        /// </summary>
        private decimal _contributionMargin;
        
        /// <summary>
        /// Backing field for the <see cref="ContributionMarginCurrency"/> property.
        /// </summary>
        private decimal _contributionMarginCurrency;
        
        /// <summary>
        /// Backing field for the <see cref="ContributionMarginCurrencyPercent"/> property.
        /// </summary>
        private decimal _contributionMarginCurrencyPercent;
        
        /// <summary>
        /// Backing field for the <see cref="ContributionMarginPercent"/> property.
        /// </summary>
        private decimal _contributionMarginPercent;
        
        /// <summary>
        /// Backing field for the <see cref="GrossProfit"/> property.
        /// </summary>
        private decimal _grossProfit;
        
        /// <summary>
        /// Backing field for the <see cref="GrossProfitCurrency"/> property.
        /// </summary>
        private decimal _grossProfitCurrency;
        
        /// <summary>
        /// Backing field for the <see cref="GrossProfitCurrencyPercent"/> property.
        /// </summary>
        private decimal _grossProfitCurrencyPercent;
        
        /// <summary>
        /// Backing field for the <see cref="GrossProfitPercent"/> property.
        /// </summary>
        private decimal _grossProfitPercent;
        
        /// <summary>
        /// Backing field for the <see cref="Hours"/> property.
        /// </summary>
        private decimal _hours;
        
        /// <summary>
        /// Backing field for the <see cref="InvId"/> property.
        /// </summary>
        private int _invId;
        
        /// <summary>
        /// Backing field for the <see cref="InvoiceCurrencyCode"/> property.
        /// </summary>
        private string _invoiceCurrencyCode;
        
        /// <summary>
        /// Backing field for the <see cref="JobCurrencyCode"/> property.
        /// </summary>
        private string _jobCurrencyCode;
        
        /// <summary>
        /// Backing field for the <see cref="Revenue"/> property.
        /// </summary>
        private decimal _revenue;
        
        /// <summary>
        /// Backing field for the <see cref="RevenueCurrency"/> property.
        /// </summary>
        private decimal _revenueCurrency;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceAmounts"/> class.
        /// </summary>
        public JobInvoiceAmounts() {
        }
        
        /// <summary>
        /// Only DataMember is applied, with no ConcurrencyCheck or RoundtripOriginal, so this
        /// amount is not marked for original-value round-tripping on update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ContributionMargin {
            get {
                return this._contributionMargin;
            }
            set {
                // Decimal inequality ignores scale, so writing 100.00 over 100.0 is skipped and
                // the stored value keeps its earlier scale.
                if ((this._contributionMargin != value)) {
                    this.RaiseDataMemberChanging("ContributionMargin");
                    this.ValidateProperty("ContributionMargin", value);
                    this._contributionMargin = value;
                    this.RaiseDataMemberChanged("ContributionMargin");
                }
            }
        }
        
        /// <summary>
        /// A separate stored amount; nothing here converts it from ContributionMargin through any
        /// exchange rate.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ContributionMarginCurrency {
            get {
                return this._contributionMarginCurrency;
            }
            set {
                if ((this._contributionMarginCurrency != value)) {
                    this.RaiseDataMemberChanging("ContributionMarginCurrency");
                    this.ValidateProperty("ContributionMarginCurrency", value);
                    this._contributionMarginCurrency = value;
                    this.RaiseDataMemberChanged("ContributionMarginCurrency");
                }
            }
        }
        
        /// <summary>
        /// Stored as given: this class does not compute it from ContributionMarginCurrency and
        /// RevenueCurrency, so a caller setting one must set the other consistently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ContributionMarginCurrencyPercent {
            get {
                return this._contributionMarginCurrencyPercent;
            }
            set {
                if ((this._contributionMarginCurrencyPercent != value)) {
                    this.RaiseDataMemberChanging("ContributionMarginCurrencyPercent");
                    this.ValidateProperty("ContributionMarginCurrencyPercent", value);
                    this._contributionMarginCurrencyPercent = value;
                    this.RaiseDataMemberChanged("ContributionMarginCurrencyPercent");
                }
            }
        }
        
        /// <summary>
        /// Likewise not derived here; changing ContributionMargin does not update this percentage.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ContributionMarginPercent {
            get {
                return this._contributionMarginPercent;
            }
            set {
                if ((this._contributionMarginPercent != value)) {
                    this.RaiseDataMemberChanging("ContributionMarginPercent");
                    this.ValidateProperty("ContributionMarginPercent", value);
                    this._contributionMarginPercent = value;
                    this.RaiseDataMemberChanged("ContributionMarginPercent");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so an instance never assigned reports 0 rather than missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GrossProfit {
            get {
                return this._grossProfit;
            }
            set {
                if ((this._grossProfit != value)) {
                    this.RaiseDataMemberChanging("GrossProfit");
                    this.ValidateProperty("GrossProfit", value);
                    this._grossProfit = value;
                    this.RaiseDataMemberChanged("GrossProfit");
                }
            }
        }
        
        /// <summary>
        /// Independent of GrossProfit; no conversion or consistency check links the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GrossProfitCurrency {
            get {
                return this._grossProfitCurrency;
            }
            set {
                if ((this._grossProfitCurrency != value)) {
                    this.RaiseDataMemberChanging("GrossProfitCurrency");
                    this.ValidateProperty("GrossProfitCurrency", value);
                    this._grossProfitCurrency = value;
                    this.RaiseDataMemberChanged("GrossProfitCurrency");
                }
            }
        }
        
        /// <summary>
        /// No range attribute, so ValidateProperty accepts any decimal, including negatives or
        /// values over 100.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GrossProfitCurrencyPercent {
            get {
                return this._grossProfitCurrencyPercent;
            }
            set {
                if ((this._grossProfitCurrencyPercent != value)) {
                    this.RaiseDataMemberChanging("GrossProfitCurrencyPercent");
                    this.ValidateProperty("GrossProfitCurrencyPercent", value);
                    this._grossProfitCurrencyPercent = value;
                    this.RaiseDataMemberChanged("GrossProfitCurrencyPercent");
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned; nothing here recomputes it when GrossProfit or Revenue
        /// change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GrossProfitPercent {
            get {
                return this._grossProfitPercent;
            }
            set {
                if ((this._grossProfitPercent != value)) {
                    this.RaiseDataMemberChanging("GrossProfitPercent");
                    this.ValidateProperty("GrossProfitPercent", value);
                    this._grossProfitPercent = value;
                    this.RaiseDataMemberChanged("GrossProfitPercent");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal defaulting to 0; the guard skips writes of an equal value such as
        /// 7.50 over 7.5.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Hours {
            get {
                return this._hours;
            }
            set {
                if ((this._hours != value)) {
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                }
            }
        }
        
        /// <summary>
        /// The only property with RoundtripOriginal here, and the key; Editable(false,
        /// AllowInitialValue=true) lets it be set initially but not edited afterwards, and there is
        /// no DatabaseGenerated attribute on it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int InvId {
            get {
                return this._invId;
            }
            set {
                if ((this._invId != value)) {
                    // Validation precedes the store, but no changing notification is raised first,
                    // so assigning the key is not announced as a data-member edit.
                    this.ValidateProperty("InvId", value);
                    this._invId = value;
                    // Only a plain property-changed notification follows.
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        
        /// <summary>
        /// No length attribute, so ValidateProperty accepts any string here, including null or an
        /// empty code.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceCurrencyCode {
            get {
                return this._invoiceCurrencyCode;
            }
            set {
                // String inequality is by value and case-sensitive, so changing only the letter
                // case of a code raises events and stores the new value.
                if ((this._invoiceCurrencyCode != value)) {
                    this.RaiseDataMemberChanging("InvoiceCurrencyCode");
                    this.ValidateProperty("InvoiceCurrencyCode", value);
                    this._invoiceCurrencyCode = value;
                    this.RaiseDataMemberChanged("InvoiceCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Held separately from InvoiceCurrencyCode; nothing here requires the two codes to match
        /// or differ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobCurrencyCode {
            get {
                return this._jobCurrencyCode;
            }
            set {
                if ((this._jobCurrencyCode != value)) {
                    this.RaiseDataMemberChanging("JobCurrencyCode");
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaiseDataMemberChanged("JobCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Plain stored amount defaulting to 0; no attribute limits its range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Revenue {
            get {
                return this._revenue;
            }
            set {
                if ((this._revenue != value)) {
                    this.RaiseDataMemberChanging("Revenue");
                    this.ValidateProperty("Revenue", value);
                    this._revenue = value;
                    this.RaiseDataMemberChanged("Revenue");
                }
            }
        }
        
        /// <summary>
        /// Independent of Revenue; this class performs no conversion between the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RevenueCurrency {
            get {
                return this._revenueCurrency;
            }
            set {
                if ((this._revenueCurrency != value)) {
                    this.RaiseDataMemberChanging("RevenueCurrency");
                    this.ValidateProperty("RevenueCurrency", value);
                    this._revenueCurrency = value;
                    this.RaiseDataMemberChanged("RevenueCurrency");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed InvId, which is 0 until assigned, so unsaved instances all report
            // identity 0.
            return this._invId;
        }
    }
}
