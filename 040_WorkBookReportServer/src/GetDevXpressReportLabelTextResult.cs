/*
 * Holds one result row for LINQ to SQL: a nullable control id, a control name and a text. Each
 * Column attribute names a private field as Storage, so the mapper can fill that field directly.
 * The setters raise no events and do no checks; a setter only stores a value that differs from the
 * field.
 */
using System;

namespace WorkBook.Report.Server
{
    public class GetDevXpressReportLabelTextResult
    {
        private System.Nullable<int> _ControlId;

        private string _ControlName;

        private string _LangText;

        public GetDevXpressReportLabelTextResult()
        {
        }

        /// <summary>
        /// ControlId is nullable because its column is plain Int, so a row with no id leaves the
        /// property null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ControlId", DbType = "Int")]
        public System.Nullable<int> ControlId
        {
            get
            {
                return this._ControlId;
            }
            set
            {
                if ((this._ControlId != value))
                {
                    this._ControlId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ControlName", DbType = "NVarChar(250)")]
        public string ControlName
        {
            get
            {
                return this._ControlName;
            }
            set
            {
                if ((this._ControlName != value))
                {
                    this._ControlName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LangText", DbType = "NVarChar(500)")]
        public string LangText
        {
            get
            {
                return this._LangText;
            }
            set
            {
                if ((this._LangText != value))
                {
                    this._LangText = value;
                }
            }
        }
    }
}
