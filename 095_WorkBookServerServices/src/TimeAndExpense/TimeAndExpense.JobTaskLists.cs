/*
 * Maps SQL Server rows to objects through LINQ to SQL attributes. TaskListAllowTimeEntry2 is bound
 * to a table, and its setters raise change events, so a DataContext can track edits and write them
 * back keyed on TaskId. JobTaskDataListResult and TimeRegAddJobListResult carry Column mappings
 * but no Table attribute and raise no events, so they act as plain containers for query result
 * rows. In every class, LINQ to SQL fills the private fields named in each Storage argument
 * directly, which skips the property setters while objects are being loaded.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    #region Using
    using System;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    #endregion

    /// <summary>
    /// The Table attribute binds this class to dbo.TaskListAllowTimeEntry2, so instances can be
    /// queried and submitted through a DataContext table. TaskId is the only column marked as
    /// primary key, so the context's identity cache and its UPDATE and DELETE statements are keyed
    /// on TaskId alone.
    /// </summary>
    [Table(Name = "dbo.TaskListAllowTimeEntry2")]
    public class TaskListAllowTimeEntry2 : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These backing fields are the Storage targets of the Column attributes, so loaded values
        /// land here without raising PropertyChanging or PropertyChanged.
        /// </summary>
        private int _JobId;
        private int _TaskId;
        private string _PhaseText;
        private string _TaskText;
        private Nullable<System.DateTime> _StartDate;
        private Nullable<System.DateTime> _EndDate;
        private short _TStatus;
        private int _PlanId;
        private int _PhsNo;

        /// <summary>
        /// Nullable because the TNo column is declared as plain Int without NOT NULL; it stays null
        /// until a value is loaded or assigned.
        /// </summary>
        private Nullable<int> _TNo;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor so it can create an instance before
        /// writing column values into the fields.
        /// </summary>
        public TaskListAllowTimeEntry2()
        {
        }

        /// <summary>
        /// Every setter in this class follows the same order: compare, raise PropertyChanging,
        /// write the field, then raise PropertyChanged. Raising the first event before the write
        /// lets a tracking DataContext record the original value. Assigning an equal value raises
        /// nothing and leaves the object unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// This property defines row identity, so two loaded rows with the same TaskId resolve to
        /// one cached instance within a DataContext.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_TaskId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// The NVarChar(471) length is not checked in this setter, so a longer string is accepted
        /// here and only meets the limit in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_PhaseText", DbType = "NVarChar(471)")]
        public string PhaseText
        {
            get
            {
                return this._PhaseText;
            }
            set
            {
                if ((this._PhaseText != value))
                {
                    this.SendPropertyChanging();
                    this._PhaseText = value;
                    this.SendPropertyChanged("PhaseText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_TaskText", DbType = "NVarChar(514)")]
        public string TaskText
        {
            get
            {
                return this._TaskText;
            }
            set
            {
                if ((this._TaskText != value))
                {
                    this.SendPropertyChanging();
                    this._TaskText = value;
                    this.SendPropertyChanged("TaskText");
                }
            }
        }

        /// <summary>
        /// Both sides are Nullable DateTime, so != compares HasValue before comparing values. Null
        /// to null raises no events, while null to a date, or a date to null, counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_StartDate", DbType = "DateTime")]
        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_EndDate", DbType = "DateTime")]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// A SmallInt column maps to short, and NOT NULL maps to a non-nullable type, so a default
        /// instance holds 0 until it is loaded or set.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_TStatus", DbType = "SmallInt NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._TStatus = value;
                    this.SendPropertyChanged("TStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_PlanId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._PlanId = value;
                    this.SendPropertyChanged("PlanId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage = "_PhsNo", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._PhsNo = value;
                    this.SendPropertyChanged("PhsNo");
                }
            }
        }

        /// <summary>
        /// This is the nullable counterpart of PhsNo and PlanId, so assigning null to a non-null
        /// TNo goes through the full change sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage = "_TNo", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._TNo = value;
                    this.SendPropertyChanged("TNo");
                }
            }
        }



        /// <summary>
        /// When the entity is attached to a DataContext, the change tracker is one of the
        /// subscribers to these events. Other listeners, such as UI bindings, can also subscribe.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method always passes the same shared args object with an empty property name, so
        /// handlers learn that the object is about to change but not which property. It is virtual,
        /// so a subclass can change how the notice is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field is written, so a listener that reads the object at this
                // point still sees the old value.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notice, this creates new args on each call carrying the actual
        /// property name, so listeners can react to a specific column.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static instance is shared by all objects of this class, which avoids allocating
        /// args on every set. The empty name passed to PropertyChangingEventArgs does not identify
        /// any one property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Result row with customer, job and task columns. It has no Table attribute, no change events
    /// and no primary key, so a DataContext does not track edits to it. Setter equality checks only
    /// skip redundant writes.
    /// </summary>
    public class JobTaskDataListResult
    {
        private int _CustId;
        private string _CustName;
        private int _JobID;
        private string _Jobname;
        private int _TaskId;
        /// <summary>
        /// Nullable because the mapped TNo column allows NULL, so callers must check HasValue
        /// before reading Value.
        /// </summary>
        private System.Nullable<int> _TNo;
        private string _TName;

        public JobTaskDataListResult()
        {
        }

        [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this._CustId = value;
                   
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column non-null in the mapping, but the setter still
        /// accepts null when the object is built by hand.
        /// </summary>
        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this._CustName = value;                    
                }
            }
        }

        [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                   
                }
            }
        }

        [Column(Storage = "_Jobname", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Jobname
        {
            get
            {
                return this._Jobname;
            }
            set
            {
                if ((this._Jobname != value))
                {
                    this._Jobname = value;
                   
                }
            }
        }

        /// <summary>
        /// Unlike the TaskId in TaskListAllowTimeEntry2, this one is not a key, so several result
        /// rows may repeat the same TaskId.
        /// </summary>
        [Column(Storage = "_TaskId", DbType = "Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this._TaskId = value;
                    
                }
            }
        }

        [Column(Storage = "_TNo", DbType = "Int")]
        public System.Nullable<int> TNo
        {
            get
            {
                return this._TNo;
            }
            set
            {
                if ((this._TNo != value))
                {
                    this._TNo = value;
                   
                }
            }
        }

        /// <summary>
        /// The NVarChar(500) width is not enforced here, and null is allowed because the column
        /// lacks NOT NULL.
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
                if ((this._TName != value))
                {
                    this._TName = value;
                }
            }
        }
    }

    /// <summary>
    /// Wider result row with customer, job and task columns plus job and task flags. Like
    /// JobTaskDataListResult, it is filled only through the Storage fields and raises no
    /// notifications.
    /// </summary>
    public class TimeRegAddJobListResult
    {
        private int _CustId;
        private string _CustName;
        private int _JobID;
        private string _Jobname;
        /// <summary>
        /// TaskId is nullable in this shape, unlike in the other two classes, so a row may carry no
        /// task id. Code reading it must handle null before using it as a key.
        /// </summary>
        private Nullable<int> _TaskId;
        private int _TaskNum;
        private string _TName;
        private bool _SuppTxtRequested;
        private int _ProjektID;
        private int _JobStatusID;
        private short _JobTypeID;
        private Nullable<short> _TStatus;
        /// <summary>
        /// TimeRegAllow is a non-null short, while TStatus is nullable here even though
        /// TaskListAllowTimeEntry2 declares TStatus as SmallInt NOT NULL.
        /// </summary>
        private short _TimeRegAllow;

        public TimeRegAddJobListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this._CustName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Jobname", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Jobname
        {
            get
            {
                return this._Jobname;
            }
            set
            {
                if ((this._Jobname != value))
                {
                    this._Jobname = value;
                }
            }
        }

        /// <summary>
        /// The Int column without NOT NULL is what allows null here. A null TaskId compared with !=
        /// against another null is treated as equal and skips the write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int")]
        public Nullable<int> TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this._TaskId = value;
                }
            }
        }

        /// <summary>
        /// TaskNum is a separate non-null Int column, so it always holds a number (0 by default)
        /// even when TaskId is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskNum", DbType = "Int NOT NULL")]
        public int TaskNum
        {
            get
            {
                return this._TaskNum;
            }
            set
            {
                if ((this._TaskNum != value))
                {
                    this._TaskNum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TName", DbType = "NVarChar(500)")]
        public string TName
        {
            get
            {
                return this._TName;
            }
            set
            {
                if ((this._TName != value))
                {
                    this._TName = value;
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column maps to bool, so a missing value cannot be represented and a
        /// default instance reads false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SuppTxtRequested", DbType = "Bit NOT NULL")]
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
                    this._SuppTxtRequested = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektID", DbType = "Int NOT NULL")]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this._ProjektID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this._JobStatusID = value;
                }
            }
        }

        /// <summary>
        /// A SmallInt NOT NULL column maps to short, matching the width of TStatus and TimeRegAllow
        /// in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobTypeID", DbType = "SmallInt NOT NULL")]
        public short JobTypeID
        {
            get
            {
                return this._JobTypeID;
            }
            set
            {
                if ((this._JobTypeID != value))
                {
                    this._JobTypeID = value;
                }
            }
        }

        /// <summary>
        /// A nullable short lets rows without a task status come back as null instead of 0, so null
        /// and 0 stay distinguishable to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TStatus", DbType = "SmallInt")]
        public Nullable<short> TStatus
        {
            get
            {
                return this._TStatus;
            }
            set
            {
                if ((this._TStatus != value))
                {
                    this._TStatus = value;
                }
            }
        }

        /// <summary>
        /// The raw SmallInt value is kept as is, with no range check or conversion in this class;
        /// callers interpret its values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeRegAllow", DbType = "SmallInt NOT NULL")]
        public short TimeRegAllow
        {
            get
            {
                return this._TimeRegAllow;
            }
            set
            {
                if ((this._TimeRegAllow != value))
                {
                    this._TimeRegAllow = value;
                }
            }
        }

    }

}
