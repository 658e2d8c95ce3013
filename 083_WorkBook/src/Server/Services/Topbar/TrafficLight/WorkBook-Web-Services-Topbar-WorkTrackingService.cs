/*
 * Defines five client-side WCF RIA Services entities: Cust, Job, JobPlan, RessProjekter and Task.
 * Two one-to-many pairs are kept consistent from both ends: RessProjekter.Jobs with
 * Job.RessProjekter on ProjektID, and JobPlan.Tasks with Task.JobPlan on PlanId. Setting a child's
 * reference copies the parent's key into the child's foreign key and adds the child to the
 * parent's collection, and collection adds and removes call back into that setter. Cust stands
 * alone. Key setters raise plain property notices, while other setters go through data-member
 * change tracking and validation.
 */
namespace WorkBook.Server.Services.Topbar.TrafficLight {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.TrafficLight")]
    public sealed partial class Cust : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
            // If no part implements OnCreated, this call is compiled away. A new Cust then has
            // CustId 0, CustName null and IsActive false.
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        private int _custId;
        
        /// <summary>
        /// This is the key. Its setter raises only RaisePropertyChanged and skips the data-member
        /// changing notice. Editable(false, AllowInitialValue=true) allows a first value but marks
        /// the key not editable afterward.
        /// </summary>
        [Key]
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.OnCustIdChanging(value);
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        
        private string _custName;
        
        /// <summary>
        /// ValidateProperty in the setter enforces these annotations. Null, empty or
        /// whitespace-only names, and names over 250 characters, are rejected before the field
        /// changes.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [StringLength(250)]
        [Required()]
        [DataMember()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        
        private bool _isActive;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        #endregion

        #region Base Method Override
        
        /// <summary>
        /// The boxed CustId is the identity the entity container matches on.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        #endregion
    }
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.TrafficLight")]
    public sealed partial class Job : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job() {
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        /// <summary>
        /// None of Job's properties carry ConcurrencyCheck, unlike those of the other classes here.
        /// Their original values are round-tripped but not marked for concurrency checking.
        /// </summary>
        private int _jobID;
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        
        /// <summary>
        /// Validation in the setter rejects null, empty or whitespace-only values and any value
        /// over 255 characters.
        /// </summary>
        private string _jobNavn;
        
        [RoundtripOriginal]
        [DataMember()]
        [StringLength(255)]
        [Required()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        
        private int _jobStatusID;
        
        [RoundtripOriginal]
        [DataMember()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        
        /// <summary>
        /// ProjektID is the foreign key of the RessProjekter association. The RessProjekter setter
        /// overwrites it, and FilterRessProjekter reads it to decide which loaded RessProjekter
        /// this Job points to.
        /// </summary>
        private int _projektID;
        
        [RoundtripOriginal]
        [DataMember()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        #endregion

        #region Associations
        
        /// <summary>
        /// This field is created lazily by the getter. The setter reads the getter first, so the
        /// field is never null by the time the setter writes to it.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' association.
        /// </summary>
        [Association("RessProjekter_Job", "ProjektID", "ProjektID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                // The EntityRef uses FilterRessProjekter to pick the matching parent. For a Job
                // with ProjektID 7, that is the RessProjekter whose ProjektID is 7.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                RessProjekter previous = this.RessProjekter;
                // Assigning the same parent again is a no-op. That no-op is also what stops the
                // two-way sync below from recursing.
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null)) {
                        // The reference is cleared before this Job is removed from the old
                        // parent's Jobs, because Remove calls DetachJobs, which assigns null back
                        // to this property. With the reference already null, that nested call
                        // finds previous equal to value and returns at once instead of re-entering
                        // this block.
                        this._ressProjekter.Entity = null;
                        previous.Jobs.Remove(this);
                    }
                    // The foreign key is copied from the new parent, or reset to 0 when detaching.
                    // This keeps FilterRessProjekter and the parent's FilterJobs in agreement with
                    // the new link.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        this.ProjektID = default(int);
                    }
                    // The reference is set before value.Jobs.Add, because Add calls AttachJobs,
                    // which assigns this same parent back here. That nested call finds the parent
                    // already in place and does nothing.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.Jobs.Add(this);
                    }
                    // Only RaisePropertyChanged is used for the association itself. The
                    // foreign-key change above has already gone through the ProjektID setter's
                    // data-member notices and validation.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Specifies the filter that applies.
        /// </summary>
        /// <param name="entity">
        /// The entity to which to apply the filter.
        /// </param>
        /// <returns>
        /// True if the entity satisfies the filter.
        /// </returns>
        private bool FilterRessProjekter(RessProjekter entity) {
            // For example, a Job whose ProjektID is 12 accepts only the RessProjekter with
            // ProjektID 12. After the reference is set to null, ProjektID is 0 and only a
            // RessProjekter keyed 0 would match.
            return (entity.ProjektID == this.ProjektID);
        }
        #endregion

        #region Base Method Override
        
        public override object GetIdentity() {
            return this._jobID;
        }
        
        #endregion
    }
    
    /// <summary>
    /// The 'JobPlan' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.TrafficLight")]
    public sealed partial class JobPlan : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPlan"/> class.
        /// </summary>
        public JobPlan() {
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        private bool _isActive;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        
        private int _jobId;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        
        private int _planId;
        
        /// <summary>
        /// PlanId is database-generated, so a JobPlan created on the client holds 0 until a value
        /// is assigned. Tasks added to it copy that value into their own PlanId when attached.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.OnPlanIdChanging(value);
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        #endregion

        #region Associations
        
        /// <summary>
        /// The collection is created on first read with FilterTasks to select its members. It also
        /// gets the attach and detach callbacks that keep each Task's JobPlan reference in step
        /// with this collection.
        /// </summary>
        private EntityCollection<Task> _tasks;
        
        /// <summary>
        /// Gets the 'Tasks' association.
        /// </summary>
        [Association("JobPlan_Task", "PlanId", "PlanId")]
        public EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        /// <summary>
        /// Performs application-defined tasks associated with adding an entity to the collection.
        /// </summary>
        /// <param name="entity">
        /// The entity being added to the collection.
        /// </param>
        private void AttachTasks(Task entity) {
            // Called when a Task is added to Tasks. It hands the link to the Task.JobPlan setter,
            // which also copies this plan's PlanId into the Task.
            entity.JobPlan = this;
        }
        
        /// <summary>
        /// Performs application-defined tasks associated with removing an entity from the collection.
        /// </summary>
        /// <param name="entity">
        /// The entity being removed from the collection.
        /// </param>
        private void DetachTasks(Task entity) {
            // Called when a Task is removed. Going through the Task's setter clears its reference
            // and resets its PlanId to 0.
            entity.JobPlan = null;
        }
        
        /// <summary>
        /// Specifies the filter that applies.
        /// </summary>
        /// <param name="entity">
        /// The entity to which to apply the filter.
        /// </param>
        /// <returns>
        /// True if the entity satisfies the filter.
        /// </returns>
        private bool FilterTasks(Task entity) {
            // A Task belongs in Tasks when its PlanId equals this plan's key. For example, plan 4
            // collects the Tasks with PlanId 4.
            return (entity.PlanId == this.PlanId);
        }
        #endregion

        #region Base Method Override
        
        public override object GetIdentity() {
            return this._planId;
        }
        
        #endregion
    }
    
    /// <summary>
    /// The 'RessProjekter' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.TrafficLight")]
    public sealed partial class RessProjekter : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="RessProjekter"/> class.
        /// </summary>
        public RessProjekter() {
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        private int _projektID;
        
        /// <summary>
        /// ProjektID is both this entity's key and the value each Job's foreign key must equal for
        /// that Job to appear in Jobs. Its setter raises only RaisePropertyChanged and does not
        /// update the ProjektID of Jobs already linked.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.OnProjektIDChanging(value);
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        
        private int _ressID;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal]
        [DataMember()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        #endregion

        #region Associations
        
        private EntityCollection<Job> _jobs;
        
        /// <summary>
        /// Gets the 'Jobs' association.
        /// </summary>
        [Association("RessProjekter_Job", "ProjektID", "ProjektID")]
        public EntityCollection<Job> Jobs {
            get {
                if ((this._jobs == null)) {
                    // The collection is built on first read with the filter and the attach and
                    // detach callbacks. The Job.RessProjekter setter calls this getter to add
                    // itself to the collection or remove itself from it.
                    this._jobs = new EntityCollection<Job>(this, "Jobs", this.FilterJobs, this.AttachJobs, this.DetachJobs);
                }
                return this._jobs;
            }
        }
        
        /// <summary>
        /// Performs application-defined tasks associated with adding an entity to the collection.
        /// </summary>
        /// <param name="entity">
        /// The entity being added to the collection.
        /// </param>
        private void AttachJobs(Job entity) {
            // Delegates to the Job's reference setter so that adding through the collection and
            // assigning the reference leave the same state. In both cases the Job's ProjektID is
            // copied from this entity and its reference points here.
            entity.RessProjekter = this;
        }
        
        /// <summary>
        /// Performs application-defined tasks associated with removing an entity from the collection.
        /// </summary>
        /// <param name="entity">
        /// The entity being removed from the collection.
        /// </param>
        private void DetachJobs(Job entity) {
            // Removing a Job resets its ProjektID to 0 through the same setter. A Job taken out of
            // Jobs then no longer passes FilterJobs, unless this entity's key is also 0.
            entity.RessProjekter = null;
        }
        
        /// <summary>
        /// Specifies the filter that applies.
        /// </summary>
        /// <param name="entity">
        /// The entity to which to apply the filter.
        /// </param>
        /// <returns>
        /// True if the entity satisfies the filter.
        /// </returns>
        private bool FilterJobs(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        #endregion

        #region Base Method Override
        
        public override object GetIdentity() {
            // ProjektID serves both as the identity and as the join value for Jobs.
            return this._projektID;
        }
        
        #endregion
    }
    
    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.TrafficLight")]
    public sealed partial class Task : Entity {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        #region Initialization
    
        /// <summary>
        /// Initializes a new instance of the <see cref="Task"/> class.
        /// </summary>
        public Task() {
            this.OnCreated();
        }

        #endregion
    
        #region Entity Properties
        
        /// <summary>
        /// PlanId is the foreign key to JobPlan. The JobPlan setter writes it, and both
        /// FilterJobPlan and the plan's FilterTasks read it.
        /// </summary>
        private int _planId;
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.OnPlanIdChanging(value);
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        
        private int _taskId;
        
        /// <summary>
        /// TaskId is a database-generated key and holds 0 on a new Task until a value is assigned.
        /// GetIdentity returns it.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        
        private string _tName;
        
        /// <summary>
        /// TName has StringLength(500) but no Required. Null and empty names pass validation, while
        /// names longer than 500 characters are rejected.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.OnTNameChanging(value);
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                    this.OnTNameChanged();
                }
            }
        }
        partial void OnTNameChanging(string value);
        partial void OnTNameChanged();
        
        private System.Nullable<int> _tNo;
        
        /// <summary>
        /// This uses the lifted comparison, so moving between null and any number counts as a
        /// change and null to null does not.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.OnTNoChanging(value);
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                    this.OnTNoChanged();
                }
            }
        }
        partial void OnTNoChanging(System.Nullable<int> value);
        partial void OnTNoChanged();
        
        private short _tStatus;
        
        /// <summary>
        /// TStatus is a non-nullable short, so a new Task starts at 0 and has no unset state
        /// distinct from 0.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.OnTStatusChanging(value);
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                    this.OnTStatusChanged();
                }
            }
        }
        partial void OnTStatusChanging(short value);
        partial void OnTStatusChanged();
        #endregion

        #region Associations
        
        private EntityRef<JobPlan> _jobPlan;
        
        /// <summary>
        /// Gets or sets the 'JobPlan' association.
        /// </summary>
        [Association("JobPlan_Task", "PlanId", "PlanId", IsForeignKey=true)]
        public JobPlan JobPlan {
            get {
                // Reading JobPlan, even inside the setter, creates the EntityRef on first use. The
                // writes to _jobPlan.Entity below therefore always have an object.
                if ((this._jobPlan == null)) {
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set {
                // This setter mirrors Job.RessProjekter step for step. The old plan is cleared
                // from the reference before Tasks.Remove, so DetachTasks finds nothing to do.
                // PlanId follows the new plan or falls back to 0, and the new plan is stored
                // before Tasks.Add, so AttachTasks sees it already set.
                JobPlan previous = this.JobPlan;
                if ((previous != value)) {
                    this.ValidateProperty("JobPlan", value);
                    if ((previous != null)) {
                        this._jobPlan.Entity = null;
                        previous.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        this.PlanId = value.PlanId;
                    }
                    else {
                        this.PlanId = default(int);
                    }
                    this._jobPlan.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        
        /// <summary>
        /// Specifies the filter that applies.
        /// </summary>
        /// <param name="entity">
        /// The entity to which to apply the filter.
        /// </param>
        /// <returns>
        /// True if the entity satisfies the filter.
        /// </returns>
        private bool FilterJobPlan(JobPlan entity) {
            // For example, a Task with PlanId 9 resolves to the JobPlan whose PlanId is 9. A
            // freshly created Task has PlanId 0 and matches only a plan keyed 0.
            return (entity.PlanId == this.PlanId);
        }
        #endregion

        #region Base Method Override
        
        /// <summary>
        /// Identity is TaskId, so new Tasks that all still hold 0 share the same identity value.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
        
        #endregion
    }
}
