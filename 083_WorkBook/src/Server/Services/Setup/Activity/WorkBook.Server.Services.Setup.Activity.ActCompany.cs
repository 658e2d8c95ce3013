/*
 * Holds one ActCompany record on the client as a change-tracked entity of the domain services
 * client library, with each stored column exposed as a serializable property backed by a private
 * field. Every setter except ID's follows the same steps: compare with the current value, announce
 * the coming change, validate, store, and announce the completed change. Assigning a value equal
 * to the current one therefore does nothing at all. Every data member carries RoundtripOriginal
 * and ConcurrencyCheck, so the values first loaded are kept for updates and concurrency
 * comparison. ID is the key, and GetIdentity returns its field, so instances are told apart by
 * that number alone.
 */
namespace WorkBook.Server.Services.Setup.Activity {
    
    
    /// <summary>
    /// The 'ActCompany' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Activit" +
        "y")]
    public sealed class ActCompany : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Within this class each backing field is assigned only inside its own property's setter,
        /// which keeps notifications and validation in step with the stored value; writing a field
        /// directly here would skip both. A new instance starts with strings and nullable fields at
        /// null, ints and the decimal's absence at their defaults, and every flag false.
        /// </summary>
        private string _actTxt;
        
        private global::System.Nullable<int> _actVatId;
        
        private int _aid;
        
        private bool _allowExpReg;
        
        private bool _allowMatReg;
        
        private bool _allowMileage;
        
        private bool _allowTimeReg;
        
        private string _aShortName;
        
        private global::System.Nullable<int> _chargeableJobAccId;
        
        private int _comID;
        
        private global::System.Nullable<int> _goodsOrServicesDefault;
        
        private int _id;
        
        private bool _invoiceOnAccountEnabled;
        
        private bool _isActive;
        
        private bool _isTravelTime;
        
        private global::System.Nullable<int> _nonChargeableJobAccId;
        
        private int _pid;
        
        private global::System.Nullable<int> _postId;
        
        private global::System.Nullable<int> _purchaseActVatId;
        
        private global::System.Nullable<int> _revAccId;
        
        private global::System.Nullable<decimal> _tCost;
        
        private bool _timeRegIsBillable;
        
        private global::System.Nullable<int> _talratorExternalPurchaseCostAccId;
        
        private global::System.Nullable<int> _talratorExternalPurchaseSaleAccId;
        
        /// <summary>
        /// The constructor sets nothing, so a fresh instance has ID 0, every flag false and every
        /// nullable id null until values are assigned or loaded.
        /// </summary>
        public ActCompany() {
        }
        
        /// <summary>
        /// DataMember puts the value on the wire; RoundtripOriginal keeps the value loaded from the
        /// server so it goes back with an update; ConcurrencyCheck marks it for the optimistic
        /// concurrency comparison. The same three attributes recur on every data property below, so
        /// every column takes part in that comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                // String inequality compares contents, so assigning an equal string is skipped
                // entirely, while null and an empty string count as different: setting "" over
                // null runs the whole sequence and marks a change.
                if ((this._actTxt != value)) {
                    // RaiseDataMemberChanging comes first so the framework's change tracking sees
                    // the edit before the field moves; ValidateProperty then checks the incoming
                    // value against the property's attributes before it is stored;
                    // RaiseDataMemberChanged comes last so listeners read the new value.
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                // The nullable comparison is lifted: null against null is equal and skips the
                // body, null against 5 differs and runs it, so clearing the id with null is
                // handled like any other edit.
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                // Plain int comparison with no special case, so in this setter 0 is an ordinary
                // value rather than a marker for unset.
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                // Flags use the same guard: setting true twice raises the changing and changed
                // pair only on the first call, when the value actually flips.
                if ((this._allowExpReg != value)) {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                // Each setter passes its own property name as a string to all three calls; the
                // string must match the property exactly, or notifications and validation would
                // refer to a different member.
                if ((this._allowMatReg != value)) {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowMileage {
            get {
                return this._allowMileage;
            }
            set {
                // Same guarded sequence as the other flags; nothing in this class links this
                // flag's value to any other property.
                if ((this._allowMileage != value)) {
                    this.RaiseDataMemberChanging("AllowMileage");
                    this.ValidateProperty("AllowMileage", value);
                    this._allowMileage = value;
                    this.RaiseDataMemberChanged("AllowMileage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                // Same pattern; any dependency between this flag and TimeRegIsBillable or TCost is
                // not enforced by this entity.
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        /// <summary>
        /// StringLength(12) adds a maximum length checked by ValidateProperty: a 12-character short
        /// name passes, a 13-character one fails. A null value is not a length violation under that
        /// attribute, so clearing the name passes this check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string AShortName {
            get {
                return this._aShortName;
            }
            set {
                if ((this._aShortName != value)) {
                    this.RaiseDataMemberChanging("AShortName");
                    // Validation runs before the assignment, so the length rule is applied to the
                    // incoming value, not to the one already stored.
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ChargeableJobAccId {
            get {
                return this._chargeableJobAccId;
            }
            set {
                // Like the other nullable ids, moving between null and a number, or between two
                // numbers, counts as a change; only identical values, including null to null, are
                // skipped.
                if ((this._chargeableJobAccId != value)) {
                    this.RaiseDataMemberChanging("ChargeableJobAccId");
                    this.ValidateProperty("ChargeableJobAccId", value);
                    this._chargeableJobAccId = value;
                    this.RaiseDataMemberChanged("ChargeableJobAccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ComID {
            get {
                return this._comID;
            }
            set {
                // Plain int guard; ComID is an ordinary tracked and round-tripped member, not part
                // of the entity's key.
                if ((this._comID != value)) {
                    this.RaiseDataMemberChanging("ComID");
                    this.ValidateProperty("ComID", value);
                    this._comID = value;
                    this.RaiseDataMemberChanged("ComID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> GoodsOrServicesDefault {
            get {
                return this._goodsOrServicesDefault;
            }
            set {
                // Nullable int with the standard lifted comparison; no range of allowed values is
                // declared here, so any int or null passes the property's own attributes.
                if ((this._goodsOrServicesDefault != value)) {
                    this.RaiseDataMemberChanging("GoodsOrServicesDefault");
                    this.ValidateProperty("GoodsOrServicesDefault", value);
                    this._goodsOrServicesDefault = value;
                    this.RaiseDataMemberChanged("GoodsOrServicesDefault");
                }
            }
        }
        
        /// <summary>
        /// Key marks this member as the entity's identity, matching GetIdentity below;
        /// Editable(false) with AllowInitialValue declares that an initial value may be given but
        /// later edits are not permitted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Unlike every other setter, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only RaisePropertyChanged, so assigning the
                // key notifies bindings without passing through the data-member change path the
                // other properties use.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool InvoiceOnAccountEnabled {
            get {
                return this._invoiceOnAccountEnabled;
            }
            set {
                // Same guarded sequence as the other flags; a repeated assignment of the same
                // value raises nothing.
                if ((this._invoiceOnAccountEnabled != value)) {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Plain tracked flag; the entity does not itself hide or block anything based on
                // it.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsTravelTime {
            get {
                return this._isTravelTime;
            }
            set {
                // Same pattern as the other flags, with round-tripped original value and
                // concurrency check.
                if ((this._isTravelTime != value)) {
                    this.RaiseDataMemberChanging("IsTravelTime");
                    this.ValidateProperty("IsTravelTime", value);
                    this._isTravelTime = value;
                    this.RaiseDataMemberChanged("IsTravelTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> NonChargeableJobAccId {
            get {
                return this._nonChargeableJobAccId;
            }
            set {
                // Nullable id with lifted comparison, so null to null is a no-op and any other
                // transition is tracked.
                if ((this._nonChargeableJobAccId != value)) {
                    this.RaiseDataMemberChanging("NonChargeableJobAccId");
                    this.ValidateProperty("NonChargeableJobAccId", value);
                    this._nonChargeableJobAccId = value;
                    this.RaiseDataMemberChanged("NonChargeableJobAccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PID {
            get {
                return this._pid;
            }
            set {
                // Plain int guard; like AID and ComID, PID is tracked and round-tripped but is not
                // the key.
                if ((this._pid != value)) {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                // Nullable id following the same compare, validate, store sequence.
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> PurchaseActVatId {
            get {
                return this._purchaseActVatId;
            }
            set {
                // Kept separately from ActVatId; the two ids are compared and stored
                // independently, and nothing here requires them to agree.
                if ((this._purchaseActVatId != value)) {
                    this.RaiseDataMemberChanging("PurchaseActVatId");
                    this.ValidateProperty("PurchaseActVatId", value);
                    this._purchaseActVatId = value;
                    this.RaiseDataMemberChanged("PurchaseActVatId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> RevAccId {
            get {
                return this._revAccId;
            }
            set {
                // Nullable id with the same lifted comparison and no declared range.
                if ((this._revAccId != value)) {
                    this.RaiseDataMemberChanging("RevAccId");
                    this.ValidateProperty("RevAccId", value);
                    this._revAccId = value;
                    this.RaiseDataMemberChanged("RevAccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> TCost {
            get {
                return this._tCost;
            }
            set {
                // Decimal comparison is by value, not scale: if TCost holds 1.0 and 1.00 is
                // assigned, they compare equal, the body is skipped and the stored 1.0 keeps its
                // scale. Null against 0 differs, so setting 0 over null is a real tracked change.
                if ((this._tCost != value)) {
                    this.RaiseDataMemberChanging("TCost");
                    this.ValidateProperty("TCost", value);
                    this._tCost = value;
                    this.RaiseDataMemberChanged("TCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool TimeRegIsBillable {
            get {
                return this._timeRegIsBillable;
            }
            set {
                // Same guarded sequence as the other flags; validation runs before the store even
                // though no constraint is declared on this property beyond concurrency.
                if ((this._timeRegIsBillable != value)) {
                    this.RaiseDataMemberChanging("TimeRegIsBillable");
                    this.ValidateProperty("TimeRegIsBillable", value);
                    this._timeRegIsBillable = value;
                    this.RaiseDataMemberChanged("TimeRegIsBillable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TalratorExternalPurchaseCostAccId {
            get {
                return this._talratorExternalPurchaseCostAccId;
            }
            set {
                // Nullable id following the shared pattern; its long name string must be kept
                // identical across all three calls for notifications and validation to target this
                // property.
                if ((this._talratorExternalPurchaseCostAccId != value)) {
                    this.RaiseDataMemberChanging("TalratorExternalPurchaseCostAccId");
                    this.ValidateProperty("TalratorExternalPurchaseCostAccId", value);
                    this._talratorExternalPurchaseCostAccId = value;
                    this.RaiseDataMemberChanged("TalratorExternalPurchaseCostAccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TalratorExternalPurchaseSaleAccId {
            get {
                return this._talratorExternalPurchaseSaleAccId;
            }
            set {
                // Same as the previous property but for its paired account id; the two are stored
                // independently and nothing here requires both to be set together.
                if ((this._talratorExternalPurchaseSaleAccId != value)) {
                    this.RaiseDataMemberChanging("TalratorExternalPurchaseSaleAccId");
                    this.ValidateProperty("TalratorExternalPurchaseSaleAccId", value);
                    this._talratorExternalPurchaseSaleAccId = value;
                    this.RaiseDataMemberChanged("TalratorExternalPurchaseSaleAccId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed ID field as the identity the framework uses to tell instances apart;
        /// because it reads _id directly, it reflects whatever ID was last assigned, so an instance
        /// loaded with ID 7 reports 7, and two instances both at the default 0 report the same
        /// identity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
