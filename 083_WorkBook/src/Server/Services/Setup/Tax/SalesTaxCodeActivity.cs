/*
 * Defines a client-side data entity for one activity record tied to a tax code, holding a rate, a
 * deductible amount, usage fields and a start date. It is keyed by TaxCodeActivityId, which the
 * database generates. Every data member keeps its original value for optimistic concurrency
 * checks. The setters follow the same pattern: equality guard, changing notice, validation, store,
 * changed notice.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SalesTaxCodeActivity' structural type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class SalesTaxCodeActivity : Entity {
        
        private int _activityId;
        
        /// <summary>
        /// Nullable decimals: an unset rate or deductible amount is null, which the setters treat
        /// as different from 0m.
        /// </summary>
        private System.Nullable<decimal> _deductable;
        
        private int _taxCodeActivityId;
        
        private int _taxCodeId;
        
        private System.Nullable<decimal> _taxRate;
        
        private string _usedOn;
        
        private System.Nullable<int> _usedOnEnum;
        
        /// <summary>
        /// Non-nullable DateTime, so a new instance starts at DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _validFrom;
        
        public SalesTaxCodeActivity() {
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ActivityId {
            get {
                return this._activityId;
            }
            set {
                if ((this._activityId != value)) {
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Deductable {
            get {
                return this._deductable;
            }
            set {
                if ((this._deductable != value)) {
                    this.RaiseDataMemberChanging("Deductable");
                    this.ValidateProperty("Deductable", value);
                    this._deductable = value;
                    this.RaiseDataMemberChanged("Deductable");
                }
            }
        }
        
        /// <summary>
        /// Database-generated identity key that can only receive an initial value. It reads 0 until
        /// a value is set, and GetIdentity returns it.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int TaxCodeActivityId {
            get {
                return this._taxCodeActivityId;
            }
            set {
                // The key setter raises only a plain property-changed notice after validation and
                // the store, without the data-member changing and changed pair.
                if ((this._taxCodeActivityId != value)) {
                    this.ValidateProperty("TaxCodeActivityId", value);
                    this._taxCodeActivityId = value;
                    this.RaisePropertyChanged("TaxCodeActivityId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so it always holds a number, 0 by default, and is never null.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> TaxRate {
            get {
                return this._taxRate;
            }
            set {
                if ((this._taxRate != value)) {
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters but not required, so null passes validation. A 51-character
        /// value fails when ValidateProperty runs in the setter.
        /// </summary>
        [StringLengthAttribute(50)]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string UsedOn {
            get {
                return this._usedOn;
            }
            set {
                if ((this._usedOn != value)) {
                    this.RaiseDataMemberChanging("UsedOn");
                    this.ValidateProperty("UsedOn", value);
                    this._usedOn = value;
                    this.RaiseDataMemberChanged("UsedOn");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> UsedOnEnum {
            get {
                return this._usedOnEnum;
            }
            set {
                if ((this._usedOnEnum != value)) {
                    this.RaiseDataMemberChanging("UsedOnEnum");
                    this.ValidateProperty("UsedOnEnum", value);
                    this._usedOnEnum = value;
                    this.RaiseDataMemberChanged("UsedOnEnum");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime ValidFrom {
            get {
                return this._validFrom;
            }
            set {
                // DateTime inequality compares only ticks and ignores Kind. Assigning the same
                // clock value with a different Kind raises no notifications and leaves the stored
                // value, and its Kind, unchanged.
                if ((this._validFrom != value)) {
                    this.RaiseDataMemberChanging("ValidFrom");
                    this.ValidateProperty("ValidFrom", value);
                    this._validFrom = value;
                    this.RaiseDataMemberChanged("ValidFrom");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed TaxCodeActivityId as the entity identity. Every unsaved instance whose
        /// key is still 0 shares the identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._taxCodeActivityId;
        }
    }
}
