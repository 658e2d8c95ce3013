/*
 * Defines plain row types that LINQ to SQL fills from report-related query results: an id with
 * text, a report entry with an optional group, and a parameter description with its current value.
 * Each ColumnAttribute ties a public property to its private backing field through Storage, so the
 * mapper can write the field directly, while the DbType strings record the column shape each
 * result must match. The types share no state and need no call order; every setter writes only
 * when the incoming value differs. The parameter type adds a metadata class that marks ParmName as
 * its key.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Report
{

    #region Result classes
    /// <summary>
    /// Row of id and text pairs; RecText is declared NOT NULL with CanBeNull = false, so the mapper
    /// expects text on every row.
    /// </summary>
    public class RepParmGetListResult
    {
        private int _RecId;
        private string _RecText;


        /// <summary>
        /// Kept public and parameterless because materializing rows requires creating instances
        /// without arguments.
        /// </summary>
        public RepParmGetListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", DbType = "Int NOT NULL")]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // The inequality guard skips redundant writes; for strings != compares contents,
                // so assigning an equal but distinct string instance leaves the field untouched.
                if ((this._RecId != value))
                {
                    this._RecId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecText", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
        public string RecText
        {
            get
            {
                return this._RecText;
            }
            set
            {
                if ((this._RecText != value))
                {
                    this._RecText = value;
                }
            }
        }
    }

    /// <summary>
    /// GroupeId is int? and GroupeName is not NOT NULL, so a report row may arrive without a group,
    /// with both values null.
    /// </summary>
    public class RepGetReportListSLResult
    {
        private int _ReportId;

        private int? _GroupeId;

        private string _GroupeName;

        private string _ReportName;

        /// <summary>
        /// Declared Int NOT NULL, so unlike GroupeId it always holds a number; zero arrives as an
        /// ordinary value and this type gives it no further meaning.
        /// </summary>
        private int _MultiCurrencySupport;

        public RepGetReportListSLResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportId", DbType = "Int NOT NULL")]
        public int ReportId
        {
            get
            {
                return this._ReportId;
            }
            set
            {
                if ((this._ReportId != value))
                {
                    this._ReportId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GroupeId", DbType = "Int")]
        public int? GroupeId
        {
            get
            {
                return this._GroupeId;
            }
            set
            {
                // Nullable comparison: null != 5 is true and null != null is false, so changes
                // from null to a value or back are written, while null to null is skipped.
                if ((this._GroupeId != value))
                {
                    this._GroupeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GroupeName", DbType = "NVarChar(255)")]
        public string GroupeName
        {
            get
            {
                return this._GroupeName;
            }
            set
            {
                if ((this._GroupeName != value))
                {
                    this._GroupeName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportName", DbType = "NVarChar(533)")]
        public string ReportName
        {
            get
            {
                return this._ReportName;
            }
            set
            {
                if ((this._ReportName != value))
                {
                    this._ReportName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MultiCurrencySupport", DbType = "Int NOT NULL")]
        public int MultiCurrencySupport
        {
            get
            {
                return this._MultiCurrencySupport;
            }
            set
            {
                if ((this._MultiCurrencySupport != value))
                {
                    this._MultiCurrencySupport = value;
                }
            }
        }
    }
    /// <summary>
    /// MetadataType links the nested metadata class, so readers of DataAnnotations see the Key on
    /// ParmName without the mapped property carrying that attribute itself.
    /// </summary>
    [MetadataType(typeof(RepParmDatasetResult.RepParmDatasetResultMetaData))]
    public class RepParmDatasetResult
    {

        private string _ParmName;

        private string _ParmCaption;

        private string _CtlSource;

        private string _DataType;

        private string _Result;

        public RepParmDatasetResult()
        {
        }

        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParmName", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParmCaption", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CtlSource", DbType = "NVarChar(128)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataType", DbType = "NVarChar(25)")]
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
        /// Result is text of up to 255 characters whatever DataType says, so any typed value has to
        /// be parsed from this string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Result", DbType = "NVarChar(255)")]
        public string Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                if ((this._Result != value))
                {
                    this._Result = value;
                }
            }
        }

        /// <summary>
        /// Holds only attributes; its property names must match the outer class's names for the
        /// annotations to be associated with them.
        /// </summary>
        internal sealed class RepParmDatasetResultMetaData
        {

            /// <summary>
            /// With ParmName as the key, each parameter name identifies one row for consumers that
            /// rely on this key, so duplicate names in a result would collide there.
            /// </summary>
            [Key]
            public string ParmName { get; set; }

        }
    }
    #endregion
    
}
