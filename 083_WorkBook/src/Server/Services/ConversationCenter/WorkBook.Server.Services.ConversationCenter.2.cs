/*
 * Two RIA Services client entity types hold flat task rows, and neither type computes anything
 * from its values. One is keyed by TaskId and linked to a Task entity; the other is keyed by
 * TaskResId, so it can hold several rows for one TaskId. Non-key setters do their steps in one
 * order: return early if the value is equal, raise the data-member changing hook, check the
 * property's validation attributes, store the value, then raise the data-member changed hook. Both
 * key setters skip those hooks and raise only PropertyChanged. GetIdentity returns the key field,
 * and the entity set uses that value to tell instances apart.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Entity whose identity is TaskId. Besides its scalar data members, it carries a navigation
    /// property to one Task that shares that TaskId, and the setter keeps both ends of that
    /// one-to-one link in step.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class TaskWithExpiredEndDate : Entity
    {
        /// <summary>
        /// Nullable, unlike the int identifiers below it. The setter's lifted != treats null and a
        /// number as different values and treats two nulls as equal.
        /// </summary>
        private int? _assignedResourceId;
        private string _assignedResourceName;
        private string _custName;
        /// <summary>
        /// A DateTime field, not nullable, so it holds default(DateTime) until a value arrives.
        /// </summary>
        private DateTime _endDate;
        private int _jobID;
        private int _jobProjectManagerId;
        private int _jobStatusID;
        private string _jobText;
        private int _priorityID;
        private string _priorityImage;
        private string _priorityText;
        private int? _productionManagerId;
        private string _productionManagerName;
        private string _projectManagerName;
        private string _resourcesFinished;
        private string _resourcesNotFinished;
        /// <summary>
        /// Created by the Task getter on first read and null before then. The Task setter reads the
        /// getter first, so this field is never dereferenced while it is still null.
        /// </summary>
        private EntityRef<Task> _task;
        /// <summary>
        /// Key value read by both GetIdentity and FilterTask, so changing it also changes which
        /// Task the association matches.
        /// </summary>
        private int _taskId;
        private string _taskImage;
        private string _taskImageTooltip;
        private string _taskResponsibleName;
        private int _taskResponsibleResouceId;
        private string _taskText;
        private int? _ticketTypeId;

        /// <summary>
        /// RoundtripOriginal sends the original value back with changes on submit, and
        /// ConcurrencyCheck marks the member for the optimistic concurrency comparison. Every data
        /// member of both types carries both attributes.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? AssignedResourceId
        {
            get
            {
                return this._assignedResourceId;
            }
            set
            {
                // The equality guard means that assigning the current value again raises no
                // notifications and runs no validation. For example, setting 5 twice reports only
                // the first change.
                if ((this._assignedResourceId != value))
                {
                    // Must run before the field is overwritten, so the entity can note its state
                    // before the edit. Moving it after the assignment would let the framework see
                    // the new value as the starting point.
                    this.RaiseDataMemberChanging("AssignedResourceId");
                    // Checks the property's validation attributes against the incoming value while
                    // the old value is still stored.
                    this.ValidateProperty("AssignedResourceId", value);
                    this._assignedResourceId = value;
                    // Runs last, so listeners that read the property during this notification
                    // already get the new value.
                    this.RaiseDataMemberChanged("AssignedResourceId");
                }
            }
        }

        /// <summary>
        /// StringLength(255) accepts up to 255 characters: a 255-character name passes validation
        /// and a 256-character name fails. A null value passes because the attribute has no
        /// Required beside it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AssignedResourceName
        {
            get
            {
                return this._assignedResourceName;
            }
            set
            {
                if ((this._assignedResourceName != value))
                {
                    this.RaiseDataMemberChanging("AssignedResourceName");
                    this.ValidateProperty("AssignedResourceName", value);
                    this._assignedResourceName = value;
                    this.RaiseDataMemberChanged("AssignedResourceName");
                }
            }
        }

        /// <summary>
        /// Required also rejects an empty or whitespace-only string by default, not just null, so
        /// "" fails even though the 250-character cap would allow it.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// No validation attributes apart from concurrency, so any DateTime, including
        /// default(DateTime), passes ValidateProperty.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in its Kind
                // counts as unchanged and is not stored.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Plain int with no range attribute, so 0 and negative numbers pass validation. The same
        /// holds for the other non-nullable int identifiers below.
        /// </summary>
        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        /// <summary>
        /// Capped at 269 characters and optional. The same cap and rule appear on JobText in the
        /// second entity type.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [StringLength(269)]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Like JobID, a plain int carried only as data. No member of this type uses it to pick
        /// anything.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriorityID
        {
            get
            {
                return this._priorityID;
            }
            set
            {
                if ((this._priorityID != value))
                {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }

        /// <summary>
        /// No length or Required attribute, so strings of any length, and null, pass validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("PriorityImage", value);
                    this._priorityImage = value;
                    this.RaiseDataMemberChanged("PriorityImage");
                }
            }
        }

        /// <summary>
        /// Capped at 1008 characters. Null passes because the attribute is not combined with
        /// Required.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [StringLength(1008)]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }

        /// <summary>
        /// Nullable like AssignedResourceId, so a row may have no production manager id while
        /// ProductionManagerName has a value, or the reverse. No member ties the two together.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProductionManagerId
        {
            get
            {
                return this._productionManagerId;
            }
            set
            {
                if ((this._productionManagerId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerId");
                    this.ValidateProperty("ProductionManagerId", value);
                    this._productionManagerId = value;
                    this.RaiseDataMemberChanged("ProductionManagerId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ProductionManagerName
        {
            get
            {
                return this._productionManagerName;
            }
            set
            {
                if ((this._productionManagerName != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerName");
                    this.ValidateProperty("ProductionManagerName", value);
                    this._productionManagerName = value;
                    this.RaiseDataMemberChanged("ProductionManagerName");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ProjectManagerName
        {
            get
            {
                return this._projectManagerName;
            }
            set
            {
                if ((this._projectManagerName != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerName");
                    this.ValidateProperty("ProjectManagerName", value);
                    this._projectManagerName = value;
                    this.RaiseDataMemberChanged("ProjectManagerName");
                }
            }
        }

        /// <summary>
        /// Unbounded and optional. Both this property and ResourcesNotFinished are stored as single
        /// strings, and nothing here parses them.
        /// </summary>
        [DataMember]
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
                    this.ValidateProperty("ResourcesFinished", value);
                    this._resourcesFinished = value;
                    this.RaiseDataMemberChanged("ResourcesFinished");
                }
            }
        }

        [DataMember]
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

        /// <summary>
        /// Pairs this entity's TaskId with Task.TaskId. The property carries no DataMember
        /// attribute, so the linked Task is not serialized as part of this entity.
        /// </summary>
        [Association("TaskWithExpiredEndDate_Task", "TaskId", "TaskId")]
        public Task Task
        {
            get
            {
                // Lazy creation passes FilterTask, so the reference resolves to whichever loaded
                // Task has the same TaskId.
                if ((this._task == null))
                {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                // Yields the resolved Task, or null when no matching Task is loaded or the link
                // was cleared.
                return this._task.Entity;
            }
            set
            {
                // Reading through the getter first makes sure _task exists, so _task.Entity below
                // cannot fail on a null field. It also gives the current partner to detach.
                Task previousValue = this.Task;
                // Assigning the Task that is already linked changes nothing and raises no
                // notification.
                if ((previousValue != value))
                {
                    // Validation runs before either side of the link is touched, so the old link
                    // is not broken before the new value has been checked.
                    this.ValidateProperty("Task", value);
                    if ((previousValue != null))
                    {
                        // This side is cleared first, so when the old Task's back-reference is
                        // reset, this entity no longer points at that Task.
                        this._task.Entity = null;
                        // Detaches the old partner's back-reference, so it no longer names this
                        // entity after the switch.
                        previousValue.TaskWithExpiredEndDate = null;
                    }
                    // Stored even when value is null, which leaves the entity with no linked Task.
                    this._task.Entity = value;
                    if ((value != null))
                    {
                        // Sets the inverse side, so navigating from the new Task also reaches this
                        // entity.
                        value.TaskWithExpiredEndDate = this;
                    }
                    // Only PropertyChanged is raised; the data-member hooks are not called because
                    // Task is not a data member. TaskId is not updated here to match the new Task.
                    this.RaisePropertyChanged("Task");
                }
            }
        }

        /// <summary>
        /// Editable(false, AllowInitialValue = true) permits the first assignment of the key and
        /// makes later changes fail the editability rule during ValidateProperty.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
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
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and notifies only through PropertyChanged.
                if ((this._taskId != value))
                {
                    // Validation before the assignment is where the Editable rule on the key is
                    // enforced.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Required and capped at 128 characters, so null, "" and whitespace-only strings all fail,
        /// as does a 129-character string.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        public string TaskImage
        {
            get
            {
                return this._taskImage;
            }
            set
            {
                if ((this._taskImage != value))
                {
                    this.RaiseDataMemberChanging("TaskImage");
                    this.ValidateProperty("TaskImage", value);
                    this._taskImage = value;
                    this.RaiseDataMemberChanged("TaskImage");
                }
            }
        }

        /// <summary>
        /// Required with a 1130-character cap. As with TaskImage, an empty string fails before the
        /// length is considered.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(1130)]
        [ConcurrencyCheck()]
        public string TaskImageTooltip
        {
            get
            {
                return this._taskImageTooltip;
            }
            set
            {
                if ((this._taskImageTooltip != value))
                {
                    this.RaiseDataMemberChanging("TaskImageTooltip");
                    this.ValidateProperty("TaskImageTooltip", value);
                    this._taskImageTooltip = value;
                    this.RaiseDataMemberChanged("TaskImageTooltip");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string TaskResponsibleName
        {
            get
            {
                return this._taskResponsibleName;
            }
            set
            {
                if ((this._taskResponsibleName != value))
                {
                    this.RaiseDataMemberChanging("TaskResponsibleName");
                    this.ValidateProperty("TaskResponsibleName", value);
                    this._taskResponsibleName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleName");
                }
            }
        }

        /// <summary>
        /// A plain int, unlike the nullable assigned-resource id, so it holds 0 until set.
        /// </summary>
        [DataMember]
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
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [StringLength(514)]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// Nullable and unvalidated apart from concurrency, so null and any int pass.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }

        /// <summary>
        /// Predicate used by the Task EntityRef. It reads this.TaskId on each call, so it matches
        /// against the current key. For example, with TaskId 42 only a Task whose TaskId is 42
        /// returns true.
        /// </summary>
        private bool FilterTask(Task entity)
        {
            if ((entity.TaskId != this.TaskId))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Boxes the int key. Two instances with TaskId 7 both report identity 7, so the entity set
        /// treats them as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
    }

    /// <summary>
    /// Entity keyed by TaskResId. TaskId is an ordinary tracked member here, so rows (TaskId 5,
    /// TaskResId 10) and (TaskId 5, TaskResId 11) are separate entities. This type has no
    /// navigation property.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter" +
        "")]
    public sealed class TaskWithNotFullyBookedHour : Entity
    {
        private string _custName;
        /// <summary>
        /// Nullable decimal. Only the HoursTimeEntry field below is non-nullable, and it starts at
        /// 0.
        /// </summary>
        private decimal? _hoursNotScheduled;
        private decimal? _hoursRequered;
        private decimal _hoursTimeEntry;
        private int _jobID;
        private int _jobProjectManagerId;
        private int _jobStatusID;
        private string _jobStatusText;
        private string _jobText;
        private int? _resourceId;
        private string _resourceName;
        /// <summary>
        /// Both date fields of this type are nullable, so either may be missing, independently of
        /// the other.
        /// </summary>
        private DateTime? _taskDeadline;
        private string _taskIcon;
        /// <summary>
        /// A plain data member in this type, not the identity, unlike TaskId in the entity above.
        /// </summary>
        private int _taskId;
        /// <summary>
        /// Identity field returned by GetIdentity.
        /// </summary>
        private int _taskResId;
        private int? _taskResponsibleId;
        private string _taskResponsibleName;
        private DateTime? _taskStart;
        private string _taskText;

        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Stored as received. No member here derives it from HoursRequered or HoursTimeEntry or
        /// checks it against them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursNotScheduled
        {
            get
            {
                return this._hoursNotScheduled;
            }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 when 1.0 is stored counts as no
                // change: the old scale stays and no event is raised.
                if ((this._hoursNotScheduled != value))
                {
                    this.RaiseDataMemberChanging("HoursNotScheduled");
                    this.ValidateProperty("HoursNotScheduled", value);
                    this._hoursNotScheduled = value;
                    this.RaiseDataMemberChanged("HoursNotScheduled");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursRequered
        {
            get
            {
                return this._hoursRequered;
            }
            set
            {
                if ((this._hoursRequered != value))
                {
                    this.RaiseDataMemberChanging("HoursRequered");
                    this.ValidateProperty("HoursRequered", value);
                    this._hoursRequered = value;
                    this.RaiseDataMemberChanged("HoursRequered");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so unlike the other two hour values it cannot be missing and defaults to
        /// 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HoursTimeEntry
        {
            get
            {
                return this._hoursTimeEntry;
            }
            set
            {
                if ((this._hoursTimeEntry != value))
                {
                    this.RaiseDataMemberChanging("HoursTimeEntry");
                    this.ValidateProperty("HoursTimeEntry", value);
                    this._hoursTimeEntry = value;
                    this.RaiseDataMemberChanged("HoursTimeEntry");
                }
            }
        }

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        /// <summary>
        /// Capped at 1000 characters and optional.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string JobStatusText
        {
            get
            {
                return this._jobStatusText;
            }
            set
            {
                if ((this._jobStatusText != value))
                {
                    this.RaiseDataMemberChanging("JobStatusText");
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaiseDataMemberChanged("JobStatusText");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [StringLength(269)]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Nullable, while ResourceName below is Required, so a row with a name but no id passes
        /// validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Required with a 255-character cap, so null, empty or whitespace-only names fail.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// The lifted != compares null with null as equal, so clearing an already empty deadline
        /// raises nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? TaskDeadline
        {
            get
            {
                return this._taskDeadline;
            }
            set
            {
                if ((this._taskDeadline != value))
                {
                    this.RaiseDataMemberChanging("TaskDeadline");
                    this.ValidateProperty("TaskDeadline", value);
                    this._taskDeadline = value;
                    this.RaiseDataMemberChanged("TaskDeadline");
                }
            }
        }

        /// <summary>
        /// Required and at most 8 characters, so a 9-character value and an empty string both fail
        /// validation.
        /// </summary>
        [DataMember]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(8)]
        [ConcurrencyCheck()]
        public string TaskIcon
        {
            get
            {
                return this._taskIcon;
            }
            set
            {
                if ((this._taskIcon != value))
                {
                    this.RaiseDataMemberChanging("TaskIcon");
                    this.ValidateProperty("TaskIcon", value);
                    this._taskIcon = value;
                    this.RaiseDataMemberChanged("TaskIcon");
                }
            }
        }

        /// <summary>
        /// Tracked like any other data member here, with the changing and changed hooks, because it
        /// is not this type's key.
        /// </summary>
        [DataMember]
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
        /// Key with the same first-assignment-only editability rule as the key of the entity above.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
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
                // Key changes raise only PropertyChanged, as in the entity above, and never call
                // the data-member hooks.
                if ((this._taskResId != value))
                {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// Nullable; TaskResponsibleName beside it is optional too, and nothing here keeps the two
        /// in agreement.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskResponsibleId
        {
            get
            {
                return this._taskResponsibleId;
            }
            set
            {
                if ((this._taskResponsibleId != value))
                {
                    this.RaiseDataMemberChanging("TaskResponsibleId");
                    this.ValidateProperty("TaskResponsibleId", value);
                    this._taskResponsibleId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string TaskResponsibleName
        {
            get
            {
                return this._taskResponsibleName;
            }
            set
            {
                if ((this._taskResponsibleName != value))
                {
                    this.RaiseDataMemberChanging("TaskResponsibleName");
                    this.ValidateProperty("TaskResponsibleName", value);
                    this._taskResponsibleName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleName");
                }
            }
        }

        /// <summary>
        /// Nullable, like TaskDeadline. No rule here orders the start before the deadline.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? TaskStart
        {
            get
            {
                return this._taskStart;
            }
            set
            {
                if ((this._taskStart != value))
                {
                    this.RaiseDataMemberChanging("TaskStart");
                    this.ValidateProperty("TaskStart", value);
                    this._taskStart = value;
                    this.RaiseDataMemberChanged("TaskStart");
                }
            }
        }

        /// <summary>
        /// Capped at 514 characters, the same cap as TaskText in the entity above.
        /// </summary>
        [DataMember]
        [RoundtripOriginal()]
        [StringLength(514)]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// Returns TaskResId, not TaskId, so several rows for one task keep separate identities in
        /// the entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskResId;
        }
    }
}
