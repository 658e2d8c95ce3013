#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The DataContract namespace has to match the one the server serializes with, or the data
    /// contract serializer will not map incoming members onto this type. Deriving from Entity
    /// supplies ValidateProperty, the change-notification methods and the GetIdentity hook used
    /// below.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Task" +
        "List")]
    public sealed class TaskView : Entity
    {
        
        private Nullable<int> _aId;
        
        private string _custName;
        
        private Nullable<System.DateTime> _doneDate;
        
        private Nullable<decimal> _hoursBooked;
        
        private Nullable<decimal> _hoursEstRem;
        
        private Nullable<decimal> _hoursNotBooked;
        
        private Nullable<decimal> _hoursTimeReg;
        
        private string _icon;
        
        private string _iconToolTip;
        
        private bool _isFromExternal;
        
        private Nullable<bool> _isTicket;
        
        private int _jobID;
        
        private int _jobStatusID;
        
        private string _jobStatusText;
        
        private string _jobText;
        
        private bool _milestone;
        
        private int _priorityID;
        
        private string _priorityText;
        
        private Nullable<System.DateTime> _taskEndDate;
        
        private int _taskHasResources;
        
        /// <summary>
        /// Together with _taskResId this forms the entity key, and GetIdentity reads both fields
        /// directly rather than through the properties.
        /// </summary>
        private int _taskId;
        
        private Nullable<bool> _taskIsActive;
        
        private string _taskPhaseText;
        
        /// <summary>
        /// Stays null after construction until a value is assigned, and while it is null
        /// GetIdentity returns no key.
        /// </summary>
        private Nullable<int> _taskResId;
        
        private string _taskResponsibleName;
        
        private Nullable<int> _taskResResourceId;
        
        private Nullable<int> _taskResResourceInitail;
        
        private string _taskResResourceName;
        
        private Nullable<System.DateTime> _taskStartDate;
        
        private int _taskStatus;
        
        private string _taskText;

        /// <summary>
        /// Left null until the TaskViewFilter getter first runs and creates the EntityRef; the
        /// setter relies on that getter call before it touches this field.
        /// </summary>
        private EntityRef<TaskViewFilter> _taskViewFilter;


        /// <summary>
        /// Leaves every field at its default: ints are 0, bools false, nullables and strings null.
        /// The Required members CustName and Icon therefore start empty and fail validation until
        /// they are set.
        /// </summary>
        public TaskView()
        {
        }

        /// <summary>
        /// First half of the composite key. Editable(false, AllowInitialValue=true) lets the value
        /// be supplied initially but marks the member read-only for later edits, and
        /// RoundtripOriginal with ConcurrencyCheck sends the original value back with updates for
        /// comparison.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This violation is caused by generated code.")]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // The value comparison makes reassigning the current key a no-op, so no validation
                // or change event fires for it.
                if ((this._taskId != value))
                {
                    // Validation runs against the incoming value before the field changes, with
                    // the Key and Editable attributes in force.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Key setters call only RaisePropertyChanged, unlike the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the other
                    // members, so a key change notifies bindings without going through the
                    // data-member change hooks.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, and nullable. A null TaskResId makes GetIdentity
        /// return null. It carries the same read-only-after-initial-value, round-trip and
        /// concurrency attributes as TaskId.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "This violation is caused by generated code.")]
        public Nullable<int> TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // The comparison is lifted over int?, so null to null counts as unchanged, while
                // null to 5 or 5 to null counts as a change and is validated.
                if ((this._taskResId != value))
                {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// From here on each data member follows one setter pattern: RaiseDataMemberChanging before
        /// validation and assignment, and RaiseDataMemberChanged after. Every one carries
        /// RoundtripOriginal and ConcurrencyCheck, so original values go back to the server for
        /// comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    // Called before the value changes so the entity's change tracking is told
                    // ahead of the edit; the matching RaiseDataMemberChanged comes only after the
                    // field is written.
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): null or an empty string fails Required, and a
        /// 251-character name fails the length check, while exactly 250 characters passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [RequiredAttribute()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from a
                // separate instance raises no events.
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
        /// Nullable DateTime. A null date and a set date compare as different, so clearing an
        /// existing date raises the changing/changed pair.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<System.DateTime> DoneDate
        {
            get
            {
                return this._doneDate;
            }
            set
            {
                if ((this._doneDate != value))
                {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        
        /// <summary>
        /// The four hours members are nullable decimals with no range or required attribute, so
        /// null and any decimal value pass the property's attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<decimal> HoursBooked
        {
            get
            {
                return this._hoursBooked;
            }
            set
            {
                if ((this._hoursBooked != value))
                {
                    this.RaiseDataMemberChanging("HoursBooked");
                    this.ValidateProperty("HoursBooked", value);
                    this._hoursBooked = value;
                    this.RaiseDataMemberChanged("HoursBooked");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<decimal> HoursEstRem
        {
            get
            {
                return this._hoursEstRem;
            }
            set
            {
                if ((this._hoursEstRem != value))
                {
                    this.RaiseDataMemberChanging("HoursEstRem");
                    this.ValidateProperty("HoursEstRem", value);
                    this._hoursEstRem = value;
                    this.RaiseDataMemberChanged("HoursEstRem");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<decimal> HoursNotBooked
        {
            get
            {
                return this._hoursNotBooked;
            }
            set
            {
                if ((this._hoursNotBooked != value))
                {
                    this.RaiseDataMemberChanging("HoursNotBooked");
                    this.ValidateProperty("HoursNotBooked", value);
                    this._hoursNotBooked = value;
                    this.RaiseDataMemberChanged("HoursNotBooked");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<decimal> HoursTimeReg
        {
            get
            {
                return this._hoursTimeReg;
            }
            set
            {
                if ((this._hoursTimeReg != value))
                {
                    this.RaiseDataMemberChanging("HoursTimeReg");
                    this.ValidateProperty("HoursTimeReg", value);
                    this._hoursTimeReg = value;
                    this.RaiseDataMemberChanged("HoursTimeReg");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(128). Like CustName, this member starts null and must be set
        /// to a non-empty value of at most 128 characters to validate.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [RoundtripOriginal()]
        [StringLength(128)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }

        /// <summary>
        /// Optional, unlike Icon: null passes, and only a length over 1131 characters fails.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1131)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public string IconToolTip
        {
            get
            {
                return this._iconToolTip;
            }
            set
            {
                if ((this._iconToolTip != value))
                {
                    this.RaiseDataMemberChanging("IconToolTip");
                    this.ValidateProperty("IconToolTip", value);
                    this._iconToolTip = value;
                    this.RaiseDataMemberChanged("IconToolTip");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool, so it defaults to false and cannot be cleared to null, unlike
        /// IsTicket and TaskIsActive.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
        
        /// <summary>
        /// Three states are possible, true, false and null; assigning false over null counts as a
        /// change and raises both events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<bool> IsTicket
        {
            get
            {
                return this._isTicket;
            }
            set
            {
                if ((this._isTicket != value))
                {
                    this.RaiseDataMemberChanging("IsTicket");
                    this.ValidateProperty("IsTicket", value);
                    this._isTicket = value;
                    this.RaiseDataMemberChanged("IsTicket");
                }
            }
        }
        
        /// <summary>
        /// JobID, JobStatusID and PriorityID are plain ints with no attributes beyond round-trip
        /// and concurrency, so an unset value reads 0 and any integer passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
        /// JobStatusText and PriorityText share a 1000-character limit and are both optional,
        /// because StringLength does not reject null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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

        /// <summary>
        /// Limited to 269 characters; a null value passes because StringLength ignores null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(269)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<System.DateTime> TaskEndDate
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
        /// Typed as int with no range attribute, so any integer value passes the property's
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public int TaskHasResources
        {
            get
            {
                return this._taskHasResources;
            }
            set
            {
                if ((this._taskHasResources != value))
                {
                    this.RaiseDataMemberChanging("TaskHasResources");
                    this.ValidateProperty("TaskHasResources", value);
                    this._taskHasResources = value;
                    this.RaiseDataMemberChanged("TaskHasResources");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool like IsTicket; null and false compare as different, so switching between
        /// them is a real change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<bool> TaskIsActive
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
        
        /// <summary>
        /// TaskPhaseText and TaskResponsibleName both cap at 255 characters and accept null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
                    this.RaiseDataMemberChanging("TaskPhaseText");
                    this.ValidateProperty("TaskPhaseText", value);
                    this._taskPhaseText = value;
                    this.RaiseDataMemberChanged("TaskPhaseText");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<int> TaskResResourceId
        {
            get
            {
                return this._taskResResourceId;
            }
            set
            {
                if ((this._taskResResourceId != value))
                {
                    this.RaiseDataMemberChanging("TaskResResourceId");
                    this.ValidateProperty("TaskResResourceId", value);
                    this._taskResResourceId = value;
                    this.RaiseDataMemberChanged("TaskResResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<int> TaskResResourceInitail
        {
            get
            {
                return this._taskResResourceInitail;
            }
            set
            {
                if ((this._taskResResourceInitail != value))
                {
                    this.RaiseDataMemberChanging("TaskResResourceInitail");
                    this.ValidateProperty("TaskResResourceInitail", value);
                    this._taskResResourceInitail = value;
                    this.RaiseDataMemberChanged("TaskResResourceInitail");
                }
            }
        }
        
        /// <summary>
        /// Has no StringLength attribute, unlike the other text members, so a value of any length
        /// passes the property's validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
                    this.RaiseDataMemberChanging("TaskResResourceName");
                    this.ValidateProperty("TaskResResourceName", value);
                    this._taskResResourceName = value;
                    this.RaiseDataMemberChanged("TaskResResourceName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public Nullable<System.DateTime> TaskStartDate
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }
        
        /// <summary>
        /// Limited to 514 characters; null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(514)]
        [ConcurrencyCheck()]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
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
        /// The association pairs this entity's TaskId with the filter's TaskId, and
        /// IsForeignKey=false marks the key as held on the TaskViewFilter side. The property has no
        /// DataMember, so the related entity is not serialized with this row and is resolved on the
        /// client through the EntityRef.
        /// </summary>
        [Association("TaskView_TaskViewFilter", "TaskId", "TaskId", IsForeignKey = false)]
        public TaskViewFilter TaskViewFilter
        {
            get
            {
                // Built on first read, so the EntityRef exists before any get or set uses it.
                if ((this._taskViewFilter == null))
                {
                    // The filter callback decides which loaded TaskViewFilter entities belong to
                    // this row; see FilterTaskViewFilter.
                    this._taskViewFilter = new EntityRef<TaskViewFilter>(this, "TaskViewFilter", this.FilterTaskViewFilter);
                }
                return this._taskViewFilter.Entity;
            }
            set
            {
                // Reading through the getter rather than the field makes sure _taskViewFilter has
                // been created, so the later writes to _taskViewFilter.Entity do not hit a null
                // field.
                TaskViewFilter previousValue = this.TaskViewFilter;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TaskViewFilter", value);
                    // Detaching the old filter clears both ends, this row's reference and the old
                    // filter's TaskView1, so the old filter is not left pointing at this row after
                    // the switch.
                    if ((previousValue != null))
                    {
                        this._taskViewFilter.Entity = null;
                        previousValue.TaskView1 = null;
                    }
                    // Assigning null here simply leaves the association empty; for a non-null
                    // value the back-reference is set next so both sides agree.
                    this._taskViewFilter.Entity = value;
                    if ((value != null))
                    {
                        // Sets the reverse reference, so navigating from the new filter leads back
                        // to this row.
                        value.TaskView1 = this;
                    }
                    // Uses RaisePropertyChanged, not the data-member pair, because the association
                    // is not a data member of this entity.
                    this.RaisePropertyChanged("TaskViewFilter");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the EntityRef: a filter belongs to this row when its TaskId is non-null
        /// and equal to this TaskId. With TaskId 42, a filter whose TaskId is 42 matches, while one
        /// with 41 or null does not.
        /// </summary>
        private bool FilterTaskViewFilter(TaskViewFilter entity)
        {
            return (((int?)(entity.TaskId) == this.TaskId) 
                        && (entity.TaskId != null));
        }

        /// <summary>
        /// Gets the identity key used for merging this entity with an
        /// instance already loaded into the client.
        /// </summary>
        /// <returns>
        /// The entity identity key, or <see langword="null" /> if no key
        /// could be generated for this instance version.
        /// </returns>
        public override object GetIdentity()
        {
            // Without TaskResId no full key can be formed, so null is returned and this instance
            // cannot be matched by key to one already loaded.
            if ((this._taskResId == null))
            {
                return null;
            }
            // Builds the key from both fields in TaskId, TaskResId order. For TaskId 42 and
            // TaskResId 7 the key is (42, 7), and two rows for the same task with TaskResId 7 and
            // 8 get distinct keys.
            return EntityKey.Create(this._taskId, this._taskResId);
        }
    }
}
#pragma warning restore 1591
