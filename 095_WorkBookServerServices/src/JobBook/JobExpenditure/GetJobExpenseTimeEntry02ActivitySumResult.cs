/*
 * Holds one row of a per-activity summary of a job's time entries: the job and activity ids, the
 * activity text, registered hours, a currency code, and cost and sale totals. LINQ to SQL fills
 * each row through the Column attributes, writing straight into the private fields named by their
 * Storage settings. The nested metadata class is linked by MetadataType and attaches grid display
 * attributes to the outer properties by name. All seven columns are marked ReadOnly, and the two
 * ids are hidden.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [MetadataType(typeof(GetJobExpenseTimeEntry02ActivitySumResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpenseTimeEntry02ActivitySumResult
    {
        #region Properties

        /// <summary>
        /// Each Column attribute's Storage string names one of these fields, and LINQ to SQL writes
        /// to the field directly when it builds a row. If you rename a field, change its Storage
        /// string too, or the mapping breaks.
        /// </summary>
        private int _JobId;

        private int _AId;

        private string _ActTxt;

        /// <summary>
        /// Hours map to the SQL Money type, which keeps four decimal places, so 7.5 hours arrives
        /// as 7.5000. The type is nullable, so a NULL column value stays null instead of turning
        /// into zero.
        /// </summary>
        private decimal? _RegHrs;

        private string _CurrencyCode;

        /// <summary>
        /// Both totals use Decimal(38,6), which keeps six fractional digits, finer than the Money
        /// type used for hours.
        /// </summary>
        private decimal? _CostTotal;

        private decimal? _SaleTotal;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each result object.
        /// </summary>
        public GetJobExpenseTimeEntry02ActivitySumResult()
        {
        }

        [Column(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // The inequality check only skips assigning an equal value. No change notification
                // is raised, so every setter here acts as plain assignment.
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage = "_AId", DbType = "Int NOT NULL")]
        public int AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this._AId = value;
                }
            }
        }

        [Column(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this._ActTxt = value;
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
        /// Property names here must match the outer properties exactly. Their object type is
        /// ignored; only the attributes count. ColumnDisplayIndex sets the grid order: ActTxt 0,
        /// RegHrs 1, CurrencyCode 2, CostTotal 3, SaleTotal 4, then the hidden JobId 5 and AId 6.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry02ActivitySumResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobExpenseTimeEntry02ActivitySumResultMetadata() {}

            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO"), ColumnDisplayIndex(5), ReadOnly(true)]
            public object JobId { get; set; }

            /// <summary>
            /// AId carries the Key attribute, so it marks the row's identity even though the column
            /// is hidden.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITYNO"), ColumnDisplayIndex(6), ColumnVisible(false),  ReadOnly(true),Key]
            public object AId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY"), ColumnDisplayIndex(0), ReadOnly(true)]
            public object ActTxt { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_HOURS"), DecimalColumn, ColumnDisplayIndex(1), ReadOnly(true)]
            public object RegHrs { get; set; }

            /// <summary>
            /// CurrencyCode gets a header style rather than a header key string, unlike the other
            /// columns.
            /// </summary>
            [ColumnHeaderStyle("CurrencyHeader"), ColumnDisplayIndex(2), ReadOnly(true)]
            public object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL"), DecimalColumn, ColumnDisplayIndex(3), ReadOnly(true)]
            public object CostTotal { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL"), DecimalColumn, ColumnDisplayIndex(4), ReadOnly(true)]
            public object SaleTotal { get; set; }
        }
        #endregion MetadataType class
    }
}
