/*
 * Holds one row of a LINQ to SQL query result with four mapped columns: an integer id, a nullable
 * integer and two strings. Each public property only reads or writes its private field, with no
 * change notification or validation.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.Report
{
    public class RepGetReportListEditorResult
	{
		/// <summary>
		/// Mapped to a NOT NULL Int column, so it is a plain int and is 0 until a value is set.
		/// </summary>
		private int _ReportId;

		/// <summary>
		/// Nullable because its Int column allows NULL, so a database NULL stays null rather than
		/// becoming 0.
		/// </summary>
		private System.Nullable<int> _EnumVal;

		private string _GroupeName;

		private string _ReportName;

		public RepGetReportListEditorResult()
		{
		}

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL can fill the field directly when it
        /// materializes a row instead of calling the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportId", DbType="Int NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal, so assigning null over
                // null skips the write, while null versus 5 counts as different.
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupeName", DbType="NVarChar(255)")]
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
        
        /// <summary>
        /// The DbType length is mapping metadata only, and the setter neither truncates nor checks
        /// the string's length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportName", DbType="NVarChar(533)")]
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
	}
}
