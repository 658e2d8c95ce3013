/*
 * Holds one row of a scheduling result on the client as a WCF RIA Services entity: a task keyed by
 * TaskId, with its job, customer, priority, phase, resource text, dates, optional times and
 * several hour figures. Every non-key setter runs the same sequence: an equality guard, a
 * data-member changing notification, a partial hook, validation, the field store, a data-member
 * changed notification and a second hook. That sequence lets the entity's change tracking see
 * every real edit. The key property TaskId takes a shorter path without the data-member
 * notifications or hooks. GetIdentity exposes TaskId so the client can tell instances apart.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;
    
    
    /// <summary>
    /// The 'ScheduleWeekListResourceTaskListResult' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this Entity please refer to: http://go.microsoft.com/fwlink/?LinkID=280823
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class ScheduleWeekListResourceTaskListResult : Entity {
        
        /// <summary>
        /// Backing fields start at their type defaults. Strings and the nullable members are null,
        /// ints are 0, bools are false, and the non-nullable dates are DateTime.MinValue. A setter
        /// given the value its field already holds is a no-op, so assigning a default to a new
        /// instance raises nothing.
        /// </summary>
        private string _activityText;
        
        private string _authorName;
        
        private int _custId;
        
        private string _custName;
        
        private bool _dropCapacityCalc;
        
        /// <summary>
        /// The non-nullable dates always hold a value, so an unset date reads as DateTime.MinValue
        /// rather than null. The optional times are the nullable fields below.
        /// </summary>
        private System.DateTime _endDate;
        
        /// <summary>
        /// Nullable, unlike _endDate, so "no value" is a state of its own. The setter's lifted !=
        /// treats null versus null as equal, and null versus any value as different.
        /// </summary>
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// A null here is distinct from 0. Moving the value from null to 0m counts as a change and
        /// raises notifications.
        /// </summary>
        private System.Nullable<decimal> _hoursAllocatedPeriod;
        
        private decimal _hoursNotAlloced;
        
        private System.Nullable<decimal> _hoursPercent;
        
        private bool _isBillable;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private bool _milestone;
        
        private string _phsName;
        
        private int _planId;
        
        private string _priorityIcon;
        
        private int _priorityID;
        
        private string _priorityText;
        
        private string _resourceList;
        
        private System.DateTime _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private decimal _taskHours;
        
        /// <summary>
        /// _taskId is the entity key. GetIdentity returns it, and its setter bypasses the
        /// data-member notifications and partial hooks that every other setter here uses.
        /// </summary>
        private int _taskId;
        
        private int _taskResId;
        
        private string _taskText;
        
        private decimal _timeEntryHours;
        
        private string _tName;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property except TaskId has a Changing/Changed pair of partial hooks. Changing
        /// receives the proposed value before validation, while the field still holds the old one.
        /// Changed runs after the new value is stored and the changed notification is raised. A
        /// hook with no body in another part of the partial class is removed together with its
        /// call, so unused hooks cost nothing.
        /// </summary>
        partial void OnActivityTextChanged();
        partial void OnActivityTextChanging(string value);
        partial void OnAuthorNameChanged();
        partial void OnAuthorNameChanging(string value);
        partial void OnCustIdChanged();
        partial void OnCustIdChanging(int value);
        partial void OnCustNameChanged();
        partial void OnCustNameChanging(string value);
        partial void OnDropCapacityCalcChanged();
        partial void OnDropCapacityCalcChanging(bool value);
        partial void OnEndDateChanged();
        partial void OnEndDateChanging(System.DateTime value);
        partial void OnEndTimeChanged();
        partial void OnEndTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnHoursAllocatedPeriodChanged();
        partial void OnHoursAllocatedPeriodChanging(System.Nullable<decimal> value);
        partial void OnHoursNotAllocedChanged();
        partial void OnHoursNotAllocedChanging(decimal value);
        partial void OnHoursPercentChanged();
        partial void OnHoursPercentChanging(System.Nullable<decimal> value);
        partial void OnIsBillableChanged();
        partial void OnIsBillableChanging(bool value);
        partial void OnJobIDChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobNameChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobStatusIDChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnMilestoneChanged();
        partial void OnMilestoneChanging(bool value);
        partial void OnPhsNameChanged();
        partial void OnPhsNameChanging(string value);
        partial void OnPlanIdChanged();
        partial void OnPlanIdChanging(int value);
        partial void OnPriorityIconChanged();
        partial void OnPriorityIconChanging(string value);
        partial void OnPriorityIDChanged();
        partial void OnPriorityIDChanging(int value);
        partial void OnPriorityTextChanged();
        partial void OnPriorityTextChanging(string value);
        partial void OnResourceListChanged();
        partial void OnResourceListChanging(string value);
        partial void OnStartDateChanged();
        partial void OnStartDateChanging(System.DateTime value);
        partial void OnStartTimeChanged();
        partial void OnStartTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskHoursChanged();
        partial void OnTaskHoursChanging(decimal value);
        partial void OnTaskResIdChanged();
        partial void OnTaskResIdChanging(int value);
        partial void OnTaskTextChanged();
        partial void OnTaskTextChanging(string value);
        partial void OnTimeEntryHoursChanged();
        partial void OnTimeEntryHoursChanging(decimal value);
        partial void OnTNameChanged();
        partial void OnTNameChanging(string value);
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleWeekListResourceTaskListResult"/> class.
        /// </summary>
        public ScheduleWeekListResourceTaskListResult() {
            // When the constructor calls OnCreated, every field is still at its default value.
            // OnCreated is the only hook the constructor calls.
            this.OnCreated();
        }
        
        /// <summary>
        /// Only members marked as data members are part of the serialized contract, under the
        /// namespace given on the class. A property without this attribute would not be exchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                // The != guard makes an assignment of an equal value silent: no notifications, no
                // hooks and no validation. For strings the comparison is by content, so a
                // different string instance with the same characters is ignored. Null and empty
                // are different values, however, so assigning "" over null passes.
                if ((this._activityText != value)) {
                    // The changing notification comes first, before the hook, validation and
                    // store. This way change tracking is told about the member while the field
                    // still holds its old value.
                    this.RaiseDataMemberChanging("ActivityText");
                    this.OnActivityTextChanging(value);
                    // Validation runs against the incoming value before the field is written. No
                    // validation attributes are declared on this class's non-key properties, so
                    // only validation attached to them elsewhere applies.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // The changed notification goes out before OnActivityTextChanged, so the hook
                    // sees the new value already stored and announced.
                    this.RaiseDataMemberChanged("ActivityText");
                    this.OnActivityTextChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorName {
            get {
                return this._authorName;
            }
            set {
                if ((this._authorName != value)) {
                    this.RaiseDataMemberChanging("AuthorName");
                    this.OnAuthorNameChanging(value);
                    this.ValidateProperty("AuthorName", value);
                    this._authorName = value;
                    this.RaiseDataMemberChanged("AuthorName");
                    this.OnAuthorNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // For int the comparison is exact. On a new entity, assigning 0 matches the
                // default, so it raises nothing and the member is not reported as changed.
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.OnCustIdChanging(value);
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Case matters in string comparison: replacing "Acme" with "ACME" passes the guard
                // and raises the full notification sequence.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.OnCustNameChanging(value);
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DropCapacityCalc {
            get {
                return this._dropCapacityCalc;
            }
            set {
                // A new instance reads false, so only an assignment of true gets past this guard
                // until the value has once been changed.
                if ((this._dropCapacityCalc != value)) {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.OnDropCapacityCalcChanging(value);
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                    this.OnDropCapacityCalcChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only and ignores DateTimeKind. A Utc value with
                // the same ticks as the stored Local value is skipped, and the field keeps its old
                // Kind.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.OnEndDateChanging(value);
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                // Lifted comparison on Nullable<DateTime>. Null to null is skipped, null to a
                // value or a value to null passes, and two values compare by ticks as with
                // EndDate.
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.OnEndTimeChanging(value);
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                    this.OnEndTimeChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursAllocatedPeriod {
            get {
                return this._hoursAllocatedPeriod;
            }
            set {
                // Example: with null stored, assigning 0m passes because null differs from 0, and
                // it raises Changing and Changed. Assigning 0m again is then skipped.
                if ((this._hoursAllocatedPeriod != value)) {
                    this.RaiseDataMemberChanging("HoursAllocatedPeriod");
                    this.OnHoursAllocatedPeriodChanging(value);
                    this.ValidateProperty("HoursAllocatedPeriod", value);
                    this._hoursAllocatedPeriod = value;
                    this.RaiseDataMemberChanged("HoursAllocatedPeriod");
                    this.OnHoursAllocatedPeriodChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HoursNotAlloced {
            get {
                return this._hoursNotAlloced;
            }
            set {
                // Example: with 8.0m stored, assigning 8.00m is skipped because decimal equality
                // is numeric, so the field keeps 8.0 with its single decimal place. Assigning
                // 8.01m passes and replaces it.
                if ((this._hoursNotAlloced != value)) {
                    this.RaiseDataMemberChanging("HoursNotAlloced");
                    this.OnHoursNotAllocedChanging(value);
                    this.ValidateProperty("HoursNotAlloced", value);
                    this._hoursNotAlloced = value;
                    this.RaiseDataMemberChanged("HoursNotAlloced");
                    this.OnHoursNotAllocedChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursPercent {
            get {
                return this._hoursPercent;
            }
            set {
                // Same lifted comparison as HoursAllocatedPeriod. A null percent stays distinct
                // from 0, and a change between them raises the full notification sequence.
                if ((this._hoursPercent != value)) {
                    this.RaiseDataMemberChanging("HoursPercent");
                    this.OnHoursPercentChanging(value);
                    this.ValidateProperty("HoursPercent", value);
                    this._hoursPercent = value;
                    this.RaiseDataMemberChanged("HoursPercent");
                    this.OnHoursPercentChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.OnIsBillableChanging(value);
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                    this.OnIsBillableChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is an ordinary data member, not part of the key. Changing it goes through
                // full change tracking and does not alter the entity's identity.
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.OnJobNameChanging(value);
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.OnJobStatusIDChanging(value);
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                if ((this._milestone != value)) {
                    this.RaiseDataMemberChanging("Milestone");
                    this.OnMilestoneChanging(value);
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                    this.OnMilestoneChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                // PhsName and the other strings have no Required or length attribute here. Null is
                // accepted, and a change from null to a value is reported like any other.
                if ((this._phsName != value)) {
                    this.RaiseDataMemberChanging("PhsName");
                    this.OnPhsNameChanging(value);
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                    this.OnPhsNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.OnPlanIdChanging(value);
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityIcon {
            get {
                return this._priorityIcon;
            }
            set {
                if ((this._priorityIcon != value)) {
                    this.RaiseDataMemberChanging("PriorityIcon");
                    this.OnPriorityIconChanging(value);
                    this.ValidateProperty("PriorityIcon", value);
                    this._priorityIcon = value;
                    this.RaiseDataMemberChanged("PriorityIcon");
                    this.OnPriorityIconChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.OnPriorityIDChanging(value);
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                    this.OnPriorityIDChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityText {
            get {
                return this._priorityText;
            }
            set {
                if ((this._priorityText != value)) {
                    this.RaiseDataMemberChanging("PriorityText");
                    this.OnPriorityTextChanging(value);
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                    this.OnPriorityTextChanged();
                }
            }
        }
        
        /// <summary>
        /// ResourceList is one string, not a collection. A new string with identical text is
        /// ignored, and any difference in characters, order or spacing counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceList {
            get {
                return this._resourceList;
            }
            set {
                if ((this._resourceList != value)) {
                    this.RaiseDataMemberChanging("ResourceList");
                    this.OnResourceListChanging(value);
                    this.ValidateProperty("ResourceList", value);
                    this._resourceList = value;
                    this.RaiseDataMemberChanged("ResourceList");
                    this.OnResourceListChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // StartDate follows the same tick-only comparison as EndDate. No check relates
                // StartDate to EndDate or StartTime to EndTime, so any order of values is stored
                // as given.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.OnStartDateChanging(value);
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.OnStartTimeChanging(value);
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                    this.OnStartTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// TaskHours and TimeEntryHours are non-nullable decimals, so they never hold null and read
        /// 0 until set. Negative values are not rejected by anything declared here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TaskHours {
            get {
                return this._taskHours;
            }
            set {
                if ((this._taskHours != value)) {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.OnTaskHoursChanging(value);
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                    this.OnTaskHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// TaskId is the entity key, and GetIdentity returns it. Editable(false,
        /// AllowInitialValue=true) allows a value to be given initially but marks the property as
        /// not editable afterwards. RoundtripOriginal keeps the original value so it travels back
        /// with changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Only validation, the store and a plain property-changed notification happen
                // here. No data-member changing or changed calls are made, and there are no
                // partial hooks.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Bindings are notified through RaisePropertyChanged, not the data-member pair
                    // that the other setters use for change tracking.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.OnTaskResIdChanging(value);
                    // TaskResId is an ordinary data member and plays no part in GetIdentity. Two
                    // instances that differ only here still share an identity if their TaskId
                    // matches.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.OnTaskTextChanging(value);
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                    this.OnTaskTextChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TimeEntryHours {
            get {
                return this._timeEntryHours;
            }
            set {
                if ((this._timeEntryHours != value)) {
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.OnTimeEntryHoursChanging(value);
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                    this.OnTimeEntryHoursChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TName {
            get {
                return this._tName;
            }
            set {
                // TName uses the same guarded sequence as the other string members. Its hooks are
                // OnTNameChanging and OnTNameChanged.
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.OnTNameChanging(value);
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                    this.OnTNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is called by the framework to get the Identity value to uniquely identify instances of the ScheduleWeekListResourceTaskListResult type.
        /// </summary>
        public override object GetIdentity() {
            // The identity is TaskId alone, returned as a boxed int. Two rows carrying the same
            // TaskId map to the same identity on the client whatever their other values. For
            // example, TaskId 42 gives identity 42 for any TaskResId or StartDate.
            return this._taskId;
        }
    }
}
