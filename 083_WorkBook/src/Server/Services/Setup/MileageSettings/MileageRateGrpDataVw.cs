/*
 * Defines one client-side WCF RIA Services entity row of mileage rate group data, keyed by compid
 * and RecId together, with warning 1591 for public members lacking XML comments turned off for the
 * whole class. Every property setter follows the same path: it compares the incoming value with
 * the stored field and returns silently when they match; otherwise it raises notifications around
 * validation and the field write. All nineteen properties carry RoundtripOriginal and
 * ConcurrencyCheck, so their original values go back with an update for concurrency comparison.
 * The two key properties skip the data-member changing and changed pair and raise only a plain
 * property change. GetIdentity builds the entity key from those two keys.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.MileageSettings {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the MileageRateGrpDataVw entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MileageSett" +
        "ings")]
    public sealed class MileageRateGrpDataVw : Entity {
        
        /// <summary>
        /// Nullable, so a fresh instance holds null here rather than false; null, false and true
        /// are three distinct states for the setter's comparison.
        /// </summary>
        private bool? _active;
        
        private int? _activityId;
        
        private string _comment;
        
        private decimal? _companyCarUnitCost;
        
        /// <summary>
        /// First half of the composite key; as a non-nullable int it starts at 0 until
        /// deserialization or an initial assignment sets it.
        /// </summary>
        private int _compid;
        
        private int? _currencyID;
        
        private decimal? _customerUnitSale;
        
        private decimal? _defaultCompanyCarUnitCost;
        
        private decimal? _defaultCustomerUnitSale;
        
        private decimal? _defaultEmployeeCarUnitCost;
        
        private decimal? _defaultPassengerUnitCost;
        
        private int? _defaultSalesTax;
        
        /// <summary>
        /// One of the few non-nullable data fields, so it can never be cleared to null and reads 0
        /// on a new instance.
        /// </summary>
        private int _distanceUnitType;
        
        private bool? _doNotUse;
        
        private decimal? _employeeCarUnitCost;
        
        /// <summary>
        /// Non-nullable like MileageRateId and DistanceUnitType, yet not part of the key, so it
        /// goes through the full changing, validate and changed path.
        /// </summary>
        private int _mileageRateGrpID;
        
        private int _mileageRateId;
        
        private decimal? _passengerUnitCost;
        
        private int? _paySettlementType;
        
        /// <summary>
        /// Second half of the composite key; GetIdentity reads this field directly, not through the
        /// property.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Leaves every field at its default: nullable and string fields null, plain ints 0, so
        /// both key parts start at 0.
        /// </summary>
        public MileageRateGrpDataVw() {
        }
        
        /// <summary>
        /// Gets or sets the 'Active' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? Active {
            get {
                return this._active;
            }
            set {
                // Uses lifted comparison on bool?, so setting null over null or true over true
                // does nothing, while false over null counts as a change and fires both
                // notifications.
                if ((this._active != value)) {
                    // Raised before validation and the write, so change tracking sees the property
                    // as about to change while the field still holds the old value.
                    this.RaiseDataMemberChanging("Active");
                    // Validation runs on the incoming value before it reaches the field.
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    // Raised only after the field holds the new value, so handlers reading Active
                    // see the updated state.
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActivityId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActivityId {
            get {
                return this._activityId;
            }
            set {
                // Lifted int? comparison: 5 over 5 is skipped, while 5 over null counts as a
                // change.
                if ((this._activityId != value)) {
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // String inequality compares contents, not references, so an equal copy is
                // skipped, but null and an empty string differ and setting one over the other
                // counts as a change.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    // Here validation includes the StringLength(255) attribute, so a 256-character
                    // comment is checked against that limit before the field changes.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompanyCarUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CompanyCarUnitCost {
            get {
                return this._companyCarUnitCost;
            }
            set {
                // Decimal comparison is by numeric value, so 1.50 over 1.5 is treated as no change
                // even though the scale differs.
                if ((this._companyCarUnitCost != value)) {
                    this.RaiseDataMemberChanging("CompanyCarUnitCost");
                    this.ValidateProperty("CompanyCarUnitCost", value);
                    this._companyCarUnitCost = value;
                    this.RaiseDataMemberChanged("CompanyCarUnitCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'compid' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int compid {
            get {
                return this._compid;
            }
            set {
                // Unlike the data properties, the key setter raises no changing notification
                // before validation; Editable(false, AllowInitialValue=true) lets the key be set
                // once while still at its default but not edited afterwards.
                if ((this._compid != value)) {
                    // Validation here also checks the Editable attribute, so later changes to an
                    // already-set key are checked against that rule.
                    this.ValidateProperty("compid", value);
                    this._compid = value;
                    // A plain property change notification is enough for the key; the data-member
                    // changing and changed pair is kept for the non-key fields.
                    this.RaisePropertyChanged("compid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Same lifted-comparison rule as the other int? properties: null over null is
                // skipped, any other mismatch goes through the full notification path.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustomerUnitSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CustomerUnitSale {
            get {
                return this._customerUnitSale;
            }
            set {
                if ((this._customerUnitSale != value)) {
                    this.RaiseDataMemberChanging("CustomerUnitSale");
                    this.ValidateProperty("CustomerUnitSale", value);
                    this._customerUnitSale = value;
                    this.RaiseDataMemberChanged("CustomerUnitSale");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultCompanyCarUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? DefaultCompanyCarUnitCost {
            get {
                return this._defaultCompanyCarUnitCost;
            }
            set {
                // The Default* properties are stored independently of their non-default
                // counterparts; setting one never touches the other field.
                if ((this._defaultCompanyCarUnitCost != value)) {
                    this.RaiseDataMemberChanging("DefaultCompanyCarUnitCost");
                    this.ValidateProperty("DefaultCompanyCarUnitCost", value);
                    this._defaultCompanyCarUnitCost = value;
                    this.RaiseDataMemberChanged("DefaultCompanyCarUnitCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultCustomerUnitSale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? DefaultCustomerUnitSale {
            get {
                return this._defaultCustomerUnitSale;
            }
            set {
                if ((this._defaultCustomerUnitSale != value)) {
                    this.RaiseDataMemberChanging("DefaultCustomerUnitSale");
                    this.ValidateProperty("DefaultCustomerUnitSale", value);
                    this._defaultCustomerUnitSale = value;
                    this.RaiseDataMemberChanged("DefaultCustomerUnitSale");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultEmployeeCarUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? DefaultEmployeeCarUnitCost {
            get {
                return this._defaultEmployeeCarUnitCost;
            }
            set {
                if ((this._defaultEmployeeCarUnitCost != value)) {
                    this.RaiseDataMemberChanging("DefaultEmployeeCarUnitCost");
                    this.ValidateProperty("DefaultEmployeeCarUnitCost", value);
                    this._defaultEmployeeCarUnitCost = value;
                    this.RaiseDataMemberChanged("DefaultEmployeeCarUnitCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultPassengerUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? DefaultPassengerUnitCost {
            get {
                return this._defaultPassengerUnitCost;
            }
            set {
                if ((this._defaultPassengerUnitCost != value)) {
                    this.RaiseDataMemberChanging("DefaultPassengerUnitCost");
                    this.ValidateProperty("DefaultPassengerUnitCost", value);
                    this._defaultPassengerUnitCost = value;
                    this.RaiseDataMemberChanged("DefaultPassengerUnitCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DefaultSalesTax' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultSalesTax {
            get {
                return this._defaultSalesTax;
            }
            set {
                // Held as a nullable int, so clearing it to null is a real change when a value was
                // stored.
                if ((this._defaultSalesTax != value)) {
                    this.RaiseDataMemberChanging("DefaultSalesTax");
                    this.ValidateProperty("DefaultSalesTax", value);
                    this._defaultSalesTax = value;
                    this.RaiseDataMemberChanged("DefaultSalesTax");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DistanceUnitType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DistanceUnitType {
            get {
                return this._distanceUnitType;
            }
            set {
                // Plain int comparison, so only a different number triggers notifications; there
                // is no null state to clear to.
                if ((this._distanceUnitType != value)) {
                    this.RaiseDataMemberChanging("DistanceUnitType");
                    this.ValidateProperty("DistanceUnitType", value);
                    this._distanceUnitType = value;
                    this.RaiseDataMemberChanged("DistanceUnitType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DoNotUse' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? DoNotUse {
            get {
                return this._doNotUse;
            }
            set {
                // Like Active, this is a three-state bool?, so going from null to false fires
                // notifications even though both might read as "not set".
                if ((this._doNotUse != value)) {
                    this.RaiseDataMemberChanging("DoNotUse");
                    this.ValidateProperty("DoNotUse", value);
                    this._doNotUse = value;
                    this.RaiseDataMemberChanged("DoNotUse");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployeeCarUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? EmployeeCarUnitCost {
            get {
                return this._employeeCarUnitCost;
            }
            set {
                if ((this._employeeCarUnitCost != value)) {
                    this.RaiseDataMemberChanging("EmployeeCarUnitCost");
                    this.ValidateProperty("EmployeeCarUnitCost", value);
                    this._employeeCarUnitCost = value;
                    this.RaiseDataMemberChanged("EmployeeCarUnitCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MileageRateGrpID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MileageRateGrpID {
            get {
                return this._mileageRateGrpID;
            }
            set {
                // This group id is not part of the key, so it may be changed after creation and
                // its change is tracked like any data field.
                if ((this._mileageRateGrpID != value)) {
                    this.RaiseDataMemberChanging("MileageRateGrpID");
                    this.ValidateProperty("MileageRateGrpID", value);
                    this._mileageRateGrpID = value;
                    this.RaiseDataMemberChanged("MileageRateGrpID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MileageRateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MileageRateId {
            get {
                return this._mileageRateId;
            }
            set {
                // Not part of the key despite its id-like name; changes go through the same
                // tracked path as the other data properties.
                if ((this._mileageRateId != value)) {
                    this.RaiseDataMemberChanging("MileageRateId");
                    this.ValidateProperty("MileageRateId", value);
                    this._mileageRateId = value;
                    this.RaiseDataMemberChanged("MileageRateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PassengerUnitCost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PassengerUnitCost {
            get {
                return this._passengerUnitCost;
            }
            set {
                if ((this._passengerUnitCost != value)) {
                    this.RaiseDataMemberChanging("PassengerUnitCost");
                    this.ValidateProperty("PassengerUnitCost", value);
                    this._passengerUnitCost = value;
                    this.RaiseDataMemberChanged("PassengerUnitCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaySettlementType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PaySettlementType {
            get {
                return this._paySettlementType;
            }
            set {
                // Lifted int? comparison as elsewhere; the setter only decides whether a change
                // happened and does not check which values are allowed.
                if ((this._paySettlementType != value)) {
                    this.RaiseDataMemberChanging("PaySettlementType");
                    this.ValidateProperty("PaySettlementType", value);
                    this._paySettlementType = value;
                    this.RaiseDataMemberChanged("PaySettlementType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Same key rules as compid: set once through Editable(false,
                // AllowInitialValue=true), validated, then announced with a plain property change.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Builds the key with compid first and RecId second, so compid 3 with RecId 17 gives
            // key (3, 17); entities with matching pairs produce equal keys, and the order must
            // stay fixed for keys to compare consistently.
            return EntityKey.Create(this._compid, this._recId);
        }
    }
}

#pragma warning restore 1591
