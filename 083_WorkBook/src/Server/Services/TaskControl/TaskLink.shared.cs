/*
 * Client-side entity for a link between tasks, kept in a domain context that tracks its changes.
 * Each scalar setter acts only when the new value differs from the stored one. It then raises a
 * changing notice, validates, writes the field and raises a changed notice, so change tracking
 * sees the old value before it is replaced. TaskLink1 is the key, and GetIdentity returns it. Two
 * navigation properties resolve lazily through EntityRef filters: Task by TaskId, and Task1 by
 * TBefore against a Task1's TaskId. Each navigation setter also updates the other side of its
 * association.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class TaskLink : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialzation is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskLink"/> class.
        /// </summary>
        public TaskLink()
        {
            // A partial method with no implementing part makes this call do nothing. An
            // implementation in another part of the class can finish setup here, once all fields
            // hold their defaults.
            this.OnCreated();
        }

        /// <summary>
        /// Nullable, so a stored null is a distinct value from 0.
        /// </summary>
        private int? _colourId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ColourId
        {
            get
            {
                return this._colourId;
            }
            set
            {
                // Equality guard: assigning the current value raises no events and leaves the
                // entity unmodified. With null stored, assigning null is skipped but assigning 0
                // goes through.
                if ((this._colourId != value))
                {
                    // The changing notice runs before validation and the write, and the changed
                    // notice runs after them. This lets change tracking capture the original value
                    // first.
                    this.RaiseDataMemberChanging("ColourId");
                    this.ValidateProperty("ColourId", value);
                    this._colourId = value;
                    this.RaiseDataMemberChanged("ColourId");
                }
            }
        }

        private int? _lag;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? Lag
        {
            get
            {
                return this._lag;
            }
            set
            {
                // Lifted comparison on int?, so a change between null and any number, including 0,
                // counts as a change.
                if ((this._lag != value))
                {
                    this.RaiseDataMemberChanging("Lag");
                    this.ValidateProperty("Lag", value);
                    this._lag = value;
                    this.RaiseDataMemberChanged("Lag");
                }
            }
        }

        private int? _linkType;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? LinkType
        {
            get
            {
                return this._linkType;
            }
            set
            {
                if ((this._linkType != value))
                {
                    this.RaiseDataMemberChanging("LinkType");
                    this.ValidateProperty("LinkType", value);
                    this._linkType = value;
                    this.RaiseDataMemberChanged("LinkType");
                }
            }
        }

        /// <summary>
        /// Foreign key for the Task association. The Task setter writes it and FilterTask reads it,
        /// so editing it directly changes which Task the getter resolves.
        /// </summary>
        private int _taskId;

        /// <summary>
        /// No documentation available.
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
        /// Backing field for the key, which GetIdentity returns. The property is database generated
        /// and editable only as an initial value, so the server supplies it on insert.
        /// </summary>
        private int _taskLink1;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int TaskLink1
        {
            get
            {
                return this._taskLink1;
            }
            set
            {
                if ((this._taskLink1 != value))
                {
                    // Unlike the other scalar setters, this key setter skips the data-member
                    // changing and changed pair. After validation it only raises a property-change
                    // notice.
                    this.ValidateProperty("TaskLink1", value);
                    this._taskLink1 = value;
                    this.RaisePropertyChanged("TaskLink1");
                }
            }
        }

        /// <summary>
        /// Compared with a Task1's TaskId by FilterTask1, so this value picks the Task1 that the
        /// Task1 property resolves to.
        /// </summary>
        private int _tBefore;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TBefore
        {
            get
            {
                return this._tBefore;
            }
            set
            {
                if ((this._tBefore != value))
                {
                    this.RaiseDataMemberChanging("TBefore");
                    this.ValidateProperty("TBefore", value);
                    this._tBefore = value;
                    this.RaiseDataMemberChanged("TBefore");
                }
            }
        }

        /// <summary>
        /// Stays null until Task is first read; the getter creates it on demand.
        /// </summary>
        private EntityRef<Task> _task;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [Association("Task_TaskLink", "TaskId", "TaskId", IsForeignKey=true)]
        public Task Task
        {
            get
            {
                if ((this._task == null))
                {
                    // The EntityRef finds its entity by running FilterTask over Task entities, so
                    // the result follows the current TaskId.
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set
            {
                // Reading through the getter instead of the field also creates the EntityRef if
                // needed. Without that, the later writes to _task.Entity would fail on null.
                Task previousValue = this.Task;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Task", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old Task's collection drops this
                        // link. A call back into this setter from that collection then finds no
                        // previous value and does not loop.
                        this._task.Entity = null;
                        previousValue.TaskLinks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is set before the reference, so FilterTask agrees with
                        // the new Task. For a Task with TaskId 12, TaskId becomes 12.
                        this.TaskId = value.TaskId;
                    }
                    else
                    {
                        // Clearing Task resets TaskId to 0, the default for int.
                        this.TaskId = default(int);
                    }
                    this._task.Entity = value;
                    if ((value != null))
                    {
                        // The reference is already set when the new Task's collection receives
                        // this link, so that collection sees a link that points back at it.
                        value.TaskLinks.Add(this);
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }

        private EntityRef<Task1> _task1;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [Association("TaskLink_Task1", "TBefore", "TaskId")]
        public Task1 Task1
        {
            get
            {
                if ((this._task1 == null))
                {
                    // FilterTask1 picks the Task1 whose TaskId equals this link's TBefore.
                    this._task1 = new EntityRef<Task1>(this, "Task1", this.FilterTask1);
                }
                return this._task1.Entity;
            }
            set
            {
                Task1 previousValue = this.Task1;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Task1", value);
                    if ((previousValue != null))
                    {
                        this._task1.Entity = null;
                        // One-to-one on this side: the old Task1 has its single TaskLink property
                        // cleared instead of losing a collection entry.
                        previousValue.TaskLink = null;
                    }
                    // This setter stores the reference on the EntityRef and leaves TBefore as it
                    // is.
                    this._task1.Entity = value;
                    if ((value != null))
                    {
                        value.TaskLink = this;
                    }
                    this.RaisePropertyChanged("Task1");
                }
            }
        }

        private bool FilterTask(Task entity)
        {
            // Example: with TaskId 5, only a Task whose TaskId is 5 passes.
            return (entity.TaskId == this.TaskId);
        }

        private bool FilterTask1(Task1 entity)
        {
            // Example: with TBefore 9, only a Task1 whose TaskId is 9 passes.
            return (entity.TaskId == this.TBefore);
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int, so TaskLink instances with equal TaskLink1 values
            // report equal identities.
            return _taskLink1;
        }
    }
}
