/*
 * Maps one row of dbo.Emp for LINQ to SQL. Each public property is bound to a column through its
 * Storage field, and the attribute gives the SQL type and key. Every setter compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging before writing and
 * PropertyChanged with the property name after, so a tracking DataContext hears of an edit before
 * it happens. Setting a property to its current value raises nothing and leaves the row unchanged.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Utility.Authentication.EntityModels
{
    [Table(Name = "dbo.Emp")]
    public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name serves every PropertyChanging
        /// event, so nothing is allocated per change. Listeners cannot tell from it which property
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _EmpId;

        private string _EmpName;

        private int _CompId;

        private System.Nullable<System.DateTime> _Expirydate;

        private bool _IsActive;

        private System.Nullable<int> _AID;

        private bool _AllowDebtorEdit;

        private bool _AllowCreditorEdit;

        private bool _AllowFinAccEdit;

        private string _Settings;

        private bool _AllowExpenseEntry;

        private System.Nullable<int> _WeekStart;

        private string _DomainLoginName;

        private int _LangFrmId;

        /// <summary>
        /// LINQ to SQL creates rows through this parameterless constructor and then writes columns
        /// straight into the Storage fields, so the setters and their events do not run while a row
        /// is loaded.
        /// </summary>
        public Emp()
        {
        }
        /// <summary>
        /// The primary key is supplied by the caller and not generated by the database, so it must
        /// be set before the object is inserted.
        /// </summary>
        [Column(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId
        {
            get
            {
                return _EmpId;
            }
            set
            {
                // PropertyChanging is raised before the field is written so a tracking DataContext
                // can capture the old value first. Swapping the two steps would let it record the
                // new value as the original.
                if (_EmpId != value)
                {
                    this.SendPropertyChanging();
                    _EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as non-null for LINQ to SQL, but the setter itself
        /// does not reject null.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get
            {
                return _EmpName;
            }
            set
            {
                // String != compares by value and case-sensitively, so changing only the letter
                // case, for example 'ann' to 'Ann', still counts as a change and raises both
                // events.
                if (_EmpName != value)
                {
                    this.SendPropertyChanging();
                    _EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return _CompId;
            }
            set
            {
                if (_CompId != value)
                {
                    this.SendPropertyChanging();
                    _CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [Column(Storage = "_Expirydate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Expirydate
        {
            get
            {
                return _Expirydate;
            }
            set
            {
                // With nullable comparison, null against null counts as equal and raises nothing,
                // while null against a date, or a date against null, counts as a change.
                if (_Expirydate != value)
                {
                    this.SendPropertyChanging();
                    _Expirydate = value;
                    this.SendPropertyChanged("Expirydate");
                }
            }
        }

        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    this.SendPropertyChanging();
                    _IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [Column(Storage = "_AID", DbType = "Int")]
        public System.Nullable<int> AID
        {
            get
            {
                return _AID;
            }
            set
            {
                if (_AID != value)
                {
                    this.SendPropertyChanging();
                    _AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        [Column(Storage = "_AllowDebtorEdit", DbType = "Bit NOT NULL")]
        public bool AllowDebtorEdit
        {
            get
            {
                return _AllowDebtorEdit;
            }
            set
            {
                if (_AllowDebtorEdit != value)
                {
                    this.SendPropertyChanging();
                    _AllowDebtorEdit = value;
                    this.SendPropertyChanged("AllowDebtorEdit");
                }
            }
        }

        [Column(Storage = "_AllowCreditorEdit", DbType = "Bit NOT NULL")]
        public bool AllowCreditorEdit
        {
            get
            {
                return _AllowCreditorEdit;
            }
            set
            {
                if (_AllowCreditorEdit != value)
                {
                    this.SendPropertyChanging();
                    _AllowCreditorEdit = value;
                    this.SendPropertyChanged("AllowCreditorEdit");
                }
            }
        }

        [Column(Storage = "_AllowFinAccEdit", DbType = "Bit NOT NULL")]
        public bool AllowFinAccEdit
        {
            get
            {
                return _AllowFinAccEdit;
            }
            set
            {
                if (_AllowFinAccEdit != value)
                {
                    this.SendPropertyChanging();
                    _AllowFinAccEdit = value;
                    this.SendPropertyChanged("AllowFinAccEdit");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves Settings out of the WHERE clause LINQ to SQL builds for
        /// optimistic concurrency on update. An NText column cannot be compared there, so
        /// concurrent edits to it are not detected as conflicts.
        /// </summary>
        [Column(Storage = "_Settings", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Settings
        {
            get
            {
                return _Settings;
            }
            set
            {
                if (_Settings != value)
                {
                    this.SendPropertyChanging();
                    _Settings = value;
                    this.SendPropertyChanged("Settings");
                }
            }
        }

        [Column(Storage = "_AllowExpenseEntry", DbType = "Bit NOT NULL")]
        public bool AllowExpenseEntry
        {
            get
            {
                return _AllowExpenseEntry;
            }
            set
            {
                if (_AllowExpenseEntry != value)
                {
                    this.SendPropertyChanging();
                    _AllowExpenseEntry = value;
                    this.SendPropertyChanged("AllowExpenseEntry");
                }
            }
        }

        [Column(Storage = "_WeekStart", DbType = "INT")]
        public System.Nullable<int> WeekStart
        {
            get
            {
                return _WeekStart;
            }
            set
            {
                if (_WeekStart != value)
                {
                    this.SendPropertyChanging();
                    _WeekStart = value;
                    this.SendPropertyChanged("WeekStart");
                }
            }
        }

        /// <summary>
        /// The column holds at most 50 characters. The setter accepts a longer value, which only
        /// fails when the change is submitted.
        /// </summary>
        [Column(Storage = "_DomainLoginName", DbType = "NVarChar(50)")]
        public string DomainLoginName
        {
            get
            {
                return _DomainLoginName;
            }
            set
            {
                if (_DomainLoginName != value)
                {
                    this.SendPropertyChanging();
                    _DomainLoginName = value;
                    this.SendPropertyChanged("DomainLoginName");
                }
            }
        }

        /// <summary>
        /// The employee's language (the LangId of the language tables), as the finance setup's lists read their texts.
        /// </summary>
        [Column(Storage = "_LangFrmId", DbType = "Int NOT NULL")]
        public int LangFrmId
        {
            get
            {
                return _LangFrmId;
            }
            // Because this is a non-nullable int, a new Emp whose LangFrmId is never set is saved
            // with 0. Assigning 0 raises no events, since it equals that default.
            set
            {
                if (_LangFrmId != value)
                {
                    this.SendPropertyChanging();
                    _LangFrmId = value;
                    this.SendPropertyChanged("LangFrmId");
                }
            }
        }

        /// <summary>
        /// LINQ to SQL change tracking and any bound listener subscribe here. Both events stay null
        /// until something subscribes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can hook the notification. The null check skips raising when no
        /// one listens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// New args are allocated per call because, unlike PropertyChanging, the changed property's
        /// name is passed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
