#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The 'ScheduleEmployeeTaskDetailResult' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ScheduleEmployeeTaskDetailResult' entity type.
    /// </remarks>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class ScheduleEmployeeTaskDetailResult : Entity
    {
        /// <summary>
        /// A non-nullable decimal, so a missing value shows up as 0 and cannot be told apart from a
        /// real zero allocation.
        /// </summary>
        private decimal _allocatedHours;

        /// <summary>
        /// This list is held by reference, as in the summary. Changing its items raises nothing,
        /// and only assigning a different list instance is detected.
        /// </summary>
        private List<ScheduleEmployeeTaskDetailDayDataResult> _dayDatas;

        /// <summary>
        /// A non-nullable date, so an unset value stays at DateTime.MinValue rather than null.
        /// EndTime and StartTime are nullable and carry time separately.
        /// </summary>
        private DateTime _endDate;

        private DateTime? _endTime;

        private int _jobID;

        private string _jobText;

        private int _planId;

        private DateTime _startDate;

        private DateTime? _startTime;

        private string _taskIcon;

        private int _taskId;

        private decimal? _taskProgress;

        private int _taskResId;

        private string _taskText;

        /// <summary>
        /// A non-nullable decimal, so logged hours default to 0 when never set.
        /// </summary>
        private decimal _timeEntryHours;

        private string _tNote;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleEmployeeTaskDetailResult"/> class.
        /// </summary>
        public ScheduleEmployeeTaskDetailResult()
        {
            // A partial hook as in the other entities. With no implementation the call is dropped,
            // and defaults set inside it raise no events.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the value of the 'AllocatedHours' member.
        /// </summary>
        [DataMember]
        public decimal AllocatedHours
        {
            get
            {
                return this._allocatedHours;
            }
            set
            {
                // Plain decimal comparison ignores scale: 8m and 8.00m are equal, so that
                // assignment raises nothing and keeps the old representation.
                if ((this._allocatedHours != value))
                {
                    // The hook runs before validation, so it may see a value that ValidateProperty
                    // then rejects.
                    this.OnAllocatedHoursChanging(value);
                    this.RaiseDataMemberChanging("AllocatedHours");
                    // A failed validation throws here, before the field is written and before the
                    // Changed notification, leaving the old value in place.
                    this.ValidateProperty("AllocatedHours", value);
                    this._allocatedHours = value;
                    this.RaiseDataMemberChanged("AllocatedHours");
                    this.OnAllocatedHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayDatas' member.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField=false)]
        public List<ScheduleEmployeeTaskDetailDayDataResult> DayDatas
        {
            get
            {
                return this._dayDatas;
            }
            set
            {
                // Reference comparison only. For example, clearing and refilling the same list,
                // then assigning it back, does not count as a change.
                if ((this._dayDatas != value))
                {
                    this.OnDayDatasChanging(value);
                    this.RaiseDataMemberChanging("DayDatas");
                    this.ValidateProperty("DayDatas", value);
                    this._dayDatas = value;
                    this.RaiseDataMemberChanged("DayDatas");
                    this.OnDayDatasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'EndDate' member.
        /// </summary>
        [DataMember]
        public DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Ticks-only comparison, so changing only the DateTime Kind is ignored. Nothing
                // here checks that EndDate is on or after StartDate.
                if ((this._endDate != value))
                {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'EndTime' member.
        /// </summary>
        [DataMember]
        public DateTime? EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                // Nullable comparison: clearing a time to null is a change, and null to null is
                // not.
                if ((this._endTime != value))
                {
                    this.OnEndTimeChanging(value);
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                    this.OnEndTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'JobID' member.
        /// </summary>
        [DataMember]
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
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'JobText' member.
        /// </summary>
        [DataMember]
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
                    this.OnJobTextChanging(value);
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                    this.OnJobTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'PlanId' member.
        /// </summary>
        [DataMember]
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
                    this.OnPlanIdChanging(value);
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'StartDate' member.
        /// </summary>
        [DataMember]
        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // As with EndDate, no ordering against EndDate is enforced, and a Kind-only change
                // raises nothing.
                if ((this._startDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'StartTime' member.
        /// </summary>
        [DataMember]
        public DateTime? StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                if ((this._startTime != value))
                {
                    this.OnStartTimeChanging(value);
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                    this.OnStartTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TaskIcon' member.
        /// </summary>
        [DataMember]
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
                    this.OnTaskIconChanging(value);
                    this.RaiseDataMemberChanging("TaskIcon");
                    this.ValidateProperty("TaskIcon", value);
                    this._taskIcon = value;
                    this.RaiseDataMemberChanged("TaskIcon");
                    this.OnTaskIconChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TaskId' member.
        /// </summary>
        [DataMember]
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
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TaskProgress' member.
        /// </summary>
        [DataMember]
        public decimal? TaskProgress
        {
            get
            {
                return this._taskProgress;
            }
            set
            {
                // Null progress is distinct from 0. No range is enforced here beyond what
                // validation attributes, if any, impose.
                if ((this._taskProgress != value))
                {
                    this.OnTaskProgressChanging(value);
                    this.RaiseDataMemberChanging("TaskProgress");
                    this.ValidateProperty("TaskProgress", value);
                    this._taskProgress = value;
                    this.RaiseDataMemberChanged("TaskProgress");
                    this.OnTaskProgressChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TaskResId' member.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // The key setter raises only PropertyChanged, skipping the DataMemberChanging and
                // Changed pair used by the other members, so it is not tracked as an edited data
                // member.
                if ((this._taskResId != value))
                {
                    this.OnTaskResIdChanging(value);
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TaskText' member.
        /// </summary>
        [DataMember]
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
                    this.OnTaskTextChanging(value);
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                    this.OnTaskTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TimeEntryHours' member.
        /// </summary>
        [DataMember]
        public decimal TimeEntryHours
        {
            get
            {
                return this._timeEntryHours;
            }
            set
            {
                if ((this._timeEntryHours != value))
                {
                    this.OnTimeEntryHoursChanging(value);
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                    this.OnTimeEntryHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TNote' member.
        /// </summary>
        [DataMember]
        public string TNote
        {
            get
            {
                return this._tNote;
            }
            set
            {
                // Ordinal comparison of note text. Whitespace-only or case-only differences still
                // count as changes.
                if ((this._tNote != value))
                {
                    this.OnTNoteChanging(value);
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                    this.OnTNoteChanged();
                }
            }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the 'AllocatedHours' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'AllocatedHours' member.
        /// </param>
        partial void OnAllocatedHoursChanging(decimal value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AllocatedHours' member has changed.
        /// </summary>
        partial void OnAllocatedHoursChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayDatas' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayDatas' member.
        /// </param>
        partial void OnDayDatasChanging(List<ScheduleEmployeeTaskDetailDayDataResult> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayDatas' member has changed.
        /// </summary>
        partial void OnDayDatasChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'EndDate' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'EndDate' member.
        /// </param>
        partial void OnEndDateChanging(DateTime value);
        
        /// <summary>
        /// This method is invoked after the value of the 'EndDate' member has changed.
        /// </summary>
        partial void OnEndDateChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'EndTime' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'EndTime' member.
        /// </param>
        partial void OnEndTimeChanging(DateTime? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'EndTime' member has changed.
        /// </summary>
        partial void OnEndTimeChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'JobID' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'JobID' member.
        /// </param>
        partial void OnJobIDChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'JobID' member has changed.
        /// </summary>
        partial void OnJobIDChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'JobText' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'JobText' member.
        /// </param>
        partial void OnJobTextChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'JobText' member has changed.
        /// </summary>
        partial void OnJobTextChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'PlanId' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'PlanId' member.
        /// </param>
        partial void OnPlanIdChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'PlanId' member has changed.
        /// </summary>
        partial void OnPlanIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'StartDate' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'StartDate' member.
        /// </param>
        partial void OnStartDateChanging(DateTime value);
        
        /// <summary>
        /// This method is invoked after the value of the 'StartDate' member has changed.
        /// </summary>
        partial void OnStartDateChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'StartTime' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'StartTime' member.
        /// </param>
        partial void OnStartTimeChanging(DateTime? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'StartTime' member has changed.
        /// </summary>
        partial void OnStartTimeChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TaskIcon' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TaskIcon' member.
        /// </param>
        partial void OnTaskIconChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TaskIcon' member has changed.
        /// </summary>
        partial void OnTaskIconChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TaskId' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TaskId' member.
        /// </param>
        partial void OnTaskIdChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TaskId' member has changed.
        /// </summary>
        partial void OnTaskIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TaskProgress' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TaskProgress' member.
        /// </param>
        partial void OnTaskProgressChanging(decimal? value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TaskProgress' member has changed.
        /// </summary>
        partial void OnTaskProgressChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TaskResId' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TaskResId' member.
        /// </param>
        partial void OnTaskResIdChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TaskResId' member has changed.
        /// </summary>
        partial void OnTaskResIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TaskText' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TaskText' member.
        /// </param>
        partial void OnTaskTextChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TaskText' member has changed.
        /// </summary>
        partial void OnTaskTextChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TimeEntryHours' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TimeEntryHours' member.
        /// </param>
        partial void OnTimeEntryHoursChanging(decimal value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TimeEntryHours' member has changed.
        /// </summary>
        partial void OnTimeEntryHoursChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TNote' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TNote' member.
        /// </param>
        partial void OnTNoteChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TNote' member has changed.
        /// </summary>
        partial void OnTNoteChanged();
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object instance that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the boxed TaskResId. Rows sharing a TaskId but with different
            // TaskResId values stay separate entities, while two rows with the same TaskResId
            // merge into one.
            return this._taskResId;
        }
    }
}

#pragma warning restore 1591
