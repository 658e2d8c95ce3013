/*
 * Holds a client-side day-type row linked to one TimeReg, using the same RecId as both its own key
 * and its foreign key. Each data setter follows the same order: it returns early when the value is
 * unchanged, calls the Changing hook, marks the member as changing, validates, stores, marks it
 * changed, then calls the Changed hook. The TimeReg navigation property is resolved lazily through
 * an EntityRef whose filter matches on RecId. Its setter rewrites RecId, so the link and the key
 * stay in step. Because GetIdentity returns RecId, setting or clearing the link also changes this
 * entity's identity.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TimeRegDayType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegDayType : Entity {
        
        private int? _b;
        private int? _dayTypeId;
        private int? _g;
        private int? _r;
        private int _recId;
        private int _seqNo;
        
        /// <summary>
        /// Created on the first read of TimeReg rather than at construction; the setter relies on
        /// that first read having created it before it assigns Entity.
        /// </summary>
        private EntityRef<TimeReg> _timeReg;
        
        /// <summary>
        /// IsForeignKey makes this the dependent side: the RecId here points at TimeReg.RecId.
        /// </summary>
        [Association("TimeReg_TimeRegDayType", "RecId", "RecId", IsForeignKey=true)]
        public TimeReg TimeReg {
            get {
                if ((this._timeReg == null)) {
                    this._timeReg = new EntityRef<TimeReg>(this, "TimeReg", this.FilterTimeReg);
                }
                return this._timeReg.Entity;
            }
            set {
                // Reading through the property rather than the field guarantees _timeReg exists
                // before the lines below write its Entity.
                TimeReg previous = this.TimeReg;
                // Assigning the TimeReg that is already linked does nothing: no events fire and
                // RecId is left as it is.
                if ((previous != value)) {
                    this.ValidateProperty("TimeReg", value);
                    // The old TimeReg is unlinked on both ends first, so it no longer refers back
                    // to this row.
                    if ((previous != null)) {
                        this._timeReg.Entity = null;
                        previous.TimeRegDayType = null;
                    }
                    // Example: linking a TimeReg whose RecId is 42 sets RecId to 42, and
                    // FilterTimeReg then matches only TimeReg entities with RecId 42; clearing the
                    // link sets RecId to 0.
                    if ((value != null)) {
                        this.RecId = value.RecId;
                    }
                    else {
                        this.RecId = default(int);
                    }
                    // The key is written before the reference is stored, so the stored TimeReg
                    // already satisfies the RecId filter.
                    this._timeReg.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference on the new TimeReg so navigation works from
                        // either end.
                        value.TimeRegDayType = this;
                    }
                    this.RaisePropertyChanged("TimeReg");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the loaded value back with updates, and ConcurrencyCheck makes
        /// it part of the concurrency comparison; every data member of this class carries both.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? B {
            get {
                return this._b;
            }
            set {
                // Nullable comparison: null to null counts as unchanged, while null to 0 or 0 to
                // null counts as a change and is tracked.
                if ((this._b != value)) {
                    // The Changing hook sees the incoming value before change tracking records the
                    // member, and validation runs on that value before the field is overwritten.
                    this.OnBChanging(value);
                    this.RaiseDataMemberChanging("B");
                    this.ValidateProperty("B", value);
                    this._b = value;
                    this.RaiseDataMemberChanged("B");
                    this.OnBChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.OnDayTypeIdChanging(value);
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? G {
            get {
                return this._g;
            }
            set {
                if ((this._g != value)) {
                    this.OnGChanging(value);
                    this.RaiseDataMemberChanging("G");
                    this.ValidateProperty("G", value);
                    this._g = value;
                    this.RaiseDataMemberChanged("G");
                    this.OnGChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? R {
            get {
                return this._r;
            }
            set {
                if ((this._r != value)) {
                    this.OnRChanging(value);
                    this.RaiseDataMemberChanging("R");
                    this.ValidateProperty("R", value);
                    this._r = value;
                    this.RaiseDataMemberChanged("R");
                    this.OnRChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is both the key returned by GetIdentity and the foreign key that the TimeReg
        /// setter writes; setting it here does not touch _timeReg and only changes what
        /// FilterTimeReg will match.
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
        /// The EntityRef uses this to pick the related TimeReg: a candidate matches when its RecId
        /// equals this row's RecId.
        /// </summary>
        private bool FilterTimeReg(TimeReg entity) {
            return (entity.RecId == this.RecId);
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Optional hooks for another part of this partial class; a partial method with no
        /// implementing part does nothing, and calls to it are dropped.
        /// </summary>
        partial void OnBChanged();
        
        partial void OnBChanging(int? value);
        
        partial void OnDayTypeIdChanged();
        
        partial void OnDayTypeIdChanging(int? value);
        
        partial void OnGChanged();
        
        partial void OnGChanging(int? value);
        
        partial void OnRChanged();
        
        partial void OnRChanging(int? value);
        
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
            // Returns the field directly; RecId alone is the identity, so it follows every change
            // to the TimeReg link.
            return this._recId;
        }
    }
}
