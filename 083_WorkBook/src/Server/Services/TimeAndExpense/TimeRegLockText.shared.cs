/*
 * Holds a client-side lock-text row linked to a single TimeReg, with nullable CanEdit and IsLocked
 * flags, a LockNum, a SeqNo and a description limited to 1000 characters. RecId is both the key
 * and the foreign key to TimeReg. The lazily built EntityRef finds the related TimeReg by matching
 * RecId. Assigning TimeReg unlinks the previous record, copies the new record's RecId into this
 * row and sets the back reference. Scalar setters share one order: skip if equal, Changing hook,
 * data-member changing, validation, store, data-member changed, Changed hook.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TimeRegLockText' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegLockText : Entity {
        
        /// <summary>
        /// Both flags are three-state: null, false or true.
        /// </summary>
        private bool? _canEdit;
        private bool? _isLocked;
        private string _lockDescr;
        private int _lockNum;
        private int _recId;
        private int _seqNo;
        
        /// <summary>
        /// Stays null until TimeReg is first read; the setter reads the property first, so it is
        /// never written while still null.
        /// </summary>
        private EntityRef<TimeReg> _timeReg;
        
        /// <summary>
        /// IsForeignKey marks this row as the dependent side, with RecId pointing at TimeReg.RecId.
        /// </summary>
        [Association("TimeReg_TimeRegLockText", "RecId", "RecId", IsForeignKey=true)]
        public TimeReg TimeReg {
            get {
                if ((this._timeReg == null)) {
                    this._timeReg = new EntityRef<TimeReg>(this, "TimeReg", this.FilterTimeReg);
                }
                return this._timeReg.Entity;
            }
            set {
                // Reading through the property builds _timeReg if it is missing, before the steps
                // below assign its Entity.
                TimeReg previous = this.TimeReg;
                // Re-assigning the same TimeReg is a no-op, so it raises no events and leaves
                // RecId unchanged.
                if ((previous != value)) {
                    this.ValidateProperty("TimeReg", value);
                    // Detaches the old TimeReg on both ends, so it stops pointing at this lock
                    // text.
                    if ((previous != null)) {
                        this._timeReg.Entity = null;
                        previous.TimeRegLockText = null;
                    }
                    // Example: a TimeReg with RecId 17 makes this row's RecId 17; assigning null
                    // resets RecId to 0.
                    if ((value != null)) {
                        this.RecId = value.RecId;
                    }
                    else {
                        this.RecId = default(int);
                    }
                    // RecId is already updated at this point, so the stored TimeReg matches
                    // FilterTimeReg.
                    this._timeReg.Entity = value;
                    if ((value != null)) {
                        // Links the new TimeReg back to this row so navigation works in both
                        // directions.
                        value.TimeRegLockText = this;
                    }
                    this.RaisePropertyChanged("TimeReg");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck appear on every data member here, so every
        /// original value travels back with updates and takes part in concurrency checks.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? CanEdit {
            get {
                return this._canEdit;
            }
            set {
                // Nullable comparison: null and false are different values, so changing one to the
                // other is tracked.
                if ((this._canEdit != value)) {
                    this.OnCanEditChanging(value);
                    this.RaiseDataMemberChanging("CanEdit");
                    this.ValidateProperty("CanEdit", value);
                    this._canEdit = value;
                    this.RaiseDataMemberChanged("CanEdit");
                    this.OnCanEditChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsLocked {
            get {
                return this._isLocked;
            }
            set {
                if ((this._isLocked != value)) {
                    this.OnIsLockedChanging(value);
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                    this.OnIsLockedChanged();
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks the StringLength(1000) rule before the value is stored: 1000
        /// characters pass, 1001 fail, and null passes the length rule.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string LockDescr {
            get {
                return this._lockDescr;
            }
            set {
                // Strings compare by value, so assigning an equal but separate string raises no
                // events.
                if ((this._lockDescr != value)) {
                    this.OnLockDescrChanging(value);
                    this.RaiseDataMemberChanging("LockDescr");
                    this.ValidateProperty("LockDescr", value);
                    this._lockDescr = value;
                    this.RaiseDataMemberChanged("LockDescr");
                    this.OnLockDescrChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LockNum {
            get {
                return this._lockNum;
            }
            set {
                if ((this._lockNum != value)) {
                    this.OnLockNumChanging(value);
                    this.RaiseDataMemberChanging("LockNum");
                    this.ValidateProperty("LockNum", value);
                    this._lockNum = value;
                    this.RaiseDataMemberChanged("LockNum");
                    this.OnLockNumChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the key returned by GetIdentity and the foreign key written by the TimeReg
        /// setter; setting it here leaves _timeReg untouched and only changes what the filter
        /// matches.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    this.OnSeqNoChanging(value);
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                    this.OnSeqNoChanged();
                }
            }
        }
        
        /// <summary>
        /// The EntityRef's match rule: a TimeReg is related when its RecId equals this row's RecId.
        /// </summary>
        private bool FilterTimeReg(TimeReg entity) {
            return (entity.RecId == this.RecId);
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Optional hooks for another part of this partial class; a hook with no implementation
        /// does nothing and its calls are dropped.
        /// </summary>
        partial void OnCanEditChanged();
        
        partial void OnCanEditChanging(bool? value);
        
        partial void OnIsLockedChanged();
        
        partial void OnIsLockedChanging(bool? value);
        
        partial void OnLockDescrChanged();
        
        partial void OnLockDescrChanging(string value);
        
        partial void OnLockNumChanged();
        
        partial void OnLockNumChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
        
        partial void OnSeqNoChanged();
        
        partial void OnSeqNoChanging(int value);
        #endregion
        
        /// <summary>
        /// Gets the primary key of the entity.
        /// </summary>
        /// <returns>The primary key of the entity.</returns>
        public override object GetIdentity() {
            // RecId alone is the identity, so it changes whenever the TimeReg link is set or
            // cleared.
            return this._recId;
        }
    }
}
