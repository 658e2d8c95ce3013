/*
 * Holds one row of a scheduled task list on the client as a WCF RIA Services entity. Each public
 * property wraps a private field. Its setter ignores a value equal to the stored one; otherwise it
 * announces the coming change, validates the value, stores it and announces the finished change.
 * The DataContract namespace on the class and the DataMember attribute on each property decide how
 * values map to and from the service's serialized form. TaskResId is the key, and GetIdentity
 * returns that same field, so the entity's identity rests on it alone while every other field is
 * plain state.
 */
namespace WorkBook.Server.Services.Todo.TaskAndActivities {
    /// <summary>
    /// The contract namespace is written as two literals joined with +. The joined string must
    /// match the namespace the server serializes this type under, or the DataContractSerializer
    /// will not map incoming elements onto this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.TaskAndAct" +
        "ivities")]
    public sealed class ScheduleTaskListResult : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// _authorEmail and _authorName stay null until the serializer or a setter assigns them.
        /// Their setters compare strings by contents, so assigning an equal string held in a
        /// different instance raises no events.
        /// </summary>
        private string _authorEmail;
        
        private string _authorName;
        
        /// <summary>
        /// _custId is a plain int, so it reads 0 before any value arrives; nothing in this class
        /// tells an unset customer id apart from a real id of 0.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private string _customerTypeText;
        
        /// <summary>
        /// _done starts false, like every bool field here, until a value is assigned.
        /// </summary>
        private bool _done;
        
        /// <summary>
        /// _endDate and _startDate are non-nullable and default to DateTime.MinValue. The
        /// neighbouring _endDateTime, _endTime and _startTime are nullable and use null for a
        /// missing value.
        /// </summary>
        private System.DateTime _endDate;
        
        private System.Nullable<System.DateTime> _endDateTime;
        
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// _hoursAllocatedPeriod, _hoursPercent and _taskHoursAllocatedUntilToday are nullable
        /// decimals that can hold "no value". _hoursNotAlloced, _taskHours and _timeEntryHours are
        /// plain decimals that read 0 when unset.
        /// </summary>
        private System.Nullable<decimal> _hoursAllocatedPeriod;
        
        private decimal _hoursNotAlloced;
        
        private System.Nullable<decimal> _hoursPercent;
        
        private bool _isBillable;
        
        private int _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// _jobStatusID and _jobStatusIdText are separate fields, and nothing here keeps one
        /// consistent with the other.
        /// </summary>
        private int _jobStatusID;
        
        private string _jobStatusIdText;
        
        private bool _milestone;
        
        private int _planId;
        
        private string _priorityIcon;
        
        /// <summary>
        /// _priorityID, _priorityText and _priorityIcon are likewise independent; changing one
        /// leaves the other two as they were.
        /// </summary>
        private int _priorityID;
        
        private string _priorityText;
        
        private string _projectManager;
        
        /// <summary>
        /// _resId is the only nullable int id, so null here is distinct from a resource id of 0,
        /// unlike _custId, _jobId, _planId and _taskId.
        /// </summary>
        private System.Nullable<int> _resId;
        
        private string _resourceList;
        
        private string _resourceName;
        
        private System.DateTime _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private string _taskCommentToResource;
        
        private string _taskCycleTime;
        
        private decimal _taskHours;
        
        private System.Nullable<decimal> _taskHoursAllocatedUntilToday;
        
        private int _taskId;
        
        private string _taskPhase;
        
        /// <summary>
        /// _taskResId backs the key property and is also the value GetIdentity returns.
        /// </summary>
        private int _taskResId;
        
        /// <summary>
        /// _taskResIsActive is an int, not a bool, so its setter counts any change between two
        /// different integers, such as 1 to 2, as a change.
        /// </summary>
        private int _taskResIsActive;
        
        private bool _taskRunning;
        
        private string _taskText;
        
        private decimal _timeEntryHours;
        
        /// <summary>
        /// The constructor sets nothing, so each field keeps its type default: null for strings and
        /// nullables, 0 for numbers, false for bools and DateTime.MinValue for the two dates.
        /// </summary>
        public ScheduleTaskListResult() {
        }
        
        /// <summary>
        /// Every setter but TaskResId's follows the same order. RaiseDataMemberChanging runs while
        /// the old value is still in the field, so change tracking can act before it is
        /// overwritten. ValidateProperty is given the new value before it is stored.
        /// RaiseDataMemberChanged runs last, so listeners read the new value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorEmail {
            get {
                return this._authorEmail;
            }
            set {
                // String != compares contents. Setting "a" over a stored "a" does nothing, while
                // setting null over "a" counts as a change and raises both notifications.
                if ((this._authorEmail != value)) {
                    this.RaiseDataMemberChanging("AuthorEmail");
                    this.ValidateProperty("AuthorEmail", value);
                    this._authorEmail = value;
                    this.RaiseDataMemberChanged("AuthorEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorName {
            get {
                return this._authorName;
            }
            set {
                if ((this._authorName != value)) {
                    this.RaiseDataMemberChanging("AuthorName");
                    this.ValidateProperty("AuthorName", value);
                    this._authorName = value;
                    this.RaiseDataMemberChanged("AuthorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // Assigning 0 over a stored 0 raises nothing. Assigning 5 over 0 raises changing,
                // validates 5, stores it and raises changed.
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // CustName is not tied to CustId in this class; setting the id leaves the name as
                // it was, and the reverse is also true.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerTypeText {
            get {
                return this._customerTypeText;
            }
            set {
                if ((this._customerTypeText != value)) {
                    this.RaiseDataMemberChanging("CustomerTypeText");
                    this.ValidateProperty("CustomerTypeText", value);
                    this._customerTypeText = value;
                    this.RaiseDataMemberChanged("CustomerTypeText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                // Only a flip from false to true, or from true to false, gets past this check and
                // reaches the notifications.
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime inequality compares ticks only. Assigning the same instant with a
                // different DateTimeKind is treated as equal, and the stored Kind stays as it was.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                // The lifted != treats two nulls as equal and null against any value as different.
                // Clearing EndDateTime from a value to null raises both notifications, while null
                // over null raises none.
                if ((this._endDateTime != value)) {
                    this.RaiseDataMemberChanging("EndDateTime");
                    this.ValidateProperty("EndDateTime", value);
                    this._endDateTime = value;
                    this.RaiseDataMemberChanged("EndDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                // EndTime is kept apart from EndDateTime and EndDate; setting one of the three
                // never updates the others.
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursAllocatedPeriod {
            get {
                return this._hoursAllocatedPeriod;
            }
            set {
                // Decimal comparison ignores scale, so 2.50 assigned over a stored 2.5 counts as
                // equal. The field keeps 2.5 and no notifications fire.
                if ((this._hoursAllocatedPeriod != value)) {
                    this.RaiseDataMemberChanging("HoursAllocatedPeriod");
                    this.ValidateProperty("HoursAllocatedPeriod", value);
                    this._hoursAllocatedPeriod = value;
                    this.RaiseDataMemberChanged("HoursAllocatedPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HoursNotAlloced {
            get {
                return this._hoursNotAlloced;
            }
            set {
                // As a non-nullable decimal, HoursNotAlloced cannot be cleared, only set to
                // another number. The guard lets a negative such as -3 through like any other
                // change, leaving any rejection to ValidateProperty.
                if ((this._hoursNotAlloced != value)) {
                    this.RaiseDataMemberChanging("HoursNotAlloced");
                    this.ValidateProperty("HoursNotAlloced", value);
                    this._hoursNotAlloced = value;
                    this.RaiseDataMemberChanged("HoursNotAlloced");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursPercent {
            get {
                return this._hoursPercent;
            }
            set {
                // HoursPercent is stored exactly as assigned; nothing in this class derives it
                // from TaskHours or the other hour fields.
                if ((this._hoursPercent != value)) {
                    this.RaiseDataMemberChanging("HoursPercent");
                    this.ValidateProperty("HoursPercent", value);
                    this._hoursPercent = value;
                    this.RaiseDataMemberChanged("HoursPercent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is not part of the key, so changing it is an ordinary tracked edit and
                // does not alter the entity's identity.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // Setting JobStatusID leaves JobStatusIdText untouched, so a caller that shows
                // both has to assign each one.
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobStatusIdText {
            get {
                return this._jobStatusIdText;
            }
            set {
                if ((this._jobStatusIdText != value)) {
                    this.RaiseDataMemberChanging("JobStatusIdText");
                    this.ValidateProperty("JobStatusIdText", value);
                    this._jobStatusIdText = value;
                    this.RaiseDataMemberChanged("JobStatusIdText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                if ((this._milestone != value)) {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                // PlanId, like the other int ids except the key, goes through the full changing,
                // validate, changed sequence.
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityIcon {
            get {
                return this._priorityIcon;
            }
            set {
                if ((this._priorityIcon != value)) {
                    this.RaiseDataMemberChanging("PriorityIcon");
                    this.ValidateProperty("PriorityIcon", value);
                    this._priorityIcon = value;
                    this.RaiseDataMemberChanged("PriorityIcon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                // Setting PriorityID does not refresh PriorityText or PriorityIcon; each has its
                // own setter and its own notifications.
                if ((this._priorityID != value)) {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityText {
            get {
                return this._priorityText;
            }
            set {
                if ((this._priorityText != value)) {
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectManager {
            get {
                return this._projectManager;
            }
            set {
                if ((this._projectManager != value)) {
                    this.RaiseDataMemberChanging("ProjectManager");
                    this.ValidateProperty("ProjectManager", value);
                    this._projectManager = value;
                    this.RaiseDataMemberChanged("ProjectManager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                // Assigning null over 7 counts as a change, as does 7 over null. Null over null
                // and 7 over 7 raise nothing.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceList {
            get {
                return this._resourceList;
            }
            set {
                // ResourceList and ResourceName are independent strings; nothing in this class
                // builds one from the other.
                if ((this._resourceList != value)) {
                    this.RaiseDataMemberChanging("ResourceList");
                    this.ValidateProperty("ResourceList", value);
                    this._resourceList = value;
                    this.RaiseDataMemberChanged("ResourceList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // No setter compares StartDate with EndDate, so a start later than the end is
                // stored as given.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                // StartTime being null is a separate case from StartDate, which always holds a
                // date, DateTime.MinValue if nothing was assigned.
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskCommentToResource {
            get {
                return this._taskCommentToResource;
            }
            set {
                if ((this._taskCommentToResource != value)) {
                    this.RaiseDataMemberChanging("TaskCommentToResource");
                    this.ValidateProperty("TaskCommentToResource", value);
                    this._taskCommentToResource = value;
                    this.RaiseDataMemberChanged("TaskCommentToResource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskCycleTime {
            get {
                return this._taskCycleTime;
            }
            set {
                // TaskCycleTime is held as a string, so the guard compares text. "1:00" and
                // "01:00" count as different values and raise notifications.
                if ((this._taskCycleTime != value)) {
                    this.RaiseDataMemberChanging("TaskCycleTime");
                    this.ValidateProperty("TaskCycleTime", value);
                    this._taskCycleTime = value;
                    this.RaiseDataMemberChanged("TaskCycleTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TaskHours {
            get {
                return this._taskHours;
            }
            set {
                // Assigning 8.0 over a stored 8 is equal under decimal comparison and is ignored,
                // as with the nullable hour fields.
                if ((this._taskHours != value)) {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TaskHoursAllocatedUntilToday {
            get {
                return this._taskHoursAllocatedUntilToday;
            }
            set {
                // A null here is a distinct state from 0. Setting 0 over null is a change and
                // raises both notifications.
                if ((this._taskHoursAllocatedUntilToday != value)) {
                    this.RaiseDataMemberChanging("TaskHoursAllocatedUntilToday");
                    this.ValidateProperty("TaskHoursAllocatedUntilToday", value);
                    this._taskHoursAllocatedUntilToday = value;
                    this.RaiseDataMemberChanged("TaskHoursAllocatedUntilToday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is not the key; two rows can share a TaskId and still be separate
                // entities if their TaskResId values differ.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskPhase {
            get {
                return this._taskPhase;
            }
            set {
                if ((this._taskPhase != value)) {
                    this.RaiseDataMemberChanging("TaskPhase");
                    this.ValidateProperty("TaskPhase", value);
                    this._taskPhase = value;
                    this.RaiseDataMemberChanged("TaskPhase");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute makes TaskResId the entity key. EditableAttribute(false,
        /// AllowInitialValue=true) marks it read-only for edits while still allowing its first
        /// value. RoundtripOriginalAttribute asks for its original value to be sent back along with
        /// changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only PropertyChanged, so a key value is not
                // recorded as a data member edit. Validation still runs before the field is
                // written.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskResIsActive {
            get {
                return this._taskResIsActive;
            }
            set {
                // Values such as 0, 1 or -1 all pass the guard on any difference; the class puts
                // no range on this field.
                if ((this._taskResIsActive != value)) {
                    this.RaiseDataMemberChanging("TaskResIsActive");
                    this.ValidateProperty("TaskResIsActive", value);
                    this._taskResIsActive = value;
                    this.RaiseDataMemberChanged("TaskResIsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TaskRunning {
            get {
                return this._taskRunning;
            }
            set {
                // TaskRunning and Done are separate flags; setting one never changes the other.
                if ((this._taskRunning != value)) {
                    this.RaiseDataMemberChanging("TaskRunning");
                    this.ValidateProperty("TaskRunning", value);
                    this._taskRunning = value;
                    this.RaiseDataMemberChanged("TaskRunning");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                // TaskText and TaskCommentToResource are independent strings, each with its own
                // notifications.
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TimeEntryHours {
            get {
                return this._timeEntryHours;
            }
            set {
                // TimeEntryHours is not checked against TaskHours, so a value above the task's
                // hours is stored as given.
                if ((this._timeEntryHours != value)) {
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object. The entity container uses this value to tell
        /// instances apart, so two rows with the same TaskResId are treated as one entity even if
        /// every other field differs.
        /// </summary>
        public override object GetIdentity() {
            return _taskResId;
        }
    }
}
