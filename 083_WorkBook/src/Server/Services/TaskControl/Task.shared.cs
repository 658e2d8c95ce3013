/*
 * Client-side entity for one job task, built on the Entity base type from WCF RIA Services. It
 * holds the task row's scalar values as data-member properties. Each setter follows the same
 * sequence: skip equal values, announce the change, validate, store, then announce that the change
 * is done, so the base class can track edits and original values. A JobPlan reference and three
 * child collections are resolved lazily from the entity container. Private filter, attach and
 * detach callbacks match related entities by key and keep each related entity's Task
 * back-reference pointing at this task. GetIdentity exposes TaskId as the key the client uses to
 * tell tasks apart.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Job tasks belonging to jobs
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class Task : Entity
    {
        /// <summary>
        /// The property setters below are the only code in this class that assigns these scalar
        /// fields. Nullable ones start as null and value-typed ones start at their defaults (0,
        /// false, DateTime.MinValue) until deserialization or a setter fills them.
        /// </summary>
        private global::System.Nullable<int> _additionalApproverResourceId;
        private global::System.Nullable<int> _aId;
        private bool _allowTimeReg;
        private bool _allowUseOffDay;
        private global::System.Nullable<int> _assignedResourceId;
        private global::System.Nullable<int> _bookingLevel;
        private global::System.Nullable<int> _bookingMethod;
        private int _bookingStatus;
        private global::System.Nullable<System.DateTime> _doneDate;
        private bool _dropCapRecalc;
        private global::System.DateTime _endDate;
        private global::System.Nullable<System.DateTime> _endTime;
        private bool _isBillable;
        /// <summary>
        /// Stays null until JobPlan is first read; the getter then creates the reference with
        /// FilterJobPlan as its matching rule.
        /// </summary>
        private EntityRef<JobPlan> _jobPlan;
        private bool _milestone;
        private int _phsNo;
        private int _planId;
        private int _priorityID;
        private global::System.DateTime _startDate;
        private global::System.Nullable<System.DateTime> _startTime;
        private bool _suppTxtRequested;
        /// <summary>
        /// Created on the first read of TagRefs, together with the filter, attach and detach
        /// callbacks that define its membership.
        /// </summary>
        private EntityCollection<TagRef> _tagRefs;
        private int _taskId;
        /// <summary>
        /// Created on the first read of TaskLinks; membership is decided by FilterTaskLinks against
        /// the current TaskId.
        /// </summary>
        private EntityCollection<TaskLink> _taskLinks;
        /// <summary>
        /// Created on the first read of TaskRes; membership is decided by FilterTaskRes against the
        /// current TaskId.
        /// </summary>
        private EntityCollection<TaskRe> _taskRes;
        private global::System.Nullable<int> _taskResponsibleResouceId;
        private bool _taskRunning;
        private global::System.Nullable<int> _tBefore;
        private int _tColourID;
        private global::System.Nullable<int> _ticketAuthorResourceId;
        private global::System.Nullable<int> _ticketStatusId;
        private global::System.Nullable<int> _ticketTypeId;
        private string _tName;
        private global::System.Nullable<int> _tNo;
        private short _tStatus;
        private bool _tVis;
        private int _workDays;
        /// <summary>
        /// The concurrency-check and roundtrip-original attributes make RIA Services send this
        /// property's original value back with an update so the server can detect a concurrent
        /// edit. The data-member attribute includes it in serialization. Most scalar properties
        /// below carry the same three attributes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> AdditionalApproverResourceId
        {
            get
            {
                return this._additionalApproverResourceId;
            }
            set
            {
                // Nullable comparison is lifted: null versus 5 counts as a change, and null versus
                // null does not. Assigning the current value therefore raises no events and leaves
                // the entity's state untouched.
                if ((this._additionalApproverResourceId != value))
                {
                    // Announcing the change before the field is overwritten lets the base Entity
                    // capture the old value first; if the order were reversed, the snapshot would
                    // hold the new value.
                    this.RaiseDataMemberChanging("AdditionalApproverResourceId");
                    // Validation runs against the incoming value before it is stored. If it
                    // throws, the field keeps its old value and no changed notification is raised.
                    this.ValidateProperty("AdditionalApproverResourceId", value);
                    this._additionalApproverResourceId = value;
                    // Raised only after the store, so listeners reading the property see the new
                    // value.
                    this.RaiseDataMemberChanged("AdditionalApproverResourceId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // AId follows the same sequence as AdditionalApproverResourceId; only the property
                // name passed to the base calls differs, and it must match the property exactly
                // for notifications and validation to find it.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                // For bools the guard means that writing true twice raises events only for the
                // first write.
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowUseOffDay
        {
            get
            {
                return this._allowUseOffDay;
            }
            set
            {
                if ((this._allowUseOffDay != value))
                {
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> AssignedResourceId
        {
            get
            {
                return this._assignedResourceId;
            }
            set
            {
                // Like the other nullable ids, clearing this to null is a real change when it
                // previously held a value, and it is tracked and validated the same way.
                if ((this._assignedResourceId != value))
                {
                    this.RaiseDataMemberChanging("AssignedResourceId");
                    this.ValidateProperty("AssignedResourceId", value);
                    this._assignedResourceId = value;
                    this.RaiseDataMemberChanged("AssignedResourceId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BookingLevel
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BookingMethod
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
        /// <summary>
        /// BookingStatus is a plain int, so it can never be null and defaults to 0 until it is
        /// assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int BookingStatus
        {
            get
            {
                return this._bookingStatus;
            }
            set
            {
                if ((this._bookingStatus != value))
                {
                    this.RaiseDataMemberChanging("BookingStatus");
                    this.ValidateProperty("BookingStatus", value);
                    this._bookingStatus = value;
                    this.RaiseDataMemberChanged("BookingStatus");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime comparison: a change from null to a date, or from one date to another,
        /// is tracked; null to null is not.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> DoneDate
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DropCapRecalc
        {
            get
            {
                return this._dropCapRecalc;
            }
            set
            {
                if ((this._dropCapRecalc != value))
                {
                    this.RaiseDataMemberChanging("DropCapRecalc");
                    this.ValidateProperty("DropCapRecalc", value);
                    this._dropCapRecalc = value;
                    this.RaiseDataMemberChanged("DropCapRecalc");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. Assigning the same instant with
        /// a different Kind is therefore seen as unchanged and is neither stored nor announced.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Same equality rule as EndDate applies here, so only a different tick value
                // passes this guard.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> EndTime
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// <summary>
        /// PlanId is also the key FilterJobPlan matches on, so changing it changes which JobPlan
        /// the JobPlan property resolves to.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Same ticks-only DateTime comparison as EndDate.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> StartTime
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool SuppTxtRequested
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TaskResponsibleResouceId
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
        /// <summary>
        /// TaskRunning is round-tripped but has no concurrency-check attribute, so its original
        /// value is not part of the concurrency comparison the other properties join.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool TaskRunning
        {
            get
            {
                return this._taskRunning;
            }
            set
            {
                if ((this._taskRunning != value))
                {
                    this.RaiseDataMemberChanging("TaskRunning");
                    this.ValidateProperty("TaskRunning", value);
                    this._taskRunning = value;
                    this.RaiseDataMemberChanged("TaskRunning");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TBefore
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
        /// TColourID is non-nullable, so it holds 0 rather than null when no value has been
        /// assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TicketAuthorResourceId
        {
            get
            {
                return this._ticketAuthorResourceId;
            }
            set
            {
                if ((this._ticketAuthorResourceId != value))
                {
                    this.RaiseDataMemberChanging("TicketAuthorResourceId");
                    this.ValidateProperty("TicketAuthorResourceId", value);
                    this._ticketAuthorResourceId = value;
                    this.RaiseDataMemberChanged("TicketAuthorResourceId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TicketStatusId
        {
            get
            {
                return this._ticketStatusId;
            }
            set
            {
                if ((this._ticketStatusId != value))
                {
                    this.RaiseDataMemberChanging("TicketStatusId");
                    this.ValidateProperty("TicketStatusId", value);
                    this._ticketStatusId = value;
                    this.RaiseDataMemberChanged("TicketStatusId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TicketTypeId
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
        /// The StringLength attribute limits TName to 500 characters; ValidateProperty enforces it
        /// when the setter runs.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                // String inequality compares content ordinally, so assigning an equal string from
                // a different instance is treated as no change.
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    // A value over 500 characters fails here, before the field or any change
                    // notification is touched.
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TNo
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
        /// TStatus is a short, so values are limited to the Int16 range; the guard and validation
        /// behave as for the int properties.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short TStatus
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int WorkDays
        {
            get
            {
                return this._workDays;
            }
            set
            {
                // WorkDays follows the same changing, validate, store, changed sequence; it is the
                // last scalar property before the association members.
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
        /// Gets or sets the 'JobPlan' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_JobPlan", "PlanId", "PlanId")]
        public JobPlan JobPlan
        {
            // The reference is built on the first read rather than in a constructor, so a task
            // that never touches JobPlan never allocates it.
            get
            {
                if ((this._jobPlan == null))
                {
                    // The EntityRef is created with this task as owner and FilterJobPlan as its
                    // rule; it looks up a matching JobPlan among loaded entities rather than
                    // holding a fixed pointer.
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                // Returns whatever JobPlan currently satisfies the filter, or null when none is
                // loaded.
                return this._jobPlan.Entity;
            }
            set
            {
                // Reading through the getter both fetches the current plan and guarantees that
                // _jobPlan exists, so the later writes to _jobPlan.Entity cannot hit a null field.
                JobPlan previous = this.JobPlan;
                // Reference comparison: assigning the same JobPlan instance again does nothing.
                if ((previous != value))
                {
                    // Validation runs before either side of the association is altered, so a
                    // failure leaves both the old and new plans untouched.
                    this.ValidateProperty("JobPlan", value);
                    // Only an existing plan needs unlinking; for a task that had no plan, this
                    // block is skipped.
                    if ((previous != null))
                    {
                        // The old link is cleared on this side first, then the old plan's
                        // back-reference is cleared, so neither side is left pointing at the
                        // other.
                        this._jobPlan.Entity = null;
                        previous.Task = null;
                    }
                    // Assigning null here detaches the task from any plan; the back-reference
                    // update below is then skipped.
                    this._jobPlan.Entity = value;
                    if ((value != null))
                    {
                        // Sets the plan's Task back-reference to this task so both ends of the
                        // Task_JobPlan association agree.
                        value.Task = this;
                    }
                    // Uses RaisePropertyChanged rather than the data-member pair because this is
                    // an association, not a scalar member tracked for original values.
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        /// <summary>
        /// Gets the 'TagRefs' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_TagRef", "TaskId", "RefId")]
        public EntityCollection<TagRef> TagRefs
        {
            // The collection is created lazily, like JobPlan.
            get
            {
                if ((this._tagRefs == null))
                {
                    // The collection calls FilterTagRefs to decide membership, and AttachTagRefs
                    // or DetachTagRefs when entities are added or removed, so the back-reference
                    // stays consistent.
                    this._tagRefs = new EntityCollection<TagRef>(this, "TagRefs", this.FilterTagRefs, this.AttachTagRefs, this.DetachTagRefs);
                }
                return this._tagRefs;
            }
        }
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId
        {
            // TaskId is the entity key and is database-generated, so a new task holds 0 until the
            // server assigns one. The editable attribute allows only an initial value.
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    // Unlike the scalar members, this setter skips RaiseDataMemberChanging and
                    // uses RaisePropertyChanged, so a key change goes through validation but not
                    // the data-member change sequence.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// Gets the 'TaskLinks' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_TaskLink", "TaskId", "TaskId")]
        public EntityCollection<TaskLink> TaskLinks
        {
            get
            {
                if ((this._taskLinks == null))
                {
                    // Same lazy pattern as TagRefs, using the TaskLink callbacks.
                    this._taskLinks = new EntityCollection<TaskLink>(this, "TaskLinks", this.FilterTaskLinks, this.AttachTaskLinks, this.DetachTaskLinks);
                }
                return this._taskLinks;
            }
        }
        /// <summary>
        /// Gets the 'TaskRes' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_TaskRe", "TaskId", "TaskId")]
        public EntityCollection<TaskRe> TaskRes
        {
            get
            {
                if ((this._taskRes == null))
                {
                    // Same lazy pattern as TaskLinks, using the TaskRe callbacks.
                    this._taskRes = new EntityCollection<TaskRe>(this, "TaskRes", this.FilterTaskRes, this.AttachTaskRes, this.DetachTaskRes);
                }
                return this._taskRes;
            }
        }
        /// <summary>
        /// Matches on PlanId as declared in the Task_JobPlan association. For example, a task with
        /// PlanId 7 resolves to the loaded JobPlan whose PlanId is 7.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity)
        {
            // The filter reads the current PlanId on each call, so changing PlanId changes the
            // result without rebuilding the reference.
            return (entity.PlanId == PlanId);
        }
        /// <summary>
        /// Called when a TagRef is added to TagRefs; pointing its Task at this task keeps it
        /// consistent with the collection.
        /// </summary>
        private void AttachTagRefs(TagRef entity)
        {
            entity.Task = this;
        }
        /// <summary>
        /// Called on removal; clearing Task breaks the back-reference so the removed TagRef no
        /// longer points at this task.
        /// </summary>
        private void DetachTagRefs(TagRef entity)
        {
            entity.Task = null;
        }
        /// <summary>
        /// Matches a TagRef's RefId, not a TaskId, against this task's key, following the
        /// Task_TagRef association. For example, a task with TaskId 42 includes every loaded TagRef
        /// with RefId 42.
        /// </summary>
        private bool FilterTagRefs(TagRef entity)
        {
            return (entity.RefId == TaskId);
        }
        /// <summary>
        /// Called when a TaskLink is added to TaskLinks; it sets the TaskLink's Task back-reference
        /// to this task.
        /// </summary>
        private void AttachTaskLinks(TaskLink entity)
        {
            entity.Task = this;
        }
        /// <summary>
        /// Called when a TaskLink is removed; it sets that TaskLink's Task to null.
        /// </summary>
        private void DetachTaskLinks(TaskLink entity)
        {
            entity.Task = null;
        }
        /// <summary>
        /// A TaskLink belongs to this task when its TaskId equals this task's TaskId. Because a new
        /// task holds TaskId 0 until saved, loaded links with TaskId 0 would also match.
        /// </summary>
        private bool FilterTaskLinks(TaskLink entity)
        {
            return (entity.TaskId == TaskId);
        }
        /// <summary>
        /// Called when a TaskRe is added to TaskRes; it points that TaskRe's Task at this task.
        /// </summary>
        private void AttachTaskRes(TaskRe entity)
        {
            entity.Task = this;
        }
        /// <summary>
        /// Called when a TaskRe is removed from TaskRes; it sets that TaskRe's Task to null.
        /// </summary>
        private void DetachTaskRes(TaskRe entity)
        {
            entity.Task = null;
        }
        /// <summary>
        /// Membership in TaskRes follows the Task_TaskRe association, matching TaskId on both
        /// sides.
        /// </summary>
        private bool FilterTaskRes(TaskRe entity)
        {
            return (entity.TaskId == TaskId);
        }
        /// <summary>
        /// Returns the key field as a boxed int so the base Entity can tell instances apart. It
        /// reads the field directly, so it reflects the current TaskId, including 0 before the
        /// server assigns one.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
    }
}
