/*
 * Client-side WCF RIA Services entity holding one record that combines task, job, customer,
 * priority, date, hour and assigned-resource fields. Every plain data setter follows one sequence:
 * return if the value is unchanged, raise data-member-changing, validate the new value, store it,
 * then raise data-member-changed. The base Entity therefore sees each change both before and after
 * it is applied. Identity is the pair TaskId and TaskResId, and GetIdentity yields null while
 * TaskResId is unset. A TaskViewFilter is linked by matching TaskId through a lazily created
 * EntityRef, whose setter also keeps the reverse reference in step.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
    /// <summary>
    /// The 'TaskViewWithResource' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed class TaskViewWithResource : Entity
    {
		
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskViewWithResource"/> class.
        /// </summary>
        public TaskViewWithResource()
        {
        }
        
        #region Properties

        /// <summary>
        /// Gets or sets the 'BookingApprovalStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookingApprovalStatus
        {
            get
            {
                return this._bookingApprovalStatus;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and null versus any number as
                // different. So assigning null over null raises nothing, while going from null to
                // 0 raises the full changing/changed pair.
                if ((this._bookingApprovalStatus != value))
                {
                    // Changing is raised while the old value is still in the field. Validation,
                    // the write and the changed event follow in that order, so listeners never see
                    // a half-applied change.
                    this.RaiseDataMemberChanging("BookingApprovalStatus");
                    // Validation runs on the incoming value, not on the field, which is why the
                    // assignment comes after it. The attributes on the property define what is
                    // checked.
                    this.ValidateProperty("BookingApprovalStatus", value);
                    this._bookingApprovalStatus = value;
                    this.RaiseDataMemberChanged("BookingApprovalStatus");
                }
            }
        }
        private int? _bookingApprovalStatus;
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // An int defaults to 0, so assigning 0 to a fresh instance counts as no change and
                // raises no events.
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        private int _custId;
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String != compares characters ordinally. A different string instance with the
                // same text raises nothing, but a change only in letter case counts as a change.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Required plus StringLength(250) means validation rejects null, an empty
                    // string and any name longer than 250 characters. For example, a 251-character
                    // name fails, while a 250-character name passes.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        private string _custName;
        
        /// <summary>
        /// Gets or sets the 'DoneDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? DoneDate
        {
            get
            {
                return this._doneDate;
            }
            set
            {
                // DateTime equality compares ticks only, ignoring DateTimeKind. A new value with
                // the same ticks but a different Kind is treated as unchanged and is not stored,
                // and the same holds for the other DateTime properties below.
                if ((this._doneDate != value))
                {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        private DateTime? _doneDate;
        
        /// <summary>
        /// Gets or sets the 'HoursBooked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursBooked
        {
            get
            {
                return this._hoursBooked;
            }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 over a stored 1.0 counts as no
                // change and the field keeps 1.0. null and 0 are distinct, so 0 over null does
                // raise the events.
                if ((this._hoursBooked != value))
                {
                    this.RaiseDataMemberChanging("HoursBooked");
                    this.ValidateProperty("HoursBooked", value);
                    this._hoursBooked = value;
                    this.RaiseDataMemberChanged("HoursBooked");
                }
            }
        }
        private decimal? _hoursBooked;
        
        /// <summary>
        /// Gets or sets the 'HoursEstRem' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursEstRem
        {
            get
            {
                return this._hoursEstRem;
            }
            set
            {
                // Same nullable-decimal rules as HoursBooked: null means no value rather than
                // zero, and a change in scale alone is skipped.
                if ((this._hoursEstRem != value))
                {
                    this.RaiseDataMemberChanging("HoursEstRem");
                    this.ValidateProperty("HoursEstRem", value);
                    this._hoursEstRem = value;
                    this.RaiseDataMemberChanged("HoursEstRem");
                }
            }
        }
        private decimal? _hoursEstRem;
        
        /// <summary>
        /// Gets or sets the 'HoursNotBooked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursNotBooked
        {
            get
            {
                return this._hoursNotBooked;
            }
            set
            {
                // Same nullable-decimal rules: assigning 0 to a null field counts as a change.
                if ((this._hoursNotBooked != value))
                {
                    this.RaiseDataMemberChanging("HoursNotBooked");
                    this.ValidateProperty("HoursNotBooked", value);
                    this._hoursNotBooked = value;
                    this.RaiseDataMemberChanged("HoursNotBooked");
                }
            }
        }
        private decimal? _hoursNotBooked;
        
        /// <summary>
        /// Gets or sets the 'HoursTimeReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HoursTimeReg
        {
            get
            {
                return this._hoursTimeReg;
            }
            set
            {
                // Same nullable-decimal rules; equal amounts at different scales, such as 2.5 and
                // 2.50, do not raise events.
                if ((this._hoursTimeReg != value))
                {
                    this.RaiseDataMemberChanging("HoursTimeReg");
                    this.ValidateProperty("HoursTimeReg", value);
                    this._hoursTimeReg = value;
                    this.RaiseDataMemberChanged("HoursTimeReg");
                }
            }
        }
        private decimal? _hoursTimeReg;
        
        /// <summary>
        /// Gets or sets the 'Icon' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(128)]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                // Required with StringLength(128): null, an empty string or more than 128
                // characters fail validation.
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        private string _icon;
        
        /// <summary>
        /// Gets or sets the 'IconToolTip' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1262)]
        public string IconToolTip
        {
            get
            {
                return this._iconToolTip;
            }
            set
            {
                // Only StringLength(1262) applies, so null and empty strings pass validation here;
                // only text longer than 1262 characters fails.
                if ((this._iconToolTip != value))
                {
                    this.RaiseDataMemberChanging("IconToolTip");
                    this.ValidateProperty("IconToolTip", value);
                    this._iconToolTip = value;
                    this.RaiseDataMemberChanged("IconToolTip");
                }
            }
        }
        private string _iconToolTip;
        
        /// <summary>
        /// Gets or sets the 'IsFromExternal' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsFromExternal
        {
            get
            {
                return this._isFromExternal;
            }
            set
            {
                // A plain bool with two states that defaults to false, so assigning false to a new
                // instance raises nothing.
                if ((this._isFromExternal != value))
                {
                    this.RaiseDataMemberChanging("IsFromExternal");
                    this.ValidateProperty("IsFromExternal", value);
                    this._isFromExternal = value;
                    this.RaiseDataMemberChanged("IsFromExternal");
                }
            }
        }
        private bool _isFromExternal;
        
        /// <summary>
        /// Gets or sets the 'IsTicket' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsTicket
        {
            get
            {
                return this._isTicket;
            }
            set
            {
                // A bool? with three states. Going from null to false is a change, while null over
                // null is not.
                if ((this._isTicket != value))
                {
                    this.RaiseDataMemberChanging("IsTicket");
                    this.ValidateProperty("IsTicket", value);
                    this._isTicket = value;
                    this.RaiseDataMemberChanged("IsTicket");
                }
            }
        }
        private bool? _isTicket;
        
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
                // An int defaulting to 0, so setting it to 0 on a new instance raises no events.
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
                // An int that defaults to 0, like the other non-nullable ids here.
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
        /// Gets or sets the 'JobStatusText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1014)]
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
                    // JobStatusText is limited to 1014 characters and is not Required, so null
                    // passes validation.
                    this.RaiseDataMemberChanging("JobStatusText");
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaiseDataMemberChanged("JobStatusText");
                }
            }
        }
        private string _jobStatusText;
        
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
                    // JobText is limited to 269 characters; null passes because no Required
                    // attribute is present.
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        private string _jobText;
        
        /// <summary>
        /// Gets or sets the 'Milestone' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Milestone
        {
            get
            {
                return this._milestone;
            }
            set
            {
                // A two-state bool defaulting to false.
                if ((this._milestone != value))
                {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        private bool _milestone;
        
        /// <summary>
        /// Gets or sets the 'PriorityID' value.
        /// </summary>
        [DataMember()]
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
                // An int defaulting to 0; changes to and from 0 are detected normally after the
                // first non-zero value.
                if ((this._priorityID != value))
                {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        private int _priorityID;
        
        /// <summary>
        /// Gets or sets the 'PriorityText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1014)]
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
                    // PriorityText shares the 1014-character limit of JobStatusText and may be
                    // null.
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }
        private string _priorityText;
        
        /// <summary>
        /// Gets or sets the 'TaskEnd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime TaskEnd
        {
            get
            {
                return this._taskEnd;
            }
            set
            {
                // A non-nullable DateTime starts at DateTime.MinValue until set. Unlike
                // TaskEndDate, it can never hold null.
                if ((this._taskEnd != value))
                {
                    this.RaiseDataMemberChanging("TaskEnd");
                    this.ValidateProperty("TaskEnd", value);
                    this._taskEnd = value;
                    this.RaiseDataMemberChanged("TaskEnd");
                }
            }
        }
        private DateTime _taskEnd;
        
        /// <summary>
        /// Gets or sets the 'TaskEndDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? TaskEndDate
        {
            get
            {
                return this._taskEndDate;
            }
            set
            {
                // The nullable counterpart of TaskEnd; null and a MinValue date are different
                // values here.
                if ((this._taskEndDate != value))
                {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }
        private DateTime? _taskEndDate;
        
        /// <summary>
        /// Gets or sets the 'TaskHasResources' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskHasResources
        {
            get
            {
                return this._taskHasResources;
            }
            set
            {
                // An int, not a bool, so the comparison detects a change between any two distinct
                // counts or codes, e.g. 1 to 2.
                if ((this._taskHasResources != value))
                {
                    this.RaiseDataMemberChanging("TaskHasResources");
                    this.ValidateProperty("TaskHasResources", value);
                    this._taskHasResources = value;
                    this.RaiseDataMemberChanged("TaskHasResources");
                }
            }
        }
        private int _taskHasResources;
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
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
                // This first key part is handled differently from the plain setters. It raises
                // only RaisePropertyChanged, without the data-member changing/changed pair, and
                // Editable(false, AllowInitialValue = true) marks it editable only for its initial
                // value.
                if ((this._taskId != value))
                {
                    // Validation still runs before the key is stored, so the Editable rule is
                    // checked against the new value first.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        private int _taskId;
        
        /// <summary>
        /// Gets or sets the 'TaskIsActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? TaskIsActive
        {
            get
            {
                return this._taskIsActive;
            }
            set
            {
                if ((this._taskIsActive != value))
                {
                    this.RaiseDataMemberChanging("TaskIsActive");
                    this.ValidateProperty("TaskIsActive", value);
                    this._taskIsActive = value;
                    this.RaiseDataMemberChanged("TaskIsActive");
                }
            }
        }
        private bool? _taskIsActive;
        
        /// <summary>
        /// Gets or sets the 'TaskPhaseText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string TaskPhaseText
        {
            get
            {
                return this._taskPhaseText;
            }
            set
            {
                if ((this._taskPhaseText != value))
                {
                    // Limited to 255 characters and not Required.
                    this.RaiseDataMemberChanging("TaskPhaseText");
                    this.ValidateProperty("TaskPhaseText", value);
                    this._taskPhaseText = value;
                    this.RaiseDataMemberChanged("TaskPhaseText");
                }
            }
        }
        private string _taskPhaseText;
        
        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // The second key part is nullable. While it is null, GetIdentity returns null no
                // matter what TaskId holds.
                if ((this._taskResId != value))
                {
                    // Like TaskId, it validates and raises only PropertyChanged, with no
                    // data-member changing/changed pair.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        private int? _taskResId;
        
        /// <summary>
        /// Gets or sets the 'TaskResponsibleName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
                    // Limited to 255 characters; null is accepted.
                    this.RaiseDataMemberChanging("TaskResponsibleName");
                    this.ValidateProperty("TaskResponsibleName", value);
                    this._taskResponsibleName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleName");
                }
            }
        }
        private string _taskResponsibleName;
        
        /// <summary>
        /// Gets or sets the 'TaskResResourceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskResResourceId
        {
            get
            {
                return this._taskResResourceId;
            }
            set
            {
                if ((this._taskResResourceId != value))
                {
                    // A nullable int, so null and 0 are treated as different values.
                    this.RaiseDataMemberChanging("TaskResResourceId");
                    this.ValidateProperty("TaskResResourceId", value);
                    this._taskResResourceId = value;
                    this.RaiseDataMemberChanged("TaskResResourceId");
                }
            }
        }
        private int? _taskResResourceId;
        
        /// <summary>
        /// Gets or sets the 'TaskResResourceInitail' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string TaskResResourceInitail
        {
            get
            {
                return this._taskResResourceInitail;
            }
            set
            {
                if ((this._taskResResourceInitail != value))
                {
                    // Limited to 50 characters and not Required.
                    this.RaiseDataMemberChanging("TaskResResourceInitail");
                    this.ValidateProperty("TaskResResourceInitail", value);
                    this._taskResResourceInitail = value;
                    this.RaiseDataMemberChanged("TaskResResourceInitail");
                }
            }
        }
        private string _taskResResourceInitail;
        
        /// <summary>
        /// Gets or sets the 'TaskResResourceName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string TaskResResourceName
        {
            get
            {
                return this._taskResResourceName;
            }
            set
            {
                if ((this._taskResResourceName != value))
                {
                    // Required with StringLength(255): null, empty or over-long names fail
                    // validation, unlike the optional resource initials above.
                    this.RaiseDataMemberChanging("TaskResResourceName");
                    this.ValidateProperty("TaskResResourceName", value);
                    this._taskResResourceName = value;
                    this.RaiseDataMemberChanged("TaskResResourceName");
                }
            }
        }
        private string _taskResResourceName;
        
        /// <summary>
        /// Gets or sets the 'TaskStart' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime TaskStart
        {
            get
            {
                return this._taskStart;
            }
            set
            {
                if ((this._taskStart != value))
                {
                    // Starts at DateTime.MinValue; change detection compares ticks only.
                    this.RaiseDataMemberChanging("TaskStart");
                    this.ValidateProperty("TaskStart", value);
                    this._taskStart = value;
                    this.RaiseDataMemberChanged("TaskStart");
                }
            }
        }
        private DateTime _taskStart;
        
        /// <summary>
        /// Gets or sets the 'TaskStartDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    // The nullable counterpart of TaskStart.
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }
        private DateTime? _taskStartDate;
        
        /// <summary>
        /// Gets or sets the 'TaskStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskStatus
        {
            get
            {
                return this._taskStatus;
            }
            set
            {
                if ((this._taskStatus != value))
                {
                    // An int status defaulting to 0.
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }
        private int _taskStatus;
        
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
                    // Limited to 514 characters and not Required.
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        private string _taskText;
        
        /// <summary>
        /// Gets or sets the 'TaskViewFilter' value.
        /// </summary>
        [Association("TaskViewWithResource_TaskViewFilter", "TaskId", "TaskId")]
        public TaskViewFilter TaskViewFilter
        {
            get
            {
                // The EntityRef is built on first access with this entity, the property name and
                // the filter below. The getter returns its Entity, which is null when no
                // TaskViewFilter matches.
                if ((this._taskViewFilter == null))
                {
                    this._taskViewFilter = new EntityRef<TaskViewFilter>(this, "TaskViewFilter", this.FilterTaskViewFilter);
                }
                return this._taskViewFilter.Entity;
            }
            set
            {
                // The comparison goes through the getter, which also creates _taskViewFilter. That
                // ordering guarantees the field exists before it is dereferenced below.
                if ((this.TaskViewFilter != value))
                {
                    this.ValidateProperty("TaskViewFilter", value);
                    var previous = this._taskViewFilter.Entity;
                    if ((previous != null))
                    {
                        // Clearing this side before telling the old partner ensures a call back
                        // into this setter with null finds the getter already null. The equality
                        // check then stops it from looping.
                        this._taskViewFilter.Entity = null;
                        previous.TaskViewWithResource = null;
                    }
                    // This setter never touches TaskId, so the link is held only in the EntityRef
                    // and must still agree with the filter's TaskId match.
                    this._taskViewFilter.Entity = value;
                    if ((value != null))
                    {
                        // The new partner is pointed back at this entity so both sides of the
                        // association agree.
                        value.TaskViewWithResource = this;
                    }
                    // Only PropertyChanged is raised, because the association is not a DataMember
                    // and is not change-tracked like the data fields.
                    this.RaisePropertyChanged("TaskViewFilter");
                }
            }
        }
        private EntityRef<TaskViewFilter> _taskViewFilter;
        
        /// <summary>
        /// The filter method used by <see cref="TaskViewFilter"/> to uniquely identify an entity in the EntityRef."/>
        /// </summary>
        /// <param name="entity">The entity on which to apply the filter."/></param>
        private bool FilterTaskViewFilter(TaskViewFilter entity)
        {
            // An entity matches when its TaskId equals this one's and is not null. For example,
            // TaskId 12 matches only TaskViewFilter rows with TaskId 12.
            return ((entity.TaskId == this.TaskId) 
                        && (entity.TaskId != null));
        }

        /// <summary>
        /// Gets the current object identity.
        /// </summary>
        /// <returns>The current object identity.</returns>
        public override object GetIdentity()
        {
            // Returning null signals that this entity has no identity yet. That happens whenever
            // TaskResId is unset, even if TaskId is non-zero.
            if ((this._taskResId == null))
            {
                return null;
            }
            // Both key parts form a composite key. For example, TaskId 7 and TaskResId 3 give a
            // key built from 7 and 3, so two rows for the same task with different resources stay
            // distinct.
            return EntityKey.Create(this._taskId, 
                        this._taskResId);
        }
        #endregion
    }
}
