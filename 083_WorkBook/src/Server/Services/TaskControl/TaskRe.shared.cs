/*
 * Client-side entity that ties a resource to a task, with hour figures, a done flag and a read
 * date, kept in a domain context that tracks its changes. Each scalar setter follows the same
 * sequence. It compares with the stored value, then raises a changing notice, validates, writes
 * and raises a changed notice, so edits reach change tracking and validation in a fixed order.
 * TaskResId is the key, and GetIdentity returns it. Ress resolves lazily by matching ResId against
 * RessID, and Task by matching TaskId, each through an EntityRef filter. Each setter also updates
 * the other side of its association: Ress's single TaskRe, or Task's TaskRes collection.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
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
    public sealed partial class TaskRe : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialzation is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskRe"/> class.
        /// </summary>
        public TaskRe()
        {
            // A partial method with no implementing part makes this call do nothing. An
            // implementation in another part of the class can add setup after construction.
            this.OnCreated();
        }

        private bool _done;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // Setting Done to its current value raises no events and leaves the entity
                // unmodified.
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }

        /// <summary>
        /// Decimal, so hour values keep exact base-ten fractions such as 0.25.
        /// </summary>
        private decimal _hrs;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 1.50m when 1.5m is stored
                // counts as no change and raises nothing.
                if ((this._hrs != value))
                {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }

        private decimal _hrsNotBooked;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsNotBooked
        {
            get
            {
                return this._hrsNotBooked;
            }
            set
            {
                // The same guard and notice order as Hrs apply, so each of the three hour fields
                // is tracked and validated on its own.
                if ((this._hrsNotBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }

        private decimal _hrsTimeReg;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsTimeReg
        {
            get
            {
                return this._hrsTimeReg;
            }
            set
            {
                if ((this._hrsTimeReg != value))
                {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }

        private DateTime? _readDate;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ReadDate
        {
            get
            {
                return this._readDate;
            }
            set
            {
                // Lifted comparison on DateTime?: moving between null and a date is a change, and
                // two equal dates are not.
                if ((this._readDate != value))
                {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }

        /// <summary>
        /// Nullable resource id that FilterRess matches against a Ress's RessID to resolve the Ress
        /// property.
        /// </summary>
        private int? _resId;

        /// <summary>
        /// No documentation available.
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
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Foreign key for the Task association. The Task setter writes it, and FilterTask reads it
        /// to resolve Task.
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
        /// Key field returned by GetIdentity. The property is database generated and editable only
        /// as an initial value, so the server supplies it.
        /// </summary>
        private int _taskResId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if ((this._taskResId != value))
                {
                    // This key setter raises only a property-change notice, without the
                    // data-member changing and changed pair.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// Stays null until Ress is first read, and the getter creates it then.
        /// </summary>
        private EntityRef<Ress> _ress;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [Association("TaskRe_Ress", "ResId", "RessID")]
        public Ress Ress
        {
            get
            {
                if ((this._ress == null))
                {
                    // The EntityRef resolves Ress with FilterRess, so the result follows the
                    // current ResId.
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set
            {
                // Reading through the getter makes sure _ress exists before the setter writes to
                // it.
                Ress previousValue = this.Ress;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Ress", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old Ress drops its TaskRe, so a call
                        // back into this setter from that Ress sees no previous value.
                        this._ress.Entity = null;
                        previousValue.TaskRe = null;
                    }
                    // This setter stores the reference on the EntityRef and leaves ResId as it is.
                    this._ress.Entity = value;
                    if ((value != null))
                    {
                        // One-to-one on the Ress side: the new Ress gets this entity as its single
                        // TaskRe.
                        value.TaskRe = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }

        private EntityRef<Task> _task;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [Association("Task_TaskRe", "TaskId", "TaskId", IsForeignKey=true)]
        public Task Task
        {
            get
            {
                if ((this._task == null))
                {
                    // The EntityRef resolves Task with FilterTask, so the result follows the
                    // current TaskId.
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set
            {
                Task previousValue = this.Task;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Task", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old Task's TaskRes drops this
                        // entity, so a call back into this setter finds no previous value.
                        this._task.Entity = null;
                        previousValue.TaskRes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is updated before the reference: a Task with TaskId 4
                        // sets TaskId to 4.
                        this.TaskId = value.TaskId;
                    }
                    else
                    {
                        // Clearing Task resets TaskId to 0.
                        this.TaskId = default(int);
                    }
                    this._task.Entity = value;
                    if ((value != null))
                    {
                        // The new Task's TaskRes collection receives this entity only after the
                        // reference points to that Task.
                        value.TaskRes.Add(this);
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }

        private bool FilterRess(Ress entity)
        {
            // Compares the Ress key with the nullable ResId.
            return (entity.RessID == this.ResId);
        }

        private bool FilterTask(Task entity)
        {
            // Example: with TaskId 3, only a Task whose TaskId is 3 passes.
            return (entity.TaskId == this.TaskId);
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int, so instances with equal TaskResId values report
            // equal identities.
            return _taskResId;
        }
    }
}
