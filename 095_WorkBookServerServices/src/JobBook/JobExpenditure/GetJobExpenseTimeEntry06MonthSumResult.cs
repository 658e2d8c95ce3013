/*
 * Holds one row of a per-month summary of a job's time entries: job id, a month date, month text,
 * registered hours, a currency code, and cost and sale totals. LINQ to SQL builds each object and
 * writes the private fields named by the Column attributes' Storage settings. The nested metadata
 * class, tied on through MetadataType, adds grid attributes by matching property name. RegMonth is
 * the Key and the first column, and the job id is hidden in last place. Every column is read-only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [MetadataType(typeof(GetJobExpenseTimeEntry06MonthSumResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpenseTimeEntry06MonthSumResult
    {
        #region Properties

        /// <summary>
        /// The field and its property are spelled Jobid, with a lowercase i. The Storage string and
        /// the metadata property must repeat that exact spelling.
        /// </summary>
        private int _Jobid;

        /// <summary>
        /// RegMonth is a nullable DateTime, so a NULL month arrives as null even though this
        /// property is the row Key.
        /// </summary>
        private Nullable<System.DateTime> _RegMonth;

        /// <summary>
        /// NVarChar(62) caps the month text at 62 characters.
        /// </summary>
        private string _MonthText;

        /// <summary>
        /// Hours map to Money, with four decimal places. The cost and sale totals use
        /// Decimal(38,6), with six.
        /// </summary>
        private decimal? _RegHrs;

        private string _CurrencyCode;

        private decimal? _CostTotal;

        private decimal? _SaleTotal;

        /// <summary>
        /// LINQ to SQL requires this public parameterless constructor to create rows.
        /// </summary>
        public GetJobExpenseTimeEntry06MonthSumResult()
        {
        }

        [Column(Storage = "_Jobid", DbType = "Int NOT NULL")]
        public int Jobid
        {
            get
            {
                return this._Jobid;
            }
            set
            {
                // The comparison only avoids assigning an equal value. No notification follows, so
                // this is effectively plain assignment.
                if ((this._Jobid != value))
                {
                    this._Jobid = value;
                }
            }
        }

        [Column(Storage = "_RegMonth", DbType = "DateTime")]
        public Nullable<System.DateTime> RegMonth
        {
            get
            {
                return this._RegMonth;
            }
            set
            {
                // The != operator is lifted for nullable DateTime. Null compared with null counts
                // as equal, and null compared with a date counts as unequal. Setting null over a
                // stored date therefore assigns null.
                if ((this._RegMonth != value))
                {
                    this._RegMonth = value;
                }
            }
        }

        [Column(Storage = "_MonthText", DbType = "NVarChar(62)")]
        public string MonthText
        {
            get
            {
                return this._MonthText;
            }
            set
            {
                if ((this._MonthText != value))
                {
                    this._MonthText = value;
                }
            }
        }

        [Column(Storage = "_RegHrs", DbType = "Money")]
        public decimal? RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                if ((this._RegHrs != value))
                {
                    this._RegHrs = value;
                }
            }
        }

        [Column(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this._CurrencyCode = value;
                }
            }
        }

        [Column(Storage = "_CostTotal", DbType = "Decimal(38,6)")]
        public decimal? CostTotal
        {
            get
            {
                return this._CostTotal;
            }
            set
            {
                if ((this._CostTotal != value))
                {
                    this._CostTotal = value;
                }
            }
        }

        [Column(Storage = "_SaleTotal", DbType = "Decimal(38,6)")]
        public decimal? SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                if ((this._SaleTotal != value))
                {
                    this._SaleTotal = value;
                }
            }
        }
        #endregion Properties

        #region MetadataType class

        /// <summary>
        /// Property names must match the outer class exactly, including Jobid. Only the attributes
        /// matter. Order is RegMonth 0, MonthText 1, RegHrs 2, CurrencyCode 3, CostTotal 4,
        /// SaleTotal 5, and the hidden Jobid 6.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry06MonthSumResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobExpenseTimeEntry06MonthSumResultMetadata() { }

            /// <summary>
            /// RegMonth is both Key and read-only, and its header key refers to a month end date.
            /// </summary>
            [ReadOnly(true)]
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_MONTHENDDATE"), ColumnDisplayIndex(0)]
            public object RegMonth { get; set; }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_MONTHNAME"), ColumnDisplayIndex(1)]
            public object MonthText { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_HOURS"), DecimalColumn, ColumnDisplayIndex(2), ReadOnly(true)]
            public object RegHrs { get; set; }

            /// <summary>
            /// CurrencyCode takes a header style rather than a header key string.
            /// </summary>
            [ColumnHeaderStyle("CurrencyHeader"), ColumnDisplayIndex(3), ReadOnly(true)]
            public object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL"), DecimalColumn, ColumnDisplayIndex(4), ReadOnly(true)]
            public object CostTotal { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL"), DecimalColumn, ColumnDisplayIndex(5), ReadOnly(true)]
            public object SaleTotal { get; set; }

            /// <summary>
            /// Jobid is hidden and last. Its header key string is used as it stands.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID234"), ColumnVisible(false), ColumnDisplayIndex(6), ReadOnly(true)]
            public object Jobid { get; set; }
        }
        #endregion MetadataType class
    }
}
