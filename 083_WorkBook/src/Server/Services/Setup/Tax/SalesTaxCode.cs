/*
 * Defines a client-side data entity for a single sales tax code record, keyed by TaxCodeId. Every
 * data member is marked ConcurrencyCheck and RoundtripOriginal, so each property's original value
 * is kept and sent back for optimistic concurrency comparison. TaxCode, TaxName and
 * TaxCodeDescription also carry length and required rules, and ValidateProperty applies these
 * inside each setter before the value is stored. The setter order and the no-op equality guard are
 * the same for every property. The key setter differs by raising only a property-changed notice.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SalesTaxCode' structural type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class SalesTaxCode : Entity {
        
        /// <summary>
        /// Optional ids are nullable ints, so a missing county, state, method or priority is null
        /// rather than 0.
        /// </summary>
        private System.Nullable<int> _countyId;
        
        private bool _hasRates;
        
        private bool _isActive;
        
        private System.Nullable<int> _jurisdictionId;
        
        private int _levelNumber;
        
        private System.Nullable<int> _parentTaxCodeId;
        
        private int _salesTaxCountryID;
        
        private System.Nullable<int> _salesTaxMethodId;
        
        private System.Nullable<int> _stateId;
        
        private System.Nullable<int> _taxCalcPriorityOrder;
        
        private string _taxCode;
        
        private string _taxCodeDescription;
        
        private int _taxCodeId;
        
        private string _taxName;
        
        private bool _taxOnTax;
        
        /// <summary>
        /// Nullable bool, so this member has three states: null, false and true. The equality guard
        /// treats null to false as a change.
        /// </summary>
        private System.Nullable<bool> _totalTaxType;
        
        public SalesTaxCode() {
        }
        
        /// <summary>
        /// ConcurrencyCheck puts this member in the optimistic concurrency comparison.
        /// RoundtripOriginal keeps its first loaded value so that value is sent back with the
        /// current one. The same pair appears on every property in this class.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> CountyId {
            get {
                return this._countyId;
            }
            // Order: equality guard, changing notice, validation of the new value, store, changed
            // notice. An assignment equal to the stored value, including null to null, does
            // nothing.
            set {
                if ((this._countyId != value)) {
                    this.RaiseDataMemberChanging("CountyId");
                    this.ValidateProperty("CountyId", value);
                    this._countyId = value;
                    this.RaiseDataMemberChanged("CountyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool HasRates {
            get {
                return this._hasRates;
            }
            set {
                if ((this._hasRates != value)) {
                    this.RaiseDataMemberChanging("HasRates");
                    this.ValidateProperty("HasRates", value);
                    this._hasRates = value;
                    this.RaiseDataMemberChanged("HasRates");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> JurisdictionId {
            get {
                return this._jurisdictionId;
            }
            set {
                if ((this._jurisdictionId != value)) {
                    this.RaiseDataMemberChanging("JurisdictionId");
                    this.ValidateProperty("JurisdictionId", value);
                    this._jurisdictionId = value;
                    this.RaiseDataMemberChanged("JurisdictionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                if ((this._levelNumber != value)) {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ParentTaxCodeId {
            get {
                return this._parentTaxCodeId;
            }
            set {
                if ((this._parentTaxCodeId != value)) {
                    this.RaiseDataMemberChanging("ParentTaxCodeId");
                    this.ValidateProperty("ParentTaxCodeId", value);
                    this._parentTaxCodeId = value;
                    this.RaiseDataMemberChanged("ParentTaxCodeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int SalesTaxCountryID {
            get {
                return this._salesTaxCountryID;
            }
            set {
                if ((this._salesTaxCountryID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxCountryID");
                    this.ValidateProperty("SalesTaxCountryID", value);
                    this._salesTaxCountryID = value;
                    this.RaiseDataMemberChanged("SalesTaxCountryID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> SalesTaxMethodId {
            get {
                return this._salesTaxMethodId;
            }
            set {
                if ((this._salesTaxMethodId != value)) {
                    this.RaiseDataMemberChanging("SalesTaxMethodId");
                    this.ValidateProperty("SalesTaxMethodId", value);
                    this._salesTaxMethodId = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> StateId {
            get {
                return this._stateId;
            }
            set {
                if ((this._stateId != value)) {
                    this.RaiseDataMemberChanging("StateId");
                    this.ValidateProperty("StateId", value);
                    this._stateId = value;
                    this.RaiseDataMemberChanged("StateId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an unset priority is null and not 0.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TaxCalcPriorityOrder {
            get {
                return this._taxCalcPriorityOrder;
            }
            set {
                if ((this._taxCalcPriorityOrder != value)) {
                    this.RaiseDataMemberChanging("TaxCalcPriorityOrder");
                    this.ValidateProperty("TaxCalcPriorityOrder", value);
                    this._taxCalcPriorityOrder = value;
                    this.RaiseDataMemberChanged("TaxCalcPriorityOrder");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. StringLength(128) rejects
        /// anything longer than 128 characters, so a 128-character code passes and a 129-character
        /// one fails. Both rules are checked when the setter calls ValidateProperty.
        /// </summary>
        [StringLengthAttribute(128)]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    // This call applies the Required and StringLength rules to the incoming value
                    // while the field still holds the previous one.
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Limited to 250 characters, with no Required rule, so null and the empty string both pass
        /// validation here.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(250)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string TaxCodeDescription {
            get {
                return this._taxCodeDescription;
            }
            set {
                if ((this._taxCodeDescription != value)) {
                    this.RaiseDataMemberChanging("TaxCodeDescription");
                    this.ValidateProperty("TaxCodeDescription", value);
                    this._taxCodeDescription = value;
                    this.RaiseDataMemberChanged("TaxCodeDescription");
                }
            }
        }
        
        /// <summary>
        /// The database generates the key as an identity column. Editable(false,
        /// AllowInitialValue=true) allows only the first assignment. A new instance holds 0 until a
        /// value is set.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                // The key setter validates and stores the value, then raises only a plain
                // property-changed notice, without the data-member changing and changed pair.
                if ((this._taxCodeId != value)) {
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaisePropertyChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// Same rules as TaxCode: required, non-blank, at most 128 characters.
        /// </summary>
        [StringLengthAttribute(128)]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool TaxOnTax {
            get {
                return this._taxOnTax;
            }
            set {
                if ((this._taxOnTax != value)) {
                    this.RaiseDataMemberChanging("TaxOnTax");
                    this.ValidateProperty("TaxOnTax", value);
                    this._taxOnTax = value;
                    this.RaiseDataMemberChanged("TaxOnTax");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<bool> TotalTaxType {
            get {
                return this._totalTaxType;
            }
            set {
                if ((this._totalTaxType != value)) {
                    this.RaiseDataMemberChanging("TotalTaxType");
                    this.ValidateProperty("TotalTaxType", value);
                    this._totalTaxType = value;
                    this.RaiseDataMemberChanged("TotalTaxType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed TaxCodeId as the identity. Instances that share a key value, including
        /// the default 0, count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._taxCodeId;
        }
    }
}
