/*
 * Holds one row of a per-employee share of a job's time entries. It combines allocated hours, the
 * employee's registered hours and their share, and the employee's sale and cost sums with their
 * shares. It also carries job-level SaleSumTotal and CostTotal values and a currency code. LINQ to
 * SQL fills the private fields named in each Column attribute's Storage setting. The nested
 * metadata class, bound through MetadataType, attaches grid attributes by property name. The three
 * share columns are flagged PercentageColumn and the amounts DecimalColumn. SaleSumTotal and
 * CostTotal have no metadata entry, so they receive none of these display attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [MetadataType(typeof(GetJobExpenseTimeEntry05EmployeeShareResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpenseTimeEntry05EmployeeShareResult
    {
        #region Properties

        /// <summary>
        /// Each field is written directly by LINQ to SQL through the Storage name in its Column
        /// attribute. Renaming a field without updating that string breaks the mapping.
        /// </summary>
        private int _JobId;

        private int _EmpId;

        private string _EmpName;

        /// <summary>
        /// AllocatedHrs, RegHrsEmp and RegHrsShare all map to Money, so each keeps at most four
        /// decimal places. The sale and cost sums and shares below use Decimal(38,6), which keeps
        /// six.
        /// </summary>
        private decimal? _AllocatedHrs;

        private decimal? _RegHrsEmp;

        private decimal? _RegHrsShare;

        private string _CurrencyCode;

        /// <summary>
        /// SaleSumTotal sits beside the per-employee SaleSumEmp and SaleSumShare. It has no entry
        /// in the metadata class, so no header, order or visibility attribute applies to it.
        /// </summary>
        private decimal? _SaleSumTotal;

        private decimal? _SaleSumEmp;

        private decimal? _SaleSumShare;

        /// <summary>
        /// CostTotal, like SaleSumTotal, has no metadata entry. The COSTTOTAL header key is
        /// attached to CostSumEmp instead.
        /// </summary>
        private decimal? _CostTotal;

        private decimal? _CostSumEmp;

        private decimal? _CostSumShare;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each row.
        /// </summary>
        public GetJobExpenseTimeEntry05EmployeeShareResult()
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
                // The setter compares before assigning but raises no notification, so the result
                // matches a plain assignment.
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage = "_EmpId", DbType = "Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this._EmpId = value;
                }
            }
        }

        /// <summary>
        /// EmpName is declared non-nullable in both DbType and CanBeNull. The per-employee summary
        /// result, by contrast, allows a null name.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this._EmpName = value;
                }
            }
        }

        [Column(Storage = "_AllocatedHrs", DbType = "Money")]
        public decimal? AllocatedHrs
        {
            get
            {
                return this._AllocatedHrs;
            }
            set
            {
                if ((this._AllocatedHrs != value))
                {
                    this._AllocatedHrs = value;
                }
            }
        }

        [Column(Storage = "_RegHrsEmp", DbType = "Money")]
        public decimal? RegHrsEmp
        {
            get
            {
                return this._RegHrsEmp;
            }
            set
            {
                if ((this._RegHrsEmp != value))
                {
                    this._RegHrsEmp = value;
                }
            }
        }

        [Column(Storage = "_RegHrsShare", DbType = "Money")]
        public decimal? RegHrsShare
        {
            get
            {
                return this._RegHrsShare;
            }
            set
            {
                if ((this._RegHrsShare != value))
                {
                    this._RegHrsShare = value;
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

        [Column(Storage = "_SaleSumTotal", DbType = "Decimal(38,6)")]
        public decimal? SaleSumTotal
        {
            get
            {
                return this._SaleSumTotal;
            }
            set
            {
                if ((this._SaleSumTotal != value))
                {
                    this._SaleSumTotal = value;
                }
            }
        }

        [Column(Storage = "_SaleSumEmp", DbType = "Decimal(38,6)")]
        public decimal? SaleSumEmp
        {
            get
            {
                return this._SaleSumEmp;
            }
            set
            {
                if ((this._SaleSumEmp != value))
                {
                    this._SaleSumEmp = value;
                }
            }
        }

        [Column(Storage = "_SaleSumShare", DbType = "Decimal(38,6)")]
        public decimal? SaleSumShare
        {
            get
            {
                return this._SaleSumShare;
            }
            set
            {
                if ((this._SaleSumShare != value))
                {
                    this._SaleSumShare = value;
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

        [Column(Storage = "_CostSumEmp", DbType = "Decimal(38,6)")]
        public decimal? CostSumEmp
        {
            get
            {
                return this._CostSumEmp;
            }
            set
            {
                if ((this._CostSumEmp != value))
                {
                    this._CostSumEmp = value;
                }
            }
        }

        [Column(Storage = "_CostSumShare", DbType = "Decimal(38,6)")]
        public decimal? CostSumShare
        {
            get
            {
                return this._CostSumShare;
            }
            set
            {
                if ((this._CostSumShare != value))
                {
                    this._CostSumShare = value;
                }
            }
        }
        #endregion Properties

        #region MetadataType class

        /// <summary>
        /// These object-typed properties exist only to carry attributes for the same-named outer
        /// properties. A misspelled name leaves the real property undecorated. Grid order is
        /// EmpName 0, AllocatedHrs 1, RegHrsEmp 2, RegHrsShare 3, CurrencyCode 4, SaleSumEmp 6,
        /// SaleSumShare 7, CostSumEmp 8, CostSumShare 9, then the hidden JobId 10 and EmpId 11.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry05EmployeeShareResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobExpenseTimeEntry05EmployeeShareResultMetadata() {}

            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBID"), ColumnDisplayIndex(10), ReadOnly(true)]
            public object JobId { get; set; }

            /// <summary>
            /// EmpId is the Key that identifies each row, and it stays hidden.
            /// </summary>
            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_EMPID"), ColumnDisplayIndex(11), Key, ReadOnly(true)]
            public object EmpId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE"), ColumnDisplayIndex(0), ReadOnly(true)]
            public object EmpName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TOTALALLOCATEDHOURS"), DecimalColumn, ColumnDisplayIndex(1), ReadOnly(true)]
            public object AllocatedHrs { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REGHOURS"), DecimalColumn, ColumnDisplayIndex(2), ReadOnly(true)]
            public object RegHrsEmp { get; set; }

            /// <summary>
            /// Share columns use PercentageColumn, while hour and money amounts use DecimalColumn.
            /// This keeps each share formatted apart from the amount beside it.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_REGHOURSSHARE"), PercentageColumn, ColumnDisplayIndex(3), ReadOnly(true)]
            public object RegHrsShare { get; set; }

            /// <summary>
            /// CurrencyCode has a header style instead of a header key string.
            /// </summary>
            [ColumnHeaderStyle("CurrencyHeader"), ColumnDisplayIndex(4), ReadOnly(true)]
            public object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALESUM"), DecimalColumn, ColumnDisplayIndex(6), ReadOnly(true)]
            public object SaleSumEmp { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALESUMSHARE"), PercentageColumn, ColumnDisplayIndex(7), ReadOnly(true)]
            public object SaleSumShare { get; set; }

            /// <summary>
            /// CostSumEmp uses the COSTTOTAL header key, even though the outer class also has a
            /// separate CostTotal property.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL"), DecimalColumn, ColumnDisplayIndex(8), ReadOnly(true)]
            public object CostSumEmp { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COSTSUMSHARE"), PercentageColumn, ColumnDisplayIndex(9), ReadOnly(true)]
            public object CostSumShare { get; set; }
        }
        #endregion MetadataType class
    }
}
