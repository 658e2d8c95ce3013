/*
 * Client-side RIA Services entity for one job plan row, holding an active flag, a job number and a
 * database-generated plan key, and linked to a single Task through that key. Each scalar setter
 * runs the same sequence: change notification, then validation, then assignment, then changed
 * notification, so the base Entity can track the edit and reject bad values before the field
 * moves. The Task property keeps both ends of the link in step and copies the task's PlanId into
 * this entity. That same PlanId is what GetIdentity reports.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling.TabsControl {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// The 'JobPlan' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Job" +
        "Scheduling.TabsControl")]
    public sealed class JobPlan : Entity {
        
        private bool _isActive;
        
        private int _jobId;
        
        private int _planId;
        
        private EntityRef<Task> _task;
        
        public JobPlan() {
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // The equality guard skips notification and validation when the same value is
                // assigned, so setting true on a plan that is already active does not mark the
                // entity as changed. ValidateProperty runs before the field is written, so a value
                // that fails validation throws and leaves the old value in place.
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
        /// PlanId is both this entity's key and the foreign key of the Task association.
        /// RoundtripOriginal and ConcurrencyCheck make its original value travel back with updates
        /// for the optimistic concurrency comparison.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        [Association("Task_JobPlan", "PlanId", "PlanId", IsForeignKey=true)]
        public Task Task {
            get {
                // The EntityRef is created on first read, and it resolves the related Task with
                // the FilterTask predicate.
                if ((this._task == null)) {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                // Reading through the getter here also makes sure _task exists before _task.Entity
                // is assigned below. The old task is unlinked on both sides first. PlanId is then
                // set before the reference, so FilterTask matches the new task: assigning a task
                // with PlanId 7 sets PlanId to 7, and assigning null resets it to 0.
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        this._task.Entity = null;
                        previous.JobPlan = null;
                    }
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
        /// This match is the one-to-one link rule, equality of PlanId on both sides.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.PlanId == this.PlanId);
        }
        
        public override object GetIdentity() {
            return _planId;
        }
    }
}
