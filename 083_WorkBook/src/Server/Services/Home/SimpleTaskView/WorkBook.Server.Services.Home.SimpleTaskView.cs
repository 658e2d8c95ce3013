/*
 * Client-side entity types for a RIA Services domain context: two small link entities (JobPlan,
 * RessProjekter) that join a record to related Job, Task and Cust entities, and a flat Gantt row
 * type (ScheduleGanttJobTask). Each data setter does nothing when the value is unchanged;
 * otherwise it raises the data-member changing notification, validates, writes the field, then
 * raises the changed notification, so change tracking sees the edit. Association properties lazily
 * build an EntityRef whose filter matches key values among loaded entities, and keep both ends
 * linked by setting the other entity's back-reference. GetIdentity returns each type's key field.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Links one plan key (PlanId, which is also its identity) to a Job through JobId and to a Task
    /// through PlanId; both associations are one-to-one and write back into the partner's JobPlan
    /// property.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class JobPlan : Entity {
        
        /// <summary>
        /// Created on first read of Job, not in the constructor, so an entity with no Job access
        /// never builds the reference.
        /// </summary>
        private EntityRef<Job> _job;
        
        private int _jobId;
        
        private int _planId;
        
        private EntityRef<Task> _task;
        
        public JobPlan() {
        }
        
        /// <summary>
        /// This side is not the foreign key ("JobId" here matches "JobID" on Job), so assigning a
        /// Job leaves JobId untouched; only the references on both ends change.
        /// </summary>
        [AssociationAttribute("JobPlan_Job", "JobId", "JobID")]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            // Assigning the current Job again does nothing. Otherwise the old Job is detached
            // first: the stored reference is cleared, then its back-reference. Then the new Job is
            // stored and pointed back here, and a single PropertyChanged("Job") follows.
            set {
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.JobPlan = null;
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.JobPlan = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Compared by FilterJob against Job.JobID; marked for concurrency checking and
        /// round-tripping of its original value on update.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        /// Primary key and identity of this entity, generated by the database on insert; the Task
        /// setter also overwrites it with the attached Task's PlanId.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// This side holds the foreign key: PlanId here must equal Task.PlanId, so the setter
        /// copies the key before storing the reference.
        /// </summary>
        [AssociationAttribute("Task_JobPlan", "PlanId", "PlanId", IsForeignKey=true)]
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
                        previous.JobPlan = null;
                    }
                    // The key is copied before the reference is stored, so FilterTask matches the
                    // new Task at once. Example: assigning a Task with PlanId 7 sets PlanId to 7
                    // (raising its own change notifications); assigning null resets PlanId to 0.
                    // Because PlanId is the identity, this also changes what GetIdentity returns.
                    if ((value != null)) {
                        this.PlanId = value.PlanId;
                    }
                    else {
                        this.PlanId = default(int);
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.JobPlan = this;
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses to pick the related Job: with JobId 12, only a loaded Job
        /// whose JobID is 12 matches.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobId);
        }
        
        /// <summary>
        /// Matches the Task sharing this PlanId; after the Task setter runs the keys are equal by
        /// construction.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.PlanId == this.PlanId);
        }
        
        /// <summary>
        /// Returns the raw field (boxed int), so a new, unsaved JobPlan reports 0 until the
        /// database assigns a PlanId.
        /// </summary>
        public override object GetIdentity() {
            return this._planId;
        }
    }
    
    /// <summary>
    /// Joins a project key (ProjektID, the nullable primary key) to a Job by ProjektID and to a
    /// Cust whose CustId equals this entity's RessID; both associations are one-to-one and set the
    /// partner's RessProjekter back-reference.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class RessProjekter : Entity {
        
        /// <summary>
        /// Lazily created in the Cust getter with FilterCust as its match predicate.
        /// </summary>
        private EntityRef<Cust> _cust;
        
        private EntityRef<Job> _job;
        
        private Nullable<int> _projektID;
        
        private int _ressID;
        
        public RessProjekter() {
        }
        
        /// <summary>
        /// Not the foreign-key side: the key pair is RessID here against CustId on Cust, and
        /// assigning a Cust does not alter RessID.
        /// </summary>
        [AssociationAttribute("RessProjekter_Cust", "RessID", "CustId")]
        public Cust Cust {
            get {
                if ((this._cust == null)) {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set {
                // Same detach-then-attach order as the other association setters: the old Cust
                // loses both links before the new one gains them, and nothing is raised when the
                // same Cust is reassigned.
                Cust previous = this.Cust;
                if ((previous != value)) {
                    this.ValidateProperty("Cust", value);
                    if ((previous != null)) {
                        this._cust.Entity = null;
                        previous.RessProjekter = null;
                    }
                    this._cust.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side: ProjektID here must equal Job.ProjektID, so the setter copies that key
        /// from the assigned Job.
        /// </summary>
        [AssociationAttribute("Job_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.RessProjekter = null;
                    }
                    // Copied before the reference is stored so FilterJob agrees with it; assigning
                    // null sets ProjektID to null, not to 0, since the key is nullable.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(Nullable<int>);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Nullable key; the inequality check is lifted, so assigning null when already null raises
        /// no notifications, while null to 5 or 5 to null does.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public Nullable<int> ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Holds the value that FilterCust compares with Cust.CustId.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Selects the Cust whose CustId equals RessID: with RessID 3, only a loaded Cust with
        /// CustId 3 matches.
        /// </summary>
        private bool FilterCust(Cust entity) {
            return (entity.CustId == this.RessID);
        }
        
        private bool FilterJob(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Boxing the nullable field yields a null reference when ProjektID has no value, and the
        /// boxed int otherwise.
        /// </summary>
        public override object GetIdentity() {
            return this._projektID;
        }
    }
    
    /// <summary>
    /// One Gantt chart row: flat, mostly nullable values for a job or task with dates, progress,
    /// resources, status text and display hints, keyed by RecordId. It has no associations; all
    /// members except RecordId use the standard tracked setter.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class ScheduleGanttJobTask : Entity {
        
        private string _assignedResources;
        
        private Nullable<int> _colorId;
        
        private string _compInitials;
        
        private Nullable<System.DateTime> _createdDate;
        
        private Nullable<int> _custId;
        
        private string _description;
        
        private Nullable<System.DateTime> _endDate;
        
        private Nullable<int> _indentLevel;
        
        private string _itemName;
        
        private Nullable<int> _jobID;
        
        private Nullable<int> _jobStatusID;
        
        private int _loginSessionId;
        
        private string _predecessorIndices;
        
        private Nullable<decimal> _progressPercent;
        
        private int _recordId;
        
        private Nullable<System.DateTime> _startDate;
        
        private Nullable<int> _taskId;
        
        private string _taskStatus;
        
        private string _toolTip;
        
        private Nullable<int> _viewType;
        
        public ScheduleGanttJobTask() {
        }
        
        /// <summary>
        /// String inequality compares contents, so assigning an equal string raises no changing or
        /// changed notification.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string AssignedResources {
            get {
                return this._assignedResources;
            }
            set {
                if ((this._assignedResources != value)) {
                    this.RaiseDataMemberChanging("AssignedResources");
                    this.ValidateProperty("AssignedResources", value);
                    this._assignedResources = value;
                    this.RaiseDataMemberChanged("AssignedResources");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<int> ColorId {
            get {
                return this._colorId;
            }
            set {
                if ((this._colorId != value)) {
                    this.RaiseDataMemberChanging("ColorId");
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    this.RaiseDataMemberChanged("ColorId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks the StringLength(50) limit against the incoming value before the
        /// field is written; ItemName, TaskStatus and ToolTip are limited the same way to 1000, 55
        /// and 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CompInitials {
            get {
                return this._compInitials;
            }
            set {
                if ((this._compInitials != value)) {
                    this.RaiseDataMemberChanging("CompInitials");
                    this.ValidateProperty("CompInitials", value);
                    this._compInitials = value;
                    this.RaiseDataMemberChanged("CompInitials");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime comparison is lifted: a null and a set date differ, and two nulls
        /// count as equal, so no event fires.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                if ((this._createdDate != value)) {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<int> CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped with its original value but, unlike the other data members, not marked for
        /// concurrency checking, so a change to it alone is not part of the concurrency comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<int> IndentLevel {
            get {
                return this._indentLevel;
            }
            set {
                if ((this._indentLevel != value)) {
                    this.RaiseDataMemberChanging("IndentLevel");
                    this.ValidateProperty("IndentLevel", value);
                    this._indentLevel = value;
                    this.RaiseDataMemberChanged("IndentLevel");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string ItemName {
            get {
                return this._itemName;
            }
            set {
                if ((this._itemName != value)) {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<int> JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<int> JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }
        
        /// <summary>
        /// Stored and round-tripped as a single string; this type does no parsing or splitting of
        /// it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public string PredecessorIndices {
            get {
                return this._predecessorIndices;
            }
            set {
                if ((this._predecessorIndices != value)) {
                    this.RaiseDataMemberChanging("PredecessorIndices");
                    this.ValidateProperty("PredecessorIndices", value);
                    this._predecessorIndices = value;
                    this.RaiseDataMemberChanged("PredecessorIndices");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal with no range attribute here, so validation places no bound on the
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ProgressPercent {
            get {
                return this._progressPercent;
            }
            set {
                if ((this._progressPercent != value)) {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }
        
        /// <summary>
        /// Database-generated key, editable only as an initial value; GetIdentity returns it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int RecordId {
            get {
                return this._recordId;
            }
            // Raises only PropertyChanged, skipping the data-member changing/changed pair the
            // other setters use, so setting the key is not reported to change tracking as a
            // data-member edit.
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(55)]
        public string TaskStatus {
            get {
                return this._taskStatus;
            }
            set {
                if ((this._taskStatus != value)) {
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ToolTip {
            get {
                return this._toolTip;
            }
            set {
                if ((this._toolTip != value)) {
                    this.RaiseDataMemberChanging("ToolTip");
                    this.ValidateProperty("ToolTip", value);
                    this._toolTip = value;
                    this.RaiseDataMemberChanged("ToolTip");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheck()]
        public Nullable<int> ViewType {
            get {
                return this._viewType;
            }
            set {
                if ((this._viewType != value)) {
                    this.RaiseDataMemberChanging("ViewType");
                    this.ValidateProperty("ViewType", value);
                    this._viewType = value;
                    this.RaiseDataMemberChanged("ViewType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecordId, which is 0 for a row whose key has not yet been assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
