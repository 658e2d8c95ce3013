/*
 * Defines the client-side data shapes that a task view receives from its domain service: a per-day
 * record, a per-task-assignment record that carries a list of those day records, and a record
 * returned when a timer is stopped. Every non-key property setter follows one sequence: compare
 * with the stored value, signal the pending change to the base class, validate the incoming value,
 * store it, then signal the completed change. Because of this, only real changes reach change
 * tracking and bound UI. The two entity types expose their key through GetIdentity, which the
 * domain context uses to tell instances apart. The day record is a complex object that lives
 * inside a task record's DayDatas list and has no identity of its own. Key properties skip the
 * changing/changed data-member signals and raise only a plain property notification.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'TaskListSimpleDayDataResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskVi" +
        "ew")]
    public sealed class TaskListSimpleDayDataResult : ComplexObject
    {
        /// <summary>
        /// Nullable, so a day can carry "no value" apart from zero; the setter's lifted comparison
        /// treats null and 0 as different, so going from null to 0 fires both change events.
        /// </summary>
        private Nullable<decimal> _absence;
        
        /// <summary>
        /// Plain decimal, unlike Capacity and DayHours: it starts at 0 and cannot express a missing
        /// value, so code copying a nullable source into it must pick a fallback.
        /// </summary>
        private decimal _allocated;
        
        private Nullable<decimal> _capacity;
        
        /// <summary>
        /// Nullable date; a day record that has not been filled in reports null here rather than
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _dayDate;
        
        private Nullable<decimal> _dayHours;
        
        /// <summary>
        /// Held as a plain int; the setter reports a change whenever the integer differs, with no
        /// range check in this class.
        /// </summary>
        private int _dayTypeId;
        
        /// <summary>
        /// An int rather than a bool, so any integer can arrive from the service; the setter only
        /// compares integers and gives no special treatment to any value.
        /// </summary>
        private int _hasTask;
        
        /// <summary>
        /// Nullable here, while TaskListSimpleResult.JobId is a plain int, so code moving a job id
        /// from a day record to a task record must handle null first.
        /// </summary>
        private Nullable<int> _jobId;
        
        private Nullable<int> _resourceId;
        
        private Nullable<System.DateTime> _taskEnd;
        
        /// <summary>
        /// Nullable on the day record and an ordinary tracked data member, unlike
        /// TaskListSimpleResult.TaskResId, which is the non-nullable entity key.
        /// </summary>
        private Nullable<int> _taskResId;
        
        private Nullable<System.DateTime> _taskStart;
        
        private decimal _timeEntry;
        
        private string _toolTip;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskListSimpleDayDataResult"/> structural type.
        /// </summary>
        public TaskListSimpleDayDataResult()
        {
        }
        
        /// <summary>
        /// Only members marked DataMember are serialized under the DataContract namespace above, so
        /// a property added without this attribute would not travel between server and client.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Absence
        {
            get
            {
                return this._absence;
            }
            set
            {
                // The lifted != on decimal? is false when both sides are null or both hold equal
                // values; stored 7.5 and incoming 7.50 compare equal because decimal equality
                // ignores scale, so no events fire and 7.5 stays stored.
                if ((this._absence != value))
                {
                    // Must run while the old value is still in the field, so the base class can
                    // act on the prior state; moving it below the assignment would let it see the
                    // new value instead.
                    this.RaiseDataMemberChanging("Absence");
                    // Validation runs against the incoming value before the field is touched, so
                    // the stored value changes only after validation has been called.
                    this.ValidateProperty("Absence", value);
                    this._absence = value;
                    // Raised after the store, so any handler that reads Absence during the
                    // notification sees the new value.
                    this.RaiseDataMemberChanged("Absence");
                }
            }
        }
        
        [DataMember()]
        public decimal Allocated
        {
            get
            {
                return this._allocated;
            }
            set
            {
                // Non-nullable decimal comparison: the field starts at 0, so assigning 0 to a
                // fresh instance raises no events, while assigning 0.01 does.
                if ((this._allocated != value))
                {
                    this.RaiseDataMemberChanging("Allocated");
                    this.ValidateProperty("Allocated", value);
                    this._allocated = value;
                    this.RaiseDataMemberChanged("Allocated");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> Capacity
        {
            get
            {
                return this._capacity;
            }
            set
            {
                // Same lifted comparison as Absence: null to null is no change, and null to 8 is a
                // change.
                if ((this._capacity != value))
                {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> DayDate
        {
            get
            {
                return this._dayDate;
            }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind compare equal, and the setter keeps the first one and its Kind.
                if ((this._dayDate != value))
                {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> DayHours
        {
            get
            {
                return this._dayHours;
            }
            set
            {
                // A value that differs only in trailing zeros, such as 8.0 against 8, is treated
                // as unchanged and raises nothing.
                if ((this._dayHours != value))
                {
                    this.RaiseDataMemberChanging("DayHours");
                    this.ValidateProperty("DayHours", value);
                    this._dayHours = value;
                    this.RaiseDataMemberChanged("DayHours");
                }
            }
        }
        
        [DataMember()]
        public int DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                // Integer comparison; setting the same id twice is a no-op, so repeated
                // assignments from a loop cause no duplicate notifications.
                if ((this._dayTypeId != value))
                {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        [DataMember()]
        public int HasTask
        {
            get
            {
                return this._hasTask;
            }
            set
            {
                // Because the comparison is on the raw integer, 1 and 2 are different values here
                // even if a caller treats both as true.
                if ((this._hasTask != value))
                {
                    this.RaiseDataMemberChanging("HasTask");
                    this.ValidateProperty("HasTask", value);
                    this._hasTask = value;
                    this.RaiseDataMemberChanged("HasTask");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Lifted int? comparison: 5 to 5 is ignored, 5 to null is a change and fires both
                // events.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Works like JobId: null is a distinct value, so clearing a resource id is tracked
                // as a change.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> TaskEnd
        {
            get
            {
                return this._taskEnd;
            }
            set
            {
                // Same ticks-only comparison as DayDate; a TaskEnd before TaskStart is not
                // rejected by anything in this class.
                if ((this._taskEnd != value))
                {
                    this.RaiseDataMemberChanging("TaskEnd");
                    this.ValidateProperty("TaskEnd", value);
                    this._taskEnd = value;
                    this.RaiseDataMemberChanged("TaskEnd");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // On this complex object the id goes through the full changing/validate/changed
                // sequence, because no key attributes apply here.
                if ((this._taskResId != value))
                {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> TaskStart
        {
            get
            {
                return this._taskStart;
            }
            set
            {
                // Compared with the same lifted DateTime? rule as TaskEnd; the two are set
                // independently, and no ordering between them is enforced.
                if ((this._taskStart != value))
                {
                    this.RaiseDataMemberChanging("TaskStart");
                    this.ValidateProperty("TaskStart", value);
                    this._taskStart = value;
                    this.RaiseDataMemberChanged("TaskStart");
                }
            }
        }
        
        [DataMember()]
        public decimal TimeEntry
        {
            get
            {
                return this._timeEntry;
            }
            set
            {
                // Non-nullable, so a day with no time recorded holds 0 rather than null.
                if ((this._timeEntry != value))
                {
                    this.RaiseDataMemberChanging("TimeEntry");
                    this.ValidateProperty("TimeEntry", value);
                    this._timeEntry = value;
                    this.RaiseDataMemberChanged("TimeEntry");
                }
            }
        }
        
        [DataMember()]
        public string ToolTip
        {
            get
            {
                return this._toolTip;
            }
            set
            {
                // String != compares contents, not references; assigning a new string with the
                // same characters does nothing, while null to any non-null text is a change.
                if ((this._toolTip != value))
                {
                    this.RaiseDataMemberChanging("ToolTip");
                    this.ValidateProperty("ToolTip", value);
                    this._toolTip = value;
                    this.RaiseDataMemberChanged("ToolTip");
                }
            }
        }
    }
    
    /// <summary>
    /// The 'TaskListSimpleResult' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskVi" +
        "ew")]
    public sealed class TaskListSimpleResult : Entity
    {
        /// <summary>
        /// Non-nullable hours on the task record, in contrast to the nullable per-day values inside
        /// DayDatas.
        /// </summary>
        private decimal _allocatedHours;
        
        private string _authorName;
        
        private string _custName;
        
        private string _customerTypeText;
        
        /// <summary>
        /// Holds the nested per-day complex objects; it stays null until the service or caller
        /// assigns a list.
        /// </summary>
        private List<TaskListSimpleDayDataResult> _dayDatas;
        
        private bool _done;
        
        private Nullable<System.DateTime> _endDate;
        
        private Nullable<System.DateTime> _endTime;
        
        private int _hasActiveTimer;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private string _jobStatusIdText;
        
        private string _jobText;
        
        private int _planId;
        
        private string _priorityText;
        
        private string _projectManager;
        
        private string _resourceName;
        
        private Nullable<System.DateTime> _startDate;
        
        private Nullable<System.DateTime> _startTime;
        
        private string _taskCycleTime;
        
        private string _taskIcon;
        
        private int _taskId;
        
        private Nullable<decimal> _taskProgress;
        
        private int _taskResId;
        
        private bool _taskRunning;
        
        private string _taskText;
        
        private decimal _timeEntryHours;
        
        private string _tNote;
        
        [DataMember()]
        public decimal AllocatedHours
        {
            get
            {
                return this._allocatedHours;
            }
            set
            {
                if ((this._allocatedHours != value))
                {
                    this.RaiseDataMemberChanging("AllocatedHours");
                    // Same validate-before-store order as the day record; entity setters share the
                    // changing/validate/store/changed pattern except for the key.
                    this.ValidateProperty("AllocatedHours", value);
                    this._allocatedHours = value;
                    this.RaiseDataMemberChanged("AllocatedHours");
                }
            }
        }
        
        [DataMember()]
        public string AuthorName
        {
            get
            {
                return this._authorName;
            }
            set
            {
                // String content comparison, so re-reading the same author name from the server
                // raises no events.
                if ((this._authorName != value))
                {
                    this.RaiseDataMemberChanging("AuthorName");
                    this.ValidateProperty("AuthorName", value);
                    this._authorName = value;
                    this.RaiseDataMemberChanged("AuthorName");
                }
            }
        }
        
        [DataMember()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        public string CustomerTypeText
        {
            get
            {
                return this._customerTypeText;
            }
            set
            {
                if ((this._customerTypeText != value))
                {
                    this.RaiseDataMemberChanging("CustomerTypeText");
                    this.ValidateProperty("CustomerTypeText", value);
                    this._customerTypeText = value;
                    this.RaiseDataMemberChanged("CustomerTypeText");
                }
            }
        }
        
        /// <summary>
        /// The day records are serialized as part of this entity, so they arrive and leave together
        /// with their task record rather than as separate entities.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public List<TaskListSimpleDayDataResult> DayDatas
        {
            get
            {
                return this._dayDatas;
            }
            set
            {
                // List != is a reference comparison: assigning a different list with identical
                // contents raises both events, while adding or removing items on the current list
                // goes through no setter and raises nothing here.
                if ((this._dayDatas != value))
                {
                    this.RaiseDataMemberChanging("DayDatas");
                    this.ValidateProperty("DayDatas", value);
                    this._dayDatas = value;
                    this.RaiseDataMemberChanged("DayDatas");
                }
            }
        }
        
        [DataMember()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // Plain bool comparison; toggling false to true to false raises events on each
                // step, because each assignment differs from the value just stored.
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // EndDate and EndTime are separate nullable members, each compared and tracked on
                // its own; nothing here keeps them consistent with each other.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                if ((this._endTime != value))
                {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        [DataMember()]
        public int HasActiveTimer
        {
            get
            {
                return this._hasActiveTimer;
            }
            set
            {
                // An int kept separately from the bool TaskRunning; each has its own setter and
                // notifications, and neither updates the other.
                if ((this._hasActiveTimer != value))
                {
                    this.RaiseDataMemberChanging("HasActiveTimer");
                    this.ValidateProperty("HasActiveTimer", value);
                    this._hasActiveTimer = value;
                    this.RaiseDataMemberChanged("HasActiveTimer");
                }
            }
        }
        
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Plain int; unlike the day record's JobId, it cannot be null, so a task record
                // always reports some job id, 0 by default.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [DataMember()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                // The numeric status and its text arrive as separate members; changing one does
                // not change the other.
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMember()]
        public string JobStatusIdText
        {
            get
            {
                return this._jobStatusIdText;
            }
            set
            {
                if ((this._jobStatusIdText != value))
                {
                    this.RaiseDataMemberChanging("JobStatusIdText");
                    this.ValidateProperty("JobStatusIdText", value);
                    this._jobStatusIdText = value;
                    this.RaiseDataMemberChanged("JobStatusIdText");
                }
            }
        }
        
        [DataMember()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [DataMember()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // Plain int, defaulting to 0 on a new instance before the service fills it in.
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        [DataMember()]
        public string PriorityText
        {
            get
            {
                return this._priorityText;
            }
            set
            {
                if ((this._priorityText != value))
                {
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }
        
        [DataMember()]
        public string ProjectManager
        {
            get
            {
                return this._projectManager;
            }
            set
            {
                if ((this._projectManager != value))
                {
                    this.RaiseDataMemberChanging("ProjectManager");
                    this.ValidateProperty("ProjectManager", value);
                    this._projectManager = value;
                    this.RaiseDataMemberChanged("ProjectManager");
                }
            }
        }
        
        [DataMember()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Nullable start date, tracked separately from StartTime with the same ticks-only
                // equality rule.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                if ((this._startTime != value))
                {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        [DataMember()]
        public string TaskCycleTime
        {
            get
            {
                return this._taskCycleTime;
            }
            set
            {
                // Held as text rather than a numeric or TimeSpan value, so the setter compares it
                // character by character.
                if ((this._taskCycleTime != value))
                {
                    this.RaiseDataMemberChanging("TaskCycleTime");
                    this.ValidateProperty("TaskCycleTime", value);
                    this._taskCycleTime = value;
                    this.RaiseDataMemberChanged("TaskCycleTime");
                }
            }
        }

        [DataMember()]
        public string TaskIcon
        {
            get
            {
                return this._taskIcon;
            }
            set
            {
                // Text comparison; the setter does not check the value against any set of allowed
                // icons.
                if ((this._taskIcon != value))
                {
                    this.RaiseDataMemberChanging("TaskIcon");
                    this.ValidateProperty("TaskIcon", value);
                    this._taskIcon = value;
                    this.RaiseDataMemberChanged("TaskIcon");
                }
            }
        }

        [DataMember()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Not the key: identity comes only from TaskResId, so two records with the same
                // TaskId but different TaskResId are separate entities to the context.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> TaskProgress
        {
            get
            {
                return this._taskProgress;
            }
            set
            {
                // Nullable decimal with no range check here; a progress of null is a distinct
                // state from 0.
                if ((this._taskProgress != value))
                {
                    this.RaiseDataMemberChanging("TaskProgress");
                    this.ValidateProperty("TaskProgress", value);
                    this._taskProgress = value;
                    this.RaiseDataMemberChanged("TaskProgress");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // Unlike the other setters, this one calls neither RaiseDataMemberChanging nor
                // RaiseDataMemberChanged, so assigning the key notifies bindings without going
                // through the data-member change path.
                if ((this._taskResId != value))
                {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    // RaisePropertyChanged still informs bound UI of the new key, even though the
                    // data-member signals are skipped.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [DataMember()]
        public bool TaskRunning
        {
            get
            {
                return this._taskRunning;
            }
            set
            {
                if ((this._taskRunning != value))
                {
                    // Raised before validation and storage, as for the other data members, so the
                    // base class sees the old running state first.
                    this.RaiseDataMemberChanging("TaskRunning");
                    this.ValidateProperty("TaskRunning", value);
                    this._taskRunning = value;
                    this.RaiseDataMemberChanged("TaskRunning");
                }
            }
        }
        
        [DataMember()]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        
        [DataMember()]
        public decimal TimeEntryHours
        {
            get
            {
                return this._timeEntryHours;
            }
            set
            {
                if ((this._timeEntryHours != value))
                {
                    // Non-nullable hours; 2.50 replacing 2.5 is not a change because the decimal
                    // values are equal.
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }

        [DataMember()]
        public string TNote
        {
            get
            {
                return this._tNote;
            }
            set
            {
                if ((this._tNote != value))
                {
                    // Tracked like the other text members; null and non-null text always count as
                    // different.
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }
        
        /// <summary>
        /// Gets The identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the int key; two instances with TaskResId 12 give boxed values that are equal
            // by value, so the context treats them as the same entity.
            return this.TaskResId;
        }
    }
    
    /// <summary>
    /// The 'TaskTimerStopResult' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskVi" +
        "ew")]
    public sealed class TaskTimerStopResult : Entity
    {
        /// <summary>
        /// Every data member of this type, including this one, carries ConcurrencyCheck and
        /// RoundtripOriginal, so the whole original record travels back with an update.
        /// </summary>
        private string _jobText;
        
        /// <summary>
        /// Backing field for the key; it defaults to 0 until the service or a caller sets it.
        /// </summary>
        private int _recId;
        
        private string _regDescr;

        private string _regDescrInternal;
        
        /// <summary>
        /// Three-state flag: true, false or null; the setter treats null to false as a real change.
        /// </summary>
        private Nullable<bool> _regDescrReq;
        
        private string _taskText;
        
        /// <summary>
        /// Nullable hours from the stopped timer, separate from TotalTaskRegToday; neither is
        /// derived from the other in this class.
        /// </summary>
        private Nullable<decimal> _timerRegHours;
        
        private Nullable<decimal> _totalTaskRegToday;
        
        /// <summary>
        /// The key carries the same editable-once and roundtrip rules as
        /// TaskListSimpleResult.TaskResId, and it is also part of the concurrency check.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Like the other key setter, it skips the data-member changing/changed signals and
                // only validates, stores and raises a property notification.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                // Raised only on a real text difference, so the original value kept for the
                // concurrency check is not disturbed by same-value assignments.
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    // Signals the pending change before validation, as in every non-key setter in
                    // this document.
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescrInternal
        {
            get
            {
                return this._regDescrInternal;
            }
            set
            {
                if ((this._regDescrInternal != value))
                {
                    // Kept as its own member next to RegDescr; the two descriptions are set and
                    // tracked independently.
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> RegDescrReq
        {
            get
            {
                return this._regDescrReq;
            }
            set
            {
                if ((this._regDescrReq != value))
                {
                    // Lifted bool? comparison: null to null is skipped, and null to true or false
                    // is reported.
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    // Content comparison; the original TaskText kept for roundtripping changes
                    // only when the text actually differs.
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> TimerRegHours
        {
            get
            {
                return this._timerRegHours;
            }
            set
            {
                if ((this._timerRegHours != value))
                {
                    // Nullable decimal compared by value, so 1.50 replacing 1.5 raises nothing and
                    // keeps the stored scale.
                    this.RaiseDataMemberChanging("TimerRegHours");
                    this.ValidateProperty("TimerRegHours", value);
                    this._timerRegHours = value;
                    this.RaiseDataMemberChanged("TimerRegHours");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> TotalTaskRegToday
        {
            get
            {
                return this._totalTaskRegToday;
            }
            set
            {
                if ((this._totalTaskRegToday != value))
                {
                    // Same lifted comparison as TimerRegHours: null and 0 count as different
                    // values.
                    this.RaiseDataMemberChanging("TotalTaskRegToday");
                    this.ValidateProperty("TotalTaskRegToday", value);
                    this._totalTaskRegToday = value;
                    this.RaiseDataMemberChanged("TotalTaskRegToday");
                }
            }
        }
        
        /// <summary>
        /// Gets The identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the boxed RecId alone, so two results with the same RecId are one entity
            // to the context, even if their text or hours differ.
            return this.RecId;
        }
    }
}
