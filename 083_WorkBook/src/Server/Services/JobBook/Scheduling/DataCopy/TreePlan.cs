/*
 * A client-side entity holds one plan that belongs to one job, with the key PlanId, a required
 * PlanName and a JobId that links the plan to its job. Each data setter ignores a value equal to
 * the current one. Otherwise it calls the partial Changing hook, validates, stores the field,
 * raises notifications and then calls the partial Changed hook, so observers only see a value
 * after it is stored. The TreeJob navigation property keeps JobId, the lazily built EntityRef and
 * the job's TreePlans collection in step when a job is assigned or cleared.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TreePlan' entity class.
    /// </summary>
    /// <remarks>
    /// Automatically generated.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Schedu" +
        "ling.DataCopy")]
    public sealed partial class TreePlan : Entity
    {
        
        #region Extensibility Method Definitions
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TreePlan"/> class.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public TreePlan()
        {
        }

        #endregion

        #region Data Member Changed/Changing

        private string _planName;
        partial void OnPlanNameChanging(string value);
        partial void OnPlanNameChanged();

        private int _planId;
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();

        private int _jobId;
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();

        /// <summary>
        /// This stays null until TreeJob is first read. The TreeJob setter reads the property
        /// first, so this reference exists before the setter writes to it.
        /// </summary>
        private EntityRef<TreeJob> _treeJob;

        #endregion
        #region Entity Property Changed/Changing
        #endregion

        #region Data Properties
    
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // An equal int returns early with no hooks, no validation and no notices, so
                // setting 5 over 5 does nothing.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        /// <remarks>
        /// Indicates whether the property is part of the entity key.
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.OnPlanIdChanging(value);
                    // Unlike JobId and PlanName, the key skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and reports the change only through
                    // RaisePropertyChanged.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the 'PlanName' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        public string PlanName
        {
            get
            {
                return this._planName;
            }
            set
            {
                if ((this._planName != value))
                {
                    this.OnPlanNameChanging(value);
                    this.RaiseDataMemberChanging("PlanName");
                    this.ValidateProperty("PlanName", value);
                    this._planName = value;
                    this.RaiseDataMemberChanged("PlanName");
                    this.OnPlanNameChanged();
                }
            }
        }

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Gets or sets the 'TreeJob' value.
        /// </summary>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        [AssociationAttribute("TreeJob_TreePlan", "JobId", "JobId", IsForeignKey=true)]
        public TreeJob TreeJob
        {
            get
            {
                if ((this._treeJob == null))
                {
                    // FilterTreeJob is the match rule: a candidate job is accepted only when its
                    // JobId equals this plan's JobId.
                    this._treeJob = new EntityRef<TreeJob>(this, "TreeJob", this.FilterTreeJob);
                }
                return this._treeJob.Entity;
            }
            set
            {
                // Reading through the getter rather than the field makes sure _treeJob exists
                // before the assignments below use it.
                TreeJob current = this.TreeJob;
                if ((current != value))
                {
                    this.ValidateProperty("TreeJob", value);
                    // The old link is cleared and this plan is removed from the old job's
                    // TreePlans first, so the plan is never listed under two jobs.
                    if ((current != null))
                    {
                        this._treeJob.Entity = null;
                        current.TreePlans.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is set, so JobId already matches
                        // the new job. For a job with JobId 7, JobId becomes 7 and FilterTreeJob
                        // accepts that job.
                        this.JobId = value.JobId;
                    }
                    else
                    {
                        // Clearing the job resets JobId to 0, the int default.
                        this.JobId = default(int);
                    }
                    this._treeJob.Entity = value;
                    if ((value != null))
                    {
                        // The new job's TreePlans gains this plan last, after both the reference
                        // and the key are set.
                        value.TreePlans.Add(this);
                    }
                    this.RaisePropertyChanged("TreeJob");
                }
            }
        }
        private bool FilterTreeJob(TreeJob entity)
        {
            return (entity.JobId == this.JobId);
        }

        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        /// <remarks>
        /// Automatically generated.
        /// </remarks>
        public override object GetIdentity()
        {
            // Identity is the boxed PlanId field alone. JobId and PlanName take no part, so two
            // instances with PlanId 3 return equal identities.
            return this._planId;
        }
    }
}
