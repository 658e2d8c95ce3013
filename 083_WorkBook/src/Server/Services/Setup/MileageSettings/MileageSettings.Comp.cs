/*
 * Client-side RIA Services entity for a company record carrying its name, initials, active flag,
 * currency and mileage settings: activity, cost and sale rate per distance unit, description, unit
 * text and two account ids. Every scalar setter follows one pattern: skip when unchanged, raise
 * the changing notification, validate against the property's annotations, store, then raise the
 * changed notification. The SalesTaxCode property links the company to a parent entity through
 * SalesTaxMethodID, keeping that foreign key, the cached reference and the parent's back-reference
 * in step. GetIdentity and ToString expose the key and the name.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// Represents an object that stores information about companies.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSettings")]
    public sealed class Comp : Entity {
    
        /// <summary>
        /// Backing key field; GetIdentity returns it directly, so it fixes the entity's identity.
        /// </summary>
        private int _compID;
    
        private string _compInitial;

        private string _compName;
    
        private System.Nullable<int> _currencyID;
    
        private bool _isActive;

        /// <summary>
        /// Nullable, so a company can leave the mileage activity unset.
        /// </summary>
        private System.Nullable<int> _mileageActivityId;
    
        /// <summary>
        /// Per-unit rates are held as nullable decimals, so null and zero stay distinct; no range
        /// attribute is declared on them.
        /// </summary>
        private System.Nullable<decimal> _mileageCost;

        private string _mileageDescription;
    
        private string _mileageDistanceUnit;

        private System.Nullable<int> _mileageEqualisationAccountID;
    
        private System.Nullable<int> _mileageExpenditureAccountID;

        private System.Nullable<decimal> _mileageSale;
    
        /// <summary>
        /// Created lazily in the SalesTaxCode getter, so it stays null until that property is first
        /// read or written.
        /// </summary>
        private EntityRef<SalesTaxCode> _salesTaxCode;
    
        /// <summary>
        /// Foreign key matched against SalesTaxCode.SalesTaxMethodId by FilterSalesTaxCode and by
        /// the association attribute.
        /// </summary>
        private System.Nullable<int> _salesTaxMethodID;
    
        public Comp() {
        }
    
        /// <summary>
        /// Unique key.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Like the other key setter, this raises only PropertyChanged, not the data-member
                // changing/changed pair, and Editable(false, AllowInitialValue=true) permits only
                // an initial value.
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
    
        /// <summary>
        /// Initials of company.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                // The inequality check keeps repeated assignments of the same string from
                // revalidating or raising notifications.
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Company name.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    // Validation here applies Required and StringLength(250) before the field
                    // changes.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
    
        /// <summary>
        /// Default currency id.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Comparison on int? treats null to 5 and 5 to null as changes, while null to null
                // is not one.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
    
        /// <summary>
        /// Denote whether the company is active or not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Mileage activity ID
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageActivityId {
            get {
                return this._mileageActivityId;
            }
            set {
                // Same nullable comparison as CurrencyID: clearing the id to null counts as a
                // change and raises notifications.
                if ((this._mileageActivityId != value)) {
                    this.RaiseDataMemberChanging("MileageActivityId");
                    this.ValidateProperty("MileageActivityId", value);
                    this._mileageActivityId = value;
                    this.RaiseDataMemberChanged("MileageActivityId");
                }
            }
        }
    
        /// <summary>
        /// Cost of mileage per unit distance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MileageCost {
            get {
                return this._mileageCost;
            }
            set {
                if ((this._mileageCost != value)) {
                    this.RaiseDataMemberChanging("MileageCost");
                    this.ValidateProperty("MileageCost", value);
                    this._mileageCost = value;
                    this.RaiseDataMemberChanged("MileageCost");
                }
            }
        }
    
        /// <summary>
        /// A short textual description for mileages ("Kilometergeld" for example).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string MileageDescription {
            get {
                return this._mileageDescription;
            }
            set {
                if ((this._mileageDescription != value)) {
                    this.RaiseDataMemberChanging("MileageDescription");
                    this.ValidateProperty("MileageDescription", value);
                    this._mileageDescription = value;
                    this.RaiseDataMemberChanged("MileageDescription");
                }
            }
        }
    
        /// <summary>
        /// A text defining the distance unit measured on the company (kilometers for example).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string MileageDistanceUnit {
            // StringLength(100) is checked here by ValidateProperty before the unit text is
            // stored.
            get {
                return this._mileageDistanceUnit;
            }
            set {
                if ((this._mileageDistanceUnit != value)) {
                    this.RaiseDataMemberChanging("MileageDistanceUnit");
                    this.ValidateProperty("MileageDistanceUnit", value);
                    this._mileageDistanceUnit = value;
                    this.RaiseDataMemberChanged("MileageDistanceUnit");
                }
            }
        }

        /// <summary>
        /// Account ID used for mileage balance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageEqualisationAccountID {
            // Both account ids are plain nullable ints; no association in this class ties them to
            // account entities.
            get {
                return this._mileageEqualisationAccountID;
            }
            set {
                if ((this._mileageEqualisationAccountID != value)) {
                    this.RaiseDataMemberChanging("MileageEqualisationAccountID");
                    this.ValidateProperty("MileageEqualisationAccountID", value);
                    this._mileageEqualisationAccountID = value;
                    this.RaiseDataMemberChanged("MileageEqualisationAccountID");
                }
            }
        }
    
        /// <summary>
        /// Account ID used for mileage journals.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageExpenditureAccountID {
            get {
                return this._mileageExpenditureAccountID;
            }
            set {
                if ((this._mileageExpenditureAccountID != value)) {
                    this.RaiseDataMemberChanging("MileageExpenditureAccountID");
                    this.ValidateProperty("MileageExpenditureAccountID", value);
                    this._mileageExpenditureAccountID = value;
                    this.RaiseDataMemberChanged("MileageExpenditureAccountID");
                }
            }
        }

        /// <summary>
        /// Sale of mileage per unit distance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MileageSale {
            get {
                return this._mileageSale;
            }
            set {
                if ((this._mileageSale != value)) {
                    this.RaiseDataMemberChanging("MileageSale");
                    this.ValidateProperty("MileageSale", value);
                    this._mileageSale = value;
                    this.RaiseDataMemberChanged("MileageSale");
                }
            }
        }
    
        /// <summary>
        /// A parent object representing the SalesTaxMethodId property.
        /// </summary>
        [Association("SalesTaxCode_Comp", "SalesTaxMethodID", "SalesTaxMethodId", IsForeignKey=true)]
        public SalesTaxCode SalesTaxCode {
            get {
                // The EntityRef is built on first access with FilterSalesTaxCode, which selects
                // the parent whose id equals SalesTaxMethodID.
                if ((this._salesTaxCode == null)) {
                    this._salesTaxCode = new EntityRef<SalesTaxCode>(this, "SalesTaxCode", this.FilterSalesTaxCode);
                }
                return this._salesTaxCode.Entity;
            }
            set {
                // Reading the property rather than the field ensures the EntityRef exists before
                // it is written below.
                SalesTaxCode previous = this.SalesTaxCode;
                if ((previous != value)) {
                    this.ValidateProperty("SalesTaxCode", value);
                    // Detach the old parent first by clearing the cached reference and its Comp
                    // back-reference, so it no longer points at this company.
                    if ((previous != null)) {
                        this._salesTaxCode.Entity = null;
                        previous.Comp = null;
                    }
                    // The foreign key is updated before the cached entity, so SalesTaxMethodID
                    // already equals the new parent's id when the reference is stored; a null
                    // value clears the key.
                    if ((value != null)) {
                        this.SalesTaxMethodID = value.SalesTaxMethodId;
                    }
                    else {
                        this.SalesTaxMethodID = default(Nullable<int>);
                    }
                    this._salesTaxCode.Entity = value;
                    // Completes the two-way link by pointing the new parent's Comp back at this
                    // company.
                    if ((value != null)) {
                        value.Comp = this;
                    }
                    // The reference itself gets only a PropertyChanged notification; the key
                    // change above already raised its own data-member notifications.
                    this.RaisePropertyChanged("SalesTaxCode");
                }
            }
        }
    
        /// <summary>
        /// Sales tax method ID. Value can come from SalesTaxCode table.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SalesTaxMethodID {
            get {
                return this._salesTaxMethodID;
            }
            set {
                if ((this._salesTaxMethodID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the EntityRef: true only when the candidate's SalesTaxMethodId equals this
        /// company's SalesTaxMethodID and that id is set.
        /// </summary>
        private bool FilterSalesTaxCode(SalesTaxCode entity)
        {
            // Equality on int? is true for null == null, so the second test makes a company
            // without a method match no entity at all. Example: ids 3 and 3 give true, while an
            // unset SalesTaxMethodID gives false whatever the candidate holds.
            return ((entity.SalesTaxMethodId == this.SalesTaxMethodID) 
                        && (this.SalesTaxMethodID != null));
        }
        
        /// <summary>
        /// Identity is the raw CompID, independent of every other field.
        /// </summary>
        public override object GetIdentity() {
            return _compID;
        }
    
        /// <summary>
        /// Display text is CompName alone, so it is null while the name is unset.
        /// </summary>
        public override string ToString() {
            return this.CompName;
        }
    }
}
