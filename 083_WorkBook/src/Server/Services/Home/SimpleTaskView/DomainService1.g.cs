namespace WorkBook.Server.Services.Home.SimpleTaskView {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Class which represents a Task entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class Task : Entity {
        private EntityRef<JobPlan> _jobPlan;
        private int _phsNo;
        private int _planId;
        private int _taskId;
        private EntityRef<TaskRes> _taskRes;
        private string _tName;
        private Nullable<int> _tNo;
        private string _tNote;
        /// <summary>
        /// Initializes a new instance of the Task class.
        /// </summary>
        public Task() {
        }
        /// <summary>
        /// Gets or sets the 'JobPlan' association instance.
        /// </summary>
        [Association("Task_JobPlan", "PlanId", "PlanId")]
        public JobPlan JobPlan {
            get {
                if ((this._jobPlan == null)) {
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set {
                JobPlan previous = this.JobPlan;
                if ((previous != value)) {
                    this.ValidateProperty("JobPlan", value);
                    if ((previous != null)) {
                        this._jobPlan.Entity = null;
                        previous.Task = null;
                    }
                    this._jobPlan.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// Gets or sets the 'TaskRes' association instance.
        /// </summary>
        [Association("TaskRes_Task", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskRes TaskRes {
            get {
                if ((this._taskRes == null)) {
                    this._taskRes = new EntityRef<TaskRes>(this, "TaskRes", this.FilterTaskRes);
                }
                return this._taskRes.Entity;
            }
            set {
                TaskRes previous = this.TaskRes;
                if ((previous != value)) {
                    this.ValidateProperty("TaskRes", value);
                    if ((previous != null)) {
                        this._taskRes.Entity = null;
                        previous.Task = null;
                    }
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(int);
                    }
                    this._taskRes.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("TaskRes");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TNote {
            get {
                return this._tNote;
            }
            set {
                if ((this._tNote != value)) {
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }
        /// <summary>
        /// Implement this method to specify filtering criteria for the 'JobPlan'
        /// associated entity. Only entities satisfying the resulting predicate will be loaded by
        /// the association. Reference associations may have at most one associated entity,
        /// which may be null if the server cannot load the association.
        /// </summary>
        /// <returns>A predicate expressing the filtering criteria.</returns>
        private bool FilterJobPlan(JobPlan entity) {
            return (entity.PlanId == this.PlanId);
        }
        /// <summary>
        /// Implement this method to specify filtering criteria for the 'TaskRes'
        /// associated entity. Only entities satisfying the resulting predicate will be loaded by
        /// the association. Reference associations may have at most one associated entity,
        /// which may be null if the server cannot load the association.
        /// </summary>
        /// <returns>A predicate expressing the filtering criteria.</returns>
        private bool FilterTaskRes(TaskRes entity) {
            return (entity.TaskId == this.TaskId);
        }
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            return this._taskId;
        }
    }
    
    /// <summary>
    /// Class which represents a TaskRes entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class TaskRes : Entity {
        private EntityRef<CapUsed> _capUsed;
        private string _comment;
        private Nullable<System.DateTime> _createDate;
        private bool _done;
        private Nullable<System.DateTime> _doneDate;
        private bool _hideUntilNewComment;
        private decimal _hoursPercent;
        private decimal _hrs;
        private decimal _hrsNotBooked;
        private decimal _hrsRem;
        private decimal _hrsTimeReg;
        private Nullable<int> _progressStatusId;
        private Nullable<System.DateTime> _readDate;
        private Nullable<int> _resId;
        private Nullable<int> _sortOrder;
        private EntityRef<Task> _task;
        private int _taskId;
        private int _taskResId;
        private EntityRef<TaskViewUser> _taskViewUser;
        private Nullable<System.DateTime> _userParkTaskUntilDate;
        private string _userProgressText;
        /// <summary>
        /// Initializes a new instance of the TaskRes class.
        /// </summary>
        public TaskRes() {
        }
        /// <summary>
        /// Gets or sets the 'CapUsed' association instance.
        /// </summary>
        [Association("TaskRes_CapUsed", "TaskResId", "RefId")]
        public CapUsed CapUsed {
            get {
                if ((this._capUsed == null)) {
                    this._capUsed = new EntityRef<CapUsed>(this, "CapUsed", this.FilterCapUsed);
                }
                return this._capUsed.Entity;
            }
            set {
                CapUsed previous = this.CapUsed;
                if ((previous != value)) {
                    this.ValidateProperty("CapUsed", value);
                    if ((previous != null)) {
                        this._capUsed.Entity = null;
                        previous.TaskRes = null;
                    }
                    this._capUsed.Entity = value;
                    if ((value != null)) {
                        value.TaskRes = this;
                    }
                    this.RaisePropertyChanged("CapUsed");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool HideUntilNewComment {
            get {
                return this._hideUntilNewComment;
            }
            set {
                if ((this._hideUntilNewComment != value)) {
                    this.RaiseDataMemberChanging("HideUntilNewComment");
                    this.ValidateProperty("HideUntilNewComment", value);
                    this._hideUntilNewComment = value;
                    this.RaiseDataMemberChanged("HideUntilNewComment");
                }
            }
        }
        [RoundtripOriginal()]
        [DataMember()]
        public decimal HoursPercent {
            get {
                return this._hoursPercent;
            }
            set {
                if ((this._hoursPercent != value)) {
                    this.RaiseDataMemberChanging("HoursPercent");
                    this.ValidateProperty("HoursPercent", value);
                    this._hoursPercent = value;
                    this.RaiseDataMemberChanged("HoursPercent");
                }
            }
        }
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal HrsNotBooked {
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal HrsRem {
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
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal HrsTimeReg {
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                if ((this._progressStatusId != value)) {
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Task' association instance.
        /// </summary>
        [Association("TaskRes_Task", "TaskId", "TaskId")]
        public Task Task {
            get {
                if ((this._task == null)) {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        this._task.Entity = null;
                        previous.TaskRes = null;
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.TaskRes = this;
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TaskViewUser' association instance.
        /// </summary>
        [Association("TaskViewUser_TaskRes", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskViewUser TaskViewUser {
            get {
                if ((this._taskViewUser == null)) {
                    this._taskViewUser = new EntityRef<TaskViewUser>(this, "TaskViewUser", this.FilterTaskViewUser);
                }
                return this._taskViewUser.Entity;
            }
            set {
                TaskViewUser previous = this.TaskViewUser;
                if ((previous != value)) {
                    this.ValidateProperty("TaskViewUser", value);
                    if ((previous != null)) {
                        this._taskViewUser.Entity = null;
                        previous.TaskRes = null;
                    }
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(int);
                    }
                    this._taskViewUser.Entity = value;
                    if ((value != null)) {
                        value.TaskRes = this;
                    }
                    this.RaisePropertyChanged("TaskViewUser");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> UserParkTaskUntilDate {
            get {
                return this._userParkTaskUntilDate;
            }
            set {
                if ((this._userParkTaskUntilDate != value)) {
                    this.RaiseDataMemberChanging("UserParkTaskUntilDate");
                    this.ValidateProperty("UserParkTaskUntilDate", value);
                    this._userParkTaskUntilDate = value;
                    this.RaiseDataMemberChanged("UserParkTaskUntilDate");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        public string UserProgressText {
            get {
                return this._userProgressText;
            }
            set {
                if ((this._userProgressText != value)) {
                    this.RaiseDataMemberChanging("UserProgressText");
                    this.ValidateProperty("UserProgressText", value);
                    this._userProgressText = value;
                    this.RaiseDataMemberChanged("UserProgressText");
                }
            }
        }
        /// <summary>
        /// Implement this method to specify filtering criteria for the 'CapUsed'
        /// associated entity. Only entities satisfying the resulting predicate will be loaded by
        /// the association. Reference associations may have at most one associated entity,
        /// which may be null if the server cannot load the association.
        /// </summary>
        /// <returns>A predicate expressing the filtering criteria.</returns>
        private bool FilterCapUsed(CapUsed entity) {
            return (entity.RefId == this.TaskResId);
        }
        /// <summary>
        /// Implement this method to specify filtering criteria for the 'Task'
        /// associated entity. Only entities satisfying the resulting predicate will be loaded by
        /// the association. Reference associations may have at most one associated entity,
        /// which may be null if the server cannot load the association.
        /// </summary>
        /// <returns>A predicate expressing the filtering criteria.</returns>
        private bool FilterTask(Task entity) {
            return (entity.TaskId == this.TaskId);
        }
        /// <summary>
        /// Implement this method to specify filtering criteria for the 'TaskViewUser'
        /// associated entity. Only entities satisfying the resulting predicate will be loaded by
        /// the association. Reference associations may have at most one associated entity,
        /// which may be null if the server cannot load the association.
        /// </summary>
        /// <returns>A predicate expressing the filtering criteria.</returns>
        private bool FilterTaskViewUser(TaskViewUser entity) {
            return (entity.TaskId == this.TaskId);
        }
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }
    
    /// <summary>
    /// Class which represents a TaskResProgressEvent entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class TaskResProgressEvent : Entity {
        private Nullable<int> _eventCategory;
        private Nullable<int> _eventType;
        private bool _isActive;
        private Nullable<int> _newValue;
        private int _recId;
        private EntityRef<TaskResProgressStatus> _taskResProgressStatus;
        private Nullable<int> _taskResProgressStatusId;
        /// <summary>
        /// Initializes a new instance of the TaskResProgressEvent class.
        /// </summary>
        public TaskResProgressEvent() {
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> EventCategory {
            get {
                return this._eventCategory;
            }
            set {
                if ((this._eventCategory != value)) {
                    this.RaiseDataMemberChanging("EventCategory");
                    this.ValidateProperty("EventCategory", value);
                    this._eventCategory = value;
                    this.RaiseDataMemberChanged("EventCategory");
                }
            }
        }
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> EventType {
            get {
                return this._eventType;
            }
            set {
                if ((this._eventType != value)) {
                    this.RaiseDataMemberChanging("EventType");
                    this.ValidateProperty("EventType", value);
                    this._eventType = value;
                    this.RaiseDataMemberChanged("EventType");
                }
            }
        }
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> NewValue {
            get {
                return this._newValue;
            }
            set {
                if ((this._newValue != value)) {
                    this.RaiseDataMemberChanging("NewValue");
                    this.ValidateProperty("NewValue", value);
                    this._newValue = value;
                    this.RaiseDataMemberChanged("NewValue");
                }
            }
        }
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TaskResProgressStatus' association instance.
        /// </summary>
        [Association("TaskResProgressStatus_TaskResProgressEvent", "TaskResProgressStatusId", "TaskResProgressStatusId", IsForeignKey=true)]
        public TaskResProgressStatus TaskResProgressStatus {
            get {
                if ((this._taskResProgressStatus == null)) {
                    this._taskResProgressStatus = new EntityRef<TaskResProgressStatus>(this, "TaskResProgressStatus", this.FilterTaskResProgressStatus);
                }
                return this._taskResProgressStatus.Entity;
            }
            set {
                TaskResProgressStatus previous = this.TaskResProgressStatus;
                if ((previous != value)) {
                    this.ValidateProperty("TaskResProgressStatus", value);
                    if ((previous != null)) {
                        this._taskResProgressStatus.Entity = null;
                        previous.TaskResProgressEvents.Remove(this);
                    }
                    if ((value != null)) {
                        this.TaskResProgressStatusId = value.TaskResProgressStatusId;
                    }
                    else {
                        this.TaskResProgressStatusId = null;
                    }
                    this._taskResProgressStatus.Entity = value;
                    if ((value != null)) {
                        value.TaskResProgressEvents.Add(this);
                    }
                    this.RaisePropertyChanged("TaskResProgressStatus");
                }
            }
        }
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> TaskResProgressStatusId {
            get {
                return this._taskResProgressStatusId;
            }
            set {
                if ((this._taskResProgressStatusId != value)) {
                    this.RaiseDataMemberChanging("TaskResProgressStatusId");
                    this.ValidateProperty("TaskResProgressStatusId", value);
                    this._taskResProgressStatusId = value;
                    this.RaiseDataMemberChanged("TaskResProgressStatusId");
                }
            }
        }
        /// <summary>
        /// Implement this method to specify filtering criteria for the 'TaskResProgressStatus'
        /// associated entity. Only entities satisfying the resulting predicate will be loaded by
        /// the association. Reference associations may have at most one associated entity,
        /// which may be null if the server cannot load the association.
        /// </summary>
        /// <returns>A predicate expressing the filtering criteria.</returns>
        private bool FilterTaskResProgressStatus(TaskResProgressStatus entity) {
            return (entity.TaskResProgressStatusId == this.TaskResProgressStatusId);
        }
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
