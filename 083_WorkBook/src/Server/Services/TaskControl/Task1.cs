/*
 * Defines Task1, a client-side RIA Services entity that holds a task's phase number, plan, key,
 * name and optional number, plus a link to a TaskLink. Each scalar setter does nothing when the
 * value is unchanged. Otherwise it raises a changing notification, validates the value, stores it
 * and raises a changed notification, so the base Entity can track edits and keep original values
 * for concurrency checks. The TaskLink association lives in a lazily created EntityRef. Its filter
 * matches the TaskLink whose TBefore equals this TaskId, and assigning a link updates TaskId and
 * the link's back-reference together.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Task1' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class Task1 : Entity
    {
        private int _phsNo;
        private int _planId;
        private int _taskId;
        /// <summary>
        /// Stays null until TaskLink is first read or assigned; the getter creates it.
        /// </summary>
        private EntityRef<TaskLink> _taskLink;
        private string _tName;
        /// <summary>
        /// Nullable, so TNo can hold no value, unlike the other numeric fields, which default to 0.
        /// </summary>
        private Nullable<int> _tNo;
        /// <summary>
        /// Initializes a new instance of the <see cref="Task1"/> class.
        /// </summary>
        public Task1()
        {
        }
        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // Equal values return early, so no validation or notifications run and the entity
                // is not marked as changed.
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    // Validation sees the new value while the field still holds the old one.
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TaskLink' value.
        /// </summary>
        [Association("TaskLink_Task1", "TaskId", "TBefore", IsForeignKey=true)]
        public TaskLink TaskLink
        {
            get
            {
                if ((this._taskLink == null))
                {
                    // The EntityRef receives this entity, the property name and FilterTaskLink,
                    // which it uses to pick out the matching TaskLink.
                    this._taskLink = new EntityRef<TaskLink>(this, "TaskLink", this.FilterTaskLink);
                }
                return this._taskLink.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also makes sure _taskLink
                // exists before the lines below dereference it.
                TaskLink previousTaskLink = this.TaskLink;
                if ((previousTaskLink != value))
                {
                    this.ValidateProperty("TaskLink", value);
                    if ((previousTaskLink != null))
                    {
                        // Both sides of the old association are cleared, so the previous TaskLink
                        // no longer points back at this task.
                        this._taskLink.Entity = null;
                        previousTaskLink.Task1 = null;
                    }
                    if ((value != null))
                    {
                        // The key follows the new link: a link with TBefore 7 sets TaskId to 7,
                        // and FilterTaskLink then matches that link.
                        this.TaskId = value.TBefore;
                    }
                    else
                    {
                        // With no link, TaskId goes back to 0.
                        this.TaskId = default(int);
                    }
                    this._taskLink.Entity = value;
                    if ((value != null))
                    {
                        // Sets the inverse side so the TaskLink also refers to this task.
                        value.Task1 = this;
                    }
                    // Only PropertyChanged is raised here because the association is not a data
                    // member; the TaskId assignment above raised its own notifications.
                    this.RaisePropertyChanged("TaskLink");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance does nothing, while null and empty count as different.
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                // Lifted comparison: null and 0 count as different, so switching between them does
                // raise notifications.
                if ((this._tNo != value))
                {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        /// <summary>
        /// Contains the filter predicate for the 'TaskLink' entity reference.
        /// </summary>
        private bool FilterTaskLink(TaskLink entity)
        {
            // Compares against the current TaskId, so which TaskLink matches changes whenever
            // TaskId changes.
            return (entity.TBefore == this.TaskId);
        }
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object, which the base Entity uses to identify this
            // instance.
            return this._taskId;
        }
    }
}
