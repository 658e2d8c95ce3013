#pragma warning disable 1591

namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TimeRegLockText' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationC" +
        "enter")]
    public sealed class TimeRegLockText : Entity {
        /// <summary>
        /// Nullable flags, so "not set" (null) stays distinct from false in change detection and
        /// serialization.
        /// </summary>
        private bool? _canEdit;
        private bool? _isLocked;
        private string _lockDescr;
        private int _lockNum;
        private int _recId;
        private int _seqNo;
        /// <summary>
        /// Stays null until the TimeEntryDayList getter first runs, which then creates the
        /// reference with its filter.
        /// </summary>
        private EntityRef<TimeEntryDayList> _timeEntryDayList;
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegLockText"/> class.
        /// </summary>
        public TimeRegLockText() {
        }
        /// <summary>
        /// RoundtripOriginal sends the original value back with changes, and ConcurrencyCheck
        /// includes it in optimistic concurrency checks. Most other TimeRegLockText data members
        /// carry the same pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool? CanEdit {
            get {
                return this._canEdit;
            }
            set {
                bool? oldValue = _canEdit;
                bool? newValue = value;
                // GetValueOrDefault maps null to false, so the HasValue test is what catches
                // null-to-false. For example, old null and new false both read as false, but their
                // HasValue differs (false vs true), so the change is raised.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    // Raising changing before the assignment and changed after it brackets the
                    // store, so listeners see the old value first and the new one last.
                    this.RaiseDataMemberChanging("CanEdit");
                    this.ValidateProperty("CanEdit", value);
                    this._canEdit = value;
                    this.RaiseDataMemberChanged("CanEdit");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? IsLocked {
            get {
                return this._isLocked;
            }
            set {
                bool? oldValue = _isLocked;
                bool? newValue = value;
                // The same null-aware comparison as CanEdit: going from true to null counts as a
                // change because HasValue differs.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue))) {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }
        /// <summary>
        /// StringLength(1000) is checked when ValidateProperty runs in the setter, so values over
        /// 1000 characters are flagged there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string LockDescr {
            get {
                return this._lockDescr;
            }
            set {
                string oldValue = _lockDescr;
                string newValue = value;
                // String != compares contents, so reassigning an equal string is silent, while
                // null and "" count as different values.
                if ((oldValue != newValue)) {
                    this.RaiseDataMemberChanging("LockDescr");
                    this.ValidateProperty("LockDescr", value);
                    this._lockDescr = value;
                    this.RaiseDataMemberChanged("LockDescr");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LockNum {
            get {
                return this._lockNum;
            }
            set {
                int oldValue = _lockNum;
                int newValue = value;
                if ((oldValue != newValue)) {
                    this.RaiseDataMemberChanging("LockNum");
                    this.ValidateProperty("LockNum", value);
                    this._lockNum = value;
                    this.RaiseDataMemberChanged("LockNum");
                }
            }
        }
        /// <summary>
        /// RecId is the entity key returned by GetIdentity, and also the foreign-key column of the
        /// TimeEntryDayList association.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                int oldValue = _recId;
                int newValue = value;
                // FilterTimeEntryDayList matches the associated TimeEntryDayList on this value, so
                // changing RecId changes which TimeEntryDayList that filter accepts.
                if ((oldValue != newValue)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                int oldValue = _seqNo;
                int newValue = value;
                if ((oldValue != newValue)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        /// <summary>
        /// Both ends of the association use RecId, and IsForeignKey marks this side as the one
        /// holding the key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeEntryDayList_TimeRegLockText", "RecId", "RecId", IsForeignKey=true)]
        public TimeEntryDayList TimeEntryDayList {
            get {
                // The reference is built on first access and passes FilterTimeEntryDayList, so the
                // linked entity is found by equal RecId.
                if ((this._timeEntryDayList == null)) {
                    this._timeEntryDayList = new EntityRef<TimeEntryDayList>(this, "TimeEntryDayList", this.FilterTimeEntryDayList);
                }
                return this._timeEntryDayList.Entity;
            }
            set {
                // Reading through the getter ensures _timeEntryDayList exists before it is used
                // below.
                TimeEntryDayList previousValue = this.TimeEntryDayList;
                if ((previousValue != value)) {
                    this.ValidateProperty("TimeEntryDayList", value);
                    // The old partner is unlinked on both sides: this reference is cleared, and
                    // its back-reference is set to null.
                    if ((previousValue != null)) {
                        this._timeEntryDayList.Entity = null;
                        previousValue.TimeRegLockText = null;
                    }
                    if ((value != null)) {
                        // Going through the RecId setter raises RecId's own change notifications
                        // as well, so the key follows the new partner.
                        this.RecId = value.RecId;
                    }
                    else {
                        // Clearing the link resets the key to 0.
                        this.RecId = default(int);
                    }
                    this._timeEntryDayList.Entity = value;
                    if ((value != null)) {
                        // The new partner gets this entity as its back-reference, completing the
                        // one-to-one link in both directions.
                        value.TimeRegLockText = this;
                    }
                    // Uses RaisePropertyChanged rather than the data-member notifications used by
                    // the other setters in this class.
                    this.RaisePropertyChanged("TimeEntryDayList");
                }
            }
        }
        /// <summary>
        /// Accepts only the TimeEntryDayList whose RecId equals this entity's current RecId.
        /// </summary>
        private bool FilterTimeEntryDayList(TimeEntryDayList entity) {
            return (entity.RecId == this.RecId);
        }
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object whose value is always the same for objects
        /// of this type that have the same key property values.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecId, so two TimeRegLockText objects with the same RecId share
            // the same identity.
            return this._recId;
        }
    }
    
    /// <summary>
    /// The 'TMPMENRES' complex object class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationC" +
        "enter")]
    public sealed class TMPMENRES : ComplexObject {
        /// <summary>
        /// Backing fields for a ComplexObject. Its properties carry only DataMember, with no key,
        /// concurrency or length attributes.
        /// </summary>
        private bool _addToTask;
        private string _display;
        private string _ferie;
        private int _id;
        private string _initials;
        private bool _isEmp;
        private string _mention;
        private string _name;
        private int _type;
        /// <summary>
        /// Initializes a new instance of the <see cref="TMPMENRES"/> class.
        /// </summary>
        public TMPMENRES() {
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddToTask {
            get {
                return this._addToTask;
            }
            set {
                // Plain bool comparison: only a real true/false flip raises notifications.
                if ((this._addToTask != value)) {
                    this.RaiseDataMemberChanging("AddToTask");
                    this.ValidateProperty("AddToTask", value);
                    this._addToTask = value;
                    this.RaiseDataMemberChanged("AddToTask");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Display {
            get {
                return this._display;
            }
            set {
                // String contents are compared, so null and "" differ and an equal string is
                // ignored.
                if ((this._display != value)) {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ferie {
            get {
                return this._ferie;
            }
            set {
                if ((this._ferie != value)) {
                    this.RaiseDataMemberChanging("Ferie");
                    this.ValidateProperty("Ferie", value);
                    this._ferie = value;
                    this.RaiseDataMemberChanged("Ferie");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Setting Id to its current value is ignored. Any other int, including 0 or a
                // negative number, is passed to ValidateProperty and stored.
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Initials {
            get {
                return this._initials;
            }
            set {
                if ((this._initials != value)) {
                    this.RaiseDataMemberChanging("Initials");
                    this.ValidateProperty("Initials", value);
                    this._initials = value;
                    this.RaiseDataMemberChanged("Initials");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEmp {
            get {
                return this._isEmp;
            }
            set {
                if ((this._isEmp != value)) {
                    this.RaiseDataMemberChanging("IsEmp");
                    this.ValidateProperty("IsEmp", value);
                    this._isEmp = value;
                    this.RaiseDataMemberChanged("IsEmp");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mention {
            get {
                return this._mention;
            }
            set {
                if ((this._mention != value)) {
                    this.RaiseDataMemberChanging("Mention");
                    this.ValidateProperty("Mention", value);
                    this._mention = value;
                    this.RaiseDataMemberChanged("Mention");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Type {
            get {
                return this._type;
            }
            set {
                // Same pattern as Id: only a different int value raises the changing and changed
                // notifications.
                if ((this._type != value)) {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }
    }
}
#pragma warning restore 1591
