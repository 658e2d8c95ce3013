/*
 * Holds one row of a per-employee summary of a job's time entries: job id, company initials,
 * employee id and name, registered hours, a currency code, and cost and sale totals. LINQ to SQL
 * creates each object and writes the private fields named in the Column attributes' Storage
 * settings. The nested metadata class is joined by MetadataType and decorates the outer properties
 * by matching name, which sets grid headers, order and visibility. Every column is read-only.
 * EmpId is the hidden key, and JobId is hidden at the end.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [MetadataType(typeof(GetJobExpenseTimeEntry03EmployeeSumResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpenseTimeEntry03EmployeeSumResult
    {
        #region Properties

        /// <summary>
        /// These fields are the targets of the Storage settings below. LINQ to SQL assigns them
        /// directly, so a field name and its Storage string must stay identical.
        /// </summary>
        private int _JobId;

        /// <summary>
        /// NVarChar(6) limits company initials to six characters.
        /// </summary>
        private string _CompInitial;

        private int _EmpId;

        private string _EmpName;

        /// <summary>
        /// Registered hours use the Money type, with four decimal places. A NULL value comes
        /// through as null, not zero.
        /// </summary>
        private decimal? _RegHrs;

        private string _CurrencyCode;

        private decimal? _CostTotal;

        /// <summary>
        /// Cost and sale totals map to Decimal(38,6), which keeps six fractional digits.
        /// </summary>
        private decimal? _SaleTotal;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to materialize result rows.
        /// </summary>
        public GetJobExpenseTimeEntry03EmployeeSumResult()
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
                // Assignment happens only when the value differs, and nothing else follows. No
                // event is raised, so callers see plain property behaviour.
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage = "_CompInitial", DbType = "NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this._CompInitial = value;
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
        /// NVarChar(255) has no NOT NULL, so a row may carry a null name. EmpId, by contrast, is
        /// NOT NULL and maps to a non-nullable int.
        /// </summary>
        [Column(Storage = "_EmpName", DbType = "NVarChar(255)")]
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
        /// Each property here only carries attributes for the outer property of the same name. The
        /// object type and the values are never used. Grid order follows ColumnDisplayIndex:
        /// CompInitial 0, EmpId 1 (hidden), EmpName 2, RegHrs 3, CurrencyCode 4, CostTotal 5,
        /// SaleTotal 6, JobId 7 (hidden).
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry03EmployeeSumResultMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private GetJobExpenseTimeEntry03EmployeeSumResultMetadata() { }

            [ColumnHeader("IDS_COLUMNHEADER_COMPANY"), ColumnDisplayIndex(0), ReadOnly(true)]
            public object CompInitial { get; set; }

            /// <summary>
            /// EmpId is both the Key and hidden. Each row is identified by employee, even though
            /// the grid shows the name instead.
            /// </summary>
            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_EMPID"), ColumnDisplayIndex(1), Key, ReadOnly(true)]
            public object EmpId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE"), ColumnDisplayIndex(2), ReadOnly(true)]            
            public object EmpName { get; set; }

            /// <summary>
            /// The numeric columns carry DecimalColumn. CurrencyCode below has only a header style
            /// and no header key.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_HOURS"), DecimalColumn, ColumnDisplayIndex(3), ReadOnly(true)]            
            public object RegHrs { get; set; }

            [ColumnHeaderStyle("CurrencyHeader"), ColumnDisplayIndex(4), ReadOnly(true)]            
            public object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL"), DecimalColumn, ColumnDisplayIndex(5), ReadOnly(true)]            
            public object CostTotal { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL"), DecimalColumn, ColumnDisplayIndex(6), ReadOnly(true)]            
            public object SaleTotal { get; set; }

            /// <summary>
            /// JobId is listed last and hidden. It appears on every row but is not shown.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID"), ColumnDisplayIndex(7), ColumnVisible(false), ReadOnly(true)]
            public object JobId { get; set; }
        }
        #endregion MetadataType class
    }
}
