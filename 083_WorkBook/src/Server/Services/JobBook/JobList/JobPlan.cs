/*
 * Represents a job plan on the client, with a title, description, active flag, the job it belongs
 * to and its tasks. The JobFlexy reference and the Tasks collection are created on first read and
 * find their members by matching ids: JobID against JobId, and Task.PlanId against PlanId.
 * Assigning JobFlexy keeps both sides in step by copying the job's id into JobId and moving this
 * plan between the old and new job's JobPlans. Every scalar property is concurrency-checked and
 * round-trips its original value.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobPlan : Entity
    {
        private string _description;
    
        private bool _isActive;
    
        /// <summary>
        /// Null until the JobFlexy getter first runs; the setter reads that getter before writing
        /// this field, so it is never null when written.
        /// </summary>
        private EntityRef<JobFlexy> _jobFlexy;
    
        private int _jobId;
    
        private int _planId;
    
        private EntityCollection<Task> _tasks;
    
        private string _title;
        public JobPlan()
        {
        }
        [StringLength(2000)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    // ValidateProperty checks the value against the 2000-character limit before
                    // the field changes.
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        [Association("JobFlexy_JobPlan", "JobId", "JobID", IsForeignKey=true)]
        public JobFlexy JobFlexy
        {
            get
            {
                if ((this._jobFlexy == null))
                {
                    this._jobFlexy = new EntityRef<JobFlexy>(this, "JobFlexy", this.FilterJobFlexy);
                }
                return this._jobFlexy.Entity;
            }
            set
            {
                if ((this.JobFlexy != value))
                {
                    var previousValue = this.JobFlexy;
                    this.ValidateProperty("JobFlexy", value);
                    // Clearing the reference before removing this plan from the old job's
                    // collection means a call back into this setter with null finds no change and
                    // returns at once.
                    if ((previousValue != null))
                    {
                        this._jobFlexy.Entity = null;
                        previousValue.JobPlans.Remove(this);
                    }
                    // The foreign key follows the reference: a job with JobID 42 sets JobId to 42,
                    // and clearing the job resets JobId to 0.
                    if ((value != null))
                    {
                        this.JobId = value.JobID;
                    }
                    else
                    {
                        this.JobId = default(int);
                    }
                    this._jobFlexy.Entity = value;
                    // The plan is added to the new job's collection only after the reference is
                    // set, so a call back into this setter with the same job stops at the equality
                    // check.
                    if ((value != null))
                    {
                        value.JobPlans.Add(this);
                    }
                    this.RaisePropertyChanged("JobFlexy");
                }
            }
        }
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        /// <summary>
        /// PlanId is the key, generated by the database as an identity value and editable only for
        /// its initial value; its setter raises RaisePropertyChanged rather than the data-member
        /// pair.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        /// <summary>
        /// Read-only collection of tasks whose PlanId equals this plan's PlanId; adding or removing
        /// through it sets or clears each task's JobPlan via AttachTasks and DetachTasks.
        /// </summary>
        [Association("JobPlan_Task", "PlanId", "PlanId")]
        public EntityCollection<Task> Tasks
        {
            get
            {
                if ((this._tasks == null))
                {
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Lets the EntityRef pick the loaded job whose JobID equals this plan's JobId at the time
        /// of the lookup.
        /// </summary>
        private bool FilterJobFlexy(JobFlexy entity)
        {
            return (entity.JobID == this.JobId);
        }

        private void AttachTasks(Task entity)
        {
            entity.JobPlan = this;
        }

        private void DetachTasks(Task entity)
        {
            entity.JobPlan = null;
        }

        private bool FilterTasks(Task entity)
        {
            return (entity.PlanId == this.PlanId);
        }

        /// <summary>
        /// Returns the plan id as identity; every plan still holding the default PlanId of 0 shares
        /// that value.
        /// </summary>
        public override object GetIdentity()
        {
            return this._planId;
        }
    }
}
