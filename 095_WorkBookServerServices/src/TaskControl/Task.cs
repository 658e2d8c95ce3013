/*
 * Maps one row of the dbo.Task table to an object that LINQ to SQL can query, track and save. Each
 * column property compares the new value with the stored one and, only when they differ, runs a
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with
 * the property name and runs a partial Changed hook. The JobPlan reference and the TaskRes,
 * TagRefs and TaskLinks sets are kept in step with the back-reference on the related objects
 * through the setter and the attach and detach callbacks. A second partial part attaches a
 * metadata class whose Include attributes mark those four associations for RIA Services to send
 * along with a Task.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Serialization;

    [Table(Name="dbo.Task")]
    public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared, read-only-in-practice instance with an empty property name is passed on
        /// every PropertyChanging event, so a listener learns that something on this Task is about
        /// to change but not which property; the name arrives only with the later PropertyChanged
        /// event.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds the identity key; it stays 0 on a new Task until the database assigns a value on
        /// insert.
        /// </summary>
        private int _TaskId;

        private int _PlanId;

        private int _PhsNo;

        /// <summary>
        /// Nullable because the column allows NULL; null and a number are treated as different by
        /// the setter's comparison, while two nulls are equal.
        /// </summary>
        private System.Nullable<int> _TNo;

        private string _TName;

        private string _TNote;

        private System.Nullable<int> _AId;

        private System.Nullable<System.DateTime> _StartDate;

        private System.Nullable<System.DateTime> _StartTime;

        private int _WorkDays;

        private System.Nullable<System.DateTime> _EndDate;

        private System.Nullable<System.DateTime> _EndTime;

        private int _TStatus;

        private System.Nullable<int> _BookingMethod;

        private int _BookingStatus;

        private bool _Milestone;

        private int _PriorityID;

        private bool _SuppTxtRequested;

        private int _TColourID;

        private bool _TVis;

        private bool _SchedLock;

        private System.Nullable<int> _TaskTypeId;

        private bool _DropCapRecalc;

        private System.Nullable<int> _TBefore;

        private bool _HasResAttached;

        private System.Nullable<System.DateTime> _CreateDate;

        private System.Nullable<int> _CreateEmpId;

        private System.Nullable<int> _UpdateEmpId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _TmpId;

        private string _TmpCd;

        private string _GUID;

        private System.Nullable<int> _TaskResponsibleResouceId;

        private bool _AllowTimeReg;

        private bool _AllowUseOffDay;

        private System.Nullable<System.DateTime> _DoneDate;

        private bool _IsFromExternal;

        /// <summary>
        /// Lazy single reference to the plan row sharing this PlanId; it starts with no loaded or
        /// assigned value.
        /// </summary>
        private EntityRef<JobPlan> _JobPlan;

        /// <summary>
        /// Child rows whose TaskId equals this TaskId; membership changes run attach_TaskRes or
        /// detach_TaskRes.
        /// </summary>
        private EntitySet<TaskRe> _TaskRes;

        /// <summary>
        /// Tag rows whose RefId equals this TaskId, kept in step through attach_TagRefs and
        /// detach_TagRefs.
        /// </summary>
        private EntitySet<TagRef> _TagRefs;

        private EntitySet<TaskLink> _TaskLinks;

        /// <summary>
        /// Each collection is built with a pair of callbacks, so any add to or remove from a set
        /// immediately sets or clears that item's Task reference, keeping both sides of the link
        /// consistent without extra calls.
        /// </summary>
        public Task()
        {
            // The default EntityRef reports HasLoadedOrAssignedValue as false, which is what lets
            // the JobPlan setter record even a first assignment of null.
            this._JobPlan = default(EntityRef<JobPlan>);
            this._TaskRes = new EntitySet<TaskRe>(new Action<TaskRe>(this.attach_TaskRes), new Action<TaskRe>(this.detach_TaskRes));
            this._TagRefs = new EntitySet<TagRef>(new Action<TagRef>(this.attach_TagRefs), new Action<TagRef>(this.detach_TagRefs));
            this._TaskLinks = new EntitySet<TaskLink>(new Action<TaskLink>(this.attach_TaskLinks), new Action<TaskLink>(this.detach_TaskLinks));
            // Runs last so any implementation of OnCreated sees the collections already built;
            // when no partial part implements it, the call does nothing.
            OnCreated();
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database fills this identity on insert
        /// and the value is read back into _TaskId after the insert is submitted, which is also
        /// when TaskRes and TaskLinks, keyed on TaskId, get a real key to match.
        /// </summary>
        [Column(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                // Equal values return early, so no event fires and the change tracker is not told
                // of a change; assigning the same value repeatedly is therefore free and never
                // marks the row dirty.
                if ((this._TaskId != value))
                {
                    // The Changing hook receives the proposed value while the field still holds
                    // the old one, so an implementation can compare both or throw to stop the
                    // change before anything is raised.
                    this.OnTaskIdChanging(value);
                    // PropertyChanging must fire before the assignment: LINQ to SQL uses it to
                    // copy the original values of the entity, and assigning first would lose the
                    // old value needed to build the update.
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        /// <summary>
        /// Both the stored column and the key used to find the JobPlan; changing it here does not
        /// clear or reload the JobPlan reference already held in _JobPlan.
        /// </summary>
        [Column(Storage="_PlanId", DbType="Int NOT NULL")]
        public int PlanId
        {
            get
            {
                return this._PlanId;
            }
            set
            {
                if ((this._PlanId != value))
                {
                    this.OnPlanIdChanging(value);
                    this.SendPropertyChanging();
                    this._PlanId = value;
                    this.SendPropertyChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }

        [Column(Storage="_PhsNo", DbType="Int NOT NULL")]
        public int PhsNo
        {
            get
            {
                return this._PhsNo;
            }
            set
            {
                if ((this._PhsNo != value))
                {
                    this.OnPhsNoChanging(value);
                    this.SendPropertyChanging();
                    this._PhsNo = value;
                    this.SendPropertyChanged("PhsNo");
                    this.OnPhsNoChanged();
                }
            }
        }

        [Column(Storage="_TNo", DbType="Int")]
        public System.Nullable<int> TNo
        {
            get
            {
                return this._TNo;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null to null raises nothing, null to 5 or 5
                // to null counts as a change, and 5 to 5 is skipped.
                if ((this._TNo != value))
                {
                    this.OnTNoChanging(value);
                    this.SendPropertyChanging();
                    this._TNo = value;
                    this.SendPropertyChanged("TNo");
                    this.OnTNoChanged();
                }
            }
        }

        /// <summary>
        /// Column length is 500 characters; a longer string is accepted here and only meets the
        /// limit when saved.
        /// </summary>
        [Column(Storage="_TName", DbType="NVarChar(500)")]
        public string TName
        {
            get
            {
                return this._TName;
            }
            set
            {
                // String != compares contents, so an equal string with a different reference is
                // skipped, while null and an empty string count as different values.
                if ((this._TName != value))
                {
                    this.OnTNameChanging(value);
                    this.SendPropertyChanging();
                    this._TName = value;
                    this.SendPropertyChanged("TName");
                    this.OnTNameChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) column, so no practical length limit applies to this note text.
        /// </summary>
        [Column(Storage="_TNote", DbType="NVarChar(MAX)")]
        public string TNote
        {
            get
            {
                return this._TNote;
            }
            set
            {
                if ((this._TNote != value))
                {
                    this.OnTNoteChanging(value);
                    this.SendPropertyChanging();
                    this._TNote = value;
                    this.SendPropertyChanged("TNote");
                    this.OnTNoteChanged();
                }
            }
        }

        [Column(Storage="_AId", DbType="Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.OnAIdChanging(value);
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }

        /// <summary>
        /// Date and time are held in separate nullable DateTime columns, StartDate and StartTime,
        /// and are compared and stored independently.
        /// </summary>
        [Column(Storage="_StartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }

        [Column(Storage="_StartTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                if ((this._StartTime != value))
                {
                    this.OnStartTimeChanging(value);
                    this.SendPropertyChanging();
                    this._StartTime = value;
                    this.SendPropertyChanged("StartTime");
                    this.OnStartTimeChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a new Task starts with 0 work days until set.
        /// </summary>
        [Column(Storage="_WorkDays", DbType="Int NOT NULL")]
        public int WorkDays
        {
            get
            {
                return this._WorkDays;
            }
            set
            {
                if ((this._WorkDays != value))
                {
                    this.OnWorkDaysChanging(value);
                    this.SendPropertyChanging();
                    this._WorkDays = value;
                    this.SendPropertyChanged("WorkDays");
                    this.OnWorkDaysChanged();
                }
            }
        }

        /// <summary>
        /// End values mirror the start pair: EndDate and EndTime are separate nullable DateTime
        /// columns.
        /// </summary>
        [Column(Storage="_EndDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.OnEndDateChanging(value);
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }

        [Column(Storage="_EndTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                if ((this._EndTime != value))
                {
                    this.OnEndTimeChanging(value);
                    this.SendPropertyChanging();
                    this._EndTime = value;
                    this.SendPropertyChanged("EndTime");
                    this.OnEndTimeChanged();
                }
            }
        }

        /// <summary>
        /// The property is int but the column is SmallInt, so only values from -32768 to 32767 can
        /// be stored in the row.
        /// </summary>
        [Column(Storage="_TStatus", DbType="SmallInt NOT NULL")]
        public int TStatus
        {
            get
            {
                return this._TStatus;
            }
            set
            {
                if ((this._TStatus != value))
                {
                    this.OnTStatusChanging(value);
                    this.SendPropertyChanging();
                    this._TStatus = value;
                    this.SendPropertyChanged("TStatus");
                    this.OnTStatusChanged();
                }
            }
        }

        [Column(Storage="_BookingMethod", DbType="Int")]
        public System.Nullable<int> BookingMethod
        {
            get
            {
                return this._BookingMethod;
            }
            set
            {
                if ((this._BookingMethod != value))
                {
                    this.OnBookingMethodChanging(value);
                    this.SendPropertyChanging();
                    this._BookingMethod = value;
                    this.SendPropertyChanged("BookingMethod");
                    this.OnBookingMethodChanged();
                }
            }
        }

        [Column(Storage="_BookingStatus", DbType="Int NOT NULL")]
        public int BookingStatus
        {
            get
            {
                return this._BookingStatus;
            }
            set
            {
                if ((this._BookingStatus != value))
                {
                    this.OnBookingStatusChanging(value);
                    this.SendPropertyChanging();
                    this._BookingStatus = value;
                    this.SendPropertyChanged("BookingStatus");
                    this.OnBookingStatusChanged();
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool; a new Task starts with false for each such flag.
        /// </summary>
        [Column(Storage="_Milestone", DbType="Bit NOT NULL")]
        public bool Milestone
        {
            get
            {
                return this._Milestone;
            }
            set
            {
                if ((this._Milestone != value))
                {
                    this.OnMilestoneChanging(value);
                    this.SendPropertyChanging();
                    this._Milestone = value;
                    this.SendPropertyChanged("Milestone");
                    this.OnMilestoneChanged();
                }
            }
        }

        [Column(Storage="_PriorityID", DbType="Int NOT NULL")]
        public int PriorityID
        {
            get
            {
                return this._PriorityID;
            }
            set
            {
                if ((this._PriorityID != value))
                {
                    this.OnPriorityIDChanging(value);
                    this.SendPropertyChanging();
                    this._PriorityID = value;
                    this.SendPropertyChanged("PriorityID");
                    this.OnPriorityIDChanged();
                }
            }
        }

        [Column(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
        public bool SuppTxtRequested
        {
            get
            {
                return this._SuppTxtRequested;
            }
            set
            {
                if ((this._SuppTxtRequested != value))
                {
                    this.OnSuppTxtRequestedChanging(value);
                    this.SendPropertyChanging();
                    this._SuppTxtRequested = value;
                    this.SendPropertyChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }

        [Column(Storage="_TColourID", DbType="Int NOT NULL")]
        public int TColourID
        {
            get
            {
                return this._TColourID;
            }
            set
            {
                if ((this._TColourID != value))
                {
                    this.OnTColourIDChanging(value);
                    this.SendPropertyChanging();
                    this._TColourID = value;
                    this.SendPropertyChanged("TColourID");
                    this.OnTColourIDChanged();
                }
            }
        }

        [Column(Storage="_TVis", DbType="Bit NOT NULL")]
        public bool TVis
        {
            get
            {
                return this._TVis;
            }
            set
            {
                if ((this._TVis != value))
                {
                    this.OnTVisChanging(value);
                    this.SendPropertyChanging();
                    this._TVis = value;
                    this.SendPropertyChanged("TVis");
                    this.OnTVisChanged();
                }
            }
        }

        [Column(Storage="_SchedLock", DbType="Bit NOT NULL")]
        public bool SchedLock
        {
            get
            {
                return this._SchedLock;
            }
            set
            {
                if ((this._SchedLock != value))
                {
                    this.OnSchedLockChanging(value);
                    this.SendPropertyChanging();
                    this._SchedLock = value;
                    this.SendPropertyChanged("SchedLock");
                    this.OnSchedLockChanged();
                }
            }
        }

        [Column(Storage="_TaskTypeId", DbType="Int")]
        public System.Nullable<int> TaskTypeId
        {
            get
            {
                return this._TaskTypeId;
            }
            set
            {
                if ((this._TaskTypeId != value))
                {
                    this.OnTaskTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._TaskTypeId = value;
                    this.SendPropertyChanged("TaskTypeId");
                    this.OnTaskTypeIdChanged();
                }
            }
        }

        [Column(Storage="_DropCapRecalc", DbType="Bit NOT NULL")]
        public bool DropCapRecalc
        {
            get
            {
                return this._DropCapRecalc;
            }
            set
            {
                if ((this._DropCapRecalc != value))
                {
                    this.OnDropCapRecalcChanging(value);
                    this.SendPropertyChanging();
                    this._DropCapRecalc = value;
                    this.SendPropertyChanged("DropCapRecalc");
                    this.OnDropCapRecalcChanged();
                }
            }
        }

        [Column(Storage="_TBefore", DbType="Int")]
        public System.Nullable<int> TBefore
        {
            get
            {
                return this._TBefore;
            }
            set
            {
                if ((this._TBefore != value))
                {
                    this.OnTBeforeChanging(value);
                    this.SendPropertyChanging();
                    this._TBefore = value;
                    this.SendPropertyChanged("TBefore");
                    this.OnTBeforeChanged();
                }
            }
        }

        [Column(Storage="_HasResAttached", DbType="Bit NOT NULL")]
        public bool HasResAttached
        {
            get
            {
                return this._HasResAttached;
            }
            set
            {
                if ((this._HasResAttached != value))
                {
                    this.OnHasResAttachedChanging(value);
                    this.SendPropertyChanging();
                    this._HasResAttached = value;
                    this.SendPropertyChanged("HasResAttached");
                    this.OnHasResAttachedChanged();
                }
            }
        }

        /// <summary>
        /// The audit columns below are ordinary nullable properties; nothing in this type fills
        /// them automatically.
        /// </summary>
        [Column(Storage="_CreateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }

        [Column(Storage="_CreateEmpId", DbType="Int")]
        public System.Nullable<int> CreateEmpId
        {
            get
            {
                return this._CreateEmpId;
            }
            set
            {
                if ((this._CreateEmpId != value))
                {
                    this.OnCreateEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._CreateEmpId = value;
                    this.SendPropertyChanged("CreateEmpId");
                    this.OnCreateEmpIdChanged();
                }
            }
        }

        [Column(Storage="_UpdateEmpId", DbType="Int")]
        public System.Nullable<int> UpdateEmpId
        {
            get
            {
                return this._UpdateEmpId;
            }
            set
            {
                if ((this._UpdateEmpId != value))
                {
                    this.OnUpdateEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateEmpId = value;
                    this.SendPropertyChanged("UpdateEmpId");
                    this.OnUpdateEmpIdChanged();
                }
            }
        }

        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        [Column(Storage="_TmpId", DbType="Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this.OnTmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }

        [Column(Storage="_TmpCd", DbType="NVarChar(255)")]
        public string TmpCd
        {
            get
            {
                return this._TmpCd;
            }
            set
            {
                if ((this._TmpCd != value))
                {
                    this.OnTmpCdChanging(value);
                    this.SendPropertyChanging();
                    this._TmpCd = value;
                    this.SendPropertyChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }

        /// <summary>
        /// Stored as text up to 255 characters, not as a uniqueidentifier column.
        /// </summary>
        [Column(Storage="_GUID", DbType="NVarChar(255)")]
        public string GUID
        {
            get
            {
                return this._GUID;
            }
            set
            {
                if ((this._GUID != value))
                {
                    this.OnGUIDChanging(value);
                    this.SendPropertyChanging();
                    this._GUID = value;
                    this.SendPropertyChanged("GUID");
                    this.OnGUIDChanged();
                }
            }
        }

        [Column(Storage="_TaskResponsibleResouceId", DbType="Int")]
        public System.Nullable<int> TaskResponsibleResouceId
        {
            get
            {
                return this._TaskResponsibleResouceId;
            }
            set
            {
                if ((this._TaskResponsibleResouceId != value))
                {
                    this.OnTaskResponsibleResouceIdChanging(value);
                    this.SendPropertyChanging();
                    this._TaskResponsibleResouceId = value;
                    this.SendPropertyChanged("TaskResponsibleResouceId");
                    this.OnTaskResponsibleResouceIdChanged();
                }
            }
        }

        [Column(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
        public bool AllowTimeReg
        {
            get
            {
                return this._AllowTimeReg;
            }
            set
            {
                if ((this._AllowTimeReg != value))
                {
                    this.OnAllowTimeRegChanging(value);
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                    this.OnAllowTimeRegChanged();
                }
            }
        }

        [Column(Storage="_AllowUseOffDay", DbType="Bit NOT NULL")]
        public bool AllowUseOffDay
        {
            get
            {
                return this._AllowUseOffDay;
            }
            set
            {
                if ((this._AllowUseOffDay != value))
                {
                    this.OnAllowUseOffDayChanging(value);
                    this.SendPropertyChanging();
                    this._AllowUseOffDay = value;
                    this.SendPropertyChanged("AllowUseOffDay");
                    this.OnAllowUseOffDayChanged();
                }
            }
        }

        [Column(Storage="_DoneDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DoneDate
        {
            get
            {
                return this._DoneDate;
            }
            set
            {
                if ((this._DoneDate != value))
                {
                    this.OnDoneDateChanging(value);
                    this.SendPropertyChanging();
                    this._DoneDate = value;
                    this.SendPropertyChanged("DoneDate");
                    this.OnDoneDateChanged();
                }
            }
        }

        [Column(Storage="_IsFromExternal", DbType="Bit NOT NULL")]
        public bool IsFromExternal
        {
            get
            {
                return this._IsFromExternal;
            }
            set
            {
                if ((this._IsFromExternal != value))
                {
                    this.OnIsFromExternalChanging(value);
                    this.SendPropertyChanging();
                    this._IsFromExternal = value;
                    this.SendPropertyChanged("IsFromExternal");
                    this.OnIsFromExternalChanged();
                }
            }
        }

        /// <summary>
        /// Links through PlanId on both sides with IsUnique set, so a Task has at most one JobPlan;
        /// IsForeignKey false marks this side as the one the plan refers to.
        /// </summary>
        [Association(Name="Task_JobPlan", Storage="_JobPlan", ThisKey="PlanId", OtherKey="PlanId", IsUnique=true, IsForeignKey=false)]
        public JobPlan JobPlan
        {
            get
            {
                // Reading Entity may load the plan from the database on first access if deferred
                // loading is on for the DataContext.
                return this._JobPlan.Entity;
            }
            set
            {
                // The old plan is captured first because the reference is cleared before its
                // back-reference is reset.
                JobPlan previousValue = this._JobPlan.Entity;
                // Proceeds when the reference changes or when nothing has been loaded or assigned
                // yet, so setting null on a fresh Task still counts as an assignment.
                if (((previousValue != value) 
                            || (this._JobPlan.HasLoadedOrAssignedValue == false)))
                {
                    // Only one PropertyChanging is raised for the whole swap, before either side
                    // is touched.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old plan's Task is set to null, so
                        // during that call this Task already shows no plan.
                        this._JobPlan.Entity = null;
                        previousValue.Task = null;
                    }
                    this._JobPlan.Entity = value;
                    if ((value != null))
                    {
                        // Setting the new plan's Task to this makes the link visible from both
                        // ends; passing null leaves the Task with no plan.
                        value.Task = this;
                    }
                    // Unlike the column properties, the association has no Changing or Changed
                    // partial hooks.
                    this.SendPropertyChanged("JobPlan");
                }
            }
        }

        [Association(Name="Task_TaskRe", Storage="_TaskRes", ThisKey="TaskId", OtherKey="TaskId")]
        public EntitySet<TaskRe> TaskRes
        {
            get
            {
                return this._TaskRes;
            }
            set
            {
                // Assign replaces the whole contents with the given items, so removed items pass
                // through detach_TaskRes and added ones through attach_TaskRes.
                this._TaskRes.Assign(value);
            }
        }

        /// <summary>
        /// Joins on RefId in the tag rows rather than a TaskId column.
        /// </summary>
        [Association(Name="Task_TagRef", Storage="_TagRefs", ThisKey="TaskId", OtherKey="RefId")]
        public EntitySet<TagRef> TagRefs
        {
            get
            {
                return this._TagRefs;
            }
            set
            {
                // Replaces the tag set; each removed or added TagRef has its Task reference
                // cleared or set through the callbacks.
                this._TagRefs.Assign(value);
            }
        }

        [Association(Name="Task_TaskLink", Storage="_TaskLinks", ThisKey="TaskId", OtherKey="TaskId")]
        public EntitySet<TaskLink> TaskLinks
        {
            get
            {
                return this._TaskLinks;
            }
            set
            {
                // Replaces the link set the same way, routing each removed or added TaskLink
                // through detach_TaskLinks or attach_TaskLinks.
                this._TaskLinks.Assign(value);
            }
        }
        
        /// <summary>
        /// Raised before any change, always with the shared empty-name arguments from
        /// emptyChangingEventArgs.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a change with the name of the property that changed, or "JobPlan" for the
        /// association.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscriber this does nothing; otherwise it passes the shared arguments, so it
        /// allocates nothing per change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new arguments with the given name each time; the name must match the property
        /// name exactly for bound listeners to react.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called when a TaskRe is added to TaskRes; PropertyChanging is raised on this Task before
        /// the child's back-reference is pointed here.
        /// </summary>
        private void attach_TaskRes(TaskRe entity)
        {
            this.SendPropertyChanging();
            entity.Task = this;
        }
        
        /// <summary>
        /// Called when a TaskRe is removed from TaskRes; it clears the child's Task reference so
        /// the child no longer points at this Task.
        /// </summary>
        private void detach_TaskRes(TaskRe entity)
        {
            this.SendPropertyChanging();
            entity.Task = null;
        }
        
        /// <summary>
        /// Same pattern for tags: adding a TagRef to TagRefs sets its Task to this Task after
        /// raising PropertyChanging.
        /// </summary>
        private void attach_TagRefs(TagRef entity)
        {
            this.SendPropertyChanging();
            entity.Task = this;
        }
        
        /// <summary>
        /// Removing a TagRef from TagRefs clears its Task reference after raising PropertyChanging.
        /// </summary>
        private void detach_TagRefs(TagRef entity)
        {
            this.SendPropertyChanging();
            entity.Task = null;
        }
        
        /// <summary>
        /// Adding a TaskLink to TaskLinks sets its Task to this Task after raising
        /// PropertyChanging.
        /// </summary>
        private void attach_TaskLinks(TaskLink entity)
        {
            this.SendPropertyChanging();
            entity.Task = this;
        }
        
        /// <summary>
        /// Removing a TaskLink from TaskLinks clears its Task reference after raising
        /// PropertyChanging.
        /// </summary>
        private void detach_TaskLinks(TaskLink entity)
        {
            this.SendPropertyChanging();
            entity.Task = null;
        }

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial method declarations; another part of Task may implement any of them, and calls
        /// to the ones left unimplemented do nothing.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Every Changing hook is called with the proposed value before the field changes, and
        /// every Changed hook runs after PropertyChanged, only when the value actually differed.
        /// </summary>
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();

        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();

        partial void OnPhsNoChanging(int value);
        partial void OnPhsNoChanged();

        partial void OnTNoChanging(System.Nullable<int> value);
        partial void OnTNoChanged();

        partial void OnTNameChanging(string value);
        partial void OnTNameChanged();

        partial void OnTNoteChanging(string value);
        partial void OnTNoteChanged();

        partial void OnAIdChanging(System.Nullable<int> value);
        partial void OnAIdChanged();

        partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnStartDateChanged();

        partial void OnStartTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnStartTimeChanged();

        partial void OnWorkDaysChanging(int value);
        partial void OnWorkDaysChanged();

        partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnEndDateChanged();

        partial void OnEndTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnEndTimeChanged();

        partial void OnTStatusChanging(int value);
        partial void OnTStatusChanged();

        partial void OnBookingMethodChanging(System.Nullable<int> value);
        partial void OnBookingMethodChanged();

        partial void OnBookingStatusChanging(int value);
        partial void OnBookingStatusChanged();

        partial void OnMilestoneChanging(bool value);
        partial void OnMilestoneChanged();

        partial void OnPriorityIDChanging(int value);
        partial void OnPriorityIDChanged();

        partial void OnSuppTxtRequestedChanging(bool value);
        partial void OnSuppTxtRequestedChanged();

        partial void OnTColourIDChanging(int value);
        partial void OnTColourIDChanged();

        partial void OnTVisChanging(bool value);
        partial void OnTVisChanged();

        partial void OnSchedLockChanging(bool value);
        partial void OnSchedLockChanged();

        partial void OnTaskTypeIdChanging(System.Nullable<int> value);
        partial void OnTaskTypeIdChanged();

        partial void OnDropCapRecalcChanging(bool value);
        partial void OnDropCapRecalcChanged();

        partial void OnTBeforeChanging(System.Nullable<int> value);
        partial void OnTBeforeChanged();

        partial void OnHasResAttachedChanging(bool value);
        partial void OnHasResAttachedChanged();

        partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreateDateChanged();

        partial void OnCreateEmpIdChanging(System.Nullable<int> value);
        partial void OnCreateEmpIdChanged();

        partial void OnUpdateEmpIdChanging(System.Nullable<int> value);
        partial void OnUpdateEmpIdChanged();

        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();

        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();

        partial void OnTmpCdChanging(string value);
        partial void OnTmpCdChanged();

        partial void OnGUIDChanging(string value);
        partial void OnGUIDChanged();

        partial void OnTaskResponsibleResouceIdChanging(System.Nullable<int> value);
        partial void OnTaskResponsibleResouceIdChanged();

        partial void OnAllowTimeRegChanging(bool value);
        partial void OnAllowTimeRegChanged();

        partial void OnAllowUseOffDayChanging(bool value);
        partial void OnAllowUseOffDayChanged();

        partial void OnDoneDateChanging(System.Nullable<System.DateTime> value);
        partial void OnDoneDateChanged();

        partial void OnIsFromExternalChanging(bool value);
        partial void OnIsFromExternalChanged();

        #endregion
    }
}
#pragma warning restore 1591

namespace WorkBook.Server.Services.TaskControl
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;


    [MetadataTypeAttribute(typeof(Task.TaskMetaData))]
    public partial class Task
    {
        /// <summary>
        /// Holds no data; its properties exist only so that their attributes, matched to Task
        /// members by property name, apply to the real association properties.
        /// </summary>
        internal sealed class TaskMetaData
        {

            /// <summary>
            /// Include lets a RIA Services domain service send the associated JobPlan together with
            /// the Task when a query loads it.
            /// </summary>
            [Include()]
            public JobPlan JobPlan { get; set; }

            /// <summary>
            /// Include on the TaskRes name marks the task resource rows for sending along with the
            /// Task.
            /// </summary>
            [Include()]
            public TaskRe TaskRes { get; set; }

            /// <summary>
            /// Include on the TaskLinks name marks the link rows for sending along with the Task.
            /// </summary>
            [Include()]
            public TaskLink TaskLinks { get; set; }

            /// <summary>
            /// Include on the TagRefs name marks the tag rows for sending along with the Task.
            /// </summary>
            [Include()]
            public TagRef TagRefs { get; set; }
        }
    }
}

#pragma warning restore 1591
