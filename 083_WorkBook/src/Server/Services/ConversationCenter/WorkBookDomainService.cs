/*
 * Two sealed client-side WCF RIA Services entities, one keyed by TaskId and one by RecId, carry
 * the row data the server sends. Every data-member property setter does the same steps in the same
 * order: skip if the value is equal, announce the change to the base Entity, validate, store the
 * field, then announce completion. Each class also holds one association to a single related
 * entity, whose EntityRef is created lazily and filtered by matching key. When the association
 * changes, the back-reference on both the old and the new related entity is updated. GetIdentity
 * returns the key field, which the client uses to tell instances apart.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The DataContract namespace has to match the server contract exactly, because
    /// DataContractSerializer matches both the type name and the namespace when it reads entities.
    /// If this string changes on only one side, instances of this class will not deserialize.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class TicketsWithExpiredEndDate : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketsWithExpiredEndDate"/> class.
        /// </summary>
        public TicketsWithExpiredEndDate()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                // The getter returns the stored field directly. It does no lazy loading and no
                // computation.
                return this._custName;
            }
            set
            {
                // The equality check makes assigning the current value a no-op. No change events
                // fire and the entity does not become modified, so rebinding the same text to a UI
                // control does not create a pending change.
                if ((this._custName != value))
                {
                    // The base Entity is told about the change before the field is overwritten.
                    // This lets it keep the pre-change state for change tracking and for the
                    // RoundtripOriginal value sent back with an update.
                    this.RaiseDataMemberChanging("CustName");
                    // Validation runs against the incoming value before it is stored. Here it
                    // applies Required and StringLength(250): a 251-character name breaks the
                    // length rule, and a null name breaks Required.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    // The changed notification is raised only after the field is assigned, so
                    // handlers that read CustName see the new value.
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        private string _custName;

        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime equality compares only Ticks and ignores Kind. A value for the same
                // instant with a different Kind therefore counts as unchanged and raises no
                // events.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        private System.DateTime _endDate;

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    // JobID is a plain int with no range attribute, so the validation call here
                    // has only the member's own attributes to check. Zero and negative IDs pass
                    // through unchanged.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobProjectManagerId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobProjectManagerId
        {
            get
            {
                return this._jobProjectManagerId;
            }
            set
            {
                if ((this._jobProjectManagerId != value))
                {
                    this.RaiseDataMemberChanging("JobProjectManagerId");
                    this.ValidateProperty("JobProjectManagerId", value);
                    this._jobProjectManagerId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerId");
                }
            }
        }
        private int _jobProjectManagerId;

        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        private int _jobStatusID;

        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(269)]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    // JobText has StringLength(269) but no Required attribute. Null is accepted
                    // here, while text over 269 characters fails validation.
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        private string _jobText;

        /// <summary>
        /// Gets or sets the 'PriorityImage' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string PriorityImage
        {
            get
            {
                return this._priorityImage;
            }
            set
            {
                if ((this._priorityImage != value))
                {
                    this.RaiseDataMemberChanging("PriorityImage");
                    // PriorityImage is Required and limited to 128 characters. Both null and
                    // over-length values are rejected at this step, before the field changes.
                    this.ValidateProperty("PriorityImage", value);
                    this._priorityImage = value;
                    this.RaiseDataMemberChanged("PriorityImage");
                }
            }
        }
        private string _priorityImage;

        /// <summary>
        /// Gets or sets the 'PriorityText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1008)]
        public string PriorityText
        {
            get
            {
                return this._priorityText;
            }
            set
            {
                if ((this._priorityText != value))
                {
                    this.RaiseDataMemberChanging("PriorityText");
                    // PriorityText has a 1008-character limit but is optional. Null passes
                    // validation.
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }
        private string _priorityText;

        /// <summary>
        /// Gets or sets the 'ProductionManagerId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ProductionManagerId
        {
            get
            {
                return this._productionManagerId;
            }
            set
            {
                // The lifted != operator on Nullable<int> treats two nulls as equal and null as
                // different from any number. Setting null over null does nothing, while setting 5
                // over null raises both change events.
                if ((this._productionManagerId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerId");
                    this.ValidateProperty("ProductionManagerId", value);
                    this._productionManagerId = value;
                    this.RaiseDataMemberChanged("ProductionManagerId");
                }
            }
        }
        private Nullable<int> _productionManagerId;

        /// <summary>
        /// Gets or sets the 'ResourcesFinished' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourcesFinished
        {
            get
            {
                return this._resourcesFinished;
            }
            set
            {
                if ((this._resourcesFinished != value))
                {
                    this.RaiseDataMemberChanging("ResourcesFinished");
                    // ResourcesFinished has no length or Required attribute, so validation accepts
                    // any string, including null.
                    this.ValidateProperty("ResourcesFinished", value);
                    this._resourcesFinished = value;
                    this.RaiseDataMemberChanged("ResourcesFinished");
                }
            }
        }
        private string _resourcesFinished;

        /// <summary>
        /// Gets or sets the 'ResourcesNotFinished' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourcesNotFinished
        {
            get
            {
                return this._resourcesNotFinished;
            }
            set
            {
                if ((this._resourcesNotFinished != value))
                {
                    this.RaiseDataMemberChanging("ResourcesNotFinished");
                    this.ValidateProperty("ResourcesNotFinished", value);
                    this._resourcesNotFinished = value;
                    this.RaiseDataMemberChanged("ResourcesNotFinished");
                }
            }
        }
        private string _resourcesNotFinished;

        /// <summary>
        /// Gets the 'Task' reference data.
        /// </summary>
        [Association("TicketsWithExpiredEndDate_Task", "TaskId", "TaskId")]
        public Task Task
        {
            get
            {
                // The EntityRef is created only on first access. It is given this entity and
                // FilterTask, so it can find the related Task among loaded entities by comparing
                // TaskId.
                if ((this._task == null))
                {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                // The result is null when no loaded Task has a TaskId equal to this entity's
                // TaskId.
                return this._task.Entity;
            }
            set
            {
                // The comparison goes through the Task getter, not the field. This guarantees
                // _task has been created before the lines below assign to its Entity property.
                if ((this.Task != value))
                {
                    // The previous Task is captured before anything changes, so its back-reference
                    // can be cleared after this side lets go of it.
                    var previous = this.Task;
                    // Validation runs before any link is broken. The old association is still
                    // intact if validation stops the assignment.
                    this.ValidateProperty("Task", value);
                    if ((previous != null))
                    {
                        // This side is cleared first, then the previous Task's back-reference is
                        // nulled. Afterwards the old Task no longer points to this entity, which
                        // keeps the one-to-one link consistent.
                        this._task.Entity = null;
                        previous.TicketsWithExpiredEndDate = null;
                    }
                    this._task.Entity = value;
                    if ((value != null))
                    {
                        // The new Task gets its back-reference set to this entity, so navigation
                        // works in both directions after a single assignment.
                        value.TicketsWithExpiredEndDate = this;
                    }
                    // RaisePropertyChanged is used instead of the data-member events because Task
                    // is an association, not a DataMember. Its change is carried by TaskId, not by
                    // this property.
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        private EntityRef<Task> _task;
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged.
                    // Because of Editable(false, AllowInitialValue=true), validation lets TaskId
                    // receive only its initial value and treats later edits as read-only.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Only a plain property-changed notification is raised for the key.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        private int _taskId;

        /// <summary>
        /// Gets or sets the 'TaskResponsibleResouceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskResponsibleResouceId
        {
            get
            {
                return this._taskResponsibleResouceId;
            }
            set
            {
                if ((this._taskResponsibleResouceId != value))
                {
                    // TaskResponsibleResouceId follows the same changing, validate, store, changed
                    // order as the other non-key members.
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        private int _taskResponsibleResouceId;

        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(514)]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    // TaskText here is limited to 514 characters, while TimeEntryDayList.TaskText
                    // allows 500. The two limits are separate, and a 510-character text passes
                    // here but fails there.
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        private string _taskText;

        /// <summary>
        /// Gets or sets the 'TicketTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                // TicketTypeId is nullable, so it goes through the same lifted comparison as
                // ProductionManagerId. Null-to-null assignments are skipped.
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }
        private Nullable<int> _ticketTypeId;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed TaskId alone. Two instances with TaskId 42 count as the same
            // entity, so a result set with duplicate TaskId values collides on identity.
            return this._taskId;
        }
        
        /// <summary>
        /// References the owning 'Task' entity.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        /// <returns>True if the related entity has the same TaskId as this entity.</returns>
        private bool FilterTask(Task entity)
        {
            // This is the predicate the EntityRef uses to pick the related Task. For example, if
            // this.TaskId is 42, only a Task whose TaskId is 42 returns true. Because it reads
            // this.TaskId at each call, changing the key changes which Task matches.
            return (entity.TaskId == this.TaskId);
        }
    }

    /// <summary>
    /// The same namespace rule applies here: it must match the server contract for TimeEntryDayList
    /// to deserialize.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class TimeEntryDayList : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryDayList"/> class.
        /// </summary>
        public TimeEntryDayList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    // AId is a plain int member with change tracking and no range attribute. Any
                    // int value, zero included, passes validation.
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        private int _aId;

        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // ApprovalStatus is nullable. Clearing it to null from a number counts as a change
                // and raises both events.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        private Nullable<int> _approvalStatus;

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // CustName here has the same Required and 250-character rules as in
                    // TicketsWithExpiredEndDate. A null or over-length value fails at this call.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        private string _custName;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        private int _empId;

        /// <summary>
        /// Gets or sets the 'HideRecord' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool HideRecord
        {
            get
            {
                return this._hideRecord;
            }
            set
            {
                // HideRecord is a bool, so the check only lets through a real flip between true
                // and false.
                if ((this._hideRecord != value))
                {
                    this.RaiseDataMemberChanging("HideRecord");
                    this.ValidateProperty("HideRecord", value);
                    this._hideRecord = value;
                    this.RaiseDataMemberChanged("HideRecord");
                }
            }
        }
        private bool _hideRecord;

        /// <summary>
        /// Gets or sets the 'IconFile16' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(27)]
        public string IconFile16
        {
            get
            {
                return this._iconFile16;
            }
            set
            {
                if ((this._iconFile16 != value))
                {
                    this.RaiseDataMemberChanging("IconFile16");
                    // IconFile16 is limited to 27 characters. A 28-character value fails
                    // validation before the field is written.
                    this.ValidateProperty("IconFile16", value);
                    this._iconFile16 = value;
                    this.RaiseDataMemberChanged("IconFile16");
                }
            }
        }
        private string _iconFile16;

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(269)]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        private string _jobText;

        /// <summary>
        /// Gets or sets the 'LockDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string LockDescr
        {
            get
            {
                return this._lockDescr;
            }
            set
            {
                if ((this._lockDescr != value))
                {
                    this.RaiseDataMemberChanging("LockDescr");
                    // LockDescr is optional with a 1000-character cap, so null passes and 1001
                    // characters fail.
                    this.ValidateProperty("LockDescr", value);
                    this._lockDescr = value;
                    this.RaiseDataMemberChanged("LockDescr");
                }
            }
        }
        private string _lockDescr;

        /// <summary>
        /// Gets or sets the 'LockNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LockNum
        {
            get
            {
                return this._lockNum;
            }
            set
            {
                // LockNum uses the lifted nullable comparison: null and a number differ, two nulls
                // are equal.
                if ((this._lockNum != value))
                {
                    this.RaiseDataMemberChanging("LockNum");
                    this.ValidateProperty("LockNum", value);
                    this._lockNum = value;
                    this.RaiseDataMemberChanged("LockNum");
                }
            }
        }
        private Nullable<int> _lockNum;

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // Like TaskId, RecId is the key. Editable(false, AllowInitialValue=true) makes
                    // validation accept only its first value, and only RaisePropertyChanged
                    // follows.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        private int _recId;

        /// <summary>
        /// Gets or sets the 'RecordEnabled' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> RecordEnabled
        {
            get
            {
                return this._recordEnabled;
            }
            set
            {
                // RecordEnabled is a nullable bool with three states: null, false and true. Moving
                // between any two of them raises the change events.
                if ((this._recordEnabled != value))
                {
                    this.RaiseDataMemberChanging("RecordEnabled");
                    this.ValidateProperty("RecordEnabled", value);
                    this._recordEnabled = value;
                    this.RaiseDataMemberChanged("RecordEnabled");
                }
            }
        }
        private Nullable<bool> _recordEnabled;

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                // RegDate follows the same DateTime equality rule as EndDate: Ticks are compared
                // and Kind is ignored.
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        private System.DateTime _regDate;

        /// <summary>
        /// Gets or sets the 'RegDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    // RegDescr has no validation attributes, so any string, including null, is
                    // accepted.
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        private string _regDescr;

        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Assigning 7.50m over 7.5m is
                // treated as unchanged and raises no events, and null over null is also skipped.
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        private Nullable<decimal> _regHrs;

        /// <summary>
        /// Gets or sets the 'SeqNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SeqNo
        {
            get
            {
                return this._seqNo;
            }
            set
            {
                if ((this._seqNo != value))
                {
                    this.RaiseDataMemberChanging("SeqNo");
                    // SeqNo is a plain int with no attribute constraints. Ordering values,
                    // including duplicates, are stored as given.
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        private int _seqNo;

        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    // This TaskText is capped at 500 characters. A 501-character value fails
                    // validation.
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        private string _taskText;

        /// <summary>
        /// Gets the 'TimeRegLockText' reference data.
        /// </summary>
        [Association("TimeEntryDayList_TimeRegLockText", "RecId", "RecId")]
        public TimeRegLockText TimeRegLockText
        {
            get
            {
                // The EntityRef is built on first read with FilterTimeRegLockText. This makes the
                // related TimeRegLockText resolve by matching RecId among loaded entities.
                if ((this._timeRegLockText == null))
                {
                    this._timeRegLockText = new EntityRef<TimeRegLockText>(this, "TimeRegLockText", this.FilterTimeRegLockText);
                }
                // The result is null when no loaded TimeRegLockText has this entity's RecId.
                return this._timeRegLockText.Entity;
            }
            set
            {
                // Reading through the property guarantees _timeRegLockText exists before the
                // assignments below use it.
                if ((this.TimeRegLockText != value))
                {
                    var previous = this.TimeRegLockText;
                    // Validation comes before unlinking, so a rejected value leaves both the old
                    // reference and the back-reference untouched.
                    this.ValidateProperty("TimeRegLockText", value);
                    if ((previous != null))
                    {
                        // This side is detached before the previous TimeRegLockText's
                        // back-reference is cleared, so neither entity keeps pointing at the
                        // other.
                        this._timeRegLockText.Entity = null;
                        previous.TimeEntryDayList = null;
                    }
                    this._timeRegLockText.Entity = value;
                    if ((value != null))
                    {
                        // The new TimeRegLockText is linked back to this entity to keep the
                        // one-to-one relation symmetric.
                        value.TimeEntryDayList = this;
                    }
                    this.RaisePropertyChanged("TimeRegLockText");
                }
            }
        }
        private EntityRef<TimeRegLockText> _timeRegLockText;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed RecId alone, so two rows with the same RecId are treated as
            // one entity on the client.
            return this._recId;
        }
        
        /// <summary>
        /// References the owning 'TimeRegLockText' entity.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        /// <returns>True if the related entity has the same RecId as this entity.</returns>
        private bool FilterTimeRegLockText(TimeRegLockText entity)
        {
            // This predicate matches only a TimeRegLockText whose RecId equals this.RecId. For
            // example, RecId 7 selects the lock text with RecId 7 and ignores all others.
            return (entity.RecId == this.RecId);
        }
    }
}
