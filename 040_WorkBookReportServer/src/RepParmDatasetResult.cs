/*
 * Holds one row of parameter data for LINQ to SQL: a name, a caption, a source, a data type and a
 * result, all kept as text. Each Column attribute names its private field as Storage, so the
 * mapper fills the fields directly. The setters only store a value that differs from the current
 * one and raise no events.
 */
namespace WorkBook.Report.Server
{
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

        /// <summary>
        /// DataType is a plain string whose column allows 25 characters; nothing here parses it or
        /// checks it against the other fields.
        /// </summary>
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
        /// Result is text too, so any value arrives here as a string. String != compares contents,
        /// so assigning an equal string leaves the field untouched.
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
    }
}
