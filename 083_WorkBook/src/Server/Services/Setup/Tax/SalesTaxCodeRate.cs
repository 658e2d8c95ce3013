/*
 * Carries one tax rate on the RIA Services client: an optional rate, optional minimum and maximum
 * amounts, a ValidFrom date, a TaxCodeId and its own database-generated key. Each data setter uses
 * the same pattern of equality guard, changing notice, validation, store and changed notice. Every
 * member round-trips its original value and joins the concurrency check on update.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class SalesTaxCodeRate : Entity {
        
        /// <summary>
        /// All three decimals are nullable, and this class neither checks that MinAmount stays
        /// below MaxAmount nor bounds Rate.
        /// </summary>
        private Nullable<decimal> _maxAmount;
        
        private Nullable<decimal> _minAmount;
        
        private Nullable<decimal> _rate;
        
        /// <summary>
        /// TaxCodeId is an ordinary editable member, not part of the key.
        /// </summary>
        private int _taxCodeId;

        private int _taxCodeRateId;

        private DateTime _validFrom;

        public SalesTaxCodeRate() {
        }

        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> MaxAmount {
            get {
                return this._maxAmount;
            }
            set {
                // Nullable decimal != compares numeric value, so replacing a stored 5.0 with 5.00
                // raises nothing and the stored 5.0 keeps its scale.
                if ((this._maxAmount != value)) {
                    this.RaiseDataMemberChanging("MaxAmount");
                    this.ValidateProperty("MaxAmount", value);
                    this._maxAmount = value;
                    this.RaiseDataMemberChanged("MaxAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> MinAmount {
            get {
                return this._minAmount;
            }
            set {
                if ((this._minAmount != value)) {
                    this.RaiseDataMemberChanging("MinAmount");
                    this.ValidateProperty("MinAmount", value);
                    this._minAmount = value;
                    this.RaiseDataMemberChanged("MinAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> Rate {
            get {
                return this._rate;
            }
            set {
                if ((this._rate != value)) {
                    this.RaiseDataMemberChanging("Rate");
                    this.ValidateProperty("Rate", value);
                    this._rate = value;
                    this.RaiseDataMemberChanged("Rate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// The identity is generated by the database and may be set only as an initial value, so an
        /// unsaved rate reports 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int TaxCodeRateId {
            get {
                return this._taxCodeRateId;
            }
            set {
                // Only RaisePropertyChanged fires here, without the data-member changing/changed
                // pair.
                if ((this._taxCodeRateId != value)) {
                    this.ValidateProperty("TaxCodeRateId", value);
                    this._taxCodeRateId = value;
                    this.RaisePropertyChanged("TaxCodeRateId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                // DateTime != compares ticks only, so a new value that differs just in Kind counts
                // as unchanged and is not stored.
                if ((this._validFrom != value)) {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// Identity is TaxCodeRateId alone, boxed, so TaxCodeId and ValidFrom play no part in
        /// identity lookups.
        /// </summary>
        public override object GetIdentity() {
            return this._taxCodeRateId;
        }
    }
}
