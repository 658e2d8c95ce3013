/*
 * Client-side RIA Services entity for one row of a weekly resource task list, holding task dates
 * and optional times, hour figures, job, customer, priority and status values, and flags. Every
 * property follows one pattern: skip if unchanged, raise the data-member changing notification,
 * validate, store, then raise the changed notification. The key TaskId instead raises only
 * PropertyChanged. Only TaskId carries key, read-only and round-trip attributes, and GetIdentity
 * returns it, so identity rests on the task id alone.
 */
#pragma warning disable 1591
namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The DataContractSerializer matches members by this namespace, so it must stay equal to the
    /// one the service writes for this type or the incoming members will not map.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.WeeklySchedule")]
    public sealed class ScheduleWeekListResourceTaskListResult : Entity
    {
        /// <summary>
        /// The setters below are the only writers of these fields. Value-type fields start at their
        /// defaults (0, false, 0m, DateTime.MinValue) until assigned, and nullable ones start as
        /// null.
        /// </summary>
        private string _activityText;
        private string _authorName;
        private int? _bookingApprovalStatus;
        private int _custId;
        private string _custName;
        private bool _dropCapacityCalc;
        /// <summary>
        /// EndDate and StartDate are non-nullable while EndTime and StartTime are nullable, so a
        /// row always has dates but may lack times.
        /// </summary>
        private System.DateTime _endDate;
        private System.Nullable<System.DateTime> _endTime;
        private decimal? _hoursAllocatedPeriod;
        private decimal _hoursNotAlloced;
        private decimal? _hoursPercent;
        private bool _isBillable;
        private int _jobID;
        private string _jobName;
        private int _jobStatusID;
        private bool _milestone;
        private string _phsName;
        private int _planId;
        private string _priorityIcon;
        private int _priorityID;
        private string _priorityText;
        private string _projektNavn;
        private string _resourceList;
        private System.DateTime _startDate;
        private System.Nullable<System.DateTime> _startTime;
        private decimal _taskHours;
        private int _taskId;
        private int _taskResId;
        private string _taskText;
        private decimal _timeEntryHours;
        private string _tName;

        /// <summary>
        /// The constructor sets nothing, so an instance built with new holds only the field
        /// defaults until its setters run.
        /// </summary>
        public ScheduleWeekListResourceTaskListResult()
        {
        }

        /// <summary>
        /// No member other than TaskId has RoundtripOriginal or ConcurrencyCheck, so TaskId is the
        /// only original value marked to go back with an update.
        /// </summary>
        [DataMember]
        public string ActivityText
        {
            get { return _activityText; }
            set
            {
                // String != compares contents, so equal text in another string instance raises no
                // events. Null and the empty string count as different, so switching between them
                // does raise events.
                if (_activityText != value)
                {
                    // RaiseDataMemberChanging comes before ValidateProperty and the write, so the
                    // entity is told of the change while the old value is still stored.
                    // RaiseDataMemberChanged follows the write.
                    RaiseDataMemberChanging("ActivityText");
                    ValidateProperty("ActivityText", value);
                    _activityText = value;
                    RaiseDataMemberChanged("ActivityText");
                }
            }
        }

        [DataMember]
        public string AuthorName
        {
            get { return _authorName; }
            set
            {
                if (_authorName != value)
                {
                    RaiseDataMemberChanging("AuthorName");
                    ValidateProperty("AuthorName", value);
                    _authorName = value;
                    RaiseDataMemberChanged("AuthorName");
                }
            }
        }

        [DataMember]
        public int? BookingApprovalStatus
        {
            get { return _bookingApprovalStatus; }
            set
            {
                if (_bookingApprovalStatus != value)
                {
                    // Each setter names its property in a string literal. Renaming a property
                    // without updating these strings leaves notifications and validation pointing
                    // at a name that no longer exists.
                    RaiseDataMemberChanging("BookingApprovalStatus");
                    ValidateProperty("BookingApprovalStatus", value);
                    _bookingApprovalStatus = value;
                    RaiseDataMemberChanged("BookingApprovalStatus");
                }
            }
        }

        [DataMember]
        public int CustId
        {
            get { return _custId; }
            set
            {
                if (_custId != value)
                {
                    RaiseDataMemberChanging("CustId");
                    ValidateProperty("CustId", value);
                    _custId = value;
                    RaiseDataMemberChanged("CustId");
                }
            }
        }

        [DataMember]
        public string CustName
        {
            get { return _custName; }
            set
            {
                if (_custName != value)
                {
                    RaiseDataMemberChanging("CustName");
                    ValidateProperty("CustName", value);
                    _custName = value;
                    RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMember]
        public bool DropCapacityCalc
        {
            get { return _dropCapacityCalc; }
            set
            {
                // For bool members, only a real flip between true and false raises the
                // notifications.
                if (_dropCapacityCalc != value)
                {
                    RaiseDataMemberChanging("DropCapacityCalc");
                    ValidateProperty("DropCapacityCalc", value);
                    _dropCapacityCalc = value;
                    RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }

        [DataMember]
        public System.DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                // DateTime != compares ticks and ignores Kind. Assigning the same clock time with
                // a different Kind raises no events and keeps the stored value, old Kind included.
                if (_endDate != value)
                {
                    RaiseDataMemberChanging("EndDate");
                    ValidateProperty("EndDate", value);
                    _endDate = value;
                    RaiseDataMemberChanged("EndDate");
                }
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> EndTime
        {
            get { return _endTime; }
            set
            {
                // Lifted != on DateTime?: null against any value is a change, two values compare
                // as DateTime, and null against null is not a change.
                if (_endTime != value)
                {
                    RaiseDataMemberChanging("EndTime");
                    ValidateProperty("EndTime", value);
                    _endTime = value;
                    RaiseDataMemberChanged("EndTime");
                }
            }
        }

        /// <summary>
        /// HoursAllocatedPeriod and HoursPercent are nullable, but HoursNotAlloced, TaskHours and
        /// TimeEntryHours are not. Only the first two can report a missing figure; the others read
        /// 0 when nothing was set.
        /// </summary>
        [DataMember]
        public decimal? HoursAllocatedPeriod
        {
            get { return _hoursAllocatedPeriod; }
            set
            {
                if (_hoursAllocatedPeriod != value)
                {
                    RaiseDataMemberChanging("HoursAllocatedPeriod");
                    ValidateProperty("HoursAllocatedPeriod", value);
                    _hoursAllocatedPeriod = value;
                    RaiseDataMemberChanged("HoursAllocatedPeriod");
                }
            }
        }

        [DataMember]
        public decimal HoursNotAlloced
        {
            get { return _hoursNotAlloced; }
            set
            {
                // Decimal equality is numeric and ignores scale. Replacing 1.0m with 1.00m raises
                // nothing, and the stored value keeps its old scale of one digit.
                if (_hoursNotAlloced != value)
                {
                    RaiseDataMemberChanging("HoursNotAlloced");
                    ValidateProperty("HoursNotAlloced", value);
                    _hoursNotAlloced = value;
                    RaiseDataMemberChanged("HoursNotAlloced");
                }
            }
        }

        [DataMember]
        public decimal? HoursPercent
        {
            get { return _hoursPercent; }
            set
            {
                // Lifted decimal? comparison: null to 0m counts as a change, while 5.0m to 5m does
                // not.
                if (_hoursPercent != value)
                {
                    RaiseDataMemberChanging("HoursPercent");
                    ValidateProperty("HoursPercent", value);
                    _hoursPercent = value;
                    RaiseDataMemberChanged("HoursPercent");
                }
            }
        }

        [DataMember]
        public bool IsBillable
        {
            get { return _isBillable; }
            set
            {
                if (_isBillable != value)
                {
                    RaiseDataMemberChanging("IsBillable");
                    ValidateProperty("IsBillable", value);
                    _isBillable = value;
                    RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        /// <summary>
        /// JobID, JobName and JobStatusID are flat values; the entity holds no reference to a job
        /// object.
        /// </summary>
        [DataMember]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    RaiseDataMemberChanging("JobID");
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }

        [DataMember]
        public string JobName
        {
            get { return _jobName; }
            set
            {
                if (_jobName != value)
                {
                    RaiseDataMemberChanging("JobName");
                    ValidateProperty("JobName", value);
                    _jobName = value;
                    RaiseDataMemberChanged("JobName");
                }
            }
        }

        [DataMember]
        public int JobStatusID
        {
            get { return _jobStatusID; }
            set
            {
                if (_jobStatusID != value)
                {
                    RaiseDataMemberChanging("JobStatusID");
                    ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [DataMember]
        public bool Milestone
        {
            get { return _milestone; }
            set
            {
                if (_milestone != value)
                {
                    RaiseDataMemberChanging("Milestone");
                    ValidateProperty("Milestone", value);
                    _milestone = value;
                    RaiseDataMemberChanged("Milestone");
                }
            }
        }

        [DataMember]
        public string PhsName
        {
            get { return _phsName; }
            set
            {
                if (_phsName != value)
                {
                    RaiseDataMemberChanging("PhsName");
                    ValidateProperty("PhsName", value);
                    _phsName = value;
                    RaiseDataMemberChanged("PhsName");
                }
            }
        }

        [DataMember]
        public int PlanId
        {
            get { return _planId; }
            set
            {
                if (_planId != value)
                {
                    RaiseDataMemberChanging("PlanId");
                    ValidateProperty("PlanId", value);
                    _planId = value;
                    RaiseDataMemberChanged("PlanId");
                }
            }
        }

        [DataMember]
        public string PriorityIcon
        {
            get { return _priorityIcon; }
            set
            {
                if (_priorityIcon != value)
                {
                    RaiseDataMemberChanging("PriorityIcon");
                    ValidateProperty("PriorityIcon", value);
                    _priorityIcon = value;
                    RaiseDataMemberChanged("PriorityIcon");
                }
            }
        }

        /// <summary>
        /// PriorityID, PriorityText and PriorityIcon are set independently, and changing one does
        /// not update the others.
        /// </summary>
        [DataMember]
        public int PriorityID
        {
            get { return _priorityID; }
            set
            {
                if (_priorityID != value)
                {
                    RaiseDataMemberChanging("PriorityID");
                    ValidateProperty("PriorityID", value);
                    _priorityID = value;
                    RaiseDataMemberChanged("PriorityID");
                }
            }
        }

        [DataMember]
        public string PriorityText
        {
            get { return _priorityText; }
            set
            {
                if (_priorityText != value)
                {
                    RaiseDataMemberChanging("PriorityText");
                    ValidateProperty("PriorityText", value);
                    _priorityText = value;
                    RaiseDataMemberChanged("PriorityText");
                }
            }
        }

        [DataMember]
        public string ProjektNavn
        {
            get { return _projektNavn; }
            set
            {
                if (_projektNavn != value)
                {
                    RaiseDataMemberChanging("ProjektNavn");
                    ValidateProperty("ProjektNavn", value);
                    _projektNavn = value;
                    RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }

        [DataMember]
        public string ResourceList
        {
            get { return _resourceList; }
            set
            {
                if (_resourceList != value)
                {
                    RaiseDataMemberChanging("ResourceList");
                    ValidateProperty("ResourceList", value);
                    _resourceList = value;
                    RaiseDataMemberChanged("ResourceList");
                }
            }
        }

        [DataMember]
        public System.DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // StartDate is compared the same way as EndDate, by ticks only. Nothing here
                // checks that StartDate precedes EndDate.
                if (_startDate != value)
                {
                    RaiseDataMemberChanging("StartDate");
                    ValidateProperty("StartDate", value);
                    _startDate = value;
                    RaiseDataMemberChanged("StartDate");
                }
            }
        }

        [DataMember]
        public System.Nullable<System.DateTime> StartTime
        {
            get { return _startTime; }
            set
            {
                // Time values are not reconciled with the date fields; each setter touches only
                // its own field.
                if (_startTime != value)
                {
                    RaiseDataMemberChanging("StartTime");
                    ValidateProperty("StartTime", value);
                    _startTime = value;
                    RaiseDataMemberChanged("StartTime");
                }
            }
        }

        [DataMember]
        public decimal TaskHours
        {
            get { return _taskHours; }
            set
            {
                if (_taskHours != value)
                {
                    RaiseDataMemberChanging("TaskHours");
                    ValidateProperty("TaskHours", value);
                    _taskHours = value;
                    RaiseDataMemberChanged("TaskHours");
                }
            }
        }

        /// <summary>
        /// Editable(false, AllowInitialValue = true) permits an initial TaskId but not later edits
        /// to the key.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int TaskId
        {
            get { return _taskId; }
            set
            {
                if (_taskId != value)
                {
                    ValidateProperty("TaskId", value);
                    _taskId = value;
                    RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// TaskResId is not part of the key, so two rows with the same TaskId but different
        /// TaskResId values have equal identities.
        /// </summary>
        [DataMember]
        public int TaskResId
        {
            get { return _taskResId; }
            set
            {
                if (_taskResId != value)
                {
                    RaiseDataMemberChanging("TaskResId");
                    ValidateProperty("TaskResId", value);
                    _taskResId = value;
                    RaiseDataMemberChanged("TaskResId");
                }
            }
        }

        [DataMember]
        public string TaskText
        {
            get { return _taskText; }
            set
            {
                if (_taskText != value)
                {
                    RaiseDataMemberChanging("TaskText");
                    ValidateProperty("TaskText", value);
                    _taskText = value;
                    RaiseDataMemberChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// The entity computes none of its hour figures from the others; each is stored exactly as
        /// assigned.
        /// </summary>
        [DataMember]
        public decimal TimeEntryHours
        {
            get { return _timeEntryHours; }
            set
            {
                if (_timeEntryHours != value)
                {
                    RaiseDataMemberChanging("TimeEntryHours");
                    ValidateProperty("TimeEntryHours", value);
                    _timeEntryHours = value;
                    RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }

        [DataMember]
        public string TName
        {
            get { return _tName; }
            set
            {
                if (_tName != value)
                {
                    // No StringLength or Required attribute is declared in this type, so
                    // validation places no length or presence rule on this or any other string
                    // member.
                    RaiseDataMemberChanging("TName");
                    ValidateProperty("TName", value);
                    _tName = value;
                    RaiseDataMemberChanged("TName");
                }
            }
        }

        /// <summary>
        /// Returns TaskId boxed as an int. Since the key is a non-nullable int, the identity is
        /// never null, and it is 0 for an instance whose TaskId was never set.
        /// </summary>
        public override object GetIdentity()
        {
            return _taskId;
        }
    }
}
#pragma warning restore 1591
