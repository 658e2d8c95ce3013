/*
 * Maps each row of the database table dbo.EmpJobAccess onto a plain object through LINQ to SQL
 * attributes. The row joins an employee id to a job and carries that job's names, owning ids,
 * flags and dates. A DataContext reads the Table and Column attributes to build queries and to
 * fill instances. Loading writes straight into the private fields named by each Storage setting.
 * Every public property is a get/set pair over one field, and the class holds no other logic or
 * shared state.
 */
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    /// <summary>
    /// LINQ to SQL binds this class to dbo.EmpJobAccess by this attribute. No Column below sets
    /// IsPrimaryKey, so a DataContext can query these rows but will throw if asked to insert,
    /// update or delete them, and it keeps no identity cache for them. Each query therefore returns
    /// fresh instances.
    /// </summary>
    [Table(Name = "dbo.EmpJobAccess")]
    public class EmpJobAccess
    {
        /// <summary>
        /// Each private field is the target of a Storage setting below. LINQ to SQL assigns these
        /// fields directly when it materializes a row, so nothing in the property setters runs
        /// during a load.
        /// </summary>
        private int _EmpId;

        private int _JobID;

        /// <summary>
        /// A NOT NULL column in the database, but an instance built with new keeps null here until
        /// code sets it. Only rows loaded from the table are sure to hold a string.
        /// </summary>
        private string _JobName;

        private int _JobStatusID;

        /// <summary>
        /// Every System.Nullable field matches a column mapped without NOT NULL, so a database NULL
        /// arrives as a null value rather than as zero.
        /// </summary>
        private System.Nullable<int> _ProstatusID;

        private System.Nullable<int> _ProductID;

        private bool _AdminOnly;

        /// <summary>
        /// Not nullable, so an instance created in code holds DateTime.MinValue here. That value
        /// lies below the SQL datetime range, which starts in 1753.
        /// </summary>
        private System.DateTime _JobCloseDate;

        private int _ResponsibleEmpId;

        private string _ResponsibleEmpIni;

        private int _SuperiorEmpId;

        private int _CompId;

        private string _CompName;

        private int _ProjectId;

        private string _ProjectName;

        private int _CustId;

        private string _CustName;

        private short _CustTypeId;

        private System.Nullable<int> _QuoteRequired;

        private int _Chargeable;

        private int _TeamID;

        private string _JobFolderDalratra;

        private short _JobTypeID;

        private int _PricelistID;

        private int _JournNo;

        private short _TimeRegAllow;

        private bool _MaterialRegAllowed;

        private bool _VouchRegAllowed;

        private bool _CustDisplay;

        /// <summary>
        /// Unlike _JobCloseDate, this date may be absent, and a NULL column comes back as a null
        /// value.
        /// </summary>
        private System.Nullable<System.DateTime> _JobDeliveryDate;

        private string _SuperiorEmpIni;

        private int _ProjektID;

        private int _JobAnsvarID;

        private int _JobRessAnsvarID;

        private System.Nullable<int> _RegionId;

        private System.Nullable<int> _QualityLevelId;

        private System.Nullable<int> _PlatformId;

        private System.Nullable<int> _DivisionId;

        private System.Nullable<int> _Dim8;

        private System.Nullable<int> _CountryId;

        private System.Nullable<int> _CompDepId;

        /// <summary>
        /// Sets nothing, so every field starts at its CLR default: 0 for numbers, false for flags,
        /// null for strings and nullables, and DateTime.MinValue for the close date. LINQ to SQL
        /// uses this constructor before filling fields from a row.
        /// </summary>
        public EmpJobAccess()
        {
        }

        /// <summary>
        /// Every setter in this class follows one pattern: it compares the new value with the
        /// stored one and assigns only when they differ. No change event is raised either way, so
        /// assigning an equal value and assigning a new one look the same to callers.
        /// </summary>
        [Column(Storage = "_EmpId", DbType = "Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this._EmpId = value;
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

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column never holds NULL, and it relies on that
        /// when it translates queries. The setter does not check for null or for the 255-character
        /// limit, so such values are accepted in memory.
        /// </summary>
        [Column(Storage = "_JobName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this._JobName = value;
                }
            }
        }

        [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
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
        /// The != test here is the lifted nullable comparison. Null against 5 counts as different
        /// and is stored, while null against null counts as equal and is skipped.
        /// </summary>
        [Column(Storage = "_ProstatusID", DbType = "Int")]
        public System.Nullable<int> ProstatusID
        {
            get
            {
                return this._ProstatusID;
            }
            set
            {
                if ((this._ProstatusID != value))
                {
                    this._ProstatusID = value;
                }
            }
        }

        [Column(Storage = "_ProductID", DbType = "Int")]
        public System.Nullable<int> ProductID
        {
            get
            {
                return this._ProductID;
            }
            set
            {
                if ((this._ProductID != value))
                {
                    this._ProductID = value;
                }
            }
        }

        [Column(Storage = "_AdminOnly", DbType = "Bit NOT NULL")]
        public bool AdminOnly
        {
            get
            {
                return this._AdminOnly;
            }
            set
            {
                if ((this._AdminOnly != value))
                {
                    this._AdminOnly = value;
                }
            }
        }

        /// <summary>
        /// The DbType declares the column NOT NULL, so a loaded row always carries a real date
        /// here, unlike JobDeliveryDate.
        /// </summary>
        [Column(Storage = "_JobCloseDate", DbType = "DateTime NOT NULL")]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._JobCloseDate;
            }
            set
            {
                if ((this._JobCloseDate != value))
                {
                    this._JobCloseDate = value;
                }
            }
        }

        [Column(Storage = "_ResponsibleEmpId", DbType = "Int NOT NULL")]
        public int ResponsibleEmpId
        {
            get
            {
                return this._ResponsibleEmpId;
            }
            set
            {
                if ((this._ResponsibleEmpId != value))
                {
                    this._ResponsibleEmpId = value;
                }
            }
        }

        /// <summary>
        /// No CanBeNull is given, so LINQ to SQL treats the column as nullable. The nvarchar(5)
        /// width is not checked in the setter, so a longer string is kept in memory.
        /// </summary>
        [Column(Storage = "_ResponsibleEmpIni", DbType = "nvarchar(5)")]
        public string ResponsibleEmpIni
        {
            get
            {
                return this._ResponsibleEmpIni;
            }
            set
            {
                if ((this._ResponsibleEmpIni != value))
                {
                    this._ResponsibleEmpIni = value;
                }
            }
        }

        /// <summary>
        /// SuperiorEmpId is a NOT NULL int, while its matching SuperiorEmpIni string further down
        /// may be null.
        /// </summary>
        [Column(Storage = "_SuperiorEmpId", DbType = "Int NOT NULL")]
        public int SuperiorEmpId
        {
            get
            {
                return this._SuperiorEmpId;
            }
            set
            {
                if ((this._SuperiorEmpId != value))
                {
                    this._SuperiorEmpId = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int paired with the CompName string below. A loaded row supplies both, but
        /// code that builds an instance must set each one itself.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// Same rule as JobName: the mapping declares the column never NULL, yet the field stays
        /// null on a new instance until assigned.
        /// </summary>
        [Column(Storage = "_CompName", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this._CompName = value;
                }
            }
        }

        /// <summary>
        /// ProjectId and ProjektID further down are two separate columns, each with its own field.
        /// Nothing in this class keeps their values in step.
        /// </summary>
        [Column(Storage = "_ProjectId", DbType = "Int NOT NULL")]
        public int ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this._ProjectId = value;
                }
            }
        }

        [Column(Storage = "_ProjectName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ProjectName
        {
            get
            {
                return this._ProjectName;
            }
            set
            {
                if ((this._ProjectName != value))
                {
                    this._ProjectName = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int paired with the CustName string below. As with the other ids, an unset
        /// instance reads 0 here.
        /// </summary>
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
        /// String comparison in this setter is by value, so assigning an equal but distinct string
        /// instance leaves the field untouched.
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

        /// <summary>
        /// SmallInt maps to short, so values from this column lie within -32768 to 32767.
        /// </summary>
        [Column(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this._CustTypeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable int, so a NULL in the column reads as null here rather than as 0.
        /// </summary>
        [Column(Storage = "_QuoteRequired", DbType = "Int")]
        public System.Nullable<int> QuoteRequired
        {
            get
            {
                return this._QuoteRequired;
            }
            set
            {
                if ((this._QuoteRequired != value))
                {
                    this._QuoteRequired = value;
                }
            }
        }

        /// <summary>
        /// Chargeable is an Int column, not a Bit, so it can hold any integer and is not limited to
        /// 0 or 1.
        /// </summary>
        [Column(Storage = "_Chargeable", DbType = "Int NOT NULL")]
        public int Chargeable
        {
            get
            {
                return this._Chargeable;
            }
            set
            {
                if ((this._Chargeable != value))
                {
                    this._Chargeable = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int, read as 0 on an instance that has not been loaded or assigned.
        /// </summary>
        [Column(Storage = "_TeamID", DbType = "Int NOT NULL")]
        public int TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                if ((this._TeamID != value))
                {
                    this._TeamID = value;
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(200), which LINQ to SQL treats as nullable because no CanBeNull is
        /// set. The length is not enforced in the setter.
        /// </summary>
        [Column(Storage = "_JobFolderDalratra", DbType = "nvarchar(200)")]
        public string JobFolderDalratra
        {
            get
            {
                return this._JobFolderDalratra;
            }
            set
            {
                if ((this._JobFolderDalratra != value))
                {
                    this._JobFolderDalratra = value;
                }
            }
        }

        /// <summary>
        /// Another SmallInt column surfaced as short, like CustTypeId.
        /// </summary>
        [Column(Storage = "_JobTypeID", DbType = "SmallInt NOT NULL")]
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
        /// A NOT NULL int with no range check in the setter, so any int is stored in memory.
        /// </summary>
        [Column(Storage = "_PricelistID", DbType = "Int NOT NULL")]
        public int PricelistID
        {
            get
            {
                return this._PricelistID;
            }
            set
            {
                if ((this._PricelistID != value))
                {
                    this._PricelistID = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int, and like every property here it is filled straight into its field when a
        /// row loads.
        /// </summary>
        [Column(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this._JournNo = value;
                }
            }
        }

        /// <summary>
        /// TimeRegAllow is a SmallInt read as short. MaterialRegAllowed and VouchRegAllowed below
        /// are Bit columns read as bool.
        /// </summary>
        [Column(Storage = "_TimeRegAllow", DbType = "SmallInt NOT NULL")]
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

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a new instance reads false until set.
        /// </summary>
        [Column(Storage = "_MaterialRegAllowed", DbType = "Bit NOT NULL")]
        public bool MaterialRegAllowed
        {
            get
            {
                return this._MaterialRegAllowed;
            }
            set
            {
                if ((this._MaterialRegAllowed != value))
                {
                    this._MaterialRegAllowed = value;
                }
            }
        }

        /// <summary>
        /// Same Bit to bool mapping as MaterialRegAllowed, defaulting to false on an instance built
        /// in code.
        /// </summary>
        [Column(Storage = "_VouchRegAllowed", DbType = "Bit NOT NULL")]
        public bool VouchRegAllowed
        {
            get
            {
                return this._VouchRegAllowed;
            }
            set
            {
                if ((this._VouchRegAllowed != value))
                {
                    this._VouchRegAllowed = value;
                }
            }
        }

        /// <summary>
        /// Another Bit NOT NULL flag, read as false on a new instance until assigned.
        /// </summary>
        [Column(Storage = "_CustDisplay", DbType = "Bit NOT NULL")]
        public bool CustDisplay
        {
            get
            {
                return this._CustDisplay;
            }
            set
            {
                if ((this._CustDisplay != value))
                {
                    this._CustDisplay = value;
                }
            }
        }

        /// <summary>
        /// The only nullable date in the class, so code reading it must handle a missing value,
        /// unlike JobCloseDate.
        /// </summary>
        [Column(Storage = "_JobDeliveryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> JobDeliveryDate
        {
            get
            {
                return this._JobDeliveryDate;
            }
            set
            {
                if ((this._JobDeliveryDate != value))
                {
                    this._JobDeliveryDate = value;
                }
            }
        }

        /// <summary>
        /// Nullable nvarchar(5), the same mapping as ResponsibleEmpIni.
        /// </summary>
        [Column(Storage = "_SuperiorEmpIni", DbType = "nvarchar(5)")]
        public string SuperiorEmpIni
        {
            get
            {
                return this._SuperiorEmpIni;
            }
            set
            {
                if ((this._SuperiorEmpIni != value))
                {
                    this._SuperiorEmpIni = value;
                }
            }
        }

        /// <summary>
        /// Stored apart from ProjectId, as noted there. Each is loaded from its own column.
        /// </summary>
        [Column(Storage = "_ProjektID", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// JobAnsvarID and JobRessAnsvarID below are both NOT NULL ints, so each reads 0 on a new
        /// instance.
        /// </summary>
        [Column(Storage = "_JobAnsvarID", DbType = "Int NOT NULL")]
        public int JobAnsvarID
        {
            get
            {
                return this._JobAnsvarID;
            }
            set
            {
                if ((this._JobAnsvarID != value))
                {
                    this._JobAnsvarID = value;
                }
            }
        }

        /// <summary>
        /// Same mapping as JobAnsvarID, with its own field and column.
        /// </summary>
        [Column(Storage = "_JobRessAnsvarID", DbType = "Int NOT NULL")]
        public int JobRessAnsvarID
        {
            get
            {
                return this._JobRessAnsvarID;
            }
            set
            {
                if ((this._JobRessAnsvarID != value))
                {
                    this._JobRessAnsvarID = value;
                }
            }
        }

        /// <summary>
        /// RegionId through CompDepId are all nullable Int columns, so each can be null
        /// independently of the others.
        /// </summary>
        [Column(Storage = "_RegionId", DbType = "Int")]
        public System.Nullable<int> RegionId
        {
            get
            {
                return this._RegionId;
            }
            set
            {
                if ((this._RegionId != value))
                {
                    this._RegionId = value;
                }
            }
        }

        /// <summary>
        /// Nullable int, read as null when the column holds NULL.
        /// </summary>
        [Column(Storage = "_QualityLevelId", DbType = "Int")]
        public System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._QualityLevelId;
            }
            set
            {
                if ((this._QualityLevelId != value))
                {
                    this._QualityLevelId = value;
                }
            }
        }

        /// <summary>
        /// Nullable int with the same mapping as RegionId.
        /// </summary>
        [Column(Storage = "_PlatformId", DbType = "Int")]
        public System.Nullable<int> PlatformId
        {
            get
            {
                return this._PlatformId;
            }
            set
            {
                if ((this._PlatformId != value))
                {
                    this._PlatformId = value;
                }
            }
        }

        /// <summary>
        /// Nullable int. A null here stays null and is never turned into 0.
        /// </summary>
        [Column(Storage = "_DivisionId", DbType = "Int")]
        public System.Nullable<int> DivisionId
        {
            get
            {
                return this._DivisionId;
            }
            set
            {
                if ((this._DivisionId != value))
                {
                    this._DivisionId = value;
                }
            }
        }

        /// <summary>
        /// Nullable int mapped under the name Dim8, with the same rules as the other nullable ids.
        /// </summary>
        [Column(Storage = "_Dim8", DbType = "Int")]
        public System.Nullable<int> Dim8
        {
            get
            {
                return this._Dim8;
            }
            set
            {
                if ((this._Dim8 != value))
                {
                    this._Dim8 = value;
                }
            }
        }

        /// <summary>
        /// Nullable int. The setter skips assignment only when the old and new values are both null
        /// or both equal numbers.
        /// </summary>
        [Column(Storage = "_CountryId", DbType = "Int")]
        public System.Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this._CountryId = value;
                }
            }
        }

        /// <summary>
        /// The last mapped column, also a nullable Int, read as null on a new instance.
        /// </summary>
        [Column(Storage = "_CompDepId", DbType = "Int")]
        public System.Nullable<int> CompDepId
        {
            get
            {
                return this._CompDepId;
            }
            set
            {
                if ((this._CompDepId != value))
                {
                    this._CompDepId = value;
                }
            }
        }
    }
}
