/*
 * Client-side RIA Services entity for a plan row, linked to one Job and to many Task entities.
 * Apart from the key, every data-member setter follows one sequence: do nothing if the value is
 * unchanged, raise the changing notice, validate against the member's attributes, store the value,
 * then raise the changed notice. The Job reference and the Tasks collection are built on first
 * access. They find their partners through the filter methods at the end of the class, which
 * compare JobId and PlanId. The Job setter keeps JobId, the reference and the job's reverse
 * JobPlans collection in step with one another.
 */
namespace WorkBook.Server.Services.Ticket {
    /// <summary>
    /// Serialized as a data contract under the namespace given; each DataMember property is sent
    /// under its own property name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class JobPlan : global::System.ServiceModel.DomainServices.Client.Entity {
        private bool _isActive;
        /// <summary>
        /// Stays null until the Job getter first runs, so both Job accessors reach it only through
        /// that getter.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Job> _job;
        private int _jobId;
        private int _planId;
        private int _planStat;
        /// <summary>
        /// Stays null until the Tasks getter first runs; the getter builds it with this class's
        /// filter, attach and detach callbacks.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<Task> _tasks;
        private string _title;
        public JobPlan() {
        }
        /// <summary>
        /// With ConcurrencyCheck and RoundtripOriginal, the value as first loaded is kept and sent
        /// back alongside any new value when the entity is updated.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Assigning the value already held raises no notices and runs no validation.
                if ((this._isActive != value)) {
                    // The changing notice comes before validation and storage, and the changed
                    // notice only after the field holds the new value.
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        /// <summary>
        /// This is the foreign-key side of Job_JobPlan: this plan's JobId refers to the Job's
        /// JobID.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_JobPlan", "JobId", "JobID", IsForeignKey=true)]
        public Job Job {
            get {
                // Built on first read. FilterJob selects the Job whose JobID equals this JobId.
                if ((this._job == null)) {
                    this._job = new global::System.ServiceModel.DomainServices.Client.EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter ensures _job exists before the branches below use
                // _job.Entity.
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    // The old job is detached on both sides: first the reference is cleared, then
                    // this plan is removed from that job's JobPlans.
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.JobPlans.Remove(this);
                    }
                    // The key is copied before the reference is stored so that FilterJob agrees
                    // with the new job. For example, assigning a Job with JobID 12 sets JobId to
                    // 12, and assigning null sets JobId to 0.
                    if ((value != null)) {
                        this.JobId = value.JobID;
                    }
                    else {
                        this.JobId = default(int);
                    }
                    this._job.Entity = value;
                    // This plan joins the new job's JobPlans last, after both the key and the
                    // reference hold the new job.
                    if ((value != null)) {
                        value.JobPlans.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference; the JobId setter has
                    // already raised its own data-member notices.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// This is the entity key, generated by the database as an identity. Editable(false,
        /// AllowInitialValue=true) permits a value only as the initial one. Unlike the other
        /// members, its setter raises only PropertyChanged and skips the changing/changed pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        /// <summary>
        /// A plain int with no range attribute, so ValidateProperty accepts any value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanStat {
            get {
                return this._planStat;
            }
            set {
                if ((this._planStat != value)) {
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                }
            }
        }
        /// <summary>
        /// This is the parent side of JobPlan_Task and holds the Tasks whose PlanId equals this
        /// PlanId. The collection is created on first read, with the filter, attach and detach
        /// callbacks below.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobPlan_Task", "PlanId", "PlanId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    this._tasks = new global::System.ServiceModel.DomainServices.Client.EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        /// <summary>
        /// Required, with at most 200 characters. ValidateProperty checks both rules in the setter
        /// before the field changes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        /// <summary>
        /// Filter method for the 'Job' association.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobId);
        }
        /// <summary>
        /// Attach method for the 'Tasks' association.
        /// </summary>
        private void AttachTasks(Task entity) {
            // Runs when a Task is added through Tasks; it points the task's JobPlan back at this
            // plan so both ends agree.
            entity.JobPlan = this;
        }
        /// <summary>
        /// Detach method for the 'Tasks' association.
        /// </summary>
        private void DetachTasks(Task entity) {
            // Runs when a Task is removed through Tasks; it clears the task's JobPlan.
            entity.JobPlan = null;
        }
        /// <summary>
        /// Filter method for the 'Tasks' association.
        /// </summary>
        private bool FilterTasks(Task entity) {
            // A task belongs to this plan when the keys match. For example, PlanId 5 picks every
            // loaded Task with PlanId 5.
            return (entity.PlanId == this.PlanId);
        }
        /// <summary>
        /// Returns the identity for this entity instance, to be used to cache the
        /// entity in a Dictionary or HashTable.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the key field. Until a PlanId is assigned it is 0, so all such
            // instances report the same identity.
            return this._planId;
        }
        public override string ToString() {
            // Formats the key and title as a pair. For example, PlanId 7 with Title "Setup" gives
            // "7 - Setup"; a null Title leaves "7 - ".
            return $"{PlanId} - {Title}";
        }

    }
}
