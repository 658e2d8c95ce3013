/*
 * Holds one scheduling task row on the client side of a domain service, as an Entity whose state
 * lives in private backing fields exposed through data-member properties. Every setter runs the
 * same sequence: skip if the new value equals the current one, tell the base Entity the member is
 * changing, validate the value against its data annotations, store it, then tell the Entity it
 * changed. TaskId is the one exception: it skips the changing and changed notices and raises a
 * plain property change. Each property is marked to round-trip its original value and to take part
 * in concurrency checks. GetIdentity exposes TaskId as the key the base Entity uses to tell
 * instances apart.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Implements an entity class which represents a row returned by a DomainService query
    /// operation.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class Task : Entity
    {
        
        /// <summary>
        /// The property setters write these backing fields and the getters read them, so assigning
        /// through a property is what triggers validation and change notification. Nullable fields
        /// start as null, and the rest start at their type's default.
        /// </summary>
        private int? _aId;
        
        private int? _bookingMethod;
        
        private int _bookingStatus;
        
        private System.DateTime? _createDate;
        
        private int? _createEmpId;
        
        private bool _dropCapRecalc;
        
        /// <summary>
        /// _endDate and _startDate are non-nullable, so a new Task reports DateTime.MinValue for
        /// both until they are set, while _endTime and _startTime start as null.
        /// </summary>
        private System.DateTime _endDate;
        
        private System.DateTime? _endTime;
        
        private string _guid;
        
        private bool _milestone;
        
        private int _phsNo;
        
        private int _planId;
        
        private int _priorityID;
        
        private bool _schedLock;
        
        private System.DateTime _startDate;
        
        private System.DateTime? _startTime;
        
        private bool _suppTxtRequested;
        
        private int _taskId;
        
        private int? _taskResponsibleResouceId;
        
        private int? _taskTypeId;
        
        private int? _tBefore;
        
        private int _tColourID;
        
        private int? _ticketTypeId;
        
        private string _tmpCd;
        
        private int? _tmpId;
        
        private string _tName;
        
        private int? _tNo;
        
        private string _tNote;
        
        private short _tStatus;
        
        private bool _tVis;
        
        private System.DateTime? _updateDate;
        
        private int? _updateEmpId;
        
        private int _workDays;
    
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor on the new instance.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Task"/> class.
        /// </summary>
        public Task()
        {
            // OnCreated is the partial hook declared above. The call has no effect unless another
            // part of this partial class gives it a body. When it runs, every field still holds
            // its default value.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId
        {
            // The getter returns the backing field directly, so reading raises no notification and
            // runs no validation.
            get
            {
                return this._aId;
            }
            // The setter does nothing when the value is unchanged, so assigning the same value
            // again raises no events and skips validation.
            set
            {
                // The lifted != on int? treats two nulls as equal and null versus a number as
                // different. With _aId null, assigning null does nothing, while assigning 5 runs
                // the full sequence below.
                if ((this._aId != value))
                {
                    // The base Entity is notified first, while the field still holds the old
                    // value.
                    this.RaiseDataMemberChanging("AId");
                    // Validation precedes the store. If ValidateProperty throws, the changing
                    // notice has already been raised, but the field keeps its old value and no
                    // changed notice follows.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // The changed notice comes after the store, so handlers that read AId see the
                    // new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BookingMethod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookingMethod
        {
            get
            {
                return this._bookingMethod;
            }
            set
            {
                // With _bookingMethod at 2, assigning 2 does nothing. Assigning null compares as
                // different from 2, so the sequence runs and the field becomes null.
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
        /// Gets or sets the 'BookingStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int BookingStatus
        {
            get
            {
                return this._bookingStatus;
            }
            set
            {
                // BookingStatus is a plain int with no null case. A new Task starts at 0, so
                // assigning 0 to a fresh instance raises nothing.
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
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind but equal ticks counts as unchanged, and the stored value
                // keeps its old Kind.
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
        /// Gets or sets the 'CreateEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateEmpId
        {
            get
            {
                return this._createEmpId;
            }
            set
            {
                if ((this._createEmpId != value))
                {
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DropCapRecalc' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DropCapRecalc
        {
            get
            {
                return this._dropCapRecalc;
            }
            set
            {
                // A fresh Task holds false here, so on a new instance only assigning true runs the
                // change sequence.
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
                // The comparison is only against the old EndDate. The setter does not look at
                // StartDate or any other member.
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
        /// Gets or sets the 'EndTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? EndTime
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

        /// <summary>
        /// Gets or sets the 'GUID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string GUID
        {
            get
            {
                return this._guid;
            }
            set
            {
                // String != is ordinal and case-sensitive. Replacing a value with the same text in
                // a different letter case counts as a change.
                if ((this._guid != value))
                {
                    this.RaiseDataMemberChanging("GUID");
                    // The StringLength(255) check runs here. A 256-character value fails, while
                    // null passes because StringLength does not require a value.
                    this.ValidateProperty("GUID", value);
                    this._guid = value;
                    this.RaiseDataMemberChanged("GUID");
                }
            }
        }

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
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // PlanId is non-nullable and so cannot be cleared. It starts at 0 on a new Task,
                // and 0 compares equal to that starting value.
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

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
        /// Gets or sets the 'SchedLock' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SchedLock
        {
            get
            {
                return this._schedLock;
            }
            set
            {
                if ((this._schedLock != value))
                {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // On a new Task _startDate is DateTime.MinValue, so assigning MinValue raises
                // nothing. Any other date starts the sequence.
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
        /// Gets or sets the 'StartTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? StartTime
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

        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            // Key marks TaskId as the primary key. DatabaseGenerated(Identity) marks it as
            // assigned by the database. Editable(false, AllowInitialValue=true) marks it read-only
            // apart from its initial value. This setter differs from all the others in what it
            // raises.
            set
            {
                if ((this._taskId != value))
                {
                    // Validation still runs before the store, as in the other setters.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Only RaisePropertyChanged follows the store. A TaskId change reaches
                    // bindings through PropertyChanged, without the data-member changing and
                    // changed notices the other properties send.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskResponsibleResouceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Gets or sets the 'TaskTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskTypeId
        {
            get
            {
                return this._taskTypeId;
            }
            set
            {
                if ((this._taskTypeId != value))
                {
                    this.RaiseDataMemberChanging("TaskTypeId");
                    this.ValidateProperty("TaskTypeId", value);
                    this._taskTypeId = value;
                    this.RaiseDataMemberChanged("TaskTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TBefore' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TBefore
        {
            get
            {
                return this._tBefore;
            }
            set
            {
                // TBefore is a nullable int. Going from 3 to null is a change and runs the full
                // sequence.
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
        /// Gets or sets the 'TColourID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Gets or sets the 'TicketTypeId' value.
        /// </summary>
        [DataMember()]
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
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    // TmpCd shares GUID's 255-character cap. An empty string is not null, so it
                    // counts as a change from null and passes the length check at length 0.
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    // TName allows up to 500 characters. A 501-character name fails validation
                    // here before it reaches _tName.
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'TNote' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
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
                    // TNote has the largest cap, 2000 characters. The count uses String.Length, so
                    // each surrogate pair counts as two characters toward the limit.
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                // TStatus is a short with range -32768 to 32767. An int such as 40000 needs an
                // explicit cast to be assigned, and in an unchecked context that cast wraps it to
                // -25536 before it is compared here.
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TVis' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate changes only when code assigns it. The setter fills in nothing on its
                // own, and neither does any other setter in this class.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateEmpId
        {
            get
            {
                return this._updateEmpId;
            }
            set
            {
                if ((this._updateEmpId != value))
                {
                    this.RaiseDataMemberChanging("UpdateEmpId");
                    this.ValidateProperty("UpdateEmpId", value);
                    this._updateEmpId = value;
                    this.RaiseDataMemberChanged("UpdateEmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WorkDays' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WorkDays
        {
            get
            {
                return this._workDays;
            }
            set
            {
                // No range annotation is declared on WorkDays, so the setter itself places no
                // bound on the value. Negative numbers and 0 are stored like any other value.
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns _taskId boxed as an object. A new Task that has not had TaskId set returns
            // 0.
            return this._taskId;
        }
    }
}
