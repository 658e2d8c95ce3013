/*
 * Client-side entity classes for a task-control domain service: six sealed partial classes built
 * on the RIA Services Entity base, for customers, basic employee entries, jobs, job contacts, job
 * plans and price lists. Every scalar setter follows one sequence: skip unchanged values, announce
 * the change, validate, store, then announce completion, so the base class can track edits and
 * keep originals for submission. References between entities are EntityRef fields created on first
 * read and resolved with a filter that compares key values. Job and JobPlan point at each other,
 * and each side's setter updates the other. GetIdentity supplies the key each entity is tracked
 * by.
 */
namespace WorkBook.Server.Services.TaskControl {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class Cust : Entity {
    
        /// <summary>
        /// The key field; besides its own setter, it is also rewritten by the RessProjekter setter
        /// whenever that reference changes.
        /// </summary>
        private int _custId;
        private string _custName;
        private int? _pricelistID;
        /// <summary>
        /// Stays null until the RessProjekter getter first runs, which creates it bound to this
        /// entity and to FilterRessProjekter.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
    
        /// <summary>
        /// The entity's key, round-tripped with its original value and included in the concurrency
        /// check, so a changed original lets the service detect a conflicting update.
        /// </summary>
        [Key]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int CustId {
            get {
                return _custId;
            }
            set {
                // Assigning the current value again does nothing, so no change notifications are
                // raised and the entity is not marked as edited.
                if ((_custId != value)) {
                    // The changing notice comes before validation and storage, so the base class
                    // sees the edit before the field holds the new value.
                    this.RaiseDataMemberChanging("CustId");
                    // Checks the value against this property's validation attributes before the
                    // field is written.
                    this.ValidateProperty("CustId", value);
                    _custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 250 characters, so a null name or a 251-character name fails
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return _custName;
            }
            set {
                if ((_custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    _custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int? PricelistID {
            get {
                return _pricelistID;
            }
            set {
                // Lifted comparison on int?: null against null counts as equal and returns early,
                // while null against 5 counts as a change.
                if ((_pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    _pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' reference.
        /// </summary>
        [Association(@"RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                // Created lazily, so an entity that never reads this reference never builds the
                // EntityRef.
                if (_ressProjekter == null) {
                    _ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }

	            // The EntityRef supplies the linked RessProjekter, or null when none is linked.
	            return _ressProjekter.Entity;
            }
            set {
                // Read through the getter rather than the field, so the EntityRef exists before
                // the setter touches _ressProjekter.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // The old link is dropped locally before the old entity is told, so it no
                    // longer shows this Cust when its own side changes.
                    if ((previous != null)) {
                        _ressProjekter.Entity = null;
                        previous.Cust = null;                    
                    }
                    // A foreign-key association: the linked entity's RessID becomes this entity's
                    // key; for example, linking a RessProjekter with RessID 42 sets CustId to 42,
                    // and FilterRessProjekter then matches RessID 42.
                    if ((value != null)) {
                        CustId = value.RessID;
                    }
                    else {
                        // Unlinking resets the key to 0, with CustId's setter raising its own
                        // change notices.
                        CustId = default(int);
                    }
                    // The new entity is stored locally before value.Cust is set, so the local side
                    // is already in place when the other side is updated.
                    _ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.Cust = this;
                    }
                    // An association is not a data member, so only a property-changed notice is
                    // raised for bindings.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }

        /// <summary>
        /// Matches a RessProjekter whose RessID equals this entity's current CustId, so the match
        /// follows any later change to CustId.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }

                  
        /// <summary>
        /// Computes a key value based on the values of this entity's key members.
        /// </summary>
        /// <returns>An object containing the values of the key members.</returns>
        public override object GetIdentity() {
            // The single key value, CustId, identifies this entity.
            return _custId;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class EmpListBasic : Entity {

        /// <summary>
        /// Parameterless constructor; all fields start at their defaults (0, false, null).
        /// </summary>
        public EmpListBasic() {
        }
        private int _empId;
        private string _empName;
        private bool _isActive;
        private string _resIni;
        private int _sortOrder;
        private int? _userAcountType;
        /// <summary>
        /// The key may be given an initial value but is otherwise not editable; unlike most setters
        /// here it raises only a property-changed notice, without the data-member changing/changed
        /// pair.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int EmpId {
            get {
                return _empId;
            }
            set {
                if ((_empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    _empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required, at most 257 characters.
        /// </summary>
        [Required()]
        [StringLength(257)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public string EmpName {
            get {
                return _empName;
            }
            set {
                if ((_empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    _empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public bool IsActive {
            get {
                return _isActive;
            }
            set {
                if ((_isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    _isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Optional, so null is accepted, but at most 7 characters when set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        [StringLength(7)]
        public string ResIni {
            get {
                return _resIni;
            }
            set {
                if ((_resIni != value)) {
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    _resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }
        
        /// <summary>
        /// An ordering value with no range rule; any int, including negative values, passes
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int SortOrder {
            get {
                return _sortOrder;
            }
            set {
                if ((_sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    _sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so "no value" can be stored distinct from 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int? UserAcountType {
            get {
                return _userAcountType;
            }
            set {
                if ((_userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    _userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Computes a key value based on the values of this entity's key members.
        /// </summary>
        /// <returns>An object containing the values of the key members.</returns>
        public override object GetIdentity() {
            return _empId;
        }
        
        public override string ToString()
        {
            // Concatenation treats a null part as empty: EmpName "Planner" with ResIni "PL" gives
            // "Planner (PL)", and a null ResIni gives "Planner ()".
            return this.EmpName + " (" + this.ResIni + ")";
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class Job : Entity {

        /// <summary>
        /// Scalar fields sit alongside two EntityRef fields that are created lazily by their
        /// getters.
        /// </summary>
        private int _jobAnsvarID;
        private int _jobID;
        private string _jobNavn;
        private EntityRef<JobPlan> _jobPlan;
        private int _jobStatusID;
        private int _pricelistID;
        private int _projektID;
        private EntityRef<RessProjekter> _ressProjekter;

        /// <summary>
        /// None of Job's members carry the concurrency-check attribute; their originals are
        /// round-tripped but take no part in a concurrency check.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int JobAnsvarID {
            get {
                return _jobAnsvarID;
            }
            set {
                if ((_jobAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    _jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// The key of Job; it is also rewritten by the JobPlan setter, which copies JobPlan.JobId
        /// into it.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public int JobID {
            get {
                return _jobID;
            }
            set {
                if ((_jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 255 characters.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        public string JobNavn {
            get {
                return _jobNavn;
            }
            set {
                if ((_jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    _jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobPlan' reference.
        /// </summary>
        [Association(@"JobPlan_Job", "JobID", "JobId", IsForeignKey=true)]
        public JobPlan JobPlan {
            // Lazily builds the EntityRef on first read, bound to FilterJobPlan.
            get {
                if (_jobPlan == null) {
                    _jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }

	            return _jobPlan.Entity;
            }
            set {
                // Read through the getter so _jobPlan is guaranteed to exist before the setter
                // uses it.
                JobPlan previous = this.JobPlan;
                if ((previous != value)) {
                    this.ValidateProperty("JobPlan", value);
                    if ((previous != null)) {
                        // Clearing locally first means that when previous.Job = null calls back
                        // into this setter through JobPlan.Job, this getter no longer returns the
                        // old plan, and the equality check ends the round trip.
                        _jobPlan.Entity = null;
                        previous.Job = null;                    
                    }
                    if ((value != null)) {
                        // Foreign-key side: a JobPlan with JobId 7 sets this Job's key JobID to 7,
                        // and unlinking sets it to 0.
                        JobID = value.JobId;
                    }
                    else {
                        JobID = default(int);
                    }
                    // Stored before value.Job = this, so when JobPlan.Job's setter calls back
                    // here, previous already equals value and the exchange stops after one pass.
                    _jobPlan.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }

        /// <summary>
        /// Job status identifier stored as a plain int with no range rule.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int JobStatusID {
            get {
                return _jobStatusID;
            }
            set {
                if ((_jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable on Job, so 0 is the stored value when no price list id is given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int PricelistID {
            get {
                return _pricelistID;
            }
            set {
                if ((_pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    _pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        /// <summary>
        /// Drives FilterRessProjekter, so changing it changes which RessProjekter the reference
        /// resolves to.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int ProjektID {
            get {
                return _projektID;
            }
            set {
                if ((_projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    _projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' reference.
        /// </summary>
        [Association(@"Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter {
            get {
                if (_ressProjekter == null) {
                    _ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }

	            return _ressProjekter.Entity;
            }
            // This association is not a foreign key, so unlike the JobPlan setter it never writes
            // ProjektID; the caller must keep ProjektID consistent with the entity assigned.
            set {
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null)) {
                        _ressProjekter.Entity = null;
                        // The old RessProjekter is told to drop its Job after the local link is
                        // cleared.
                        previous.Job = null;                    
                    }
                    _ressProjekter.Entity = value;
                    if ((value != null)) {
                        value.Job = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }

        /// <summary>
        /// Matches a JobPlan whose JobId equals this Job's key JobID, the same pair of members that
        /// the JobPlan_Job association names.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity) {
            return (entity.JobId == this.JobID);
        }

        /// <summary>
        /// Matches a RessProjekter on equal ProjektID values.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.ProjektID == this.ProjektID);
        }

                  
        /// <summary>
        /// Computes a key value based on the values of this entity's key members.
        /// </summary>
        /// <returns>An object containing the values of the key members.</returns>
        public override object GetIdentity() {
            // The key JobID identifies this entity.
            return _jobID;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class JobContactList : Entity {

        /// <summary>
        /// Parameterless constructor; both key parts start at 0.
        /// </summary>
        public JobContactList() {
        }

        /// <summary>
        /// Two fields, _jobID and _resourceId, together form the composite key.
        /// </summary>
        private bool _isActive;
        private int _jobID;
        private int _resourceId;
        private string _resourceName;
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public bool IsActive {
            get {
                return _isActive;
            }
            set {
                if ((_isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    _isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// First part of the composite key; settable initially only, and its setter raises just a
        /// property-changed notice.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int JobID {
            get {
                return _jobID;
            }
            set {
                if ((_jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Second part of the composite key, with the same initial-only editing rule as JobID.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int ResourceId {
            get {
                return _resourceId;
            }
            set {
                if ((_resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    _resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 513 characters.
        /// </summary>
        [Required()]
        [StringLength(513)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public string ResourceName {
            get {
                return _resourceName;
            }
            set {
                if ((_resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    _resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Computes a key value based on the values of this entity's key members.
        /// </summary>
        /// <returns>An object containing the values of the key members.</returns>
        public override object GetIdentity() {
            // Combines both key parts, so entries (JobID 3, ResourceId 10) and (JobID 3,
            // ResourceId 11) are tracked as separate entities while a repeated pair maps to one
            // identity.
            return EntityKey.Create(_jobID, _resourceId);
        }
        
        public override string ToString()
        {
            // ResourceName must be non-null here, because ToString is called on it directly.
            return this.ResourceName.ToString();
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class JobPlan : Entity {

        /// <summary>
        /// Parameterless constructor; the dates start as null and the integers as 0.
        /// </summary>
        public JobPlan() {
        }

        /// <summary>
        /// Holds the plan's scalar values plus two lazily created references, one to Job and one to
        /// Task.
        /// </summary>
        private int _bookingMethod;
        private string _description;
        private DateTime? _finishDate;
        private bool _isActive;
        private EntityRef<Job> _job;
        private int _jobId;
        private int _planId;
        private int _planStat;
        private int _schedMtd;
        private DateTime? _startDate;
        private EntityRef<Task> _task;
        private string _title;
        
        /// <summary>
        /// Stored as a plain int; no set of allowed values is checked here.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int BookingMethod {
            get {
                return _bookingMethod;
            }
            set {
                if ((_bookingMethod != value)) {
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    _bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }
        
        /// <summary>
        /// Optional, at most 2000 characters.
        /// </summary>
        [DataMember()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public string Description {
            get {
                return _description;
            }
            set {
                if ((_description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    _description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a plan may have no finish date; no rule here ties it to StartDate.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public DateTime? FinishDate {
            get {
                return _finishDate;
            }
            set {
                if ((_finishDate != value)) {
                    this.RaiseDataMemberChanging("FinishDate");
                    this.ValidateProperty("FinishDate", value);
                    _finishDate = value;
                    this.RaiseDataMemberChanged("FinishDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public bool IsActive {
            get {
                return _isActive;
            }
            set {
                if ((_isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    _isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Job' reference.
        /// </summary>
        [Association(@"JobPlan_Job", "JobId", "JobID")]
        public Job Job {
            // Lazily creates the EntityRef bound to FilterJob.
            get {
                if (_job == null) {
                    _job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }

	            return _job.Entity;
            }
            // Not a foreign key on this side, so JobId is left unchanged; Job's own JobPlan setter
            // is what writes a key, copying JobId into Job.JobID.
            set {
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        // Cleared locally before previous.JobPlan = null, so Job's setter, calling
                        // back here, finds Job already null and stops.
                        _job.Entity = null;
                        previous.JobPlan = null;                    
                    }
                    // Stored before value.JobPlan = this, so when Job's setter calls back here,
                    // previous equals value and nothing more happens.
                    _job.Entity = value;
                    if ((value != null)) {
                        value.JobPlan = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }

        /// <summary>
        /// The value FilterJob compares against Job.JobID; Job's JobPlan setter copies it into that
        /// Job's key.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int JobId {
            get {
                return _jobId;
            }
            set {
                if ((_jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    _jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// The key, marked as generated by a database identity; it is also overwritten by the Task
        /// setter, which copies Task.PlanId into it.
        /// </summary>
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int PlanId {
            get {
                return _planId;
            }
            set {
                if ((_planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    _planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// Stored as a plain int with no range rule.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int PlanStat {
            get {
                return _planStat;
            }
            set {
                if ((_planStat != value)) {
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    _planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                }
            }
        }

        /// <summary>
        /// Stored as a plain int with no range rule.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int SchedMtd {
            get {
                return _schedMtd;
            }
            set {
                if ((_schedMtd != value)) {
                    this.RaiseDataMemberChanging("SchedMtd");
                    this.ValidateProperty("SchedMtd", value);
                    _schedMtd = value;
                    this.RaiseDataMemberChanged("SchedMtd");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a plan may have no start date.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public DateTime? StartDate {
            get {
                return _startDate;
            }
            set {
                if ((_startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    _startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Task' reference.
        /// </summary>
        [Association(@"Task_JobPlan", "PlanId", "PlanId", IsForeignKey=true)]
        public Task Task {
            get {
                if (_task == null) {
                    _task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }

	            return _task.Entity;
            }
            set {
                // Read through the getter so _task exists before the setter uses it.
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        // The local link is cleared before the old Task is told to drop this plan.
                        _task.Entity = null;
                        previous.JobPlan = null;                    
                    }
                    if ((value != null)) {
                        // Foreign-key side: a Task with PlanId 15 sets this plan's key to 15, and
                        // unlinking sets it to 0.
                        PlanId = value.PlanId;
                    }
                    else {
                        PlanId = default(int);
                    }
                    // Stored before value.JobPlan = this, so this side is already linked when the
                    // Task is updated.
                    _task.Entity = value;
                    if ((value != null)) {
                        value.JobPlan = this;
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// Optional, at most 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string Title {
            get {
                return _title;
            }
            set {
                if ((_title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    _title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Matches a Job whose JobID equals this plan's JobId.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobId);
        }

        /// <summary>
        /// Matches a Task whose PlanId equals this plan's key PlanId.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.PlanId == this.PlanId);
        }

                  
        /// <summary>
        /// Computes a key value based on the values of this entity's key members.
        /// </summary>
        /// <returns>An object containing the values of the key members.</returns>
        public override object GetIdentity() {
            // The key PlanId identifies this entity.
            return _planId;
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class Pricelist : Entity {
    
        /// <summary>
        /// Parameterless constructor; the key starts at 0 and JobId starts as null.
        /// </summary>
        public Pricelist() {

        }
        
        private bool _isBlocked;
        /// <summary>
        /// Nullable, so a price list may have no JobId.
        /// </summary>
        private int? _jobId;
        private int _priceListId;
        private string _priceListName;
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public bool IsBlocked {
            get {
                return _isBlocked;
            }
            set {
                if ((_isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    _isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheckAttribute()]
        public int? JobId {
            get {
                return _jobId;
            }
            set {
                if ((_jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    _jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Key generated by the database identity and settable initially only; its setter raises
        /// only a property-changed notice.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public int PriceListId {
            get {
                return _priceListId;
            }
            set {
                if ((_priceListId != value)) {
                    this.ValidateProperty("PriceListId", value);
                    _priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 255 characters.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheckAttribute()]
        public string PriceListName {
            get {
                return _priceListName;
            }
            set {
                if ((_priceListName != value)) {
                    this.RaiseDataMemberChanging("PriceListName");
                    this.ValidateProperty("PriceListName", value);
                    _priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        
        /// <summary>
        /// Computes a key value based on the values of this entity's key members.
        /// </summary>
        /// <returns>An object containing the values of the key members.</returns>
        public override object GetIdentity() {
            // The key PriceListId identifies this entity.
            return _priceListId;
        }
        
        public override string ToString()
        {
            // Id first, then name: PriceListId 12 with PriceListName "Standard" gives "12 -
            // Standard", and a null name gives "12 - ".
            return this.PriceListId.ToString() + " - " + this.PriceListName;
        }
    }
}
