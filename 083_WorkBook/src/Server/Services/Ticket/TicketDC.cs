/*
 * Client-side RIA Services entities for tickets: Cust, Emp and Job, tied together through a
 * RessProjekter entity and a JobPlan collection. Data setters share one pattern that skips equal
 * values and otherwise raises changing, validates, stores and raises changed, except the Emp key,
 * which raises only a property change. Cust and Job each hold a lazily built EntityRef to
 * RessProjekter and set the other side's back-reference whenever it is assigned. Job also owns a
 * lazily built EntityCollection of JobPlan rows matched on JobId. Job.ToString follows Job to
 * RessProjekter to Cust to build a display label.
 */
namespace WorkBook.Server.Services.Ticket {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the Cust entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class Cust : Entity {
        
        /// <summary>
        /// This is the key of the customer and also the local end of the RessProjekter association,
        /// so it is rewritten whenever RessProjekter is assigned.
        /// </summary>
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private bool _isActive;
        private int _projectId;
        private Nullable<int> _respEmpId;
        /// <summary>
        /// Created lazily in the RessProjekter getter.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
        }
        
        /// <summary>
        /// Gets or sets the value of the CustId property.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // This key carries no Editable attribute, and its setter raises the full
                // changing/changed pair.
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the CustName property.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Required and limited to 250 characters; ValidateProperty applies these checks to
                // the incoming value before it is stored.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the CustTypeId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the IsActive property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the value of the ProjectId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RespEmpId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                // int? comparison: null against null counts as equal, so nothing is raised.
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RessProjekter property.
        /// </summary>
        [Association("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                // The EntityRef is built on first access and resolves the related RessProjekter
                // through FilterRessProjekter, matching its RessID to CustId.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter also guarantees that _ressProjekter exists before the
                // assignments below.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // Breaks the old link on both sides before the new one is made, clearing this
                    // side first.
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.Cust = null;
                    }
                    // The key comes from the other side. Assigning a RessProjekter with RessID 7
                    // sets CustId to 7, so the filter matches it, and assigning null sets CustId
                    // to 0.
                    if ((value != null)) {
                        this.CustId = value.RessID;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    // Stored after CustId is updated, so the filter already agrees with the new
                    // key.
                    this._ressProjekter.Entity = value;
                    // Sets the inverse reference so the RessProjekter points back at this
                    // customer.
                    if ((value != null)) {
                        value.Cust = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Matches a RessProjekter whose RessID equals CustId; with CustId 0, only an entity with
        /// RessID 0 matches.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // The identity is CustId, the same field the RessProjekter setter overwrites, so
            // assigning that reference changes this entity's identity.
            return this._custId;
        }
    }
    
    /// <summary>
    /// Represents the Emp entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class Emp : Entity {
        
        /// <summary>
        /// Plain data fields only; Emp has no associations.
        /// </summary>
        private int _compId;
        private int _departmentId;
        private int _empId;
        private string _empName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp() {
        }
        
        /// <summary>
        /// Gets or sets the value of the CompId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the DepartmentId property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DepartmentId {
            get {
                return this._departmentId;
            }
            set {
                if ((this._departmentId != value)) {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the EmpId property.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Key setter: it raises no changing/changed pair, only a property-changed
                // notification.
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the EmpName property.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // EmpName is required and limited to 255 characters, and it is validated on each
                // real change.
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // The identity is EmpId alone.
            return this._empId;
        }
    }
    
    /// <summary>
    /// Represents the Job entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class Job : Entity {
        
        /// <summary>
        /// Of Job's data members, only ProjektID carries ConcurrencyCheck; the rest are
        /// round-tripped with their original values but not marked for the concurrency comparison.
        /// </summary>
        private int _jobAnsvarID;
        private int _jobID;
        private string _jobNavn;
        /// <summary>
        /// Created on the first read of JobPlans; _ressProjekter below is likewise created on first
        /// access.
        /// </summary>
        private EntityCollection<JobPlan> _jobPlans;
        private int _jobStatusID;
        private Nullable<int> _konID;
        private int _projektID;
        private EntityRef<RessProjekter> _ressProjekter;
        private bool _supportTicketEnable;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job() {
        }
        
        /// <summary>
        /// Gets or sets the value of the JobAnsvarID property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID {
            get {
                return this._jobAnsvarID;
            }
            set {
                if ((this._jobAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the JobID property.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// Gets or sets the value of the JobNavn property.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        /// Gets the JobPlans property.
        /// </summary>
        [Association("Job_JobPlan", "JobID", "JobId")]
        public EntityCollection<JobPlan> JobPlans {
            get {
                // Built on first access with three callbacks. FilterJobPlans picks loaded JobPlans
                // whose JobId equals JobID, and AttachJobPlans and DetachJobPlans set or clear
                // each plan's Job reference as plans are added or removed.
                if ((this._jobPlans == null)) {
                    this._jobPlans = new EntityCollection<JobPlan>(this, "JobPlans", this.FilterJobPlans, this.AttachJobPlans, this.DetachJobPlans);
                }
                // There is no setter, so membership changes go through the collection itself.
                return this._jobPlans;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the JobStatusID property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID {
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
        
        /// <summary>
        /// Gets or sets the value of the KonID property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> KonID {
            get {
                return this._konID;
            }
            set {
                if ((this._konID != value)) {
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProjektID property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the value of the RessProjekter property.
        /// </summary>
        [Association("Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter {
            get {
                // Resolves the RessProjekter whose ProjektID equals this ProjektID.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter guarantees that _ressProjekter exists before it is
                // assigned below.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // Unlinks the previous entity, clearing this side first and then its Job
                    // back-reference.
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.Job = null;
                    }
                    // Unlike in Cust, this association is not a foreign key, so ProjektID is left
                    // as it is; keeping it equal to value.ProjektID, which FilterRessProjekter
                    // compares, is up to the caller.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // Sets the inverse reference so the RessProjekter points back at this job.
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the SupportTicketEnable property.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool SupportTicketEnable {
            get {
                return this._supportTicketEnable;
            }
            set {
                if ((this._supportTicketEnable != value)) {
                    this.RaiseDataMemberChanging("SupportTicketEnable");
                    this.ValidateProperty("SupportTicketEnable", value);
                    this._supportTicketEnable = value;
                    this.RaiseDataMemberChanged("SupportTicketEnable");
                }
            }
        }
        
        /// <summary>
        /// A JobPlan belongs to this job's collection when its JobId equals JobID.
        /// </summary>
        private bool FilterJobPlans(JobPlan entity) {
            return (entity.JobId == this.JobID);
        }
        
        /// <summary>
        /// Called when a plan is added to JobPlans, pointing the plan's Job reference at this job.
        /// </summary>
        private void AttachJobPlans(JobPlan entity) {
            entity.Job = this;
        }
        
        /// <summary>
        /// Called when a plan is removed from JobPlans, clearing the plan's Job reference.
        /// </summary>
        private void DetachJobPlans(JobPlan entity) {
            entity.Job = null;
        }
        
        /// <summary>
        /// Compares ProjektID on both sides, which is the only match rule for RessProjekter.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // The identity is JobID alone.
            return this._jobID;
        }

        /// <summary>
        /// Builds a label from the id, the name and, when it can be reached through
        /// RessProjekter.Cust, the customer name.
        /// </summary>
        public override string ToString()
        {
            // For example, JobID 12, JobNavn "Setup" and a customer named "North" give "12 - Setup
            // - North". With no RessProjekter or no Cust, the third part is empty, giving "12 -
            // Setup " with a trailing space. Each RessProjekter read goes through the lazily
            // building getter.
            return string.Format("{0} - {1} {2}",
                JobID.ToString(),
                JobNavn,
                RessProjekter != null && RessProjekter.Cust != null ? "- " + RessProjekter.Cust.CustName : "");
        }
    }
}
