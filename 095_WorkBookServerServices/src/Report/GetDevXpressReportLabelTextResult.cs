/*
 * Holds one row returned by the GetDevXpressReportLabelText table function: a control id, a
 * control name and that control's text in the requested language. LINQ to SQL fills the three
 * private fields through the Storage names given in the column attributes. The public properties
 * only read and write those fields and raise no change notifications.
 * ReportDomainService.GetReportLableTranslation returns these rows as a query for one layout and
 * one LCID.
 */
namespace WorkBook.Server.Services.Report
{
    using System;

    /// <summary>
    /// One row of dbo.GetDevXpressReportLabelText: a layout control's id, its name and its text in the
    /// asked language (ReportDomainService.GetReportLableTranslation; the client's entity of the same name).
    /// </summary>
    public class GetDevXpressReportLabelTextResult
    {
        private System.Nullable<int> _ControlId;

        private string _ControlName;

        private string _LangText;

        /// <summary>
        /// ControlId is declared as the key so each row has an identity for LINQ to SQL; it stays
        /// nullable because the function's column is declared as a plain Int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ControlId", DbType = "Int", IsPrimaryKey = true)]
        public System.Nullable<int> ControlId
        {
            get
            {
                return this._ControlId;
            }
            set
            {
                // The setter stores only a differing value, and since there are no events to
                // raise, an equal value simply changes nothing.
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
