/*
 * Holds one database result row, letting LINQ to SQL map each public property to a column through
 * its ColumnAttribute. When it materializes a row, the mapper writes straight into the private
 * field named by Storage, so the setters run only for in-memory assignments. Every column is
 * non-nullable except TmpId, and every setter skips equal values without raising any change
 * notification.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.FinanceAdministrator
{
    public class FinYearRenameResult
    {

        /// <summary>
        /// Backing field for FinYearId, filled directly by the mapper because the column's Storage
        /// names it.
        /// </summary>
        private int _FinYearId;

        private int _CompId;

        private int _FinYearIdx;

        private DateTime _StartDate;

        private DateTime _EndDate;

        private string _FinYearNo;

        /// <summary>
        /// The only nullable field, matching the only column without NOT NULL, so a database NULL
        /// arrives here as null rather than as 0.
        /// </summary>
        private System.Nullable<int> _TmpId;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance before it fills
        /// the fields from a row.
        /// </summary>
        public FinYearRenameResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FinYearId", DbType = "Int NOT NULL")]
        public int FinYearId
        {
            get
            {
                return this._FinYearId;
            }
            set
            {
                // The inequality check only skips writing a value that is already stored; no event
                // is raised either way, so the check changes nothing that can be observed.
                if ((this._FinYearId != value))
                {
                    this._FinYearId = value;
                }
            }
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FinYearIdx", DbType = "Int NOT NULL")]
        public int FinYearIdx
        {
            get
            {
                return this._FinYearIdx;
            }
            set
            {
                if ((this._FinYearIdx != value))
                {
                    this._FinYearIdx = value;
                }
            }
        }

        /// <summary>
        /// The column is DateTime NOT NULL, so the property is a plain DateTime, and a NULL in that
        /// column could not be materialized into it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartDate", DbType = "DateTime NOT NULL")]
        public DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "DateTime NOT NULL")]
        public DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this._EndDate = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the string column as never null for the mapper, and values saved
        /// back are limited to 50 characters by nvarchar(50).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FinYearNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string FinYearNo
        {
            get
            {
                return this._FinYearNo;
            }
            set
            {
                if ((this._FinYearNo != value))
                {
                    this._FinYearNo = value;
                }
            }
        }

        /// <summary>
        /// A null TmpId compares unequal to any number, so assigning a value to a null property
        /// always stores it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpId", DbType = "Int")]
        public System.Nullable<int> TmpId
        {
            get
            {
                return this._TmpId;
            }
            set
            {
                if ((this._TmpId != value))
                {
                    this._TmpId = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
