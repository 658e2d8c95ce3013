/*
 * Defines two client-side WCF RIA Services entities that an EntitySet can track, change and send
 * back for submission: TaskPh, identified by the pair PhsNo and PlanId, and TaskRe, identified by
 * TaskResId alone. Every non-key setter follows the same order: it returns early on an equal
 * value, announces the coming change, validates the incoming value, stores it, then announces
 * completion. Key setters validate, store and raise only a plain property-changed notice. Every
 * data member carries ConcurrencyCheck and RoundtripOriginal, so its original value goes back with
 * an update for comparison on the other side.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Only members marked DataMember are part of the contract, so the private backing fields below
    /// are never serialized directly and travel only through their properties.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed class TaskPh : Entity {
        
        /// <summary>
        /// Each backing field is read and written only through its property, except that
        /// GetIdentity reads _phsNo and _planId directly.
        /// </summary>
        private int _phsColorId;
        
        private string _phsDescription;
        
        private string _phsName;
        
        /// <summary>
        /// _phsNo and _planId together form the identity; both start at 0, so a fresh instance
        /// reports the pair (0, 0) until they are set.
        /// </summary>
        private int _phsNo;
        
        private int _planId;
        
        /// <summary>
        /// _recId backs a member marked as computed by the database, so its value normally arrives
        /// from the server rather than being chosen on the client.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// All fields keep their defaults here: the ints are 0 and the strings are null.
        /// </summary>
        public TaskPh() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal means the value loaded for this member is kept
        /// and sent along with any update, so a changed stored value can be detected at submit
        /// time.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PhsColorId {
            get {
                return this._phsColorId;
            }
            set {
                // An equal value ends the setter before any event or validation, so assigning 5
                // when the field already holds 5 leaves the entity exactly as it was.
                if ((this._phsColorId != value)) {
                    // Raised while the old value is still in the field, so the base Entity sees
                    // the value that is about to be replaced.
                    this.RaiseDataMemberChanging("PhsColorId");
                    // Validation runs against the incoming value before it is stored, so attribute
                    // rules on the property are checked for the value being assigned.
                    this.ValidateProperty("PhsColorId", value);
                    this._phsColorId = value;
                    // Raised only after the store, so listeners that read PhsColorId in their
                    // handler get the new value.
                    this.RaiseDataMemberChanged("PhsColorId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(4000) is applied by ValidateProperty; a 4001-character description fails
        /// the check, while null passes because StringLengthAttribute treats null as valid.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(4000)]
        public string PhsDescription {
            get {
                return this._phsDescription;
            }
            set {
                // For strings, != compares content, so assigning a different string instance with
                // the same text counts as no change.
                if ((this._phsDescription != value)) {
                    this.RaiseDataMemberChanging("PhsDescription");
                    this.ValidateProperty("PhsDescription", value);
                    this._phsDescription = value;
                    this.RaiseDataMemberChanged("PhsDescription");
                }
            }
        }
        
        /// <summary>
        /// PhsName is limited to 255 characters and is also what ToString returns.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                if ((this._phsName != value)) {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        
        /// <summary>
        /// PhsNo is one half of the key; Editable(false, AllowInitialValue=true) declares that it
        /// may receive a first value but is not meant to be edited once set.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                // Unlike the other setters, the key setters skip RaiseDataMemberChanging and
                // RaiseDataMemberChanged, so a key change goes through validation and a plain
                // PropertyChanged notice only.
                if ((this._phsNo != value)) {
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaisePropertyChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// PlanId is the second half of the key; the order of attributes here differs from PhsNo
        /// but has no effect on how they are applied.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// RecId is database-computed yet is not a key, so unlike PhsNo and PlanId it uses the full
        /// changing/validate/changed path.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Builds the identity from both key fields in the order PhsNo, PlanId; for example (3, 7)
        /// and (3, 8) are different entities, while two instances with (3, 7) share one identity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._phsNo, this._planId);
        }
        
        /// <summary>
        /// Returns PhsName as the display text, so an entity with no name set yields null.
        /// </summary>
        public override string ToString() {
            return this.PhsName;
        }
    }

    /// <summary>
    /// TaskRe follows the same setter pattern as TaskPh but has a single-field key and many
    /// optional columns held as Nullable types.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed class TaskRe : Entity {
        
        /// <summary>
        /// Nullable fields let "no value" be told apart from zero; a null Cost and a Cost of 0 are
        /// different states.
        /// </summary>
        private string _comment;
        
        private Nullable<decimal> _cost;
        
        private Nullable<System.DateTime> _createDate;
        
        private Nullable<int> _createId;
        
        /// <summary>
        /// The bool fields start as false until a value is loaded or assigned.
        /// </summary>
        private bool _done;
        
        private Nullable<System.DateTime> _doneDate;
        
        private bool _dropCapacityCalc;
        
        private Nullable<int> _exeTrgParm;
        
        /// <summary>
        /// _hrs is a plain decimal and starts at 0, unlike the nullable hour fields that follow,
        /// which start as null.
        /// </summary>
        private decimal _hrs;
        
        private Nullable<decimal> _hrsEstRem;
        
        private Nullable<decimal> _hrsNotBooked;
        
        private Nullable<decimal> _hrsRem;
        
        private Nullable<decimal> _hrsTimeReg;
        
        private bool _isUpdated;
        
        private string _mseUID;
        
        private string _mseURL;
        
        private string _msExchSyncExchKey;
        
        private Nullable<System.DateTime> _msExchSyncLastMod;
        
        private string _origin;
        
        private Nullable<int> _planParm;
        
        private Nullable<System.DateTime> _readDate;
        
        private Nullable<int> _resId;
        
        private Nullable<decimal> _sale;
        
        private bool _schedLock;
        
        /// <summary>
        /// _taskId is an ordinary member; only _taskResId takes part in the identity.
        /// </summary>
        private int _taskId;

        /// <summary>
        /// _taskResId backs the key, which the database generates as an identity value.
        /// </summary>
        private int _taskResId;

        private Nullable<System.DateTime> _updateDate;
        
        private Nullable<int> _updateId;
        
        /// <summary>
        /// All fields stay at their defaults: null for strings and nullables, false for bools, 0
        /// for _hrs, _taskId and _taskResId.
        /// </summary>
        public TaskRe() {
        }
        
        /// <summary>
        /// Comment is limited to 500 characters by the StringLength check run in ValidateProperty.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(500)]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Decimal values are nullable here; the rules below about null and 0 apply the same way to
        /// every Nullable property in this class.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> Cost {
            get {
                return this._cost;
            }
            set {
                // The lifted != treats two nulls as equal and null against any value as unequal,
                // so changing Cost from null to 0 raises events, while null to null does nothing.
                if ((this._cost != value)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// CreateDate and CreateId are plain nullable members; nothing in this class fills them
        /// automatically.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CreateId {
            get {
                return this._createId;
            }
            set {
                if ((this._createId != value)) {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// Done and DoneDate are independent members; setting one does not change the other.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> DoneDate {
            get {
                return this._doneDate;
            }
            set {
                if ((this._doneDate != value)) {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        
        /// <summary>
        /// DropCapacityCalc is a flag like the other bools, sent with the same concurrency and
        /// original-value treatment.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool DropCapacityCalc {
            get {
                return this._dropCapacityCalc;
            }
            set {
                if ((this._dropCapacityCalc != value)) {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ExeTrgParm {
            get {
                return this._exeTrgParm;
            }
            set {
                if ((this._exeTrgParm != value)) {
                    this.RaiseDataMemberChanging("ExeTrgParm");
                    this.ValidateProperty("ExeTrgParm", value);
                    this._exeTrgParm = value;
                    this.RaiseDataMemberChanged("ExeTrgParm");
                }
            }
        }
        
        /// <summary>
        /// Hrs cannot be null, so clearing it means assigning 0 rather than null.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public decimal Hrs {
            get {
                return this._hrs;
            }
            set {
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        /// <summary>
        /// HrsEstRem, HrsNotBooked, HrsRem and HrsTimeReg are each stored as given; none is derived
        /// from Hrs or from another member in this class.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> HrsEstRem {
            get {
                return this._hrsEstRem;
            }
            set {
                if ((this._hrsEstRem != value)) {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> HrsRem {
            get {
                return this._hrsRem;
            }
            set {
                if ((this._hrsRem != value)) {
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> HrsTimeReg {
            get {
                return this._hrsTimeReg;
            }
            set {
                if ((this._hrsTimeReg != value)) {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }
        
        /// <summary>
        /// IsUpdated is an ordinary data member; setting it does not itself mark the entity as
        /// changed beyond the normal setter events.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsUpdated {
            get {
                return this._isUpdated;
            }
            set {
                if ((this._isUpdated != value)) {
                    this.RaiseDataMemberChanging("IsUpdated");
                    this.ValidateProperty("IsUpdated", value);
                    this._isUpdated = value;
                    this.RaiseDataMemberChanged("IsUpdated");
                }
            }
        }
        
        /// <summary>
        /// MseUID and MseURL each allow up to 1024 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1024)]
        public string MseUID {
            get {
                return this._mseUID;
            }
            set {
                if ((this._mseUID != value)) {
                    this.RaiseDataMemberChanging("MseUID");
                    this.ValidateProperty("MseUID", value);
                    this._mseUID = value;
                    this.RaiseDataMemberChanged("MseUID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1024)]
        public string MseURL {
            get {
                return this._mseURL;
            }
            set {
                if ((this._mseURL != value)) {
                    this.RaiseDataMemberChanging("MseURL");
                    this.ValidateProperty("MseURL", value);
                    this._mseURL = value;
                    this.RaiseDataMemberChanged("MseURL");
                }
            }
        }
        
        /// <summary>
        /// MsExchSyncExchKey allows up to 255 characters, and MsExchSyncLastMod next to it is a
        /// nullable timestamp with no length rule.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string MsExchSyncExchKey {
            get {
                return this._msExchSyncExchKey;
            }
            set {
                if ((this._msExchSyncExchKey != value)) {
                    this.RaiseDataMemberChanging("MsExchSyncExchKey");
                    this.ValidateProperty("MsExchSyncExchKey", value);
                    this._msExchSyncExchKey = value;
                    this.RaiseDataMemberChanged("MsExchSyncExchKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> MsExchSyncLastMod {
            get {
                return this._msExchSyncLastMod;
            }
            set {
                if ((this._msExchSyncLastMod != value)) {
                    this.RaiseDataMemberChanging("MsExchSyncLastMod");
                    this.ValidateProperty("MsExchSyncLastMod", value);
                    this._msExchSyncLastMod = value;
                    this.RaiseDataMemberChanged("MsExchSyncLastMod");
                }
            }
        }
        
        /// <summary>
        /// Origin allows at most 10 characters; an 11-character value fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(10)]
        public string Origin {
            get {
                return this._origin;
            }
            set {
                if ((this._origin != value)) {
                    this.RaiseDataMemberChanging("Origin");
                    this.ValidateProperty("Origin", value);
                    this._origin = value;
                    this.RaiseDataMemberChanged("Origin");
                }
            }
        }
        
        /// <summary>
        /// PlanParm, like ExeTrgParm, is a nullable int, so null and 0 are distinct values.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PlanParm {
            get {
                return this._planParm;
            }
            set {
                if ((this._planParm != value)) {
                    this.RaiseDataMemberChanging("PlanParm");
                    this.ValidateProperty("PlanParm", value);
                    this._planParm = value;
                    this.RaiseDataMemberChanged("PlanParm");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> ReadDate {
            get {
                return this._readDate;
            }
            set {
                if ((this._readDate != value)) {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }
        
        /// <summary>
        /// ResId is nullable, so a TaskRe can exist with no ResId.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// SchedLock is stored like any other flag; nothing in this class checks it before other
        /// setters run.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool SchedLock {
            get {
                return this._schedLock;
            }
            set {
                if ((this._schedLock != value)) {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }
        
        /// <summary>
        /// TaskId is not part of the key, so it can be reassigned freely and goes through the full
        /// change path.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// TaskResId is the only key and is generated by the database, so a new instance holds 0
        /// until the server supplies a value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // As with the TaskPh keys, only validation and a plain PropertyChanged are raised
                // here, with no data-member changing/changed calls.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> UpdateDate {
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed int key, so until the server assigns TaskResId every new unsaved
        /// instance reports the same identity, 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskResId;
        }
    }
}
