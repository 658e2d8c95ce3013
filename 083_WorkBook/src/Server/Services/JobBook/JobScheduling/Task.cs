/*
 * Defines the client-side WCF RIA Services entity for a scheduled task: a sealed Entity with one
 * backing field per data member, public properties that feed the framework's change tracking, and
 * three single-entity associations. Every data-member setter follows the same order: return if the
 * value is unchanged, announce the pending change, validate, store, then announce the finished
 * change. The links to ActPx, TaskPhPx and TaskResourceInfo are created lazily as EntityRef
 * objects. Each EntityRef gets a private filter that matches the related entity on the same key
 * fields its Association attribute names. GetIdentity exposes TaskId as the value that identifies
 * the instance.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Represents the Data Model as defined by the Domain Service
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class Task : Entity
    {
        /// <summary>
        /// Holds the ActPxes link and stays null until the ActPxes getter first runs; the getter
        /// and setter both go through that getter, so they never write to a null ref.
        /// </summary>
        private EntityRef<ActPx> _actPxes;
        /// <summary>
        /// For the nullable fields, null means no value is set, and the setters' lifted comparisons
        /// treat a move between null and a value as a real change.
        /// </summary>
        private int? _additionalApproverResourceId;
        private int? _aId;
        private bool _allowTimeReg;
        private bool? _allowUseOffDay;
        private int? _bookingLevel;
        private int? _bookingMethod;
        private int _bookingStatus;
        /// <summary>
        /// The three end fields below and the three start fields are stored independently; nothing
        /// in this class derives one from another, so each must be set on its own.
        /// </summary>
        private System.DateTime _endDate;
        private System.DateTime _endDateTime;
        private System.DateTime? _endTime;
        private bool _isBillable;
        private bool _isFromExternal;
        private bool _milestone;
        private int _phsNo;
        private int _planId;
        /// <summary>
        /// Kept as one opaque string; this class neither parses nor checks its contents.
        /// </summary>
        private string _predecessorIndices;
        private int _priorityID;
        private string _resourcesBooked;
        private System.DateTime _startDate;
        private System.DateTime _startDateTime;
        private System.DateTime? _startTime;
        private bool? _suppTxtRequested;
        private int _taskId;
        private EntityRef<TaskPhPx> _taskPhPxes;
        private EntityRef<TaskResourceInfo> _taskResourceInfos;
        private int? _taskResponsibleResouceId;
        private int _tColourID;
        private int? _ticketTypeId;
        private string _tName;
        private int? _tNo;
        private string _tNote;
        private int _tStatus;
        private bool _tVis;
        private int _workDays;

        /// <summary>
        /// The association pairs this task's AId with ActPx.AID, and FilterActPxes applies the same
        /// pairing, so a change to one of them must be matched in the other.
        /// </summary>
        [AssociationAttribute("Task_ActPx", "AId", "AID")]
        public ActPx ActPxes
        {
            get
            {
                // The ref is built on first read with this entity as owner, the property name and
                // the filter delegate that decides which ActPx belongs here.
                if ((this._actPxes == null))
                {
                    this._actPxes = new EntityRef<ActPx>(this, "ActPxes", this.FilterActPxes);
                }
                // Returns whatever the ref currently resolves, which is null when no matching
                // ActPx is available.
                return this._actPxes.Entity;
            }
            set
            {
                // Reading through the getter returns the old value and also guarantees _actPxes
                // exists before its Entity is written below.
                ActPx previousValue = this.ActPxes;
                // This is a reference comparison, so assigning the entity already held does
                // nothing and raises no notification.
                if ((previousValue != value))
                {
                    // Validation runs before any link changes, so if it throws, both the old and
                    // new entities keep their current links.
                    this.ValidateProperty("ActPxes", value);
                    if ((previousValue != null))
                    {
                        // The ref is cleared before the old entity's back-reference, so anything
                        // reading ActPxes during that assignment already sees null.
                        this._actPxes.Entity = null;
                        previousValue.Task = null;
                    }
                    this._actPxes.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set so that navigating from the ActPx side leads
                        // to this task.
                        value.Task = this;
                    }
                    // The association carries no DataMember attribute, so only PropertyChanged is
                    // raised here; the AId field is not written by this setter.
                    this.RaisePropertyChanged("ActPxes");
                }
            }
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value loaded from the server
        /// is kept and sent back with updates so it can be compared for concurrency.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? AdditionalApproverResourceId
        {
            get
            {
                return this._additionalApproverResourceId;
            }
            set
            {
                // With int? the comparison is lifted: null to 5 counts as a change and runs the
                // block, while null to null does not.
                if ((this._additionalApproverResourceId != value))
                {
                    // The pending change is announced before validation and the write, so change
                    // tracking can note the member while the old value is still in the field.
                    this.RaiseDataMemberChanging("AdditionalApproverResourceId");
                    this.ValidateProperty("AdditionalApproverResourceId", value);
                    this._additionalApproverResourceId = value;
                    // The changed notification comes after the write, so listeners that read the
                    // property see the new value.
                    this.RaiseDataMemberChanged("AdditionalApproverResourceId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // FilterActPxes reads AId each time it runs, so changing AId changes which ActPx
                // that filter accepts.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                // Assigning the same value again exits here without calling into change tracking
                // or raising any notification.
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? AllowUseOffDay
        {
            get
            {
                return this._allowUseOffDay;
            }
            set
            {
                // bool? has three states, so moving from false to null counts as a change and goes
                // through the full setter sequence.
                if ((this._allowUseOffDay != value))
                {
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                if ((this._bookingLevel != value))
                {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? BookingMethod
        {
            get
            {
                return this._bookingMethod;
            }
            set
            {
                if ((this._bookingMethod != value))
                {
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int BookingStatus
        {
            get
            {
                return this._bookingStatus;
            }
            set
            {
                // BookingStatus is a plain int, so it reads 0 until a value is assigned or
                // received.
                if ((this._bookingStatus != value))
                {
                    this.RaiseDataMemberChanging("BookingStatus");
                    this.ValidateProperty("BookingStatus", value);
                    this._bookingStatus = value;
                    this.RaiseDataMemberChanged("BookingStatus");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so assigning the same
                // clock value with a different Kind is treated as unchanged and the stored Kind
                // stays as it was.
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
        /// Unlike most members, EndDateTime has no ConcurrencyCheck: its original value still
        /// round-trips but is not part of the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime EndDateTime
        {
            get
            {
                return this._endDateTime;
            }
            set
            {
                if ((this._endDateTime != value))
                {
                    this.RaiseDataMemberChanging("EndDateTime");
                    this.ValidateProperty("EndDateTime", value);
                    this._endDateTime = value;
                    this.RaiseDataMemberChanged("EndDateTime");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime? EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                // A null EndTime and any set value count as different, so clearing it raises the
                // change notifications.
                if ((this._endTime != value))
                {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsFromExternal
        {
            get
            {
                return this._isFromExternal;
            }
            set
            {
                if ((this._isFromExternal != value))
                {
                    this.RaiseDataMemberChanging("IsFromExternal");
                    this.ValidateProperty("IsFromExternal", value);
                    this._isFromExternal = value;
                    this.RaiseDataMemberChanged("IsFromExternal");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Milestone
        {
            get
            {
                return this._milestone;
            }
            set
            {
                if ((this._milestone != value))
                {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }

        /// <summary>
        /// PhsNo is one half of the composite key for the TaskPhPx link, together with PlanId.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // PlanId must line up with PhsNo for the TaskPhPx pairing: PhsNo 2 with PlanId 7
                // matches only a TaskPhPx whose PhsNo is 2 and whose PlanId is 7.
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string PredecessorIndices
        {
            get
            {
                return this._predecessorIndices;
            }
            set
            {
                // String inequality compares contents ordinally, and null differs from an empty
                // string, so switching between them counts as a change.
                if ((this._predecessorIndices != value))
                {
                    this.RaiseDataMemberChanging("PredecessorIndices");
                    this.ValidateProperty("PredecessorIndices", value);
                    this._predecessorIndices = value;
                    this.RaiseDataMemberChanged("PredecessorIndices");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// ResourcesBooked round-trips its original value but, without ConcurrencyCheck, takes no
        /// part in the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ResourcesBooked
        {
            get
            {
                return this._resourcesBooked;
            }
            set
            {
                if ((this._resourcesBooked != value))
                {
                    this.RaiseDataMemberChanging("ResourcesBooked");
                    this.ValidateProperty("ResourcesBooked", value);
                    this._resourcesBooked = value;
                    this.RaiseDataMemberChanged("ResourcesBooked");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// StartDateTime, like EndDateTime, is left out of the concurrency comparison while its
        /// original still round-trips.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime StartDateTime
        {
            get
            {
                return this._startDateTime;
            }
            set
            {
                if ((this._startDateTime != value))
                {
                    this.RaiseDataMemberChanging("StartDateTime");
                    this.ValidateProperty("StartDateTime", value);
                    this._startDateTime = value;
                    this.RaiseDataMemberChanged("StartDateTime");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime? StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                // As with EndTime, a move between null and a value counts as a change.
                if ((this._startTime != value))
                {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                if ((this._suppTxtRequested != value))
                {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }

        /// <summary>
        /// Key makes TaskId the member that identifies the entity. DatabaseGenerated Identity marks
        /// its value as assigned by the store. Editable with AllowInitialValue permits only an
        /// initial value to be given.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // This setter skips the data-member changing and changed calls and raises only
                // PropertyChanged, so a key assignment goes through validation and binding
                // notification but not the path the other members use.
                if ((this._taskId != value))
                {
                    // ValidateProperty checks the value against the property's attributes,
                    // including the Editable rule that permits only an initial value.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// The two key lists are matched by position, so PhsNo pairs with PhsNo and PlanId pairs
        /// with PlanId; reordering one list without the other would mismatch them.
        /// </summary>
        [AssociationAttribute("Task_TaskPhPx", "PhsNo,PlanId", "PhsNo,PlanId")]
        public TaskPhPx TaskPhPxes
        {
            get
            {
                if ((this._taskPhPxes == null))
                {
                    this._taskPhPxes = new EntityRef<TaskPhPx>(this, "TaskPhPxes", this.FilterTaskPhPxes);
                }
                return this._taskPhPxes.Entity;
            }
            set
            {
                TaskPhPx previousValue = this.TaskPhPxes;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TaskPhPxes", value);
                    // This uses the same detach-then-attach order as ActPxes: it clears the ref
                    // before the old entity's back-reference and only then links the new value
                    // both ways.
                    if ((previousValue != null))
                    {
                        this._taskPhPxes.Entity = null;
                        previousValue.Task = null;
                    }
                    this._taskPhPxes.Entity = value;
                    if ((value != null))
                    {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("TaskPhPxes");
                }
            }
        }

        /// <summary>
        /// The pairing is on TaskId alone, so this link resolves by the task's own key rather than
        /// a separate foreign key.
        /// </summary>
        [AssociationAttribute("Task_TaskResourceInfo", "TaskId", "TaskId")]
        public TaskResourceInfo TaskResourceInfos
        {
            get
            {
                if ((this._taskResourceInfos == null))
                {
                    this._taskResourceInfos = new EntityRef<TaskResourceInfo>(this, "TaskResourceInfos", this.FilterTaskResourceInfos);
                }
                return this._taskResourceInfos.Entity;
            }
            set
            {
                TaskResourceInfo previousValue = this.TaskResourceInfos;
                // As with the other links, assigning the entity already held is a no-op.
                if ((previousValue != value))
                {
                    this.ValidateProperty("TaskResourceInfos", value);
                    if ((previousValue != null))
                    {
                        this._taskResourceInfos.Entity = null;
                        previousValue.Task = null;
                    }
                    this._taskResourceInfos.Entity = value;
                    if ((value != null))
                    {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("TaskResourceInfos");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TaskResponsibleResouceId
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

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int TColourID
        {
            get
            {
                return this._tColourID;
            }
            set
            {
                if ((this._tColourID != value))
                {
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// StringLength(500) is checked by ValidateProperty before the write, so a 501-character
        /// name is reported there rather than stored silently.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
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
        /// Unlike TName, TNote carries no length attribute, so no length check runs in its setter.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string TNote
        {
            get
            {
                return this._tNote;
            }
            set
            {
                if ((this._tNote != value))
                {
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool TVis
        {
            get
            {
                return this._tVis;
            }
            set
            {
                if ((this._tVis != value))
                {
                    this.RaiseDataMemberChanging("TVis");
                    this.ValidateProperty("TVis", value);
                    this._tVis = value;
                    this.RaiseDataMemberChanged("TVis");
                }
            }
        }

        /// <summary>
        /// WorkDays is stored as given; nothing here computes it from the start and end dates or
        /// keeps it in step with them.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int WorkDays
        {
            get
            {
                return this._workDays;
            }
            set
            {
                if ((this._workDays != value))
                {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }

        /// <summary>
        /// The EntityRef calls this to decide whether a candidate ActPx belongs to this task,
        /// comparing its AID with the current AId.
        /// </summary>
        private bool FilterActPxes(ActPx entity)
        {
            return (entity.AID == this.AId);
        }

        /// <summary>
        /// Both parts must match, so a TaskPhPx with the right PhsNo but a different PlanId is
        /// rejected.
        /// </summary>
        private bool FilterTaskPhPxes(TaskPhPx entity)
        {
            return ((entity.PhsNo == this.PhsNo) 
                        && (entity.PlanId == this.PlanId));
        }

        /// <summary>
        /// While TaskId still holds its default 0, this accepts any TaskResourceInfo whose TaskId
        /// is also 0.
        /// </summary>
        private bool FilterTaskResourceInfos(TaskResourceInfo entity)
        {
            return (entity.TaskId == this.TaskId);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The boxed TaskId alone is the identity, so two Task instances with the same TaskId
            // count as the same entity in identity lookups.
            return this._taskId;
        }
    }
}
