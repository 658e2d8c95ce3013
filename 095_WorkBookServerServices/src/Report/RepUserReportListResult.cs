/*
 * Holds one row of a report list query as plain data for LINQ to SQL. Each public property carries
 * a ColumnAttribute that names its backing field and SQL type, and query results are written into
 * those fields. The class has no TableAttribute and no primary key, so it describes the shape of a
 * result rather than a table that a DataContext could insert into or update. Setters only store a
 * changed value and raise no notification. Non-nullable Int and Bit columns map to int and bool,
 * nullable Int columns to int?, and every text column to string.
 */
namespace WorkBook.Server.Services.Report
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Each field below is named by the Storage setting of exactly one property. Renaming a field
    /// without changing that string breaks the mapping at run time, not at compile time.
    /// </summary>
    public class RepUserReportListResult
    {

        /// <summary>
        /// Because Storage names this field, LINQ to SQL writes query values straight into it, and
        /// the property setter's comparison is bypassed while rows are read.
        /// </summary>
        private int _RepId;

        private string _RepName;

        private string _RepCaption;

        private string _RepDescr;

        /// <summary>
        /// Nullable because the Int column allows NULL. A row with no value leaves HasValue false
        /// instead of reading as 0.
        /// </summary>
        private System.Nullable<int> _AcReportId;

        private string _RepStoredProcedure;

        private string _LocalOutputTable;

        /// <summary>
        /// A plain bool is enough because the Bit column is NOT NULL. If the query returned NULL
        /// here, LINQ to SQL would fail to assign it to a non-nullable member instead of defaulting
        /// to false.
        /// </summary>
        private bool _IsActive;

        private bool _IsPublic;

        private bool _IsRestricted;

        private System.Nullable<int> _RepBookId;

        private System.Nullable<int> _RepGrpId;

        private bool _FolderJob;

        private bool _FolderRes;

        private bool _FolderVip;

        private bool _IsCompDependent;

        /// <summary>
        /// String fields start as null on a new instance and stay null for rows where the column is
        /// NULL.
        /// </summary>
        private string _StatusNote;

        private string _RepSPextra1;

        private string _RepSPextra2;

        private string _RepSPextra1Table;

        private string _RepSPextra2Table;

        private bool _TextColomsAs255;

        private System.Nullable<int> _FileDestinationId;

        private bool _IgnoreOpenError;

        private System.Nullable<int> _AcFromDependentRef;

        private System.Nullable<int> _CompTitleRefId;

        private System.Nullable<int> _BuildNo;

        private System.Nullable<int> _ReportEngine;

        private System.Nullable<int> _DataSourceNumber;

        private System.Nullable<int> _DevStatus;

        private string _DevComment;

        private string _AcRepName;

        private string _FileName;

        private bool _FileAddJobId;

        private bool _FileAddResInitial;

        private string _FileAddDateType;

        private System.Nullable<int> _FileFormatId;

        private System.Nullable<int> _BackImageId;

        /// <summary>
        /// One of only two non-nullable int fields, together with _RepId; both read 0 until a value
        /// is stored.
        /// </summary>
        private int _CompId;

        private System.Nullable<int> _LCID;

        private string _RepCaptionLang;

        /// <summary>
        /// A public parameterless constructor lets LINQ to SQL create an instance before it fills
        /// the fields. It sets nothing, so every member starts at its type's default.
        /// </summary>
        public RepUserReportListResult()
        {
        }

        /// <summary>
        /// Int NOT NULL maps to a non-nullable int, so a new instance reads 0 here until a row or
        /// caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepId", DbType = "Int NOT NULL")]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                // Assigns only when the value differs. For example, setting 5 while the field
                // already holds 5 leaves it untouched.
                if ((this._RepId != value))
                {
                    this._RepId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column never holds NULL, matching NOT NULL in
        /// DbType. The property is still a string and accepts null when set from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepName", DbType = "VarChar(255) NOT NULL", CanBeNull = false)]
        public string RepName
        {
            get
            {
                return this._RepName;
            }
            set
            {
                // String != compares content, not references, so assigning an equal string built
                // elsewhere keeps the instance already stored.
                if ((this._RepName != value))
                {
                    this._RepName = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(255) with no CanBeNull setting, so LINQ to SQL treats NULL as allowed
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepCaption", DbType = "VarChar(255)")]
        public string RepCaption
        {
            get
            {
                return this._RepCaption;
            }
            set
            {
                if ((this._RepCaption != value))
                {
                    this._RepCaption = value;
                }
            }
        }

        /// <summary>
        /// Marked UpdateCheck.Never, so LINQ to SQL leaves this NText member out of optimistic
        /// concurrency comparisons; SQL Server cannot compare ntext values with the = operator.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepDescr", DbType = "NText", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string RepDescr
        {
            get
            {
                return this._RepDescr;
            }
            set
            {
                if ((this._RepDescr != value))
                {
                    this._RepDescr = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int column mapped to int?. The other nullable Int columns in this class
        /// follow the same pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AcReportId", DbType = "Int")]
        public System.Nullable<int> AcReportId
        {
            get
            {
                return this._AcReportId;
            }
            set
            {
                // The comparison is lifted over nullables: null against null counts as equal and
                // skips the write, while null against 7 counts as different and stores null.
                if ((this._AcReportId != value))
                {
                    this._AcReportId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepStoredProcedure", DbType = "VarChar(255)")]
        public string RepStoredProcedure
        {
            get
            {
                return this._RepStoredProcedure;
            }
            set
            {
                if ((this._RepStoredProcedure != value))
                {
                    this._RepStoredProcedure = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LocalOutputTable", DbType = "VarChar(255)")]
        public string LocalOutputTable
        {
            get
            {
                return this._LocalOutputTable;
            }
            set
            {
                if ((this._LocalOutputTable != value))
                {
                    this._LocalOutputTable = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to bool, so on a new instance this flag reads false until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this._IsActive = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPublic", DbType = "Bit NOT NULL")]
        public bool IsPublic
        {
            get
            {
                return this._IsPublic;
            }
            set
            {
                if ((this._IsPublic != value))
                {
                    this._IsPublic = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsRestricted", DbType = "Bit NOT NULL")]
        public bool IsRestricted
        {
            get
            {
                return this._IsRestricted;
            }
            set
            {
                if ((this._IsRestricted != value))
                {
                    this._IsRestricted = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepBookId", DbType = "Int")]
        public System.Nullable<int> RepBookId
        {
            get
            {
                return this._RepBookId;
            }
            set
            {
                // Nullable comparison again: changing from 3 to null or from null to 3 both pass
                // the check and are stored.
                if ((this._RepBookId != value))
                {
                    this._RepBookId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepGrpId", DbType = "Int")]
        public System.Nullable<int> RepGrpId
        {
            get
            {
                return this._RepGrpId;
            }
            set
            {
                if ((this._RepGrpId != value))
                {
                    this._RepGrpId = value;
                }
            }
        }

        /// <summary>
        /// This is one of three Bit NOT NULL folder flags (FolderJob, FolderRes, FolderVip), and
        /// all of them map to plain bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FolderJob", DbType = "Bit NOT NULL")]
        public bool FolderJob
        {
            get
            {
                return this._FolderJob;
            }
            set
            {
                if ((this._FolderJob != value))
                {
                    this._FolderJob = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FolderRes", DbType = "Bit NOT NULL")]
        public bool FolderRes
        {
            get
            {
                return this._FolderRes;
            }
            set
            {
                if ((this._FolderRes != value))
                {
                    this._FolderRes = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FolderVip", DbType = "Bit NOT NULL")]
        public bool FolderVip
        {
            get
            {
                return this._FolderVip;
            }
            set
            {
                if ((this._FolderVip != value))
                {
                    this._FolderVip = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCompDependent", DbType = "Bit NOT NULL")]
        public bool IsCompDependent
        {
            get
            {
                return this._IsCompDependent;
            }
            set
            {
                if ((this._IsCompDependent != value))
                {
                    this._IsCompDependent = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatusNote", DbType = "VarChar(255)")]
        public string StatusNote
        {
            get
            {
                return this._StatusNote;
            }
            set
            {
                if ((this._StatusNote != value))
                {
                    this._StatusNote = value;
                }
            }
        }

        /// <summary>
        /// The extra stored procedure name and its table name each have their own VarChar(255)
        /// column. The class links one to the other only by naming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepSPextra1", DbType = "VarChar(255)")]
        public string RepSPextra1
        {
            get
            {
                return this._RepSPextra1;
            }
            set
            {
                if ((this._RepSPextra1 != value))
                {
                    this._RepSPextra1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepSPextra2", DbType = "VarChar(255)")]
        public string RepSPextra2
        {
            get
            {
                return this._RepSPextra2;
            }
            set
            {
                if ((this._RepSPextra2 != value))
                {
                    this._RepSPextra2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepSPextra1Table", DbType = "VarChar(255)")]
        public string RepSPextra1Table
        {
            get
            {
                return this._RepSPextra1Table;
            }
            set
            {
                if ((this._RepSPextra1Table != value))
                {
                    this._RepSPextra1Table = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepSPextra2Table", DbType = "VarChar(255)")]
        public string RepSPextra2Table
        {
            get
            {
                return this._RepSPextra2Table;
            }
            set
            {
                if ((this._RepSPextra2Table != value))
                {
                    this._RepSPextra2Table = value;
                }
            }
        }

        /// <summary>
        /// The property name is used exactly as spelled in the Storage string and the field.
        /// Changing one without the others breaks the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TextColomsAs255", DbType = "Bit NOT NULL")]
        public bool TextColomsAs255
        {
            get
            {
                return this._TextColomsAs255;
            }
            set
            {
                if ((this._TextColomsAs255 != value))
                {
                    this._TextColomsAs255 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileDestinationId", DbType = "Int")]
        public System.Nullable<int> FileDestinationId
        {
            get
            {
                return this._FileDestinationId;
            }
            set
            {
                if ((this._FileDestinationId != value))
                {
                    this._FileDestinationId = value;
                }
            }
        }

        /// <summary>
        /// Required Bit column. A value read from the database is always true or false, never
        /// missing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IgnoreOpenError", DbType = "Bit NOT NULL")]
        public bool IgnoreOpenError
        {
            get
            {
                return this._IgnoreOpenError;
            }
            set
            {
                if ((this._IgnoreOpenError != value))
                {
                    this._IgnoreOpenError = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AcFromDependentRef", DbType = "Int")]
        public System.Nullable<int> AcFromDependentRef
        {
            get
            {
                return this._AcFromDependentRef;
            }
            set
            {
                if ((this._AcFromDependentRef != value))
                {
                    this._AcFromDependentRef = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompTitleRefId", DbType = "Int")]
        public System.Nullable<int> CompTitleRefId
        {
            get
            {
                return this._CompTitleRefId;
            }
            set
            {
                if ((this._CompTitleRefId != value))
                {
                    this._CompTitleRefId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this._BuildNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportEngine", DbType = "Int")]
        public System.Nullable<int> ReportEngine
        {
            get
            {
                return this._ReportEngine;
            }
            set
            {
                if ((this._ReportEngine != value))
                {
                    this._ReportEngine = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataSourceNumber", DbType = "Int")]
        public System.Nullable<int> DataSourceNumber
        {
            get
            {
                return this._DataSourceNumber;
            }
            set
            {
                if ((this._DataSourceNumber != value))
                {
                    this._DataSourceNumber = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DevStatus", DbType = "Int")]
        public System.Nullable<int> DevStatus
        {
            get
            {
                return this._DevStatus;
            }
            set
            {
                if ((this._DevStatus != value))
                {
                    this._DevStatus = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(500) is a Unicode column, unlike the VarChar columns elsewhere in this class.
        /// Both map to .NET string, so code reading the property sees no difference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DevComment", DbType = "NVarChar(500)")]
        public string DevComment
        {
            get
            {
                return this._DevComment;
            }
            set
            {
                if ((this._DevComment != value))
                {
                    this._DevComment = value;
                }
            }
        }

        /// <summary>
        /// Besides RepName, the only other text column marked NOT NULL with CanBeNull = false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AcRepName", DbType = "VarChar(255) NOT NULL", CanBeNull = false)]
        public string AcRepName
        {
            get
            {
                return this._AcRepName;
            }
            set
            {
                if ((this._AcRepName != value))
                {
                    this._AcRepName = value;
                }
            }
        }

        /// <summary>
        /// The setter does not enforce the 200-character limit from DbType. That limit exists only
        /// in the column definition, so a longer string is held in memory as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileName", DbType = "VarChar(200)")]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if ((this._FileName != value))
                {
                    this._FileName = value;
                }
            }
        }

        /// <summary>
        /// FileAddJobId and FileAddResInitial are both required Bit columns mapped to bool, so
        /// neither can be null on a materialized row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileAddJobId", DbType = "Bit NOT NULL")]
        public bool FileAddJobId
        {
            get
            {
                return this._FileAddJobId;
            }
            set
            {
                if ((this._FileAddJobId != value))
                {
                    this._FileAddJobId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileAddResInitial", DbType = "Bit NOT NULL")]
        public bool FileAddResInitial
        {
            get
            {
                return this._FileAddResInitial;
            }
            set
            {
                if ((this._FileAddResInitial != value))
                {
                    this._FileAddResInitial = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50), the shortest text column in this class. It is a string, not an enum or
        /// number, so any text can be stored here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileAddDateType", DbType = "VarChar(50)")]
        public string FileAddDateType
        {
            get
            {
                return this._FileAddDateType;
            }
            set
            {
                if ((this._FileAddDateType != value))
                {
                    this._FileAddDateType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileFormatId", DbType = "Int")]
        public System.Nullable<int> FileFormatId
        {
            get
            {
                return this._FileFormatId;
            }
            set
            {
                if ((this._FileFormatId != value))
                {
                    this._FileFormatId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BackImageId", DbType = "Int")]
        public System.Nullable<int> BackImageId
        {
            get
            {
                return this._BackImageId;
            }
            set
            {
                if ((this._BackImageId != value))
                {
                    this._BackImageId = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable Int; it reads 0 on a new instance, the same as RepId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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
        /// Nullable Int mapped to int?. The property name is kept exactly as spelled in the Storage
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int")]
        public System.Nullable<int> LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this._LCID = value;
                }
            }
        }

        /// <summary>
        /// The second NVarChar(500) column besides DevComment, so it can hold Unicode text that the
        /// VarChar caption column above cannot.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepCaptionLang", DbType = "NVarChar(500)")]
        public string RepCaptionLang
        {
            get
            {
                return this._RepCaptionLang;
            }
            set
            {
                if ((this._RepCaptionLang != value))
                {
                    this._RepCaptionLang = value;
                }
            }
        }
    }
}
