/*
 * Defines a client-side record for one activity, holding codes, texts, permission flags, nullable
 * sale amounts and update-audit fields, each in a private field behind a property. Every data
 * property setter follows the same sequence: it compares the new value with the stored one and
 * does nothing when they are equal. Otherwise it announces the coming change, validates the value,
 * stores it and then announces the completed change. Every property carries ConcurrencyCheck and
 * RoundtripOriginal, so its original value travels back with updates. The integer key AID is also
 * what GetIdentity returns to the framework's entity tracking.
 */
namespace WorkBook.Server.Services.Setup.Activity {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract namespace is part of how serialized members are matched by name. If it differs
    /// from the namespace used on the other side of the service, the members will not be paired
    /// when data is read.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activity")]
    public sealed class Act : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the current values, and only the property setters change them. The
        /// setters compare against the field first, so a field's default (null, 0 or false) counts
        /// as the starting value for the first comparison.
        /// </summary>
        private string _actGrpCd;
        
        private string _actTxt;
        
        private int _aid;
        
        private bool _allowExpReg;
        
        private bool _allowMatReg;
        
        private bool _allowMileage;
        
        private bool _allowTimeReg;
        
        private string _aShortName;
        
        private bool _invoiceOnAccountEnabled;
        
        private bool _isActive;
        
        private bool _isTravelTime;
        
        /// <summary>
        /// Nullable money fields keep "no value" (null) apart from an explicit zero; the setters
        /// treat the two as different values.
        /// </summary>
        private System.Nullable<decimal> _matSale;
        
        private System.Nullable<decimal> _matSaleIC;
        
        private int _pid;
        
        private System.Nullable<int> _postId;
        
        private bool _suppTxtRequested;
        
        private System.Nullable<int> _timeRegCostMethod;
        
        private bool _timeRegIsBillable;
        
        private System.Nullable<decimal> _tSaleIC;
        
        /// <summary>
        /// Together with the two fields after it, this records audit data about the last update.
        /// None of the three is computed here; they only change through their property setters.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        private bool _vat;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Act"/> class.
        /// </summary>
        public Act() {
        }
        
        /// <summary>
        /// StringLength(8) caps the value at eight characters. A nine-character code fails the
        /// ValidateProperty call in the setter before the field is written.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActGrpCd {
            get {
                return this._actGrpCd;
            }
            set {
                // String inequality compares by content, so assigning an equal string raises no
                // events. Null and the empty string count as different, so changing null to ""
                // goes through the full change sequence.
                if ((this._actGrpCd != value)) {
                    // Changing is raised before validation and assignment so the framework is told
                    // while the old value is still in place. Reordering these calls would let a
                    // tracked original see the new value instead.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    // Changed is raised only after the field holds the new value, so handlers
                    // reading the property see the updated value.
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }
        
        /// <summary>
        /// ActTxt has no length attribute, so validation here applies only the other annotations.
        /// Any length limit would have to be enforced elsewhere.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// AID is the entity key. Editable(false, AllowInitialValue=true) allows a value to be
        /// given when the entity is first filled but marks the member as not editable afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and reports the
                // change with RaisePropertyChanged instead of RaiseDataMemberChanged. A key
                // assignment is therefore surfaced only as a plain property notification.
                if ((this._aid != value)) {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// The boolean permission flags that follow all use the same setter pattern. Because a bool
        /// has only two values, a set either does nothing or flips the flag and raises both events.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                if ((this._allowExpReg != value)) {
                    // If validation rejects the value, this Changing notification has already been
                    // raised while the field still holds the old value.
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                if ((this._allowMatReg != value)) {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMileage {
            get {
                return this._allowMileage;
            }
            set {
                if ((this._allowMileage != value)) {
                    this.RaiseDataMemberChanging("AllowMileage");
                    this.ValidateProperty("AllowMileage", value);
                    this._allowMileage = value;
                    this.RaiseDataMemberChanged("AllowMileage");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        /// <summary>
        /// AShortName is limited to 50 characters by StringLength. Null passes the length check, so
        /// it can only be rejected by some other rule.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string AShortName {
            get {
                return this._aShortName;
            }
            set {
                if ((this._aShortName != value)) {
                    this.RaiseDataMemberChanging("AShortName");
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }
        
        /// <summary>
        /// Like every flag here, this is a plain stored value; nothing in this class ties it to the
        /// other flags or amounts.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool InvoiceOnAccountEnabled {
            get {
                return this._invoiceOnAccountEnabled;
            }
            set {
                if ((this._invoiceOnAccountEnabled != value)) {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsTravelTime {
            get {
                return this._isTravelTime;
            }
            set {
                if ((this._isTravelTime != value)) {
                    this.RaiseDataMemberChanging("IsTravelTime");
                    this.ValidateProperty("IsTravelTime", value);
                    this._isTravelTime = value;
                    this.RaiseDataMemberChanged("IsTravelTime");
                }
            }
        }
        
        /// <summary>
        /// The setter compares nullable decimals with lifted inequality. Null against null counts
        /// as equal, while null against 0m counts as different.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                // Decimal equality compares numeric value and ignores scale. Setting 1.00m when
                // 1.0m is stored counts as equal, so no events fire and the stored 1.0m keeps its
                // scale.
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> MatSaleIC {
            get {
                return this._matSaleIC;
            }
            set {
                // Same rule as MatSale: going from 5m to null is a change and raises both events.
                if ((this._matSaleIC != value)) {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }
        
        /// <summary>
        /// PID is a plain int, so its field starts at 0. Assigning 0 to a fresh instance is treated
        /// as no change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PID {
            get {
                return this._pid;
            }
            set {
                if ((this._pid != value)) {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }
        
        /// <summary>
        /// PostId is nullable, so null and 0 are distinct. Moving from null to 0 runs the full
        /// change sequence.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// TimeRegCostMethod is stored as a nullable int with no range check in this class; any int
        /// or null passes this setter's comparison unchanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TimeRegCostMethod {
            get {
                return this._timeRegCostMethod;
            }
            set {
                if ((this._timeRegCostMethod != value)) {
                    this.RaiseDataMemberChanging("TimeRegCostMethod");
                    this.ValidateProperty("TimeRegCostMethod", value);
                    this._timeRegCostMethod = value;
                    this.RaiseDataMemberChanged("TimeRegCostMethod");
                }
            }
        }
        
        /// <summary>
        /// This flag is kept apart from AllowTimeReg; setting one never updates the other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool TimeRegIsBillable {
            get {
                return this._timeRegIsBillable;
            }
            set {
                if ((this._timeRegIsBillable != value)) {
                    this.RaiseDataMemberChanging("TimeRegIsBillable");
                    this.ValidateProperty("TimeRegIsBillable", value);
                    this._timeRegIsBillable = value;
                    this.RaiseDataMemberChanged("TimeRegIsBillable");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> TSaleIC {
            get {
                return this._tSaleIC;
            }
            set {
                // Equal values, including two nulls, end the setter early with no validation and
                // no events.
                if ((this._tSaleIC != value)) {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime values are compared on ticks only, ignoring DateTimeKind. Replacing a
        /// stored time with the same instant marked with a different Kind raises no events and
        /// leaves the old Kind stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Like UpdateDate and UpdateType, this is an ordinary settable member. It passes through
        /// the same validate-and-notify sequence, so audit values can be changed from the client
        /// side.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <summary>
        /// The integer is stored as given; this class gives no meaning to particular values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// VAT is the last flag and follows the same pattern. Only a real flip between true and
        /// false produces events.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool VAT {
            get {
                return this._vat;
            }
            set {
                if ((this._vat != value)) {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity key of the current entity instance.
        /// </summary>
        public override object GetIdentity() {
            // Returns the key field boxed as an object, so identity follows AID alone. Two
            // instances with the same AID share an identity even when all other members differ,
            // and a fresh instance has identity 0 until AID is assigned.
            return this._aid;
        }
    }
}
