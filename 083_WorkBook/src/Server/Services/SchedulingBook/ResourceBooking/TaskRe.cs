/*
 * Holds one TaskRe entity on the client side of a domain service: hour, status and flag values
 * keyed by TaskResId, plus a collection of CapUsed entities and a single Task. Each scalar setter
 * runs the same steps in order: a partial changing hook, a data-member-changing notice, attribute
 * validation, the field write, a data-member-changed notice and a partial changed hook. CapUseds
 * and Task1 are built lazily and pick loaded entities by key, so TaskResId decides which CapUsed
 * rows belong here and TaskId decides the Task. The Task1 setter also keeps TaskId and the Task's
 * back-reference in step with the chosen entity.
 */
namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking {
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'TaskRe' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Res" +
        "ourceBooking")]
    public sealed partial class TaskRe : Entity {
        
        private System.Nullable<decimal> _capFreeHrs;
        
        /// <summary>
        /// Created on first read of CapUseds, so it stays null until something asks for the
        /// collection.
        /// </summary>
        private EntityCollection<WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed> _capUseds;
        
        private bool _done;
        
        private System.Nullable<System.DateTime> _doneDate;
        
        private bool _dropCapacityCalc;
        
        private decimal _hrs;
        
        private System.Nullable<decimal> _hrsEstRem;
        
        private decimal _hrsNotBooked;
        
        private decimal _hrsRem;
        
        private decimal _hrsTimeReg;
        
        private System.Nullable<decimal> _hrsUsed;
        
        private System.Nullable<int> _progressStatusId;
        
        private System.Nullable<int> _recalcParm;
        
        private System.Nullable<int> _resId;
        
        private bool _schedLock;
        
        private System.Nullable<int> _sortOrder;
        
        /// <summary>
        /// Created on first read of Task1; the Task1 setter depends on that read to make sure this
        /// wrapper exists before it assigns to it.
        /// </summary>
        private EntityRef<WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task> _task1;
        
        private int _taskId;
        
        /// <summary>
        /// Key and identity value; it is 0 on a new instance until a value is assigned, and CapUsed
        /// entities are matched against it by their RefId.
        /// </summary>
        private int _taskResId;
        
        private System.Nullable<int> _ticketRoleId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook gets the incoming value before the field is written, and each Changed
        /// hook runs after the changed notice; under C# partial method rules, calls to a hook with
        /// no implementing part are removed, so the setters then do nothing extra.
        /// </summary>
        partial void OnCapFreeHrsChanging(System.Nullable<decimal> value);
        partial void OnCapFreeHrsChanged();
        partial void OnDoneChanging(bool value);
        partial void OnDoneChanged();
        partial void OnDoneDateChanging(System.Nullable<System.DateTime> value);
        partial void OnDoneDateChanged();
        partial void OnDropCapacityCalcChanging(bool value);
        partial void OnDropCapacityCalcChanged();
        partial void OnHrsChanging(decimal value);
        partial void OnHrsChanged();
        partial void OnHrsEstRemChanging(System.Nullable<decimal> value);
        partial void OnHrsEstRemChanged();
        partial void OnHrsNotBookedChanging(decimal value);
        partial void OnHrsNotBookedChanged();
        partial void OnHrsRemChanging(decimal value);
        partial void OnHrsRemChanged();
        partial void OnHrsTimeRegChanging(decimal value);
        partial void OnHrsTimeRegChanged();
        partial void OnHrsUsedChanging(System.Nullable<decimal> value);
        partial void OnHrsUsedChanged();
        partial void OnProgressStatusIdChanging(System.Nullable<int> value);
        partial void OnProgressStatusIdChanged();
        partial void OnRecalcParmChanging(System.Nullable<int> value);
        partial void OnRecalcParmChanged();
        partial void OnResIdChanging(System.Nullable<int> value);
        partial void OnResIdChanged();
        partial void OnSchedLockChanging(bool value);
        partial void OnSchedLockChanged();
        partial void OnSortOrderChanging(System.Nullable<int> value);
        partial void OnSortOrderChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnTaskResIdChanging(int value);
        partial void OnTaskResIdChanged();
        partial void OnTicketRoleIdChanging(System.Nullable<int> value);
        partial void OnTicketRoleIdChanged();
        #endregion
        
        /// <summary>
        /// The 'TaskRe' entity constructor.
        /// </summary>
        public TaskRe() {
            // Runs after every field already holds its default (false, 0 or null), so an OnCreated
            // implementation can set starting values on top of those.
            this.OnCreated();
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> CapFreeHrs {
            get {
                return this._capFreeHrs;
            }
            set {
                // Lifted comparison on the nullable decimal: null to null counts as equal and
                // skips the whole block, while null to 0 counts as a change; when the block is
                // skipped no hook, validation or notice runs.
                if ((this._capFreeHrs != value)) {
                    this.OnCapFreeHrsChanging(value);
                    // The changing notice comes before validation and the write, so the base class
                    // learns of the coming change while the field still holds the old value.
                    this.RaiseDataMemberChanging("CapFreeHrs");
                    this.ValidateProperty("CapFreeHrs", value);
                    this._capFreeHrs = value;
                    this.RaiseDataMemberChanged("CapFreeHrs");
                    this.OnCapFreeHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// Pairs this entity's TaskResId with each CapUsed's RefId; there is no setter, so
        /// membership changes go through the collection itself.
        /// </summary>
        [Association("TaskRe_CapUsed", "TaskResId", "RefId")]
        public EntityCollection<WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed> CapUseds {
            get {
                if ((this._capUseds == null)) {
                    // The collection uses FilterCapUseds to choose loaded CapUsed entities, and
                    // calls AttachCapUseds or DetachCapUseds as entities are added or removed.
                    this._capUseds = new EntityCollection<WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed>(this, "CapUseds", this.FilterCapUseds, this.AttachCapUseds, this.DetachCapUseds);
                }
                return this._capUseds;
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal marks Done as a value whose original is
        /// carried back on update for comparison; every scalar data member here has both except
        /// CapFreeHrs and HrsUsed, which have only RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.OnDoneChanging(value);
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                    this.OnDoneChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> DoneDate {
            get {
                return this._doneDate;
            }
            set {
                if ((this._doneDate != value)) {
                    this.OnDoneDateChanging(value);
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                    this.OnDoneDateChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DropCapacityCalc {
            get {
                return this._dropCapacityCalc;
            }
            set {
                if ((this._dropCapacityCalc != value)) {
                    this.OnDropCapacityCalcChanging(value);
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                    this.OnDropCapacityCalcChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Hrs {
            get {
                return this._hrs;
            }
            set {
                // Decimal equality ignores scale, so changing Hrs from 8 to 8.00m compares equal
                // and leaves the field, hooks and notices untouched, keeping the stored value as
                // 8.
                if ((this._hrs != value)) {
                    this.OnHrsChanging(value);
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> HrsEstRem {
            get {
                return this._hrsEstRem;
            }
            set {
                if ((this._hrsEstRem != value)) {
                    this.OnHrsEstRemChanging(value);
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                    this.OnHrsEstRemChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.OnHrsNotBookedChanging(value);
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                    this.OnHrsNotBookedChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsRem {
            get {
                return this._hrsRem;
            }
            set {
                if ((this._hrsRem != value)) {
                    this.OnHrsRemChanging(value);
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                    this.OnHrsRemChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsTimeReg {
            get {
                return this._hrsTimeReg;
            }
            set {
                if ((this._hrsTimeReg != value)) {
                    this.OnHrsTimeRegChanging(value);
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                    this.OnHrsTimeRegChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike most members here, HrsUsed is not marked with ConcurrencyCheck, though its
        /// original value is still carried back through RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsUsed {
            get {
                return this._hrsUsed;
            }
            set {
                if ((this._hrsUsed != value)) {
                    this.OnHrsUsedChanging(value);
                    this.RaiseDataMemberChanging("HrsUsed");
                    this.ValidateProperty("HrsUsed", value);
                    this._hrsUsed = value;
                    this.RaiseDataMemberChanged("HrsUsed");
                    this.OnHrsUsedChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                if ((this._progressStatusId != value)) {
                    this.OnProgressStatusIdChanging(value);
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                    this.OnProgressStatusIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RecalcParm {
            get {
                return this._recalcParm;
            }
            set {
                if ((this._recalcParm != value)) {
                    this.OnRecalcParmChanging(value);
                    this.RaiseDataMemberChanging("RecalcParm");
                    this.ValidateProperty("RecalcParm", value);
                    this._recalcParm = value;
                    this.RaiseDataMemberChanged("RecalcParm");
                    this.OnRecalcParmChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SchedLock {
            get {
                return this._schedLock;
            }
            set {
                if ((this._schedLock != value)) {
                    this.OnSchedLockChanging(value);
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                    this.OnSchedLockChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign-key side of the link: this entity's TaskId matches the Task's TaskId, and the
        /// Task points back through its TaskRe property.
        /// </summary>
        [Association("Task_TaskRe", "TaskId", "TaskId", IsForeignKey=true)]
        public WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task Task1 {
            get {
                // The reference wrapper is built on first read and finds its Task among loaded
                // entities with FilterTask1.
                if ((this._task1 == null)) {
                    this._task1 = new EntityRef<WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task>(this, "Task1", this.FilterTask1);
                }
                return this._task1.Entity;
            }
            set {
                // Reading through the Task1 getter rather than the field guarantees _task1 exists,
                // which the later writes to _task1.Entity depend on; without it a first assignment
                // would dereference null.
                WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task previousTask1 = this.Task1;
                // Assigning the Task already set, or null when none is set, does nothing.
                if ((previousTask1 != value)) {
                    // Validation runs before any link or key is touched.
                    this.ValidateProperty("Task1", value);
                    if ((previousTask1 != null)) {
                        // The old Task is unlinked on both sides first, so it no longer points
                        // back at this entity once a new one is set.
                        this._task1.Entity = null;
                        previousTask1.TaskRe = null;
                    }
                    if ((value != null)) {
                        // TaskId is copied from the new Task so the foreign key matches the
                        // reference, which also runs TaskId's own change steps; for example,
                        // assigning a Task with TaskId 7 sets TaskId to 7.
                        this.TaskId = value.TaskId;
                    }
                    else {
                        // Clearing the reference resets TaskId to 0 rather than leaving the old
                        // key behind.
                        this.TaskId = default(int);
                    }
                    // The reference is stored only after TaskId already holds the new key.
                    this._task1.Entity = value;
                    if ((value != null)) {
                        WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task newTask1 = value;
                        // Sets the back-reference last, once this side already holds the new Task,
                        // completing the two-way link.
                        newTask1.TaskRe = this;
                    }
                    // Task1 is not a data member, so a plain property-changed notice is raised
                    // instead of the data-member pair; TaskId's change was already announced when
                    // it was set.
                    this.RaisePropertyChanged("Task1");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// TaskResId is the key and is produced by the database as an identity value;
        /// Editable(false, AllowInitialValue=true) allows an initial assignment but marks the
        /// member as not editable afterwards.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.OnTaskResIdChanging(value);
                    // Unlike the other scalar setters, no data-member-changing notice is raised
                    // here; only validation, the write and a plain property-changed notice run.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TicketRoleId {
            get {
                return this._ticketRoleId;
            }
            set {
                if ((this._ticketRoleId != value)) {
                    this.OnTicketRoleIdChanging(value);
                    this.RaiseDataMemberChanging("TicketRoleId");
                    this.ValidateProperty("TicketRoleId", value);
                    this._ticketRoleId = value;
                    this.RaiseDataMemberChanged("TicketRoleId");
                    this.OnTicketRoleIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Called by CapUseds when an entity is added, pointing that CapUsed back at this TaskRe.
        /// </summary>
        private void AttachCapUseds(WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed entity) {
            entity.TaskRe = this;
        }
        
        /// <summary>
        /// Called by CapUseds when an entity is removed, clearing that CapUsed's TaskRe.
        /// </summary>
        private void DetachCapUseds(WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed entity) {
            entity.TaskRe = null;
        }
        
        /// <summary>
        /// Keeps a loaded CapUsed only when its RefId equals this TaskResId; with TaskResId 42, a
        /// CapUsed with RefId 42 is included and one with RefId 41 is not, and while TaskResId is
        /// still 0 only RefId 0 matches.
        /// </summary>
        private bool FilterCapUseds(WorkBook.Server.Services.SchedulingBook.ResourceBooking.CapUsed entity) {
            return (entity.RefId == this.TaskResId);
        }
        
        /// <summary>
        /// Matches a loaded Task whose TaskId equals this entity's TaskId; while TaskId is 0 only a
        /// Task with TaskId 0 matches.
        /// </summary>
        private bool FilterTask1(WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Returns the key field boxed as an object, so two TaskRe instances with the same
        /// TaskResId report equal identities; a new instance reports 0 until its key is set.
        /// </summary>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }
}
