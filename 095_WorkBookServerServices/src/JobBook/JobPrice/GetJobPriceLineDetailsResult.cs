/*
 * Holds one row of a LINQ to SQL query result: an activity text and six nullable decimal amounts,
 * each property mapped to a column by a ColumnAttribute whose Storage names its backing field.
 * When LINQ to SQL fills a row it writes those fields directly, so the setters run only when other
 * code assigns values. Each setter stores the value only if it differs and raises no change
 * notification.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Linq;
using System.Data;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    public class GetJobPriceLineDetailsResult
    {
        private string _ActivityText;
        private System.Nullable<decimal> _TCostCurr;
        private System.Nullable<decimal> _TSaleCurr;
        private System.Nullable<decimal> _MatSaleCurr;
        private System.Nullable<decimal> _ExtProfit;
        private System.Nullable<decimal> _ExtCostCurr;
        private System.Nullable<decimal> _AmtNetCurr;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create an instance before it
        /// fills the columns.
        /// </summary>
        public GetJobPriceLineDetailsResult()
        {
        }

        /// <summary>
        /// The NVarChar(2000) type caps the text at 2000 characters on the database side; nothing
        /// here checks the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActivityText", DbType = "NVarChar(2000)")]
        public string ActivityText
        {
            get
            {
                return this._ActivityText;
            }
            set
            {
                // String inequality compares content, so assigning an equal string leaves the
                // field as it is.
                if ((this._ActivityText != value))
                {
                    this._ActivityText = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,8) allows 18 digits in total with 8 after the point, e.g.
        /// 1234567890.12345678.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TCostCurr", DbType = "Decimal(18,8)")]
        public System.Nullable<decimal> TCostCurr
        {
            get
            {
                return this._TCostCurr;
            }
            set
            {
                // For nullable decimals, null compared with null counts as equal and the
                // assignment is skipped; null compared with 0 counts as different, so the field is
                // set.
                if ((this._TCostCurr != value))
                {
                    this._TCostCurr = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TSaleCurr", DbType = "Decimal(18,8)")]
        public System.Nullable<decimal> TSaleCurr
        {
            get
            {
                return this._TSaleCurr;
            }
            set
            {
                if ((this._TSaleCurr != value))
                {
                    this._TSaleCurr = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) keeps two digits after the point, unlike the eight used by the two
        /// properties above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatSaleCurr", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> MatSaleCurr
        {
            get
            {
                return this._MatSaleCurr;
            }
            set
            {
                if ((this._MatSaleCurr != value))
                {
                    this._MatSaleCurr = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,6) leaves only four digits before the point, so the column holds values up to
        /// 9999.999999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtProfit", DbType = "Decimal(10,6)")]
        public System.Nullable<decimal> ExtProfit
        {
            get
            {
                return this._ExtProfit;
            }
            set
            {
                if ((this._ExtProfit != value))
                {
                    this._ExtProfit = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtCostCurr", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> ExtCostCurr
        {
            get
            {
                return this._ExtCostCurr;
            }
            set
            {
                if ((this._ExtCostCurr != value))
                {
                    this._ExtCostCurr = value;
                }
            }
        }

        /// <summary>
        /// Uses the same two-decimal Decimal(18,2) mapping as MatSaleCurr and ExtCostCurr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNetCurr", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                if ((this._AmtNetCurr != value))
                {
                    this._AmtNetCurr = value;
                }
            }
        }
    }
}
