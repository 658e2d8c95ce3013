/*
 * Client-side RIA Services entities: TaskTimer, which records a job, a resource, a start time and
 * an optional link to a Task, and TaskTimerStopResult, a flat record of job, task, description and
 * hour values with no links to other entities. Most data setters follow one pattern: compare with
 * the stored value, raise the changing notification, validate, store, then raise the changed
 * notification, so tracking and validation run only on real changes. Both types report RecId as
 * their identity through GetIdentity. In TaskTimer, the Task setter and the FilterTask predicate
 * keep the TaskId foreign key and the Task reference in step.
 */
namespace WorkBook.Server.Services.TaskHelper {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the TaskTimer entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class TaskTimer : Entity {
        
        /// <summary>
        /// Assign through the properties rather than these fields, since a direct field write skips
        /// the notifications and validation that the setters run.
        /// </summary>
        private Nullable<int> _jobId;
        private int _recId;
        private int _resourceId;
        private System.DateTime _startTime;
        /// <summary>
        /// Created lazily by the Task getter, so it stays null until Task is first read or set.
        /// </summary>
        private EntityRef<Task> _task;
        /// <summary>
        /// Foreign key matched against the Task's TaskId; when it is null, FilterTask matches no
        /// Task.
        /// </summary>
        private Nullable<int> _taskId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTimer"/> class.
        /// </summary>
        public TaskTimer() {
        }
        
        /// <summary>
        /// Gets or sets the value of the JobId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // Lifted comparison on int?: null against null counts as equal, so assigning the
                // same value again, null included, raises no events and runs no validation.
                if ((this._jobId != value)) {
                    // Changing is raised before the field is written so the base Entity sees the
                    // pre-edit state; the changed call after the write completes the pair.
                    this.RaiseDataMemberChanging("JobId");
                    // Checks the incoming value against the attributes declared on the property
                    // before it is stored.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RecId property.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecId {
            // Database-generated identity: a TaskTimer created on the client holds the default 0
            // here until a value is assigned.
            get {
                return this._recId;
            }
            set {
                // Key setter: it raises no changing/changed pair, only a plain property-changed
                // notification.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ResourceId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the StartTime property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime StartTime {
            get {
                return this._startTime;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and is not stored.
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Task property.
        /// </summary>
        [Association("Task_TaskTimer", "TaskId", "TaskId", IsForeignKey=true)]
        public Task Task {
            get {
                // The EntityRef is built on first access, bound to this entity under the name
                // "Task" and to FilterTask, which decides which loaded Task counts as related.
                if ((this._task == null)) {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                // Yields the resolved Task, or null when none matches TaskId.
                return this._task.Entity;
            }
            set {
                // Reading through the getter fetches the current Task and also guarantees that
                // _task exists before it is assigned further down, even when there was no previous
                // Task.
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    // The old link is broken on both sides first: this side's reference is cleared
                    // before previous.TaskTimer is reset, so neither side still points at the
                    // other.
                    if ((previous != null)) {
                        this._task.Entity = null;
                        previous.TaskTimer = null;
                    }
                    // The foreign key is copied before the reference is stored. For example,
                    // assigning a Task whose TaskId is 42 sets TaskId to 42, which FilterTask then
                    // matches, and assigning null resets TaskId to null.
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(Nullable<int>);
                    }
                    this._task.Entity = value;
                    // Sets the inverse side so the Task also points at this timer, keeping the
                    // one-to-one link symmetric.
                    if ((value != null)) {
                        value.TaskTimer = this;
                    }
                    // Only a property-changed notification is raised for the reference; the
                    // tracked data change is the TaskId assignment above.
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the TaskId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TaskId {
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
        /// Casts the Task's TaskId to int and compares it with this nullable TaskId; when this
        /// TaskId is null, the lifted comparison is false and no Task matches.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (((int)(entity.TaskId)) 
                        == this.TaskId);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // The boxed RecId is the identity under which this entity is tracked, and on a new
            // timer it is 0 until assigned.
            return this._recId;
        }
    }
    
    /// <summary>
    /// Represents the TaskTimerStopResult entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class TaskTimerStopResult : Entity {
        
        /// <summary>
        /// Only plain ids are stored for job and task, with no entity references, so nothing here
        /// is resolved or kept in step with other entities.
        /// </summary>
        private bool _createNewRecord;
        private Nullable<int> _jobId;
        private string _jobText;
        private Nullable<int> _progressStatusId;
        private int _recId;
        private string _regDescr;
        private string _regDescrInternal;
        private Nullable<bool> _regDescrReq;
        /// <summary>
        /// The hour values are decimal?, so a missing value stays null instead of becoming 0.
        /// </summary>
        private Nullable<decimal> _regHrs;
        private Nullable<int> _taskId;
        private string _taskText;
        private Nullable<decimal> _timerRegHours;
        private Nullable<decimal> _totalTaskRegToday;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTimerStopResult"/> class.
        /// </summary>
        public TaskTimerStopResult() {
        }
        
        /// <summary>
        /// Gets or sets the value of the CreateNewRecord property.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool CreateNewRecord {
            get {
                return this._createNewRecord;
            }
            set {
                if ((this._createNewRecord != value)) {
                    this.RaiseDataMemberChanging("CreateNewRecord");
                    this.ValidateProperty("CreateNewRecord", value);
                    this._createNewRecord = value;
                    this.RaiseDataMemberChanged("CreateNewRecord");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the JobId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobId {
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
        /// Gets or sets the value of the JobText property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProgressStatusId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ProgressStatusId {
            // Unlike the other data members of this type, this one has no ConcurrencyCheck
            // attribute, so it is round-tripped with its original value but not marked for the
            // concurrency comparison.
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
        
        /// <summary>
        /// Gets or sets the value of the RecId property.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            // As with TaskTimer.RecId, the key setter raises only a property-changed notification,
            // but here the key is not marked as database-generated.
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RegDescr property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the value of the RegDescrInternal property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescrInternal {
            get {
                return this._regDescrInternal;
            }
            set {
                if ((this._regDescrInternal != value)) {
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RegDescrReq property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> RegDescrReq {
            get {
                return this._regDescrReq;
            }
            set {
                // With bool? comparison, switching between null and false counts as a change and
                // is stored.
                if ((this._regDescrReq != value)) {
                    this.RaiseDataMemberChanging("RegDescrReq");
                    this.ValidateProperty("RegDescrReq", value);
                    this._regDescrReq = value;
                    this.RaiseDataMemberChanged("RegDescrReq");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RegHrs property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // Decimal equality ignores scale, so after 1.5 is stored, assigning 1.50 compares
                // equal and is skipped.
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the TaskId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TaskId {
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
        /// Gets or sets the value of the TaskText property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                // String inequality compares content ordinally, so assigning an equal string from
                // another instance raises nothing.
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the TimerRegHours property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TimerRegHours {
            get {
                return this._timerRegHours;
            }
            set {
                if ((this._timerRegHours != value)) {
                    this.RaiseDataMemberChanging("TimerRegHours");
                    this.ValidateProperty("TimerRegHours", value);
                    this._timerRegHours = value;
                    this.RaiseDataMemberChanged("TimerRegHours");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the TotalTaskRegToday property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TotalTaskRegToday {
            get {
                return this._totalTaskRegToday;
            }
            set {
                if ((this._totalTaskRegToday != value)) {
                    this.RaiseDataMemberChanging("TotalTaskRegToday");
                    this.ValidateProperty("TotalTaskRegToday", value);
                    this._totalTaskRegToday = value;
                    this.RaiseDataMemberChanged("TotalTaskRegToday");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // The identity is RecId alone; the job and task ids play no part in it.
            return this._recId;
        }
    }
}
