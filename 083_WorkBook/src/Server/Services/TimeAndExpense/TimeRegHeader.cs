/*
 * Client-side RIA Services entity for one time-registration header, keyed by SeqNo and serialized
 * through its DataMember properties. Each data-member setter ignores an unchanged value; otherwise
 * it raises DataMemberChanging, validates, stores the field and raises DataMemberChanged, so
 * change tracking and validation see each real edit. The related JobTime, TaskRe and
 * TimeReqSeqSummary entities and the TimeRegs collection are resolved lazily through EntityRef and
 * EntityCollection holders, whose filter methods compare key values. Association setters detach
 * the old partner and set back references on the new one. CompletePercent is computed from the
 * related TaskRe rather than stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// The DataContract namespace must match the one used on the service side, or the data members
    /// are not paired up during serialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TimeRegHeader : Entity
    {
        /// <summary>
        /// Backing fields for the properties below. The data-member fields are written through
        /// their setters in this class, and the EntityRef and EntityCollection holders stay null
        /// until their property is first read.
        /// </summary>
        private string _activityToolTip;
        private string _actTxt;
        private int? _aId;
        private string _custName;
        private int _empId;
        private DateTime? _firstRegDate;
        private decimal _hoursTotal;
        private bool _isPinned;
        private int? _jobId;
        private string _jobName;
        private EntityRef<JobTime> _jobTime;
        private decimal? _jobTimeEntryHoursTotal;
        private int _seqNo;
        private decimal? _taskAllocationHoursTotal;
        private string _taskDescr;
        private int? _taskId;
        private EntityRef<TaskRe> _taskRe;
        private decimal? _taskTimeEntryHoursTotal;
        private string _timeEntryInstruction;
        private EntityCollection<TimeReg> _timeRegs;
        private EntityRef<TimeReqSeqSummary> _timeReqSeqSummary;
        
        /// <summary>
        /// Fraction of the related TaskRe's hours already registered: HrsTimeReg divided by Hrs, so
        /// 30 of 40 hours gives 0.75, not 75. It has no DataMember attribute, so it is neither
        /// serialized nor change tracked.
        /// </summary>
        public decimal CompletePercent
        {
            get
            {
                if (this.TaskRe != null)
                {
                   // A TaskRe with zero Hrs falls through to the 0 result instead of dividing by
                   // zero, as does a missing TaskRe.
                   if (this.TaskRe.Hrs != 0)
                   {
                      return this.TaskRe.HrsTimeReg / this.TaskRe.Hrs;
                   }
                }
                
                return 0;
            }
            set
            {
                // The assigned value is discarded; setting the property only raises
                // PropertyChanged so that bound views re-read the computed value.
                OnPropertyChanged(new PropertyChangedEventArgs("CompletePercent"));
            }
        }
        
        /// <summary>
        /// Pattern for every data member: an equal value returns early with no events. Otherwise
        /// RaiseDataMemberChanging runs before the field changes, ValidateProperty checks the new
        /// value against the property's attributes, the field is stored, and RaiseDataMemberChanged
        /// follows. Keep this order when adding members.
        /// </summary>
        [RoundtripOriginal]
        [DataMember()]
        public string ActivityToolTip
        {
            get
            {
                return this._activityToolTip;
            }
            set
            {
                // String inequality compares by value, so assigning an equal but separate string
                // instance raises nothing.
                if ((this._activityToolTip != value))
                {
                    this.RaiseDataMemberChanging("ActivityToolTip");
                    this.ValidateProperty("ActivityToolTip", value);
                    this._activityToolTip = value;
                    this.RaiseDataMemberChanged("ActivityToolTip");
                }
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck adds the value to optimistic concurrency checks on update, and
        /// RoundtripOriginal sends its original value back with changes. ActivityToolTip,
        /// HoursTotal and IsPinned have only RoundtripOriginal, so they take no part in the
        /// concurrency check.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // Lifted comparison: null to 5 or 5 to null counts as a change, while null to null
                // does not.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength caps the name at 250
        /// characters; ValidateProperty checks both in the setter.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(250)]
        [Required()]
        [DataMember()]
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
        /// EmpId is also half of the TaskRe association key and is matched against ResId in
        /// FilterTaskRe, so changing it alters which TaskRe the getter finds.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public DateTime? FirstRegDate
        {
            get
            {
                return this._firstRegDate;
            }
            set
            {
                if ((this._firstRegDate != value))
                {
                    this.RaiseDataMemberChanging("FirstRegDate");
                    this.ValidateProperty("FirstRegDate", value);
                    this._firstRegDate = value;
                    this.RaiseDataMemberChanged("FirstRegDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public decimal HoursTotal
        {
            get
            {
                return this._hoursTotal;
            }
            set
            {
                // Decimal equality ignores scale, so changing 8.0 to 8.00 raises no events.
                if ((this._hoursTotal != value))
                {
                    this.RaiseDataMemberChanging("HoursTotal");
                    this.ValidateProperty("HoursTotal", value);
                    this._hoursTotal = value;
                    this.RaiseDataMemberChanged("HoursTotal");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsPinned
        {
            get
            {
                return this._isPinned;
            }
            set
            {
                if ((this._isPinned != value))
                {
                    this.RaiseDataMemberChanging("IsPinned");
                    this.ValidateProperty("IsPinned", value);
                    this._isPinned = value;
                    this.RaiseDataMemberChanged("IsPinned");
                }
            }
        }
        
        /// <summary>
        /// JobId is the local key of the JobTime association and is read by FilterJobTime.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) limits JobName, whereas TaskDescr below allows 514 characters and
        /// CustName allows 250.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Links this header's JobId to JobTime.JobID. The EntityRef is created on first read and
        /// picks the related entity with FilterJobTime.
        /// </summary>
        [Association("TimeRegHeader_JobTime", "JobId", "JobID")]
        public JobTime JobTime
        {
            get
            {
                if ((this._jobTime == null))
                {
                    this._jobTime = new EntityRef<JobTime>(this, "JobTime", this.FilterJobTime);
                }
                return this._jobTime.Entity;
            }
            set
            {
                // Reading through the getter first also creates _jobTime, so the lines below do
                // not dereference a null holder.
                JobTime previous = this.JobTime;
                if ((previous != value))
                {
                    this.ValidateProperty("JobTime", value);
                    // The old entity is detached on both sides before the new one is attached and
                    // pointed back at this header. JobId is not updated here, unlike SeqNo in the
                    // TimeReqSeqSummary setter.
                    if ((previous != null))
                    {
                        // This side is cleared first, so the previous JobTime is already out of
                        // this reference when its TimeRegHeader is reset.
                        this._jobTime.Entity = null;
                        previous.TimeRegHeader = null;
                    }
                    this._jobTime.Entity = value;
                    if ((value != null))
                    {
                        value.TimeRegHeader = this;
                    }
                    this.RaisePropertyChanged("JobTime");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? JobTimeEntryHoursTotal
        {
            get
            {
                return this._jobTimeEntryHoursTotal;
            }
            set
            {
                if ((this._jobTimeEntryHoursTotal != value))
                {
                    this.RaiseDataMemberChanging("JobTimeEntryHoursTotal");
                    this.ValidateProperty("JobTimeEntryHoursTotal", value);
                    this._jobTimeEntryHoursTotal = value;
                    this.RaiseDataMemberChanged("JobTimeEntryHoursTotal");
                }
            }
        }
        
        /// <summary>
        /// Entity key, returned by GetIdentity and compared by FilterTimeRegs and
        /// FilterTimeReqSeqSummary; changing it changes which rows and which summary those filters
        /// match.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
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
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? TaskAllocationHoursTotal
        {
            get
            {
                return this._taskAllocationHoursTotal;
            }
            set
            {
                if ((this._taskAllocationHoursTotal != value))
                {
                    this.RaiseDataMemberChanging("TaskAllocationHoursTotal");
                    this.ValidateProperty("TaskAllocationHoursTotal", value);
                    this._taskAllocationHoursTotal = value;
                    this.RaiseDataMemberChanged("TaskAllocationHoursTotal");
                }
            }
        }
        
        [StringLength(514)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string TaskDescr
        {
            get
            {
                return this._taskDescr;
            }
            set
            {
                if ((this._taskDescr != value))
                {
                    this.RaiseDataMemberChanging("TaskDescr");
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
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
        /// Composite association: TaskId must equal TaskRe.TaskId and EmpId must equal
        /// TaskRe.ResId, and FilterTaskRe checks both.
        /// </summary>
        [Association("TimeRegHeader_TaskRe", "TaskId,EmpId", "TaskId,ResId")]
        public TaskRe TaskRe
        {
            get
            {
                if ((this._taskRe == null))
                {
                    this._taskRe = new EntityRef<TaskRe>(this, "TaskRe", this.FilterTaskRe);
                }
                return this._taskRe.Entity;
            }
            set
            {
                // Same order as the JobTime setter: the getter creates the holder, the old TaskRe
                // is detached, and the new one gets this header as its back reference. TaskId and
                // EmpId stay unchanged.
                TaskRe previous = this.TaskRe;
                if ((previous != value))
                {
                    this.ValidateProperty("TaskRe", value);
                    if ((previous != null))
                    {
                        this._taskRe.Entity = null;
                        previous.TimeRegHeader = null;
                    }
                    this._taskRe.Entity = value;
                    if ((value != null))
                    {
                        value.TimeRegHeader = this;
                    }
                    this.RaisePropertyChanged("TaskRe");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? TaskTimeEntryHoursTotal
        {
            get
            {
                return this._taskTimeEntryHoursTotal;
            }
            set
            {
                if ((this._taskTimeEntryHoursTotal != value))
                {
                    this.RaiseDataMemberChanging("TaskTimeEntryHoursTotal");
                    this.ValidateProperty("TaskTimeEntryHoursTotal", value);
                    this._taskTimeEntryHoursTotal = value;
                    this.RaiseDataMemberChanged("TaskTimeEntryHoursTotal");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string TimeEntryInstruction
        {
            get
            {
                return this._timeEntryInstruction;
            }
            set
            {
                if ((this._timeEntryInstruction != value))
                {
                    this.RaiseDataMemberChanging("TimeEntryInstruction");
                    this.ValidateProperty("TimeEntryInstruction", value);
                    this._timeEntryInstruction = value;
                    this.RaiseDataMemberChanged("TimeEntryInstruction");
                }
            }
        }
        
        /// <summary>
        /// Read-only collection of TimeReg rows that share this SeqNo. The holder calls
        /// AttachTimeRegs or DetachTimeRegs to set or clear each row's TimeRegHeader as rows are
        /// added or removed.
        /// </summary>
        [Association("TimeRegHeader_TimeReg", "SeqNo", "SeqNo")]
        public EntityCollection<TimeReg> TimeRegs
        {
            get
            {
                if ((this._timeRegs == null))
                {
                    this._timeRegs = new EntityCollection<TimeReg>(this, "TimeRegs", this.FilterTimeRegs, this.AttachTimeRegs, this.DetachTimeRegs);
                }
                return this._timeRegs;
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as holding the key, so unlike the other association setters
        /// this one writes SeqNo, which is the entity's own key.
        /// </summary>
        [Association("TimeReqSeqSummary_TimeRegHeader", "SeqNo", "SeqNo", IsForeignKey=true)]
        public TimeReqSeqSummary TimeReqSeqSummary
        {
            get
            {
                if ((this._timeReqSeqSummary == null))
                {
                    this._timeReqSeqSummary = new EntityRef<TimeReqSeqSummary>(this, "TimeReqSeqSummary", this.FilterTimeReqSeqSummary);
                }
                return this._timeReqSeqSummary.Entity;
            }
            set
            {
                TimeReqSeqSummary previous = this.TimeReqSeqSummary;
                if ((previous != value))
                {
                    this.ValidateProperty("TimeReqSeqSummary", value);
                    // The old summary drops this header from its TimeRegHeaders before SeqNo
                    // changes.
                    if ((previous != null))
                    {
                        this._timeReqSeqSummary.Entity = null;
                        previous.TimeRegHeaders.Remove(this);
                    }
                    // SeqNo follows the new summary. For example, assigning a summary with SeqNo
                    // 17 sets SeqNo to 17, stores the reference and then adds this header to that
                    // summary's TimeRegHeaders; assigning null resets SeqNo to 0.
                    if ((value != null))
                    {
                        this.SeqNo = value.SeqNo;
                    }
                    else
                    {
                        this.SeqNo = default(int);
                    }
                    this._timeReqSeqSummary.Entity = value;
                    if ((value != null))
                    {
                        value.TimeRegHeaders.Add(this);
                    }
                    this.RaisePropertyChanged("TimeReqSeqSummary");
                }
            }
        }
        
        /// <summary>
        /// Nullable.Equals treats two nulls as equal and null against any number as unequal, so a
        /// header without a JobId matches only a JobTime whose JobID is also null.
        /// </summary>
        private bool FilterJobTime(JobTime entity)
        {
            return (Nullable.Equals(entity.JobID, this.JobId) == true);
        }
        
        /// <summary>
        /// Both key pairs must match; a mismatch on either one returns false at once.
        /// </summary>
        private bool FilterTaskRe(TaskRe entity)
        {
            if ((Nullable.Equals(entity.TaskId, this.TaskId) != true))
            {
                return false;
            }
            if ((Nullable.Equals(entity.ResId, this.EmpId) != true))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Called when a TimeReg joins TimeRegs; it points the row's back reference at this header.
        /// </summary>
        private void AttachTimeRegs(TimeReg entity)
        {
            entity.TimeRegHeader = this;
        }
        
        /// <summary>
        /// Called when a TimeReg leaves TimeRegs; it clears the row's back reference.
        /// </summary>
        private void DetachTimeRegs(TimeReg entity)
        {
            entity.TimeRegHeader = null;
        }
        
        /// <summary>
        /// Membership rests only on SeqNo equality.
        /// </summary>
        private bool FilterTimeRegs(TimeReg entity)
        {
            return (entity.SeqNo == this.SeqNo);
        }
        
        /// <summary>
        /// Same SeqNo test as FilterTimeRegs, applied to the summary on the other side of the SeqNo
        /// link.
        /// </summary>
        private bool FilterTimeReqSeqSummary(TimeReqSeqSummary entity)
        {
            return (entity.SeqNo == this.SeqNo);
        }
        
        /// <summary>
        /// Return identity of this instance.
        /// </summary>
        /// <returns>The Key value.</returns>
        public override object GetIdentity()
        {
            // The identity is the SeqNo field itself, which matches the Key attribute on SeqNo.
            return this._seqNo;
        }
    }
}
