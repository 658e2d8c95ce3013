/*
 * Maps three kinds of database rows to LINQ to SQL entity classes: a customer row from dbo.Cust, a
 * company row from dbo.Comp, and a job list row whose table name is left blank. Each property
 * setter compares the new value with its backing field and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * DataContext uses this sequence to track edits. When rows are loaded, values are written straight
 * into the fields named by each Column Storage setting, so loading raises no events. The classes
 * share no state, and each keeps its own static changing-event args.
 */
#region
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
#endregion
namespace WorkBook.Server.Services.FinanceAdministrator
{
    #region METADATA
    /// <summary>
    /// The Table attribute binds this class to dbo.Cust, and each Column attribute binds a property
    /// to a column of the same name, with DbType describing the SQL type used when commands are
    /// generated.
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class JobDimensionUpdateCust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Declarations

        private int _CustId;

        private string _CustName;

        private short _CustTypeId;

        private bool _IsActive;

        private int? _RespEmpId;

        private int? _ProjectId;

        #endregion

        #region Constructors

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances while loading
        /// rows, so this empty constructor has to remain.
        /// </summary>
        public JobDimensionUpdateCust()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// IsPrimaryKey makes CustId the identity of the entity, so a DataContext treats two rows
        /// with the same CustId as the same object.
        /// </summary>
        [Column(Storage = "_CustId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId
        {
            get { return _CustId; }
            set
            {
                // The equality guard means assigning the value already held raises no events, so
                // the change tracker does not record the property as modified.
                if ((_CustId != value))
                {
                    SendPropertyChanging();
                    _CustId = value;
                    SendPropertyChanged("CustId");
                }
            }
        }

        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get { return _CustName; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance counts as no change.
                if ((_CustName != value))
                {
                    SendPropertyChanging();
                    _CustName = value;
                    SendPropertyChanged("CustName");
                }
            }
        }

        [Column(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get { return _CustTypeId; }
            set
            {
                if ((_CustTypeId != value))
                {
                    SendPropertyChanging();
                    _CustTypeId = value;
                    SendPropertyChanged("CustTypeId");
                }
            }
        }

        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if ((_IsActive != value))
                {
                    SendPropertyChanging();
                    _IsActive = value;
                    SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// This column is nullable. Lifted != treats null and null as equal, so setting null over
        /// null raises nothing, while setting 5 over null raises both events.
        /// </summary>
        [Column(Storage = "_RespEmpId", DbType = "Int")]
        public int? RespEmpId
        {
            get { return _RespEmpId; }
            set
            {
                if ((_RespEmpId != value))
                {
                    SendPropertyChanging();
                    _RespEmpId = value;
                    SendPropertyChanged("RespEmpId");
                }
            }
        }

        [Column(Storage = "_ProjectId", DbType = "Int")]
        public int? ProjectId
        {
            get { return _ProjectId; }
            set
            {
                if ((_ProjectId != value))
                {
                    SendPropertyChanging();
                    _ProjectId = value;
                    SendPropertyChanged("ProjectId");
                }
            }
        }

        #endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging before the field is overwritten, which lets a listener such as a
        /// DataContext copy the original values first. If nothing is subscribed, nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A single static instance with an empty property name serves every changing notification
        /// in this class, because the args hold no data specific to one change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Unlike the changing event, this creates new args on each call so that the specific
        /// property name reaches the listener.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Overridden ToString method to show the customer name
        /// as text instead displaying Entity details
        /// </summary>
        /// <returns>Customer name will be displayed</returns>
        public override string ToString()
        {
            return CustName.ToString();
        }
    }

    /// <summary>
    /// Follows the same pattern as the customer class, mapped to dbo.Comp with a key and a name.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class JobDimensionUpdateComp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Declarations

        private int _CompID;

        private string _CompName;

        #endregion

        #region Constructors

        public JobDimensionUpdateComp()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// CompID is the sole primary key, so it alone identifies a company entity.
        /// </summary>
        [Column(Storage = "_CompID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID
        {
            get { return _CompID; }
            set
            {
                if ((_CompID != value))
                {
                    SendPropertyChanging();
                    _CompID = value;
                    SendPropertyChanged("CompID");
                }
            }
        }

        [Column(Storage = "_CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get { return _CompName; }
            set
            {
                if ((_CompName != value))
                {
                    SendPropertyChanging();
                    _CompName = value;
                    SendPropertyChanged("CompName");
                }
            }
        }

        #endregion

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Overridden ToString method to show the company name
        /// as text instead displaying Entity details
        /// </summary>
        /// <returns>Company name will be displayed</returns>
        public override string ToString()
        {
            // The null coalescing operator returns an empty string when no name is set, so display
            // code never receives null.
            return CompName ?? string.Empty;
        }
    }

    /// <summary>
    /// Unlike the two classes above, none of these Column attributes gives a DbType, so the SQL
    /// types follow from the CLR property types.
    /// </summary>
    [Table(Name = "")]
    public class JobListUpdate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Declarations

        private int _JobId;

        private int _CustomerId;

        private string _CustomerName;

        private string _JobName;

        private int _JobStatusId;

        /// <summary>
        /// The field keeps the column's name while the public property uses a different one. The
        /// Column attribute on that property links the two.
        /// </summary>
        private int _EditDimDtl;

        #endregion

        #region Constructors

        public JobListUpdate()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both JobId and CustomerId are marked IsPrimaryKey, which forms a composite key. Identity
        /// depends on the pair, so job 7 under customer 3 and job 7 under customer 4 are separate
        /// entities.
        /// </summary>
        [Column(Storage = "_JobId", IsPrimaryKey = true)]
        public int JobId
        {
            get { return _JobId; }
            set
            {
                if ((_JobId != value))
                {
                    SendPropertyChanging();
                    _JobId = value;
                    SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_CustomerId", IsPrimaryKey = true)]
        public int CustomerId
        {
            get { return _CustomerId; }
            set
            {
                if ((_CustomerId != value))
                {
                    SendPropertyChanging();
                    _CustomerId = value;
                    SendPropertyChanged("CustomerId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares this column as non-nullable in the mapping.
        /// </summary>
        [Column(Storage = "_CustomerName", CanBeNull = false)]
        public string CustomerName
        {
            get { return _CustomerName; }
            set
            {
                if ((_CustomerName != value))
                {
                    SendPropertyChanging();
                    _CustomerName = value;
                    SendPropertyChanged("CustomerName");
                }
            }
        }

        [Column(Storage = "_JobName", CanBeNull = false)]
        public string JobName
        {
            get { return _JobName; }
            set
            {
                if ((_JobName != value))
                {
                    SendPropertyChanging();
                    _JobName = value;
                    SendPropertyChanged("JobName");
                }
            }
        }

        [Column(Storage = "_JobStatusId")]
        public int JobStatusId
        {
            get { return _JobStatusId; }
            set
            {
                if ((_JobStatusId != value))
                {
                    SendPropertyChanging();
                    _JobStatusId = value;
                    SendPropertyChanged("JobStatusId");
                }
            }
        }

        /// <summary>
        /// Name = "EditDimDtl" maps this property to the EditDimDtl column despite the different
        /// property name. The changed event reports the property name EditDimDtlId, not the column
        /// name.
        /// </summary>
        [Column(Name = "EditDimDtl", Storage = "_EditDimDtl")]
        public int EditDimDtlId
        {
            get { return _EditDimDtl; }
            set
            {
                if ((_EditDimDtl != value))
                {
                    SendPropertyChanging();
                    _EditDimDtl = value;
                    SendPropertyChanged("EditDimDtlId");
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised with an empty property name before each real change to a mapped property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change with the property's own name. Setting a property to the
        /// value it already holds raises neither event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
