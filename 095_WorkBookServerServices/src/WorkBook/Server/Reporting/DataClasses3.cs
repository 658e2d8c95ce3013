/*
 * Defines four plain row classes that LINQ to SQL fills from tabular query results, one class per
 * result shape: report parameter controls, enum value and description pairs, report book entries
 * grouped by title, and parameter dataset values. Each column maps to a property through a
 * ColumnAttribute whose Storage names a private field, so LINQ to SQL can write the field directly
 * while loading a row. Each property getter returns its field, and each setter assigns only when
 * the new value differs, with no change notification. The classes share no state, and nothing here
 * queries the database or checks values beyond the declared column types.
 */
namespace WorkBook.Server.Reporting
{
    /// <summary>
    /// One row per report parameter control. The three NOT NULL Int columns RepId, ParmId and
    /// ParmIndex map to plain int, and the nullable Int columns map to Nullable&lt;int&gt;. String
    /// columns map to string whether or not the column allows null.
    /// </summary>
    public class RepParmGetControlListResult
    {
        /// <summary>
        /// Each private field is the Storage target named in a ColumnAttribute below. Loading a row
        /// can therefore fill these fields without running the setters, so setter logic cannot be
        /// relied on to see loaded values.
        /// </summary>
        private int _RepId;

        private int _ParmId;

        private int _ParmIndex;

        private string _CtlType;

        private string _CtlSource;

        private string _ParmName;

        private string _ParmCaption;

        private string _ParmDescr;

        /// <summary>
        /// Nullable&lt;int&gt; matches the nullable Int column. A database null gives HasValue
        /// false, not 0, so callers must test HasValue before reading Value.
        /// </summary>
        private System.Nullable<int> _ListRowSourceType;

        private string _ListRowSource;

        private System.Nullable<int> _ListEnumHdrId;

        /// <summary>
        /// ListShowRowsNo is a plain int because its column is NOT NULL. An instance built with new
        /// and never loaded holds 0 here.
        /// </summary>
        private int _ListShowRowsNo;

        private string _FrmMain;

        private string _FrmSub1;

        private string _FrmSub2;

        private string _FrmSub3;

        private string _FrmSub4;

        private string _CtlName;

        private string _LocalSqlExec;

        private string _DefaultVal;

        private bool _StartNewGroup;

        private bool _IsRequired;

        private bool _IsLocked;

        private int _IndentPixels;

        private bool _GapAfter;

        private bool _IsHidden;

        private string _ChildParm;

        private bool _HideLabel;

        private bool _NullDefault;

        private System.Nullable<int> _ListAddUnion;

        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL create an instance before filling
        /// its fields. Every field keeps its CLR default until then: 0, false, null or a null
        /// Nullable&lt;int&gt;.
        /// </summary>
        public RepParmGetControlListResult()
        {
        }

        /// <summary>
        /// Storage binds the property to _RepId, and DbType records the SQL type, here a
        /// non-nullable 32-bit integer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
        public int RepId
        {
            // The getter returns the stored field as is, with no loading or conversion.
            get
            {
                return this._RepId;
            }
            set
            {
                // ints compare by value, so setting RepId to its current value, such as 7 over 7,
                // skips the write. Because no event is raised, the result is the same either way.
                if ((this._RepId != value))
                {
                    this._RepId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmId", DbType="Int NOT NULL")]
        public int ParmId
        {
            get
            {
                return this._ParmId;
            }
            set
            {
                if ((this._ParmId != value))
                {
                    this._ParmId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmIndex", DbType="Int NOT NULL")]
        public int ParmIndex
        {
            get
            {
                return this._ParmIndex;
            }
            set
            {
                if ((this._ParmIndex != value))
                {
                    this._ParmIndex = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL this string column is non-nullable. The CLR setter
        /// does not enforce that, so code that builds rows by hand can still store null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlType", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
        public string CtlType
        {
            get
            {
                return this._CtlType;
            }
            set
            {
                // The string != operator compares contents ordinally, not references. "Text" over
                // "text" counts as different and is written, while an equal copy in another string
                // instance is skipped.
                if ((this._CtlType != value))
                {
                    this._CtlType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlSource", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string CtlSource
        {
            get
            {
                return this._CtlSource;
            }
            set
            {
                if ((this._CtlSource != value))
                {
                    this._CtlSource = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string ParmName
        {
            get
            {
                return this._ParmName;
            }
            set
            {
                if ((this._ParmName != value))
                {
                    this._ParmName = value;
                }
            }
        }

        /// <summary>
        /// ParmCaption is NVarChar, so it can hold Unicode text. The columns around it, such as
        /// CtlSource and ParmDescr, are VarChar.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmCaption", DbType="NVarChar(500)")]
        public string ParmCaption
        {
            get
            {
                return this._ParmCaption;
            }
            set
            {
                if ((this._ParmCaption != value))
                {
                    this._ParmCaption = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmDescr", DbType="VarChar(255)")]
        public string ParmDescr
        {
            get
            {
                return this._ParmDescr;
            }
            set
            {
                if ((this._ParmDescr != value))
                {
                    this._ParmDescr = value;
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; columns follow the same pattern as ListRowSourceType, with a
        /// nullable SQL Int mapped to a nullable CLR int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListRowSourceType", DbType="Int")]
        public System.Nullable<int> ListRowSourceType
        {
            get
            {
                return this._ListRowSourceType;
            }
            set
            {
                // Lifted != on Nullable<int> treats two nulls as equal and null against a value as
                // different. Setting null over null skips the write, while setting 3 over null
                // assigns it.
                if ((this._ListRowSourceType != value))
                {
                    this._ListRowSourceType = value;
                }
            }
        }

        /// <summary>
        /// VarChar(4000) is the widest string column in this class. It is stored as text only, and
        /// nothing here reads or splits it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListRowSource", DbType="VarChar(4000)")]
        public string ListRowSource
        {
            get
            {
                return this._ListRowSource;
            }
            set
            {
                if ((this._ListRowSource != value))
                {
                    this._ListRowSource = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListEnumHdrId", DbType="Int")]
        public System.Nullable<int> ListEnumHdrId
        {
            get
            {
                return this._ListEnumHdrId;
            }
            set
            {
                if ((this._ListEnumHdrId != value))
                {
                    this._ListEnumHdrId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListShowRowsNo", DbType="Int NOT NULL")]
        public int ListShowRowsNo
        {
            get
            {
                return this._ListShowRowsNo;
            }
            set
            {
                if ((this._ListShowRowsNo != value))
                {
                    this._ListShowRowsNo = value;
                }
            }
        }

        /// <summary>
        /// FrmMain and FrmSub1 to FrmSub4 are five separate nullable VarChar(100) columns. Each is
        /// read and written on its own, and no property checks one against another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrmMain", DbType="VarChar(100)")]
        public string FrmMain
        {
            get
            {
                return this._FrmMain;
            }
            set
            {
                if ((this._FrmMain != value))
                {
                    this._FrmMain = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrmSub1", DbType="VarChar(100)")]
        public string FrmSub1
        {
            get
            {
                return this._FrmSub1;
            }
            set
            {
                if ((this._FrmSub1 != value))
                {
                    this._FrmSub1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrmSub2", DbType="VarChar(100)")]
        public string FrmSub2
        {
            get
            {
                return this._FrmSub2;
            }
            set
            {
                if ((this._FrmSub2 != value))
                {
                    this._FrmSub2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrmSub3", DbType="VarChar(100)")]
        public string FrmSub3
        {
            get
            {
                return this._FrmSub3;
            }
            set
            {
                if ((this._FrmSub3 != value))
                {
                    this._FrmSub3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrmSub4", DbType="VarChar(100)")]
        public string FrmSub4
        {
            get
            {
                return this._FrmSub4;
            }
            set
            {
                if ((this._FrmSub4 != value))
                {
                    this._FrmSub4 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlName", DbType="VarChar(100)")]
        public string CtlName
        {
            get
            {
                return this._CtlName;
            }
            set
            {
                if ((this._CtlName != value))
                {
                    this._CtlName = value;
                }
            }
        }

        /// <summary>
        /// LocalSqlExec is a nullable VarChar(1024) column. This class only holds the text, and
        /// nothing in the file runs it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocalSqlExec", DbType="VarChar(1024)")]
        public string LocalSqlExec
        {
            get
            {
                return this._LocalSqlExec;
            }
            set
            {
                if ((this._LocalSqlExec != value))
                {
                    this._LocalSqlExec = value;
                }
            }
        }

        /// <summary>
        /// DefaultVal is a nullable string. The separate NullDefault flag further down is a NOT
        /// NULL bit, and no code here links the two values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultVal", DbType="VarChar(255)")]
        public string DefaultVal
        {
            get
            {
                return this._DefaultVal;
            }
            set
            {
                if ((this._DefaultVal != value))
                {
                    this._DefaultVal = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL columns map to bool, so a stored 1 becomes true and 0 becomes false. These
        /// flags cannot be null on load.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartNewGroup", DbType="Bit NOT NULL")]
        public bool StartNewGroup
        {
            get
            {
                return this._StartNewGroup;
            }
            set
            {
                if ((this._StartNewGroup != value))
                {
                    this._StartNewGroup = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Bit NOT NULL")]
        public bool IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                if ((this._IsRequired != value))
                {
                    this._IsRequired = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit NOT NULL")]
        public bool IsLocked
        {
            get
            {
                return this._IsLocked;
            }
            set
            {
                if ((this._IsLocked != value))
                {
                    this._IsLocked = value;
                }
            }
        }

        /// <summary>
        /// IndentPixels is a NOT NULL int with no range check, so any int, including a negative
        /// one, is stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndentPixels", DbType="Int NOT NULL")]
        public int IndentPixels
        {
            get
            {
                return this._IndentPixels;
            }
            set
            {
                if ((this._IndentPixels != value))
                {
                    this._IndentPixels = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GapAfter", DbType="Bit NOT NULL")]
        public bool GapAfter
        {
            get
            {
                return this._GapAfter;
            }
            set
            {
                if ((this._GapAfter != value))
                {
                    this._GapAfter = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHidden", DbType="Bit NOT NULL")]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if ((this._IsHidden != value))
                {
                    this._IsHidden = value;
                }
            }
        }

        /// <summary>
        /// ChildParm has the same VarChar(50) width as ParmName but allows null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildParm", DbType="VarChar(50)")]
        public string ChildParm
        {
            get
            {
                return this._ChildParm;
            }
            set
            {
                if ((this._ChildParm != value))
                {
                    this._ChildParm = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideLabel", DbType="Bit NOT NULL")]
        public bool HideLabel
        {
            get
            {
                return this._HideLabel;
            }
            set
            {
                if ((this._HideLabel != value))
                {
                    this._HideLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NullDefault", DbType="Bit NOT NULL")]
        public bool NullDefault
        {
            get
            {
                return this._NullDefault;
            }
            set
            {
                if ((this._NullDefault != value))
                {
                    this._NullDefault = value;
                }
            }
        }

        /// <summary>
        /// ListAddUnion is the last nullable Int column in the class and follows the same
        /// Nullable&lt;int&gt; pattern as ListRowSourceType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListAddUnion", DbType="Int")]
        public System.Nullable<int> ListAddUnion
        {
            get
            {
                return this._ListAddUnion;
            }
            set
            {
                if ((this._ListAddUnion != value))
                {
                    this._ListAddUnion = value;
                }
            }
        }
    }

    /// <summary>
    /// A two-column row that pairs a nullable integer with a nullable Unicode description. Because
    /// both columns are nullable, a row may carry a description with no value, or the reverse.
    /// </summary>
    public class GetEnumListResult
    {
        private System.Nullable<int> _EnumVal;

        private string _EnumDesc;

        public GetEnumListResult()
        {
        }

        /// <summary>
        /// EnumVal is Nullable&lt;int&gt;, so a row with a null value is kept as null instead of
        /// becoming 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        /// <summary>
        /// EnumDesc is NVarChar(255) and nullable, so it may come back null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="NVarChar(255)")]
        public string EnumDesc
        {
            get
            {
                return this._EnumDesc;
            }
            set
            {
                if ((this._EnumDesc != value))
                {
                    this._EnumDesc = value;
                }
            }
        }
    }

    /// <summary>
    /// A report entry with its group, where RepId and GrpTitle are NOT NULL and RepGrpId and RepCap
    /// may be null. A row with no RepGrpId is still declared to carry a non-null GrpTitle.
    /// </summary>
    public class RepBookListResult
    {
        private int _RepId;
        private System.Nullable<int> _RepGrpId;

        private string _GrpTitle;

        private string _RepCap;

        public RepBookListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
        public int RepId
        {
            get
            {
                return this._RepId;
            }
            set
            {
                if ((this._RepId != value))
                {
                    this._RepId = value;
                }
            }
        }
        /// <summary>
        /// RepGrpId is nullable even though RepId is not, so a report can load with no group id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepGrpId", DbType="Int")]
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
        /// GrpTitle uses CanBeNull=false with NVarChar(500) NOT NULL, the same non-null string
        /// mapping used for CtlType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpTitle", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
        public string GrpTitle
        {
            get
            {
                return this._GrpTitle;
            }
            set
            {
                if ((this._GrpTitle != value))
                {
                    this._GrpTitle = value;
                }
            }
        }

        /// <summary>
        /// RepCap is a nullable NVarChar column with a declared length of 537.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepCap", DbType="NVarChar(537)")]
        public string RepCap
        {
            get
            {
                return this._RepCap;
            }
            set
            {
                if ((this._RepCap != value))
                {
                    this._RepCap = value;
                }
            }
        }
    }

    /// <summary>
    /// A row of five nullable Unicode string columns. ParmName and CtlSource here are NVarChar(255)
    /// and NVarChar(128) and may be null, unlike the NOT NULL VarChar(50) columns of the same names
    /// in RepParmGetControlListResult, so values copied between the two types may not fit or may be
    /// null.
    /// </summary>
    public class RepParmDatasetResult
    {
        private string _ParmName;

        private string _ParmCaption;

        private string _CtlSource;

        /// <summary>
        /// DataType is kept as text, up to 25 characters, and this class never uses it to convert
        /// Result.
        /// </summary>
        private string _DataType;

        /// <summary>
        /// _Result holds the value as a string whatever DataType says, so callers must parse it
        /// themselves.
        /// </summary>
        private string _Result;

        public RepParmDatasetResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmName", DbType="NVarChar(255)")]
        public string ParmName
        {
            get
            {
                return this._ParmName;
            }
            set
            {
                if ((this._ParmName != value))
                {
                    this._ParmName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmCaption", DbType="NVarChar(255)")]
        public string ParmCaption
        {
            get
            {
                return this._ParmCaption;
            }
            set
            {
                if ((this._ParmCaption != value))
                {
                    this._ParmCaption = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtlSource", DbType="NVarChar(128)")]
        public string CtlSource
        {
            get
            {
                return this._CtlSource;
            }
            set
            {
                if ((this._CtlSource != value))
                {
                    this._CtlSource = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(25) caps the stored type text. The setter only compares strings and does not
        /// check that the text names a known type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="NVarChar(25)")]
        public string DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                if ((this._DataType != value))
                {
                    this._DataType = value;
                }
            }
        }

        /// <summary>
        /// Result is nullable NVarChar(255). A null Result and an empty string are different
        /// values, and the setter treats them as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="NVarChar(255)")]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                // Ordinal string comparison again, so replacing null with an empty string counts
                // as a change and is written.
                if ((this._Result != value))
                {
                    this._Result = value;
                }
            }
        }
    }
}
