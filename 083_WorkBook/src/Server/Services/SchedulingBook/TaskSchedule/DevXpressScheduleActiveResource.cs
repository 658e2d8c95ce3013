/*
 * Client-side WCF RIA Services entity pairing a resource id with a task, identified by TaskResId
 * alone and tied to a parent entity through the TaskId foreign key. Setting the parent through the
 * association property keeps both sides consistent. It leaves the old parent's collection, copies
 * the new parent's TaskId into TaskId, stores the reference, then joins the new parent's
 * collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;



namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    /// <summary>
    /// The 'DevXpressScheduleActiveResource' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSchedule")]
    public sealed class DevXpressScheduleActiveResource : Entity
    {
		
        /// <summary>
        /// Initializes a new instance of the <see cref="DevXpressScheduleActiveResource"/> class.
        /// </summary>
        public DevXpressScheduleActiveResource()
        {
        }
        
        #region Properties

        /// <summary>
        /// Gets or sets the 'DevXpressScheduleActiveResourceTask' value.
        /// </summary>
        [Association("DevXpressScheduleActiveResourceTask_DevXpressScheduleActiveResource", "TaskId", "TaskId", IsForeignKey=true)]
        public DevXpressScheduleActiveResourceTask DevXpressScheduleActiveResourceTask
        {
            get
            {
                // The EntityRef is created lazily on first read, wired to the TaskId filter below.
                if ((this._devXpressScheduleActiveResourceTask == null))
                {
                    this._devXpressScheduleActiveResourceTask = new EntityRef<DevXpressScheduleActiveResourceTask>(this, "DevXpressScheduleActiveResourceTask", this.FilterDevXpressScheduleActiveResourceTask);
                }
                return this._devXpressScheduleActiveResourceTask.Entity;
            }
            set
            {
                // Reading through the getter ensures the EntityRef exists before it is
                // dereferenced next.
                if ((this.DevXpressScheduleActiveResourceTask != value))
                {
                    this.ValidateProperty("DevXpressScheduleActiveResourceTask", value);
                    var previous = this._devXpressScheduleActiveResourceTask.Entity;
                    if ((previous != null))
                    {
                        this._devXpressScheduleActiveResourceTask.Entity = null;
                        // The reference is cleared before removal from the old parent's
                        // collection, so a callback into this setter finds the values equal and
                        // stops.
                        previous.DevXpressScheduleActiveResources.Remove(this);
                    }
                    if ((value != null))
                    {
                        // TaskId is copied before the reference is stored, so the foreign key
                        // already matches the filter when the new parent is assigned.
                        this.TaskId = value.TaskId;
                    }
                    else
                    {
                        // Clearing the parent resets TaskId to 0 rather than leaving the old
                        // parent's id.
                        this.TaskId = default(int);
                    }
                    this._devXpressScheduleActiveResourceTask.Entity = value;
                    if ((value != null))
                    {
						// Joining the new parent's collection completes the two-way link.
						value.DevXpressScheduleActiveResources.Add(this);
                    }
                    this.RaisePropertyChanged("DevXpressScheduleActiveResourceTask");
                }
            }
        }
        private EntityRef<DevXpressScheduleActiveResourceTask> _devXpressScheduleActiveResourceTask;
        
        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // A nullable resource id; null and 0 are distinct, so 0 over null raises the
                // events.
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        private int? _resId;
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Besides direct assignment, this also changes whenever the parent association is
                // set or cleared.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        private int _taskId;
        
        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // The sole key: like the TaskId key above, it validates and raises only
                // PropertyChanged.
                if ((this._taskResId != value))
                {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        private int _taskResId;
        
        /// <summary>
        /// The filter method used by <see cref="DevXpressScheduleActiveResourceTask"/> to uniquely identify an entity in the EntityRef."/>
        /// </summary>
        /// <param name="entity">The entity on which to apply the filter."/></param>
        private bool FilterDevXpressScheduleActiveResourceTask(DevXpressScheduleActiveResourceTask entity)
        {
            // A parent matches when its TaskId equals this entity's; after the parent is cleared,
            // that means TaskId 0.
            return (entity.TaskId == this.TaskId);
        }

        /// <summary>
        /// Gets the current object identity.
        /// </summary>
        /// <returns>The current object identity.</returns>
        public override object GetIdentity()
        {
            // The key is a non-nullable int, so the identity is never null; an unset key gives 0.
            return this._taskResId;
        }
        #endregion
    }
}
