/*
 * Defines two client-side entity types that a domain service context can track, each a set of
 * serializable data-member properties keyed by one database-generated integer. Every setter runs
 * the same pipeline: it returns early if the value is unchanged, raises the changing notification,
 * validates the incoming value against the property's attributes, stores it, then raises the
 * changed notification. The key properties take a shorter path that skips the data-member change
 * notifications and only raises a plain property-changed notification. Every property carries
 * RoundtripOriginal, and all except Move also carry ConcurrencyCheck, so original values accompany
 * updates for comparison. GetIdentity returns the key, which links each instance to its entity
 * identity.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    /// <summary>
    /// A data transfer object representing an instance of the TimeRegMoveHoursTmp entity type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobEx" +
        "penditureHour")]
    public sealed class TimeRegMoveHoursTmp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the <see cref="ActivityText"/> property.
        /// </summary>
        private string _activityText;
        
        /// <summary>
        /// Backing field for the <see cref="EmpId"/> property.
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// Backing field for the <see cref="EmpName"/> property.
        /// </summary>
        private string _empName;
        
        /// <summary>
        /// Backing field for the <see cref="JobId"/> property.
        /// </summary>
        private int _jobId;
        
        /// <summary>
        /// Backing field for the <see cref="Move"/> property.
        /// </summary>
        private bool _move;
        
        /// <summary>
        /// Backing field for the <see cref="MoveAll"/> property.
        /// </summary>
        private bool _moveAll;
        
        /// <summary>
        /// Backing field for the <see cref="MoveHrs"/> property.
        /// </summary>
        private decimal? _moveHrs;
        
        /// <summary>
        /// Backing field for the <see cref="PhaseName"/> property.
        /// </summary>
        private string _phaseName;
        
        /// <summary>
        /// Backing field for the <see cref="RecId"/> property.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Backing field for the <see cref="RecordIsVisible"/> property.
        /// </summary>
        private bool _recordIsVisible;
        
        /// <summary>
        /// Backing field for the <see cref="RegDate"/> property.
        /// </summary>
        private System.DateTime _regDate;
        
        /// <summary>
        /// Backing field for the <see cref="RegDescr"/> property.
        /// </summary>
        private string _regDescr;
        
        /// <summary>
        /// Backing field for the <see cref="RegHrs"/> property.
        /// </summary>
        private decimal? _regHrs;
        
        /// <summary>
        /// Backing field for the <see cref="TaskName"/> property.
        /// </summary>
        private string _taskName;
        
        /// <summary>
        /// Backing field for the <see cref="TimeRegMoveHoursTmpId"/> property.
        /// </summary>
        private int _timeRegMoveHoursTmpId;
        
        /// <summary>
        /// Backing field for the <see cref="UserId"/> property.
        /// </summary>
        private int _userId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegMoveHoursTmp"/> class.
        /// </summary>
        public TimeRegMoveHoursTmp() {
        }
        
        /// <summary>
        /// ActivityText has no StringLength attribute, unlike EmpName, PhaseName and TaskName, so
        /// ValidateProperty has no length rule to apply to it; ConcurrencyCheck with
        /// RoundtripOriginal means its original value is kept and sent back alongside the current
        /// one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                // String inequality compares by value, so assigning an equal string, or null over
                // null, returns here with no notification and no validation, and the entity is not
                // touched.
                if ((this._activityText != value)) {
                    // Raised while the field still holds the old value, so the base entity sees
                    // the state before the write; moving it after the assignment would expose the
                    // new value too early.
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    // The field is written only after ValidateProperty has seen the candidate
                    // value, so the check runs against what is about to be stored rather than what
                    // is already there.
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new instance reports 0 until a value is assigned, because the empty
        /// constructor leaves the backing field at its default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is checked by ValidateProperty on each real change: a 251-character
        /// name fails, a 250-character one passes, and a null value is not rejected by the length
        /// rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    // The incoming value, not the current field, is passed in, which is what lets
                    // the length limit apply before the name is stored.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// A plain int here, while the same-named property on TmpTimeRegUpdateTask is nullable, so
        /// this entity cannot represent a row without a job id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Move carries RoundtripOriginal but, alone among these properties, not ConcurrencyCheck,
        /// so its original value travels back without being marked as a concurrency member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Move {
            get {
                return this._move;
            }
            set {
                // Writing true over true, or false over false, is a no-op, so repeated toggling to
                // the same state raises nothing.
                if ((this._move != value)) {
                    this.RaiseDataMemberChanging("Move");
                    this.ValidateProperty("Move", value);
                    this._move = value;
                    this.RaiseDataMemberChanged("Move");
                }
            }
        }
        
        /// <summary>
        /// Unlike Move, MoveAll is marked with ConcurrencyCheck, so the two flags differ in how
        /// their original values are treated on update.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool MoveAll {
            get {
                return this._moveAll;
            }
            set {
                if ((this._moveAll != value)) {
                    this.RaiseDataMemberChanging("MoveAll");
                    this.ValidateProperty("MoveAll", value);
                    this._moveAll = value;
                    this.RaiseDataMemberChanged("MoveAll");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an unset amount (null) is distinct from an explicit 0; no range attribute
        /// is present, so ValidateProperty has no numeric limit to enforce.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? MoveHrs {
            get {
                return this._moveHrs;
            }
            set {
                // The lifted decimal comparison treats null and 0 as different, so 0 over null
                // raises events; it also treats 2.0 and 2.00 as equal, so that write is skipped
                // and the stored scale stays at 2.0.
                if ((this._moveHrs != value)) {
                    this.RaiseDataMemberChanging("MoveHrs");
                    this.ValidateProperty("MoveHrs", value);
                    this._moveHrs = value;
                    this.RaiseDataMemberChanged("MoveHrs");
                }
            }
        }
        
        /// <summary>
        /// Allows twice the length of EmpName: a 500-character phase name passes ValidateProperty,
        /// a 501-character one fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string PhaseName {
            get {
                return this._phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                }
            }
        }
        
        /// <summary>
        /// An ordinary data member, not the key; identity comes from TimeRegMoveHoursTmpId, so two
        /// instances may share a RecId without conflicting.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Tracked with ConcurrencyCheck and RoundtripOriginal like the data fields, so a change to
        /// this flag counts as a data-member edit on the entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool RecordIsVisible {
            get {
                return this._recordIsVisible;
            }
            set {
                // Only a real flip between true and false gets past this guard and reaches the
                // change notifications.
                if ((this._recordIsVisible != value)) {
                    this.RaiseDataMemberChanging("RecordIsVisible");
                    this.ValidateProperty("RecordIsVisible", value);
                    this._recordIsVisible = value;
                    this.RaiseDataMemberChanged("RecordIsVisible");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, so an instance whose date was never assigned reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                // DateTime inequality compares ticks only, so a value that differs from the stored
                // one only in Kind is treated as unchanged and is not stored.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// No length attribute, so descriptions of any length pass ValidateProperty here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        /// <summary>
        /// Nullable like MoveHrs; no attribute ties MoveHrs to RegHrs, so ValidateProperty does not
        /// stop MoveHrs from exceeding RegHrs or from being negative.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Same 500-character limit as PhaseName, checked against the candidate value before it is
        /// stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                if ((this._taskName != value)) {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the identity member; Editable(false, AllowInitialValue=true) permits
        /// setting it initially but not editing it afterwards, and DatabaseGenerated(Identity) says
        /// the store assigns the value on insert.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TimeRegMoveHoursTmpId {
            get {
                return this._timeRegMoveHoursTmpId;
            }
            set {
                // Same unchanged-value short circuit as the other setters, so assigning the
                // current key again does nothing.
                if ((this._timeRegMoveHoursTmpId != value)) {
                    // No RaiseDataMemberChanging is called here, so a key assignment is not
                    // announced as a data-member edit the way the other properties' writes are.
                    this.ValidateProperty("TimeRegMoveHoursTmpId", value);
                    this._timeRegMoveHoursTmpId = value;
                    // Only a plain property-changed notification follows the write, matching the
                    // missing changing call above.
                    this.RaisePropertyChanged("TimeRegMoveHoursTmpId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable here, while UserId on TmpTimeRegUpdateTask is nullable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key; before a key is assigned it is 0, so two new, unsaved
            // instances report the same identity.
            return this._timeRegMoveHoursTmpId;
        }
    }
    
    /// <summary>
    /// A data transfer object representing an instance of the TmpTimeRegUpdateTask entity type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobEx" +
        "penditureHour")]
    public sealed class TmpTimeRegUpdateTask : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for the <see cref="EmpName"/> property.
        /// </summary>
        private string _empName;
        
        /// <summary>
        /// Backing field for the <see cref="FromDate"/> property.
        /// </summary>
        private System.Nullable<System.DateTime> _fromDate;
        
        /// <summary>
        /// Backing field for the <see cref="IsChanged"/> property.
        /// </summary>
        private bool _isChanged;
        
        /// <summary>
        /// Backing field for the <see cref="JobId"/> property.
        /// </summary>
        private System.Nullable<int> _jobId;
        
        /// <summary>
        /// Backing field for the <see cref="OriginalTaskId"/> property.
        /// </summary>
        private System.Nullable<int> _originalTaskId;
        
        /// <summary>
        /// Backing field for the <see cref="PhsName"/> property.
        /// </summary>
        private string _phsName;
        
        /// <summary>
        /// Backing field for the <see cref="PlanTitle"/> property.
        /// </summary>
        private string _planTitle;
        
        /// <summary>
        /// Backing field for the <see cref="RowId"/> property.
        /// </summary>
        private int _rowId;
        
        /// <summary>
        /// Backing field for the <see cref="SeqNo"/> property.
        /// </summary>
        private int _seqNo;
        
        /// <summary>
        /// Backing field for the <see cref="TaskDescr"/> property.
        /// </summary>
        private string _taskDescr;
        
        /// <summary>
        /// Backing field for the <see cref="TaskId"/> property.
        /// </summary>
        private System.Nullable<int> _taskId;
        
        /// <summary>
        /// Backing field for the <see cref="ToDate"/> property.
        /// </summary>
        private System.Nullable<System.DateTime> _toDate;
        
        /// <summary>
        /// Backing field for the <see cref="UserId"/> property.
        /// </summary>
        private System.Nullable<int> _userId;
        
        /// <summary>
        /// Backing field for the <see cref="WeekHours"/> property.
        /// </summary>
        private System.Nullable<decimal> _weekHours;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TmpTimeRegUpdateTask"/> class.
        /// </summary>
        public TmpTimeRegUpdateTask() {
        }
        
        /// <summary>
        /// The same-named EmpName on TimeRegMoveHoursTmp allows 250 characters; here 255 do, so a
        /// 253-character name passes on this entity but would fail on the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so an open start is representable as null; nothing here requires a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> FromDate {
            get {
                return this._fromDate;
            }
            set {
                // The lifted comparison treats null and any date as different, so setting a date
                // over null, or clearing it, both raise events, while writing the same date again
                // does not.
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
        
        /// <summary>
        /// An ordinary tracked data member, separate from the base entity's own change state;
        /// nothing in this class sets it, and writing it goes through the same notifications and
        /// validation as any other field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsChanged {
            get {
                return this._isChanged;
            }
            set {
                if ((this._isChanged != value)) {
                    this.RaiseDataMemberChanging("IsChanged");
                    this.ValidateProperty("IsChanged", value);
                    this._isChanged = value;
                    this.RaiseDataMemberChanged("IsChanged");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike JobId on TimeRegMoveHoursTmp, so rows without a job can be held.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Held separately from TaskId; no code in this class copies or compares the two, so
        /// changing TaskId leaves this value as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> OriginalTaskId {
            get {
                return this._originalTaskId;
            }
            set {
                if ((this._originalTaskId != value)) {
                    this.RaiseDataMemberChanging("OriginalTaskId");
                    this.ValidateProperty("OriginalTaskId", value);
                    this._originalTaskId = value;
                    this.RaiseDataMemberChanged("OriginalTaskId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, while the similar PhaseName on TimeRegMoveHoursTmp allows
        /// 500.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        /// A 250-character limit applies: a 251-character title fails ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string PlanTitle {
            get {
                return this._planTitle;
            }
            set {
                if ((this._planTitle != value)) {
                    this.RaiseDataMemberChanging("PlanTitle");
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaiseDataMemberChanged("PlanTitle");
                }
            }
        }
        
        /// <summary>
        /// Carries the same key attributes as TimeRegMoveHoursTmpId: database-assigned on insert,
        /// settable initially, then not editable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    // Validation still runs before the store even on the key path, though no
                    // changing notification precedes it.
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so an unassigned instance reports 0; no range or uniqueness rule is
        /// applied here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        
        /// <summary>
        /// No length attribute, so ValidateProperty has no length rule for it, unlike PhsName and
        /// PlanTitle.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                if ((this._taskDescr != value)) {
                    this.RaiseDataMemberChanging("TaskDescr");
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                }
            }
        }
        
        /// <summary>
        /// Nullable; null and a value compare as different in the guard below, so clearing it
        /// raises events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TaskId {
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
        /// No attribute or code here checks ToDate against FromDate, so a range whose end precedes
        /// its start passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ToDate {
            get {
                return this._toDate;
            }
            set {
                if ((this._toDate != value)) {
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, while the same-named UserId on TimeRegMoveHoursTmp is a plain int.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute; writing 40.0 over 40.00 is skipped because the
        /// two compare equal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> WeekHours {
            get {
                return this._weekHours;
            }
            set {
                if ((this._weekHours != value)) {
                    this.RaiseDataMemberChanging("WeekHours");
                    this.ValidateProperty("WeekHours", value);
                    this._weekHours = value;
                    this.RaiseDataMemberChanged("WeekHours");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed RowId, which stays 0 until assigned, so unsaved rows all share
            // identity 0.
            return this._rowId;
        }
    }
}
