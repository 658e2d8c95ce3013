/*
 * Defines two client-side WCF RIA Services entity types that carry scheduling data between the
 * client and a domain service. The first is a task entity keyed by TaskId that exposes its related
 * resource entities. The second is a flat NewCapUsed record keyed by the pair GUID and Id. Each
 * data-member setter runs the same sequence: return early on an unchanged value, announce the
 * pending change, validate against the member's attributes, store the field, then announce the
 * completed change. Key setters instead raise only a plain property-changed notification, and
 * members marked RoundtripOriginal and ConcurrencyCheck send their original values back with
 * updates for server-side conflict detection.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The data contract namespace must match the one the server uses for this type, otherwise the
    /// serializer cannot map data to this class. The class is the task entity: its identity is
    /// TaskId and it owns a lazily built collection of resource entities joined on TaskId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSchedule")]
    public sealed class DevXpressScheduleActiveResourceTask : Entity
    {
        /// <summary>
        /// AllDayEvent and IsLocked are held as int rather than bool, and the shown code places no
        /// range on them.
        /// </summary>
        private int _allDayEvent;
        private int _colorId;
        private int _isLocked;
        /// <summary>
        /// Nullable, so null and a number are distinct values and replacing one with the other
        /// counts as a change.
        /// </summary>
        private long? _rowCount;
        private DateTime? _taskEndDate;
        private int _taskId;
        private DateTime? _taskStartDate;
        private string _taskTitle;
        
        /// <summary>
        /// Stays null until the association property is first read, which creates the collection
        /// once and reuses it afterward.
        /// </summary>
        private EntityCollection<DevXpressScheduleActiveResource> _devXpressScheduleActiveResources;


    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    public int AllDayEvent
    {
        get
        {
            return this._allDayEvent;
        }
        set
        {
            // Equal values return early, so assigning the same number raises no notifications and
            // does not mark the entity as changed. Otherwise RaiseDataMemberChanging runs first so
            // the framework can capture original state before the field is overwritten.
            // ValidateProperty then checks the new value against the member's attributes.
            // RaiseDataMemberChanged fires only after assignment, so listeners read the new value.
            if ((this._allDayEvent != value))
            {
                this.RaiseDataMemberChanging("AllDayEvent");
                this.ValidateProperty("AllDayEvent", value);
                this._allDayEvent = value;
                this.RaiseDataMemberChanged("AllDayEvent");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public int ColorId
    {
        get
        {
            return this._colorId;
        }
        set
        {
            if ((this._colorId != value))
            {
                this.RaiseDataMemberChanging("ColorId");
                this.ValidateProperty("ColorId", value);
                this._colorId = value;
                this.RaiseDataMemberChanged("ColorId");
            }
        }
    }

    /// <summary>
    /// Joins this task's TaskId to the TaskId of each resource entity; the property has no
    /// DataMember attribute, so its contents come from the filter below rather than from
    /// serialization.
    /// </summary>
    [AssociationAttribute("DevXpressScheduleActiveResourceTask_DevXpressScheduleActiveResource", "TaskId", "TaskId")]
    public EntityCollection<DevXpressScheduleActiveResource> DevXpressScheduleActiveResources
    {
        get
        {
            if ((this._devXpressScheduleActiveResources == null))
            {
                // The three callbacks split the work: the filter decides which resource entities
                // belong here, attach sets the back-reference when one is added, and detach clears
                // it on removal. The string names the association member this collection
                // represents.
                this._devXpressScheduleActiveResources = new EntityCollection<DevXpressScheduleActiveResource>(this, "DevXpressScheduleActiveResources", this.FilterDevXpressScheduleActiveResources, this.AttachDevXpressScheduleActiveResources, this.DetachDevXpressScheduleActiveResources);
            }
            return this._devXpressScheduleActiveResources;
        }
    }

    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public int IsLocked
    {
        get
        {
            return this._isLocked;
        }
        set
        {
            if ((this._isLocked != value))
            {
                this.RaiseDataMemberChanging("IsLocked");
                this.ValidateProperty("IsLocked", value);
                this._isLocked = value;
                this.RaiseDataMemberChanged("IsLocked");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public long? RowCount
    {
        get
        {
            return this._rowCount;
        }
        set
        {
            // The nullable comparison is lifted: with the field null and value null the check is
            // false and nothing happens; with the field null and value 5 it is true and the full
            // change sequence runs.
            if ((this._rowCount != value))
            {
                this.RaiseDataMemberChanging("RowCount");
                this.ValidateProperty("RowCount", value);
                this._rowCount = value;
                this.RaiseDataMemberChanged("RowCount");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public DateTime? TaskEndDate
    {
        get
        {
            return this._taskEndDate;
        }
        set
        {
            if ((this._taskEndDate != value))
            {
                this.RaiseDataMemberChanging("TaskEndDate");
                this.ValidateProperty("TaskEndDate", value);
                this._taskEndDate = value;
                this.RaiseDataMemberChanged("TaskEndDate");
            }
        }
    }

    /// <summary>
    /// TaskId is the entity key; Editable(false, AllowInitialValue=true) lets it be given a value
    /// on a new entity but marks it as not editable otherwise. Changing it also changes which
    /// resources the filter below matches.
    /// </summary>
    [KeyAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [EditableAttribute(false, AllowInitialValue=true)]
    [ConcurrencyCheckAttribute()]
    public int TaskId
    {
        get
        {
            return this._taskId;
        }
        set
        {
            // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and raises
            // only RaisePropertyChanged, so a key change reaches bindings without going through
            // the data-member change path used by the other properties.
            if ((this._taskId != value))
            {
                this.ValidateProperty("TaskId", value);
                this._taskId = value;
                this.RaisePropertyChanged("TaskId");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public DateTime? TaskStartDate
    {
        get
        {
            return this._taskStartDate;
        }
        set
        {
            if ((this._taskStartDate != value))
            {
                this.RaiseDataMemberChanging("TaskStartDate");
                this.ValidateProperty("TaskStartDate", value);
                this._taskStartDate = value;
                this.RaiseDataMemberChanged("TaskStartDate");
            }
        }
    }

    /// <summary>
    /// StringLength(514) is the maximum length ValidateProperty checks; a null value passes the
    /// length check.
    /// </summary>
    [StringLengthAttribute(514)]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public string TaskTitle
    {
        get
        {
            return this._taskTitle;
        }
        set
        {
            // String inequality compares contents ordinally, so an equal string in a different
            // instance is not a change, while a difference only in letter case is.
            if ((this._taskTitle != value))
            {
                this.RaiseDataMemberChanging("TaskTitle");
                this.ValidateProperty("TaskTitle", value);
                this._taskTitle = value;
                this.RaiseDataMemberChanged("TaskTitle");
            }
        }
    }

    /// <summary>
    /// Attach callback: when a resource is added to the collection, its task reference is pointed
    /// at this task.
    /// </summary>
    private void AttachDevXpressScheduleActiveResources(DevXpressScheduleActiveResource entity)
    {
        entity.DevXpressScheduleActiveResourceTask = this;
    }

    private void DetachDevXpressScheduleActiveResources(DevXpressScheduleActiveResource entity)
    {
        // Detach callback: clears the resource's task reference when it is removed from the
        // collection.
        entity.DevXpressScheduleActiveResourceTask = null;
    }

    private bool FilterDevXpressScheduleActiveResources(DevXpressScheduleActiveResource entity)
    {
        // Membership test: with this TaskId equal to 7, a resource whose TaskId is 7 is included
        // and one with 8 is not; a new task still at the default 0 matches resources whose TaskId
        // is 0.
        return (entity.TaskId == this.TaskId);
    }

        #region Identity
        /// <summary>
        /// Gets the identity of this Entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key field directly, so identity is the int TaskId alone, which is
            // 0 until a key is assigned.
            return _taskId;
        }
        #endregion
    }
}
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Flat record entity with no associations; its identity is the combination of GUID and Id.
    /// Unlike in the task entity, TaskId and ColorId here are nullable and IsLocked is a nullable
    /// bool.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSchedule")]
    public sealed class NewCapUsed : Entity
    {
        /// <summary>
        /// The single-letter fields back the A, B, G and R properties, each limited to three
        /// characters by StringLength.
        /// </summary>
        private string _a;
        private int _allDayEvent;
        private string _b;
        /// <summary>
        /// Nullable numeric fields start as null, so a new instance holds no value rather than
        /// zero.
        /// </summary>
        private int? _capUsedId;
        private string _colorARGB;
        private int? _colorId;
        /// <summary>
        /// Non-nullable DateTime fields hold DateTime.MinValue until set.
        /// </summary>
        private DateTime _createDate;
        private string _customerInitials;
        private string _customerText;
        private string _description;
        private DateTime _endTime;
        private string _g;
        private string _guid;
        private decimal? _hrsUsed;
        /// <summary>
        /// Together with _guid this forms the key that GetIdentity builds.
        /// </summary>
        private int _id;
        private bool? _isLocked;
        private bool? _isMilestone;
        private string _jobText;
        private string _phaseText;
        private string _planText;
        private string _r;
        private int _refId;
        private int _resId;
        private DateTime _startTime;
        private string _subjectText;
        /// <summary>
        /// Decimal hour amounts; nullable, so null and 0 are different values and switching between
        /// them raises change notifications.
        /// </summary>
        private decimal? _taskHoursAlloceted;
        private decimal? _taskHoursUsed;
        private int? _taskId;
        private string _taskPeriod;
        private string _taskResourceInitials;
        private string _taskResponsible;
        private string _taskTitle;


    /// <summary>
    /// StringLength(3): values of up to three characters pass, and a four-character string is
    /// flagged when ValidateProperty runs.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [StringLengthAttribute(3)]
    public string A
    {
        get
        {
            return this._a;
        }
        set
        {
            if ((this._a != value))
            {
                this.RaiseDataMemberChanging("A");
                this.ValidateProperty("A", value);
                this._a = value;
                this.RaiseDataMemberChanged("A");
            }
        }
    }

    /// <summary>
    /// Held as an int, the same type as the task entity's AllDayEvent.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    public int AllDayEvent
    {
        get
        {
            return this._allDayEvent;
        }
        set
        {
            if ((this._allDayEvent != value))
            {
                this.RaiseDataMemberChanging("AllDayEvent");
                this.ValidateProperty("AllDayEvent", value);
                this._allDayEvent = value;
                this.RaiseDataMemberChanged("AllDayEvent");
            }
        }
    }

    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    [StringLengthAttribute(3)]
    [ConcurrencyCheckAttribute()]
    public string B
    {
        get
        {
            return this._b;
        }
        set
        {
            if ((this._b != value))
            {
                this.RaiseDataMemberChanging("B");
                this.ValidateProperty("B", value);
                this._b = value;
                this.RaiseDataMemberChanged("B");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    public int? CapUsedId
    {
        get
        {
            return this._capUsedId;
        }
        set
        {
            if ((this._capUsedId != value))
            {
                this.RaiseDataMemberChanging("CapUsedId");
                this.ValidateProperty("CapUsedId", value);
                this._capUsedId = value;
                this.RaiseDataMemberChanged("CapUsedId");
            }
        }
    }

    /// <summary>
    /// ColorARGB is the only data member in this class without ConcurrencyCheck and without a
    /// length limit: its original value still round-trips, but it is not among the values marked
    /// for conflict checking.
    /// </summary>
    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    public string ColorARGB
    {
        get
        {
            return this._colorARGB;
        }
        set
        {
            if ((this._colorARGB != value))
            {
                this.RaiseDataMemberChanging("ColorARGB");
                this.ValidateProperty("ColorARGB", value);
                this._colorARGB = value;
                this.RaiseDataMemberChanged("ColorARGB");
            }
        }
    }

    /// <summary>
    /// Nullable here, whereas the task entity's ColorId is a plain int.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public int? ColorId
    {
        get
        {
            return this._colorId;
        }
        set
        {
            if ((this._colorId != value))
            {
                this.RaiseDataMemberChanging("ColorId");
                this.ValidateProperty("ColorId", value);
                this._colorId = value;
                this.RaiseDataMemberChanged("ColorId");
            }
        }
    }

    /// <summary>
    /// A plain DateTime, so an unset instance carries DateTime.MinValue, and the equality guard
    /// compares against that default on the first assignment.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public DateTime CreateDate
    {
        get
        {
            return this._createDate;
        }
        set
        {
            if ((this._createDate != value))
            {
                this.RaiseDataMemberChanging("CreateDate");
                this.ValidateProperty("CreateDate", value);
                this._createDate = value;
                this.RaiseDataMemberChanged("CreateDate");
            }
        }
    }

    /// <summary>
    /// Limited to 20 characters.
    /// </summary>
    [StringLengthAttribute(20)]
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public string CustomerInitials
    {
        get
        {
            return this._customerInitials;
        }
        set
        {
            if ((this._customerInitials != value))
            {
                this.RaiseDataMemberChanging("CustomerInitials");
                this.ValidateProperty("CustomerInitials", value);
                this._customerInitials = value;
                this.RaiseDataMemberChanged("CustomerInitials");
            }
        }
    }

    [StringLengthAttribute(255)]
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public string CustomerText
    {
        get
        {
            return this._customerText;
        }
        set
        {
            if ((this._customerText != value))
            {
                this.RaiseDataMemberChanging("CustomerText");
                this.ValidateProperty("CustomerText", value);
                this._customerText = value;
                this.RaiseDataMemberChanged("CustomerText");
            }
        }
    }

    /// <summary>
    /// Description has no StringLength attribute, so validation sets no client-side length limit on
    /// it; SubjectText is the same.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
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
                this.ValidateProperty("Description", value);
                this._description = value;
                this.RaiseDataMemberChanged("Description");
            }
        }
    }

    /// <summary>
    /// DateTime equality compares ticks only, so two values with equal ticks but a different Kind
    /// count as equal and raise no change.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public DateTime EndTime
    {
        get
        {
            return this._endTime;
        }
        set
        {
            if ((this._endTime != value))
            {
                this.RaiseDataMemberChanging("EndTime");
                this.ValidateProperty("EndTime", value);
                this._endTime = value;
                this.RaiseDataMemberChanged("EndTime");
            }
        }
    }

    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [StringLengthAttribute(3)]
    public string G
    {
        get
        {
            return this._g;
        }
        set
        {
            if ((this._g != value))
            {
                this.RaiseDataMemberChanging("G");
                this.ValidateProperty("G", value);
                this._g = value;
                this.RaiseDataMemberChanged("G");
            }
        }
    }

    /// <summary>
    /// First part of the composite key: Required rejects null, StringLength caps it at 50
    /// characters, and Editable(false, AllowInitialValue=true) allows it to be given a value on a
    /// new instance.
    /// </summary>
    [RequiredAttribute()]
    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    [StringLengthAttribute(50)]
    [KeyAttribute()]
    [EditableAttribute(false, AllowInitialValue=true)]
    [ConcurrencyCheckAttribute()]
    public string GUID
    {
        get
        {
            return this._guid;
        }
        set
        {
            // Like the other key setter, this raises only RaisePropertyChanged. GetIdentity
            // returns null while this field is null, so the entity has no identity until a GUID is
            // assigned.
            if ((this._guid != value))
            {
                this.ValidateProperty("GUID", value);
                this._guid = value;
                this.RaisePropertyChanged("GUID");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    public decimal? HrsUsed
    {
        get
        {
            return this._hrsUsed;
        }
        set
        {
            if ((this._hrsUsed != value))
            {
                this.RaiseDataMemberChanging("HrsUsed");
                this.ValidateProperty("HrsUsed", value);
                this._hrsUsed = value;
                this.RaiseDataMemberChanged("HrsUsed");
            }
        }
    }

    /// <summary>
    /// Second part of the composite key; its default 0 is a usable key part, so only GUID decides
    /// whether an identity exists.
    /// </summary>
    [KeyAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    [EditableAttribute(false, AllowInitialValue=true)]
    [ConcurrencyCheckAttribute()]
    public int Id
    {
        get
        {
            return this._id;
        }
        set
        {
            if ((this._id != value))
            {
                this.ValidateProperty("Id", value);
                this._id = value;
                this.RaisePropertyChanged("Id");
            }
        }
    }

    /// <summary>
    /// Nullable bool with three states, null, false and true; going from null to false is a change.
    /// </summary>
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public bool? IsLocked
    {
        get
        {
            return this._isLocked;
        }
        set
        {
            if ((this._isLocked != value))
            {
                this.RaiseDataMemberChanging("IsLocked");
                this.ValidateProperty("IsLocked", value);
                this._isLocked = value;
                this.RaiseDataMemberChanged("IsLocked");
            }
        }
    }

    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public bool? IsMilestone
    {
        get
        {
            return this._isMilestone;
        }
        set
        {
            if ((this._isMilestone != value))
            {
                this.RaiseDataMemberChanging("IsMilestone");
                this.ValidateProperty("IsMilestone", value);
                this._isMilestone = value;
                this.RaiseDataMemberChanged("IsMilestone");
            }
        }
    }

    [StringLengthAttribute(255)]
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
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

    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    [StringLengthAttribute(255)]
    [RoundtripOriginalAttribute()]
    public string PhaseText
    {
        get
        {
            return this._phaseText;
        }
        set
        {
            if ((this._phaseText != value))
            {
                this.RaiseDataMemberChanging("PhaseText");
                this.ValidateProperty("PhaseText", value);
                this._phaseText = value;
                this.RaiseDataMemberChanged("PhaseText");
            }
        }
    }

    [ConcurrencyCheckAttribute()]
    [StringLengthAttribute(255)]
    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    public string PlanText
    {
        get
        {
            return this._planText;
        }
        set
        {
            if ((this._planText != value))
            {
                this.RaiseDataMemberChanging("PlanText");
                this.ValidateProperty("PlanText", value);
                this._planText = value;
                this.RaiseDataMemberChanged("PlanText");
            }
        }
    }

    [StringLengthAttribute(3)]
    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    public string R
    {
        get
        {
            return this._r;
        }
        set
        {
            if ((this._r != value))
            {
                this.RaiseDataMemberChanging("R");
                this.ValidateProperty("R", value);
                this._r = value;
                this.RaiseDataMemberChanged("R");
            }
        }
    }

    /// <summary>
    /// RefId and ResId are plain ints that default to 0 and have no range set here.
    /// </summary>
    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    public int RefId
    {
        get
        {
            return this._refId;
        }
        set
        {
            if ((this._refId != value))
            {
                this.RaiseDataMemberChanging("RefId");
                this.ValidateProperty("RefId", value);
                this._refId = value;
                this.RaiseDataMemberChanged("RefId");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    public int ResId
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

    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public DateTime StartTime
    {
        get
        {
            return this._startTime;
        }
        set
        {
            if ((this._startTime != value))
            {
                this.RaiseDataMemberChanging("StartTime");
                this.ValidateProperty("StartTime", value);
                this._startTime = value;
                this.RaiseDataMemberChanged("StartTime");
            }
        }
    }

    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    public string SubjectText
    {
        get
        {
            return this._subjectText;
        }
        set
        {
            if ((this._subjectText != value))
            {
                this.RaiseDataMemberChanging("SubjectText");
                this.ValidateProperty("SubjectText", value);
                this._subjectText = value;
                this.RaiseDataMemberChanged("SubjectText");
            }
        }
    }

    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public decimal? TaskHoursAlloceted
    {
        get
        {
            return this._taskHoursAlloceted;
        }
        set
        {
            if ((this._taskHoursAlloceted != value))
            {
                // The name string passed to the changing, validation and changed calls must match
                // the property name exactly, so renaming the property means changing all three
                // strings.
                this.RaiseDataMemberChanging("TaskHoursAlloceted");
                this.ValidateProperty("TaskHoursAlloceted", value);
                this._taskHoursAlloceted = value;
                this.RaiseDataMemberChanged("TaskHoursAlloceted");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [DataMemberAttribute()]
    public decimal? TaskHoursUsed
    {
        get
        {
            return this._taskHoursUsed;
        }
        set
        {
            if ((this._taskHoursUsed != value))
            {
                this.RaiseDataMemberChanging("TaskHoursUsed");
                this.ValidateProperty("TaskHoursUsed", value);
                this._taskHoursUsed = value;
                this.RaiseDataMemberChanged("TaskHoursUsed");
            }
        }
    }

    /// <summary>
    /// Nullable and without any association in this class, so it is an ordinary data member and
    /// goes through the full change sequence, unlike the task entity's key TaskId.
    /// </summary>
    [DataMemberAttribute()]
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    public int? TaskId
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
    /// Limited to 255 characters, like the customer, job, phase, plan and responsible texts.
    /// </summary>
    [StringLengthAttribute(255)]
    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    public string TaskPeriod
    {
        get
        {
            return this._taskPeriod;
        }
        set
        {
            if ((this._taskPeriod != value))
            {
                this.RaiseDataMemberChanging("TaskPeriod");
                this.ValidateProperty("TaskPeriod", value);
                this._taskPeriod = value;
                this.RaiseDataMemberChanged("TaskPeriod");
            }
        }
    }

    /// <summary>
    /// Allows up to 500 characters, more than every other text field here except TaskTitle at 514.
    /// </summary>
    [StringLengthAttribute(500)]
    [ConcurrencyCheckAttribute()]
    [RoundtripOriginalAttribute()]
    [DataMemberAttribute()]
    public string TaskResourceInitials
    {
        get
        {
            return this._taskResourceInitials;
        }
        set
        {
            if ((this._taskResourceInitials != value))
            {
                this.RaiseDataMemberChanging("TaskResourceInitials");
                this.ValidateProperty("TaskResourceInitials", value);
                this._taskResourceInitials = value;
                this.RaiseDataMemberChanged("TaskResourceInitials");
            }
        }
    }

    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    [StringLengthAttribute(255)]
    [DataMemberAttribute()]
    public string TaskResponsible
    {
        get
        {
            return this._taskResponsible;
        }
        set
        {
            if ((this._taskResponsible != value))
            {
                this.RaiseDataMemberChanging("TaskResponsible");
                this.ValidateProperty("TaskResponsible", value);
                this._taskResponsible = value;
                this.RaiseDataMemberChanged("TaskResponsible");
            }
        }
    }

    /// <summary>
    /// Same 514-character limit as the task entity's TaskTitle.
    /// </summary>
    [StringLengthAttribute(514)]
    [DataMemberAttribute()]
    [RoundtripOriginalAttribute()]
    [ConcurrencyCheckAttribute()]
    public string TaskTitle
    {
        get
        {
            return this._taskTitle;
        }
        set
        {
            if ((this._taskTitle != value))
            {
                this.RaiseDataMemberChanging("TaskTitle");
                this.ValidateProperty("TaskTitle", value);
                this._taskTitle = value;
                this.RaiseDataMemberChanged("TaskTitle");
            }
        }
    }

        #region Identity
        /// <summary>
        /// Gets the identity of this Entity.
        /// </summary>
        public override object GetIdentity()
        {
            // While _guid is null the entity has no identity, so null is returned and it cannot be
            // matched by key. Otherwise EntityKey.Create combines both parts: GUID "g1" with Id 3
            // and GUID "g1" with Id 4 give different identities, while two instances both holding
            // "g1" and 3 give the same one.
            if (_guid == default(string))
            {
                return null;
            }
            else
            {
                return EntityKey.Create(_guid, _id);
            }
        }
        #endregion
    }
}
