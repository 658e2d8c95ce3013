/*
 * Two client-side entity types built on the DomainServices Entity base class hold task-related
 * rows, each exposing data members that are validated, send change notifications and carry their
 * original values for concurrency checks when changes are submitted. TaskPhPx is identified by the
 * pair PhsNo and PlanId, and that same pair is the foreign key to a Task. Assigning its Task
 * property therefore rewrites its own identity and keeps the back-reference on the Task in step.
 * TaskRe is a flat record with no navigation property, identified by a single database-generated
 * TaskResId. Every data member setter except TaskResId skips equal values, then raises changing,
 * validates, stores and raises changed, in that order.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TaskPhPx' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskPhPx : Entity {
        
        private string _phsName;
        
        /// <summary>
        /// Holds one half of both the composite identity and the foreign key to Task. GetIdentity
        /// reads this field directly rather than going through the property.
        /// </summary>
        private int _phsNo;
        
        /// <summary>
        /// Holds the other half of the composite identity and foreign key. The Task setter
        /// overwrites it together with _phsNo.
        /// </summary>
        private int _planId;
        
        /// <summary>
        /// Stays null until the Task getter first runs. The setter relies on that getter call to
        /// create it before writing to it.
        /// </summary>
        private EntityRef<Task> _task;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskPhPx"/> class.
        /// </summary>
        public TaskPhPx() {
        }
        
        /// <summary>
        /// Pairs this entity's PhsNo and PlanId with the same-named members on Task. IsForeignKey
        /// marks this side as the one whose values point at the Task.
        /// </summary>
        [Association("Task_TaskPhPx", "PhsNo,PlanId", "PhsNo,PlanId", IsForeignKey=true)]
        public Task Task {
            get {
                // The reference is built lazily on first access, so an entity that never touches
                // Task never allocates one.
                if ((this._task == null)) {
                    // FilterTask is the predicate the reference uses to recognise which Task
                    // belongs to this entity.
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                // The value is read through the getter, not the field, so that _task is guaranteed
                // to exist before the writes to _task.Entity below; reading the field could give
                // null here.
                Task previous = this.Task;
                // This is a reference comparison. Assigning the instance already linked does
                // nothing and raises no event.
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        // The old link is cleared on both sides, first here and then on the
                        // previous Task. This stops the previous Task from still pointing at this
                        // entity once the new one is stored.
                        this._task.Entity = null;
                        // TaskPhPxes is assigned a single entity rather than added to a
                        // collection, so each Task links to at most one TaskPhPx through it.
                        previous.TaskPhPxes = null;
                    }
                    if ((value != null)) {
                        // The keys are copied before the reference is stored, so FilterTask agrees
                        // with the stored entity. For example, a Task with PhsNo 3 and PlanId 7
                        // turns this entity's identity into (3, 7).
                        this.PhsNo = value.PhsNo;
                        this.PlanId = value.PlanId;
                    }
                    else {
                        // Clearing the Task resets both key parts to 0. The identity then becomes
                        // (0, 0) no matter what it was before.
                        this.PhsNo = default(int);
                        this.PlanId = default(int);
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        // The back-reference is set last, after this side is fully updated, which
                        // completes the link from the Task side.
                        value.TaskPhPxes = this;
                    }
                    // This raises only a property change, not a data member change. The PhsNo and
                    // PlanId setters called above have already raised their own tracked change
                    // events.
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// Both key parts must match for a Task to count. A Task with (3, 7) matches only when this
        /// entity has PhsNo 3 and PlanId 7; (3, 8) does not match.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (((entity.PhsNo == this.PhsNo) 
                        && (entity.PlanId == this.PlanId)));
        }
        
        /// <summary>
        /// Returns a composite key built from the backing fields, with PhsNo first and PlanId
        /// second.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._phsNo, this._planId);
        }
        
        /// <summary>
        /// Limited to 255 characters, which the setter enforces through ValidateProperty. The
        /// original value goes back with updates and takes part in the concurrency check.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                // The string inequality compares by value. Null and an empty string count as
                // different, so switching between them raises change events.
                if ((this._phsName != value)) {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        
        /// <summary>
        /// Part of the entity key. The Task setter also writes it whenever a Task is assigned or
        /// cleared.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                // Setting this directly only raises change events and stores the value; the setter
                // itself does not touch the _task reference.
                if ((this._phsNo != value)) {
                    // Changing is raised before validation and storage, and changed after storage.
                    // Every tracked setter in this document except TaskResId keeps this order.
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// The second key part, handled exactly like PhsNo, and also overwritten by the Task
        /// setter.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
    }
    
    /// <summary>
    /// The 'TaskRe' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskRe : Entity {
        
        /// <summary>
        /// Nullable, as are most numeric and date fields here. Null is a distinct value, so moving
        /// from null to 0 counts as a change.
        /// </summary>
        private int? _bookedByResourceId;
        
        private int? _bookingApprovalStatus;
        
        private string _comment;
        
        private decimal? _cost;
        
        private DateTime? _createDate;
        
        private int? _createId;
        
        private bool _done;
        
        private DateTime? _doneDate;
        
        private bool _dropCapacityCalc;
        
        private int? _exeTrgParm;
        
        private decimal? _hrs;
        
        private decimal? _hrsEstRem;
        
        /// <summary>
        /// Unlike _hrs and _hrsEstRem, this field is not nullable and starts at 0. The same holds
        /// for _hrsRem and _hrsTimeReg.
        /// </summary>
        private decimal _hrsNotBooked;
        
        private decimal _hrsRem;
        
        private decimal _hrsTimeReg;
        
        private bool _isUpdated;
        
        private string _mseUID;
        
        private string _mseURL;
        
        private string _msExchSyncExchKey;
        
        private DateTime? _msExchSyncLastMod;
        
        private string _origin;
        
        private int? _planParm;
        
        private int? _progressStatusId;
        
        private DateTime? _readDate;
        
        private int? _resId;
        
        private decimal? _sale;
        
        private bool _schedLock;
        
        /// <summary>
        /// A plain integer; this class declares no association that uses it.
        /// </summary>
        private int _taskId;
        
        /// <summary>
        /// Stays 0 on a new instance until a value is assigned, which the identity attribute on
        /// TaskResId leaves to the database.
        /// </summary>
        private int _taskResId;
        
        private DateTime? _updateDate;
        
        private int? _updateId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskRe"/> class.
        /// </summary>
        public TaskRe() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookedByResourceId {
            get {
                return this._bookedByResourceId;
            }
            set {
                // Nullable inequality treats two nulls as equal and null versus any value as
                // unequal. Setting null again raises nothing, while setting 0 over null raises
                // both events.
                if ((this._bookedByResourceId != value)) {
                    this.RaiseDataMemberChanging("BookedByResourceId");
                    this.ValidateProperty("BookedByResourceId", value);
                    this._bookedByResourceId = value;
                    this.RaiseDataMemberChanged("BookedByResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookingApprovalStatus {
            get {
                return this._bookingApprovalStatus;
            }
            set {
                if ((this._bookingApprovalStatus != value)) {
                    this.RaiseDataMemberChanging("BookingApprovalStatus");
                    this.ValidateProperty("BookingApprovalStatus", value);
                    this._bookingApprovalStatus = value;
                    this.RaiseDataMemberChanged("BookingApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// Limited to 500 characters, which the setter enforces through ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Cost {
            get {
                return this._cost;
            }
            set {
                // Decimal equality ignores trailing zeros. Replacing 1.0 with 1.00 is treated as
                // no change, so no events fire and the stored value keeps its old scale.
                if ((this._cost != value)) {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? CreateDate {
            get {
                return this._createDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. A value equal in ticks
                // but with a different Kind raises nothing and is not stored.
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateId {
            get {
                return this._createId;
            }
            set {
                if ((this._createId != value)) {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so a new instance starts as false.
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
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? DoneDate {
            get {
                return this._doneDate;
            }
            set {
                if ((this._doneDate != value)) {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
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
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    // An ordinary tracked flag. The setter only stores it and raises the usual
                    // events; no other member in this class reads it.
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExeTrgParm {
            get {
                return this._exeTrgParm;
            }
            set {
                if ((this._exeTrgParm != value)) {
                    this.RaiseDataMemberChanging("ExeTrgParm");
                    this.ValidateProperty("ExeTrgParm", value);
                    this._exeTrgParm = value;
                    this.RaiseDataMemberChanged("ExeTrgParm");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Hrs {
            get {
                return this._hrs;
            }
            set {
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsEstRem {
            get {
                return this._hrsEstRem;
            }
            set {
                if ((this._hrsEstRem != value)) {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so it defaults to 0 rather than null, unlike Hrs.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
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
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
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
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsUpdated {
            get {
                return this._isUpdated;
            }
            set {
                // This flag is tracked like any other data member, and its setter has no side
                // effects on the other fields.
                if ((this._isUpdated != value)) {
                    this.RaiseDataMemberChanging("IsUpdated");
                    this.ValidateProperty("IsUpdated", value);
                    this._isUpdated = value;
                    this.RaiseDataMemberChanged("IsUpdated");
                }
            }
        }
        
        /// <summary>
        /// Up to 1024 characters, enforced through ValidateProperty; MseURL below has the same
        /// limit.
        /// </summary>
        [DataMember()]
        [StringLength(1024)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MseUID {
            get {
                return this._mseUID;
            }
            set {
                if ((this._mseUID != value)) {
                    this.RaiseDataMemberChanging("MseUID");
                    this.ValidateProperty("MseUID", value);
                    this._mseUID = value;
                    this.RaiseDataMemberChanged("MseUID");
                }
            }
        }
        
        [DataMember()]
        [StringLength(1024)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MseURL {
            get {
                return this._mseURL;
            }
            set {
                if ((this._mseURL != value)) {
                    this.RaiseDataMemberChanging("MseURL");
                    this.ValidateProperty("MseURL", value);
                    this._mseURL = value;
                    this.RaiseDataMemberChanged("MseURL");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters, enforced through ValidateProperty.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string MsExchSyncExchKey {
            get {
                return this._msExchSyncExchKey;
            }
            set {
                if ((this._msExchSyncExchKey != value)) {
                    this.RaiseDataMemberChanging("MsExchSyncExchKey");
                    this.ValidateProperty("MsExchSyncExchKey", value);
                    this._msExchSyncExchKey = value;
                    this.RaiseDataMemberChanged("MsExchSyncExchKey");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? MsExchSyncLastMod {
            get {
                return this._msExchSyncLastMod;
            }
            set {
                if ((this._msExchSyncLastMod != value)) {
                    this.RaiseDataMemberChanging("MsExchSyncLastMod");
                    this.ValidateProperty("MsExchSyncLastMod", value);
                    this._msExchSyncLastMod = value;
                    this.RaiseDataMemberChanged("MsExchSyncLastMod");
                }
            }
        }
        
        /// <summary>
        /// Only 10 characters are allowed. An 11-character value fails the length validation in the
        /// setter.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Origin {
            get {
                return this._origin;
            }
            set {
                if ((this._origin != value)) {
                    this.RaiseDataMemberChanging("Origin");
                    this.ValidateProperty("Origin", value);
                    this._origin = value;
                    this.RaiseDataMemberChanged("Origin");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PlanParm {
            get {
                return this._planParm;
            }
            set {
                if ((this._planParm != value)) {
                    this.RaiseDataMemberChanging("PlanParm");
                    this.ValidateProperty("PlanParm", value);
                    this._planParm = value;
                    this.RaiseDataMemberChanged("PlanParm");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                if ((this._progressStatusId != value)) {
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ReadDate {
            get {
                return this._readDate;
            }
            set {
                if ((this._readDate != value)) {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        /// <summary>
        /// A tracked boolean that starts as false. Its setter follows the same order as the others.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SchedLock {
            get {
                return this._schedLock;
            }
            set {
                if ((this._schedLock != value)) {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so it starts at 0. This class has no navigation property tied to it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// The sole key. It is generated by the database, and Editable with AllowInitialValue
        /// allows it to be set initially but not edited later.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Unlike the other members, this setter raises no data member changing or changed
                // events, only a plain property change after storing.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key as a single boxed int. Every new instance reports 0 until TaskResId is
        /// set, so unsaved instances share the same identity value.
        /// </summary>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }
}
