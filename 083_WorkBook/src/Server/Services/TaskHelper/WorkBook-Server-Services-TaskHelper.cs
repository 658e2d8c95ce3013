/*
 * Client-side data types for a RIA Services domain service: one complex value type that holds a
 * running timer's job and task details, and six tracked entities joined by single-valued
 * associations. Every data property setter runs the same sequence: do nothing if the value is
 * unchanged, raise the changing notice, validate against the declared attributes, store, then
 * raise the changed notice. Association properties resolve lazily through EntityRef objects, whose
 * filter methods compare key values. The foreign-key side of each association copies the partner's
 * key into its own field. Each association setter also sets the partner's back-reference, and the
 * order of its steps keeps the re-entrant call from looping.
 */
namespace WorkBook.Server.Services.TaskHelper {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Every type here uses the same data-contract namespace, so serialized instances only match a
    /// contract declared under that namespace.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class ActiveTimer : ComplexObject {
        
        /// <summary>
        /// A ComplexObject has no key, identity or associations; these fields are plain values
        /// carried inside whatever holds the timer.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Nullable, so a timer can carry no job id; the task id at _taskId is nullable in the same
        /// way.
        /// </summary>
        private Nullable<int> _jobId;
        
        private string _jobText;
        
        /// <summary>
        /// Not nullable, so an unset start time reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _startTime;
        
        private Nullable<int> _taskId;
        
        private string _taskText;
        
        /// <summary>
        /// Fields keep their defaults here: 0 for Id, null for the ids and texts, DateTime.MinValue
        /// for StartTime.
        /// </summary>
        public ActiveTimer() {
        }
        
        [DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // Assigning the current value again is a no-op: no change notices and no
                // validation.
                if ((this._id != value)) {
                    // The changing notice fires while the field still holds the old value, and the
                    // changed notice fires only after the store below.
                    this.RaiseDataMemberChanging("Id");
                    // The incoming value is validated before it is stored, against whatever
                    // validation attributes the property declares; none are declared on this type.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // The lifted != on nullable ints treats null and any number as different and two
                // nulls as equal, so null to null does nothing.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance is also a no-op.
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this._startTime;
            }
            set {
                // DateTime inequality compares ticks only, so a value that differs from the stored
                // one only in Kind does not count as a change.
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
    }
    
    /// <summary>
    /// Entity keyed by CustId, whose single association leads to the RessProjekter whose RessID
    /// equals that CustId.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class Cust : Entity {
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Created lazily by the RessProjekter getter, so it stays null until that property is
        /// first read or assigned.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        public Cust() {
        }
        
        /// <summary>
        /// The key takes part in the concurrency check, and its original value is sent back with
        /// updates; assigning RessProjekter overwrites it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int CustId {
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
        /// Required rejects null, empty and whitespace-only names, and StringLength caps the name
        /// at 250 characters; both are checked when the setter calls ValidateProperty.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey puts the key on this side: CustId is matched against RessProjekter.RessID,
        /// and RessProjekter.Cust is the other end of the same pair.
        /// </summary>
        [AssociationAttribute("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                // The filter decides which loaded RessProjekter this reference resolves to, so the
                // result depends on the current CustId.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter also makes sure _ressProjekter exists before the
                // lines below dereference it.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // The own reference is cleared before the partner's back-reference. The
                    // partner's setter then calls back into this one, finds null equal to the null
                    // it is given, and stops instead of recursing.
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        previousValue.Cust = null;
                    }
                    // This copies the foreign key through the CustId setter, so key notices and
                    // validation fire. A RessProjekter with RessID 7 makes CustId 7, and clearing
                    // the association resets CustId to 0.
                    if ((value != null)) {
                        this.CustId = value.RessID;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    // Stored before the partner is told, so when the partner's setter assigns this
                    // Cust back here, the getter already returns value and the call ends at the
                    // equality check.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.Cust = this;
                    }
                    // Only PropertyChanged is raised, because the association is not a data member
                    // and carries no DataMember attribute.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// With CustId 7, only a RessProjekter whose RessID is 7 passes.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }
        
        /// <summary>
        /// Identity is the key field, so assigning RessProjekter, which rewrites CustId, also
        /// changes the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
    }
    
    /// <summary>
    /// Entity keyed by JobID. It holds the foreign key towards JobPlan, with JobID copied from
    /// JobPlan.JobId, and a plain association to RessProjekter matched on ProjektID.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class Job : Entity {
        
        private int _jobID;
        
        private string _jobNavn;
        
        private EntityRef<JobPlan> _jobPlan;
        
        private int _projektID;
        
        private EntityRef<RessProjekter> _ressProjekter;
        
        private int _selID;
        
        public Job() {
        }
        
        /// <summary>
        /// The key's original value is round-tripped, but no concurrency check is declared on it;
        /// the JobPlan setter rewrites it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public int JobID {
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
        
        /// <summary>
        /// Required and limited to 255 characters, both checked by ValidateProperty in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// The foreign-key side of JobPlan_Job: JobID here is matched against JobPlan.JobId.
        /// </summary>
        [AssociationAttribute("JobPlan_Job", "JobID", "JobId", IsForeignKey=true)]
        public JobPlan JobPlan {
            get {
                // The EntityRef is built on first access with FilterJobPlan as its matching rule.
                if ((this._jobPlan == null)) {
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set {
                JobPlan previousValue = this.JobPlan;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobPlan", value);
                    // The own reference is cleared first, so the old JobPlan's call back into this
                    // setter sees null and stops.
                    if ((previousValue != null)) {
                        this._jobPlan.Entity = null;
                        previousValue.Job = null;
                    }
                    if ((value != null)) {
                        // A JobPlan with JobId 12 makes JobID 12, and clearing the association
                        // sets it to 0. JobID is also the key, so this changes what GetIdentity
                        // returns.
                        this.JobID = value.JobId;
                    }
                    else {
                        this.JobID = default(int);
                    }
                    // Stored before value.Job is set, so the re-entrant call from JobPlan.Job
                    // finds the values equal and returns.
                    this._jobPlan.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        
        /// <summary>
        /// Matched against RessProjekter.ProjektID by FilterRessProjekter. The RessProjekter setter
        /// never changes it; only direct assignment does.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int ProjektID {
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
        /// Not the foreign-key side: assigning here leaves ProjektID untouched, while
        /// RessProjekter.Job copies Job's ProjektID into its own key.
        /// </summary>
        [AssociationAttribute("Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter {
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // The getter call also creates _ressProjekter if needed before the clearing step
                // uses it.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null)) {
                        this._ressProjekter.Entity = null;
                        previousValue.Job = null;
                    }
                    // Unlike the JobPlan setter, no key is copied here; only the reference and the
                    // back-reference change.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// A plain round-tripped integer with no validation attributes and no association.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Resolves JobPlan by comparing its JobId with this Job's JobID; with JobID 12, only a
        /// JobPlan with JobId 12 matches.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity) {
            return (entity.JobId == this.JobID);
        }
        
        /// <summary>
        /// Resolves RessProjekter by equal ProjektID; with ProjektID 0, it matches only a
        /// RessProjekter whose key is also 0.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Identity is JobID, which changes whenever a JobPlan is assigned or cleared.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
    
    /// <summary>
    /// Entity keyed by a database-generated PlanId. It holds the foreign key towards Task, with
    /// PlanId copied from Task.PlanId, and the plain end of the association with Job, matched on
    /// JobId.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class JobPlan : Entity {
        
        private bool _isActive;
        
        private EntityRef<Job> _job;
        
        private int _jobId;
        
        private int _planId;
        
        private EntityRef<Task> _task;
        
        public JobPlan() {
        }
        
        /// <summary>
        /// Part of the concurrency check, so its original value travels with updates.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Not the foreign-key side: this setter leaves JobId alone, and Job.JobPlan copies JobId
        /// into Job.JobID.
        /// </summary>
        [AssociationAttribute("JobPlan_Job", "JobId", "JobID")]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter creates _job on first use, so the clearing step below
                // never meets a null EntityRef.
                Job previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.JobPlan = null;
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
        /// FilterJob compares this with Job.JobID; changing it alters which Job the reference
        /// resolves to.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// The key is generated by the database, yet the Task setter also assigns it. It declares
        /// no Editable attribute, so it raises the full changing and changed notices like an
        /// ordinary data member.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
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
        /// The foreign-key side of Task_JobPlan: this PlanId is matched against Task.PlanId.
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
                Task previousValue = this.Task;
                if ((previousValue != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previousValue != null)) {
                        this._task.Entity = null;
                        previousValue.JobPlan = null;
                    }
                    // A Task with PlanId 5 makes this PlanId 5, and a null Task resets it to 0.
                    // The key, and so GetIdentity, follows the Task.
                    if ((value != null)) {
                        this.PlanId = value.PlanId;
                    }
                    else {
                        this.PlanId = default(int);
                    }
                    // Stored before value.JobPlan is set, so Task.JobPlan's call back here sees
                    // the same Task and returns.
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.JobPlan = this;
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// With JobId 3, only a Job whose JobID is 3 matches.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobId);
        }
        
        /// <summary>
        /// With PlanId 5, only a Task whose PlanId is 5 matches.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.PlanId == this.PlanId);
        }
        
        public override object GetIdentity() {
            return this._planId;
        }
    }
    
    /// <summary>
    /// A standalone entity with no associations. Every data property carries ConcurrencyCheck and
    /// RoundtripOriginal, so the original value of each field travels back with an update.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class Reminder : Entity {
        
        private System.DateTime _createdDate;
        
        private int _createResourceId;
        
        private bool _isPrivate;
        
        private int _refId;
        
        private int _refType;
        
        private System.DateTime _reminderDate;
        
        private int _reminderId;
        
        private string _reminderText;
        
        /// <summary>
        /// Kept as a single string, and no validation attribute limits its length or content.
        /// </summary>
        private string _resourceIdList;
        
        public Reminder() {
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime CreatedDate {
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
        [ConcurrencyCheckAttribute()]
        public int CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsPrivate {
            get {
                return this._isPrivate;
            }
            set {
                if ((this._isPrivate != value)) {
                    this.RaiseDataMemberChanging("IsPrivate");
                    this.ValidateProperty("IsPrivate", value);
                    this._isPrivate = value;
                    this.RaiseDataMemberChanged("IsPrivate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime ReminderDate {
            get {
                return this._reminderDate;
            }
            set {
                if ((this._reminderDate != value)) {
                    this.RaiseDataMemberChanging("ReminderDate");
                    this.ValidateProperty("ReminderDate", value);
                    this._reminderDate = value;
                    this.RaiseDataMemberChanged("ReminderDate");
                }
            }
        }
        
        /// <summary>
        /// The key is database generated and may be set only as an initial value; its setter
        /// differs from the others in this type.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ReminderId {
            get {
                return this._reminderId;
            }
            set {
                // Unlike the other setters, this skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only PropertyChanged after storing.
                if ((this._reminderId != value)) {
                    this.ValidateProperty("ReminderId", value);
                    this._reminderId = value;
                    this.RaisePropertyChanged("ReminderId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only text; with no StringLength, any length
        /// passes on this side.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ReminderText {
            get {
                return this._reminderText;
            }
            set {
                if ((this._reminderText != value)) {
                    this.RaiseDataMemberChanging("ReminderText");
                    this.ValidateProperty("ReminderText", value);
                    this._reminderText = value;
                    this.RaiseDataMemberChanged("ReminderText");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ResourceIdList {
            get {
                return this._resourceIdList;
            }
            set {
                if ((this._resourceIdList != value)) {
                    this.RaiseDataMemberChanging("ResourceIdList");
                    this.ValidateProperty("ResourceIdList", value);
                    this._resourceIdList = value;
                    this.RaiseDataMemberChanged("ResourceIdList");
                }
            }
        }
        
        /// <summary>
        /// Identity is the database-generated key, so before it is assigned, instances share the
        /// default 0.
        /// </summary>
        public override object GetIdentity() {
            return this._reminderId;
        }
    }
    
    /// <summary>
    /// Entity keyed by ProjektID. It holds the foreign key towards Job, with ProjektID copied from
    /// Job.ProjektID, and the plain end of the association with Cust, matched through RessID.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class RessProjekter : Entity {
        
        private EntityRef<Cust> _cust;
        
        private EntityRef<Job> _job;
        
        private int _projektID;
        
        private int _ressID;
        
        public RessProjekter() {
        }
        
        /// <summary>
        /// Not the foreign-key side: the setter leaves RessID unchanged, while Cust.RessProjekter
        /// copies RessID into Cust.CustId.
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
                Cust previousValue = this.Cust;
                if ((previousValue != value)) {
                    this.ValidateProperty("Cust", value);
                    // Clearing the own reference first lets the old Cust's call back into this
                    // setter end at the equality check.
                    if ((previousValue != null)) {
                        this._cust.Entity = null;
                        previousValue.RessProjekter = null;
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
        /// The foreign-key side of Job_RessProjekter; Job.RessProjekter is the matching plain end.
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
                Job previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.RessProjekter = null;
                    }
                    // A Job with ProjektID 4 makes this ProjektID 4, and null makes it 0.
                    // ProjektID is the key, so the identity follows the Job.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(int);
                    }
                    // Stored before value.RessProjekter is set, so the Job's call back here finds
                    // the values equal and stops.
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// The key and identity of this entity, which the Job setter also overwrites.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ProjektID {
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
        /// FilterCust compares this with Cust.CustId, so RessID decides which Cust the reference
        /// resolves to.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// With RessID 7, only the Cust with CustId 7 matches.
        /// </summary>
        private bool FilterCust(Cust entity) {
            return (entity.CustId == this.RessID);
        }
        
        /// <summary>
        /// With ProjektID 4, only a Job whose ProjektID is 4 matches.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Identity is ProjektID, which changes whenever a Job is assigned or cleared.
        /// </summary>
        public override object GetIdentity() {
            return this._projektID;
        }
    }
    
    /// <summary>
    /// Entity keyed by a database-generated TaskId, with plain associations to JobPlan, matched on
    /// PlanId, and to TaskTimer, matched on TaskId. It also formats itself for display from TNo and
    /// TName.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskHelper")]
    public sealed class Task : Entity {
        
        private EntityRef<JobPlan> _jobPlan;
        
        private int _planId;
        
        private int _taskId;
        
        private bool _taskRunning;
        
        private EntityRef<TaskTimer> _taskTimer;
        
        private string _tName;
        
        /// <summary>
        /// Nullable, which ToString below has to handle.
        /// </summary>
        private Nullable<int> _tNo;
        
        private short _tStatus;
        
        public Task() {
        }
        
        /// <summary>
        /// Not the foreign-key side: PlanId here is left as it is, while JobPlan.Task copies this
        /// PlanId into JobPlan.PlanId.
        /// </summary>
        [AssociationAttribute("Task_JobPlan", "PlanId", "PlanId")]
        public JobPlan JobPlan {
            get {
                if ((this._jobPlan == null)) {
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set {
                JobPlan previousValue = this.JobPlan;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobPlan", value);
                    if ((previousValue != null)) {
                        // The own reference is cleared before the old JobPlan's Task is nulled, so
                        // the re-entrant call finds nothing to change.
                        this._jobPlan.Entity = null;
                        previousValue.Task = null;
                    }
                    this._jobPlan.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        
        /// <summary>
        /// Matched by FilterJobPlan against JobPlan.PlanId; it changes only by direct assignment.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// Follows the same pattern as Reminder.ReminderId: generated by the database, settable
        /// only initially, and reported through PropertyChanged alone.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped but left out of the concurrency check, unlike most other fields of this
        /// type.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public bool TaskRunning {
            get {
                return this._taskRunning;
            }
            set {
                if ((this._taskRunning != value)) {
                    this.RaiseDataMemberChanging("TaskRunning");
                    this.ValidateProperty("TaskRunning", value);
                    this._taskRunning = value;
                    this.RaiseDataMemberChanged("TaskRunning");
                }
            }
        }
        
        /// <summary>
        /// TaskTimer is matched on TaskId; this setter changes only the references, never TaskId.
        /// </summary>
        [AssociationAttribute("Task_TaskTimer", "TaskId", "TaskId")]
        public TaskTimer TaskTimer {
            get {
                if ((this._taskTimer == null)) {
                    this._taskTimer = new EntityRef<TaskTimer>(this, "TaskTimer", this.FilterTaskTimer);
                }
                return this._taskTimer.Entity;
            }
            set {
                TaskTimer previousValue = this.TaskTimer;
                if ((previousValue != value)) {
                    this.ValidateProperty("TaskTimer", value);
                    if ((previousValue != null)) {
                        // Clearing the own reference first makes the old timer's call back into
                        // this setter a no-op.
                        this._taskTimer.Entity = null;
                        previousValue.Task = null;
                    }
                    this._taskTimer.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("TaskTimer");
                }
            }
        }
        
        /// <summary>
        /// Optional, so null passes, but longer than 500 characters fails validation in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(500)]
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        /// <summary>
        /// With PlanId 5, only the JobPlan whose PlanId is 5 matches.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity) {
            return (entity.PlanId == this.PlanId);
        }
        
        /// <summary>
        /// The timer's TaskId is nullable, so a match needs HasValue as well as equal values. With
        /// TaskId 9, a timer holding 9 matches. A timer holding null never matches, even a Task
        /// whose TaskId is 0, although GetValueOrDefault gives 0.
        /// </summary>
        private bool FilterTaskTimer(TaskTimer entity) {
            Nullable<int> value = entity.TaskId;
            return ((value.GetValueOrDefault() == this.TaskId) 
                        && value.HasValue);
        }
        
        /// <summary>
        /// Identity is the database-generated key, so unsaved tasks all report the default 0.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
        
        /// <summary>
        /// Nullable int plus string concatenates, with null rendered as empty. TNo 3 and TName
        /// "Plan" give "3 - Plan", TNo null gives " - Plan", and a null TName gives "3 - ".
        /// </summary>
        public override string ToString() {
            return (this.TNo + (" - " + this.TName));
        }
    }
}
