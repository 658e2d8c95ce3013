/*
 * Defines two client-side entity types that carry currency rows from a domain service. One is a
 * list entry keyed by its code with a nullable rate; the other is keyed by a standard code and has
 * a required price code and a non-nullable rate. Both follow the RIA Services property pattern:
 * equal values are ignored, and other values are announced, validated, stored and announced again,
 * while key setters only validate, store and raise a property-changed notification. GetIdentity
 * returns the string key, so instances are compared by that text.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice" +
        "")]
    public sealed class CompanyCurrencyRateListResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _currencCode;
        
        private string _currencyName;
        
        private System.Nullable<decimal> _currencyRate;
        
        public CompanyCurrencyRateListResult() {
        }
        
        /// <summary>
        /// CurrencCode is the key and is also Required with StringLength(10): a null, empty or
        /// 11-character code fails validation. Its setter leaves out the data-member changing and
        /// changed calls.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string CurrencCode {
            get {
                return this._currencCode;
            }
            set {
                if ((this._currencCode != value)) {
                    this.ValidateProperty("CurrencCode", value);
                    this._currencCode = value;
                    this.RaisePropertyChanged("CurrencCode");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> CurrencyRate {
            get {
                return this._currencyRate;
            }
            set {
                if ((this._currencyRate != value)) {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// The identity is the code string, so a new instance with no code reports null.
        /// </summary>
        public override object GetIdentity() {
            return this._currencCode;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice" +
        "")]
    public sealed class CurrencyCodeOfPriceResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _currencyCodeOfPrice;
        
        /// <summary>
        /// This rate is a plain decimal starting at 0, unlike the nullable rate in
        /// CompanyCurrencyRateListResult. Assigning 0 to a fresh instance therefore raises nothing.
        /// </summary>
        private decimal _currencyRate;
        
        private string _standardCurrencyCode;
        
        public CurrencyCodeOfPriceResult() {
        }
        
        /// <summary>
        /// The attributes here appear in a different order, which does not change their effect.
        /// CurrencyCodeOfPrice is Required but has no length limit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string CurrencyCodeOfPrice {
            get {
                return this._currencyCodeOfPrice;
            }
            set {
                if ((this._currencyCodeOfPrice != value)) {
                    this.RaiseDataMemberChanging("CurrencyCodeOfPrice");
                    this.ValidateProperty("CurrencyCodeOfPrice", value);
                    this._currencyCodeOfPrice = value;
                    this.RaiseDataMemberChanged("CurrencyCodeOfPrice");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal CurrencyRate {
            get {
                return this._currencyRate;
            }
            set {
                if ((this._currencyRate != value)) {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StandardCurrencyCode {
            get {
                return this._standardCurrencyCode;
            }
            set {
                if ((this._standardCurrencyCode != value)) {
                    this.ValidateProperty("StandardCurrencyCode", value);
                    this._standardCurrencyCode = value;
                    this.RaisePropertyChanged("StandardCurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Identity is StandardCurrencyCode alone, so two results that share a standard code but
        /// differ in CurrencyCodeOfPrice have equal identities.
        /// </summary>
        public override object GetIdentity() {
            return this._standardCurrencyCode;
        }
    }
}
