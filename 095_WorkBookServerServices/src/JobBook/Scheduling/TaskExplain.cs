/*
 * Maps rows of dbo.Task onto a LINQ to SQL entity whose properties mirror the task columns: plan
 * and phase numbers, name, start and end dates and times, work days, status, booking and display
 * flags, and the employee and date of the last update. The setters share one change-notification
 * path. A setter returns early when the value is unchanged. Otherwise it calls its Changing hook,
 * raises PropertyChanging, writes the backing field, raises PropertyChanged with the property's
 * name, and calls its Changed hook. Any change tracker that subscribes to these events therefore
 * sees each real change once.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
    [Table(Name = "dbo.Task")]
    public partial class TaskExplain : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This static instance is shared by every TaskExplain object. Its empty property name
        /// means PropertyChanging never says which property is about to change, only that one is.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Before a row is inserted this stays 0 on a new instance. The database supplies the real
        /// value.
        /// </summary>
        private int _TaskId;

        private int _PlanId;

        private int _PhsNo;

        private Nullable<int> _TNo;

        private string _TName;

        private Nullable<int> _AId;

        private Nullable<DateTime> _StartDate;

        private Nullable<DateTime> _StartTime;

        private int _WorkDays;

        private Nullable<DateTime> _EndDate;

        private Nullable<DateTime> _EndTime;

        /// <summary>
        /// A short holds only -32768 to 32767, which matches the SmallInt column. An int value must
        /// be cast before it can be assigned.
        /// </summary>
        private short _TStatus;

        private Nullable<int> _BookingMethod;

        private bool _Milestone;

        private int _PriorityID;

        private bool _SuppTxtRequested;

        private int _TColourID;

        private bool _TVis;

        private Nullable<int> _TaskResponsibleResouceId;

        private int _Child;

        private bool _AllowUseOffDay;

        private Nullable<int> _CreateEmpId;

        private Nullable<int> _UpdateEmpId;

        private Nullable<DateTime> _UpdateDate;

        #region Extensibility Method Declarations
        /// <summary>
        /// OnCreated runs at the end of the constructor, so an implementing part can set defaults
        /// before any caller touches the object.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the backing field still holds the
        /// old one. An implementing part can compare the two or throw to abort the assignment
        /// before any event is raised.
        /// </summary>
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnPlanIdChanging(int value);
        partial void OnPlanIdChanged();
        partial void OnPhsNoChanging(int value);
        partial void OnPhsNoChanged();
        partial void OnTNoChanging(Nullable<int> value);
        partial void OnTNoChanged();
        partial void OnTNameChanging(string value);
        partial void OnTNameChanged();
        partial void OnAIdChanging(Nullable<int> value);
        partial void OnAIdChanged();
        partial void OnStartDateChanging(Nullable<DateTime> value);
        partial void OnStartDateChanged();
        partial void OnStartTimeChanging(Nullable<DateTime> value);
        partial void OnStartTimeChanged();
        partial void OnWorkDaysChanging(int value);
        partial void OnWorkDaysChanged();
        partial void OnEndDateChanging(Nullable<DateTime> value);
        partial void OnEndDateChanged();
        partial void OnEndTimeChanging(Nullable<DateTime> value);
        partial void OnEndTimeChanged();
        partial void OnTStatusChanging(short value);
        partial void OnTStatusChanged();
        partial void OnBookingMethodChanging(Nullable<int> value);
        partial void OnBookingMethodChanged();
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
        partial void OnTaskResponsibleResouceIdChanging(Nullable<int> value);
        partial void OnTaskResponsibleResouceIdChanged();
        partial void OnChildChanging(int value);
        partial void OnChildChanged();
        partial void OnAllowUseOffDayChanging(bool value);
        partial void OnAllowUseOffDayChanged();
        partial void OnCreateEmpIdChanging(Nullable<int> value);
        partial void OnCreateEmpIdChanged();
        partial void OnUpdateEmpIdChanging(Nullable<int> value);
        partial void OnUpdateEmpIdChanged();
        partial void OnUpdateDateChanging(Nullable<DateTime> value);
        partial void OnUpdateDateChanged();
        #endregion

        /// <summary>
        /// The constructor sets no fields itself. A new instance starts with 0, false and null in
        /// every field until OnCreated or the caller sets them.
        /// </summary>
        public TaskExplain()
        {
            this.OnCreated();
        }

        /// <summary>
        /// The database generates this identity key. IsDbGenerated keeps LINQ to SQL from sending a
        /// value on insert. AutoSync.OnInsert reads the generated value back into _TaskId after the
        /// insert, and that write goes through the setter. For example, a new task inserted with
        /// TaskId 0 comes back holding the identity value the server assigned.
        /// </summary>
        [Column(Storage = "_TaskId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                // An equal value ends the setter at once. No hook or event fires, so reassigning
                // the same key never marks the entity as modified.
                if ((this._TaskId != value))
                {
                    // The order is Changing hook, PropertyChanging, field write, PropertyChanged,
                    // Changed hook. A listener that snapshots the original values must see
                    // PropertyChanging before the field is overwritten, or the old value is lost.
                    // Every setter in this class follows the same order.
                    this.OnTaskIdChanging(value);
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        /// <summary>
        /// PlanId is NOT NULL and typed int, so a new task carries plan 0 until it is assigned.
        /// </summary>
        [Column(Storage = "_PlanId", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// PhsNo is also NOT NULL. A new instance sends 0 unless the value is set.
        /// </summary>
        [Column(Storage = "_PhsNo", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// TNo is nullable, unlike PhsNo. Setting it from null to 0 counts as a change and raises
        /// both events, while null to null does not.
        /// </summary>
        [Column(Storage = "_TNo", DbType = "Int")]
        public Nullable<int> TNo
        {
            get
            {
                return this._TNo;
            }
            set
            {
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
        /// The column holds up to 500 characters. The property does no length check, so a longer
        /// string fails only when the database receives it.
        /// </summary>
        [Column(Storage = "_TName", DbType = "NVarChar(500)")]
        public string TName
        {
            get
            {
                return this._TName;
            }
            set
            {
                // String inequality compares by value, ordinally. Null and an empty string count
                // as different, so assigning "" to a null name raises both events.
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

        [Column(Storage = "_AId", DbType = "Int")]
        public Nullable<int> AId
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
        /// StartDate and StartTime are separate nullable DateTime columns. Setting one never
        /// touches the other, so a caller that moves a start must set both.
        /// </summary>
        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public Nullable<DateTime> StartDate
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

        /// <summary>
        /// StartTime is compared as a full DateTime. Two values that differ only in the date part
        /// still count as a change.
        /// </summary>
        [Column(Storage = "_StartTime", DbType = "DateTime")]
        public Nullable<DateTime> StartTime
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
        /// WorkDays is a non-nullable int. The setter accepts any int value, including negative
        /// ones.
        /// </summary>
        [Column(Storage = "_WorkDays", DbType = "Int NOT NULL")]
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
        /// EndDate and EndTime mirror the start pair. They are independent nullable columns with
        /// the same change rules.
        /// </summary>
        [Column(Storage = "_EndDate", DbType = "DateTime")]
        public Nullable<DateTime> EndDate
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

        [Column(Storage = "_EndTime", DbType = "DateTime")]
        public Nullable<DateTime> EndTime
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
        /// The comparison is on short values, so assigning the same status number again raises
        /// nothing.
        /// </summary>
        [Column(Storage = "_TStatus", DbType = "SmallInt NOT NULL")]
        public short TStatus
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

        /// <summary>
        /// BookingMethod is nullable. Clearing it to null from any value raises both events.
        /// </summary>
        [Column(Storage = "_BookingMethod", DbType = "Int")]
        public Nullable<int> BookingMethod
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

        /// <summary>
        /// Milestone, SuppTxtRequested and TVis map NOT NULL Bit columns to bool. A new instance
        /// sends false for each unless they are set.
        /// </summary>
        [Column(Storage = "_Milestone", DbType = "Bit NOT NULL")]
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

        /// <summary>
        /// PriorityID and TColourID are NOT NULL ints. A new instance sends 0 for each unless it is
        /// assigned.
        /// </summary>
        [Column(Storage = "_PriorityID", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_SuppTxtRequested", DbType = "Bit NOT NULL")]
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

        [Column(Storage = "_TColourID", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_TVis", DbType = "Bit NOT NULL")]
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

        /// <summary>
        /// This is a nullable int like AId. A value of null means no id is stored.
        /// </summary>
        [Column(Storage = "_TaskResponsibleResouceId", DbType = "Int")]
        public Nullable<int> TaskResponsibleResouceId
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

        /// <summary>
        /// From here on the Column attributes give no DbType. LINQ to SQL then works out the
        /// database type from the CLR type: int, bool, int? or DateTime?.
        /// </summary>
        [Column(Storage = "_Child")]
        public int Child
        {
            get
            {
                return this._Child;
            }
            set
            {
                if ((this._Child != value))
                {
                    this.OnChildChanging(value);
                    this.SendPropertyChanging();
                    this._Child = value;
                    this.SendPropertyChanged("Child");
                    this.OnChildChanged();
                }
            }
        }

        [Column(Storage = "_AllowUseOffDay")]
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

        /// <summary>
        /// CreateEmpId and UpdateEmpId are int?, so LINQ to SQL treats their columns as nullable.
        /// </summary>
        [Column(Storage = "_CreateEmpId")]
        public Nullable<int> CreateEmpId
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

        [Column(Storage = "_UpdateEmpId")]
        public Nullable<int> UpdateEmpId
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

        /// <summary>
        /// UpdateDate is compared like the other DateTime? properties. Null to null raises nothing,
        /// and any change in the value raises both events.
        /// </summary>
        [Column(Storage = "_UpdateDate")]
        public Nullable<DateTime> UpdateDate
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

        /// <summary>
        /// A change-tracking DataContext subscribes here. It uses the event to learn that the
        /// entity is about to change, so it can record the original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This runs only when there is a subscriber. It always passes the shared empty-name
        /// arguments, whichever property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call. The name a setter passes must
        /// match the property name exactly, or bindings listening for that property will not
        /// refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
