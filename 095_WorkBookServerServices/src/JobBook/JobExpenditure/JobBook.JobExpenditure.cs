/*
 * Defines the row shapes for three time-entry summaries of a job's expenses: one per employee and
 * month, one per task and employee, and one per company. Each result class is a LINQ to SQL
 * mapping. Its Column attributes name private backing fields through Storage, so the mapper fills
 * rows straight into those fields and does not go through the setters. A nested metadata class is
 * attached with MetadataType. It repeats the property names and adds display attributes to each
 * one: header resource keys, display index, visibility, decimal or percentage formatting and
 * read-only flags. It also adds Key markers that say which properties identify a row. The classes
 * share no state and need no particular call order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    #region 24. GetJobExpense-TimeEntry07EmployeeMonthSumResult

    /// <summary>
    /// One row of the employee-by-month summary: registered hours plus cost and sale totals for one
    /// job, employee and month. The metadata marks RegMonth, Jobid and EmpId as Key, so these three
    /// together identify a row.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseTimeEntry07EmployeeMonthSumResultMetadata))]
    public class GetJobExpenseTimeEntry07EmployeeMonthSumResult
    {
        /// <summary>
        /// The mapper needs a parameterless constructor to create an instance before it fills the
        /// fields. This one sets nothing, so until a row is loaded the ints are 0 and the nullable
        /// and string fields are null.
        /// </summary>
        public GetJobExpenseTimeEntry07EmployeeMonthSumResult()
        {
        }

        /// <summary>
        /// Storage gives the private field the mapper writes when it loads a row, so loading skips
        /// this setter. NOT NULL in DbType matches the non-nullable int.
        /// </summary>
        [Column(Storage="_Jobid", DbType="Int NOT NULL")]
        public int Jobid
        {
            get
            {
                return this._Jobid;
            }
            set
            {
                // The setter writes only when the value changes. The class raises no change
                // notification, so assigning an equal value simply leaves the field as it was.
                if ((this._Jobid != value))
                {
                    this._Jobid = value;
                }
            }
        }

        [Column(Storage="_EmpId", DbType="Int NOT NULL")]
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
        /// Nullable because the DateTime column allows NULL. A row with no month reads as null, not
        /// as DateTime.MinValue.
        /// </summary>
        [Column(Storage="_RegMonth", DbType="DateTime")]
        public System.Nullable<System.DateTime> RegMonth
        {
            get
            {
                return this._RegMonth;
            }
            set
            {
                // This is a lifted comparison on Nullable. Null against null counts as equal and
                // skips the write, while null against a date counts as different and stores it.
                if ((this._RegMonth != value))
                {
                    this._RegMonth = value;
                }
            }
        }

        /// <summary>
        /// The string may be null because the column is not NOT NULL. The NVarChar length describes
        /// the column, and the setter does not check it.
        /// </summary>
        [Column(Storage="_EmpName", DbType="NVarChar(255)")]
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

        [Column(Storage="_MonthText", DbType="NVarChar(62)")]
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

        /// <summary>
        /// Hours come from a SQL Money column mapped to decimal. Money keeps four decimal places,
        /// so 7.5 hours is stored as 7.5000 at the source.
        /// </summary>
        [Column(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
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

        /// <summary>
        /// A plain text code shown next to the totals. Nothing here checks it against the totals'
        /// values.
        /// </summary>
        [Column(Storage="_CurrencyCode", DbType="NVarChar(20)")]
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

        /// <summary>
        /// Decimal(38,6) keeps six decimal places. A .NET decimal holds about 28 to 29 significant
        /// digits, so a value has to fit in that range to be read into this property.
        /// </summary>
        [Column(Storage="_CostTotal", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> CostTotal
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

        [Column(Storage="_SaleTotal", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> SaleTotal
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

        /// <summary>
        /// The mapper writes these fields directly, using the Storage strings above. If a field is
        /// renamed, its Storage string must change with it, because the mapper finds the field by
        /// that name.
        /// </summary>
        private int _Jobid;
        private int _EmpId;

        private System.Nullable<System.DateTime> _RegMonth;

        private string _EmpName;

        private string _MonthText;

        private System.Nullable<decimal> _RegHrs;

        private string _CurrencyCode;

        private System.Nullable<decimal> _CostTotal;

        private System.Nullable<decimal> _SaleTotal;

        /// <summary>
        /// A buddy class read through MetadataType. Its properties match the outer class's
        /// properties by name, and only their attributes matter, which is why each is typed Object.
        /// The private constructor keeps it from being created. A property renamed in the outer
        /// class must be renamed here too, or it loses its attributes.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry07EmployeeMonthSumResultMetadata
        {

            private GetJobExpenseTimeEntry07EmployeeMonthSumResultMetadata()
            {
            }

            /// <summary>
            /// RegMonth is shown first and is one of the three Key properties, together with Jobid
            /// and EmpId further down.
            /// </summary>
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_MONTHENDDATE")]
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public Object RegMonth { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
            [ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            public Object EmpName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_MONTHNAME")]
            [ColumnDisplayIndex(2)]
            [ReadOnly(true)]
            public Object MonthText { get; set; }

            /// <summary>
            /// DecimalColumn appears only on numeric columns: hours, cost and sale totals.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
            [ColumnDisplayIndex(3)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object RegHrs { get; set; }

            /// <summary>
            /// This column has a header style name where its neighbours have a header resource key,
            /// so it carries no ColumnHeader entry.
            /// </summary>
            [ColumnHeaderStyle("CurrencyHeader")]
            [ColumnDisplayIndex(4)]
            [ReadOnly(true)]
            public Object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            [ColumnDisplayIndex(5)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object CostTotal { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ColumnDisplayIndex(6)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object SaleTotal { get; set; }

            /// <summary>
            /// Jobid and EmpId are hidden but still part of the key. Their display indices, 7 and
            /// 8, follow the visible columns 0 to 6.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID234")]
            [ColumnDisplayIndex(7)]
            [Key]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object Jobid { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
            [ColumnDisplayIndex(8)]
            [ColumnVisible(false)]
            [Key]
            [ReadOnly(true)]
            public Object EmpId { get; set; }
        }
    }

    #endregion

    #region 25. GetJobExpense-TimeEntry08TaskSumResult

    /// <summary>
    /// One row of the per-task summary: task hours against registered hours for an employee, with
    /// the difference between them. Its metadata marks TaskId and EmpId as Key. JobId is not marked
    /// Key here, while Jobid is in the employee-by-month summary.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseTimeEntry08TaskSumResultMetadata))]
    public class GetJobExpenseTimeEntry08TaskSumResult
    {
        /// <summary>
        /// The constructor is empty, so every field stays at its default until the mapper fills it.
        /// </summary>
        public GetJobExpenseTimeEntry08TaskSumResult()
        {
        }

        [Column(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage="_TaskId", DbType="Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this._TaskId = value;
                }
            }
        }

        /// <summary>
        /// These descriptive strings are all nullable NVarChar columns of different declared
        /// lengths. None of the setters checks a length.
        /// </summary>
        [Column(Storage="_PlanTitle", DbType="NVarChar(1203)")]
        public string PlanTitle
        {
            get
            {
                return this._PlanTitle;
            }
            set
            {
                if ((this._PlanTitle != value))
                {
                    this._PlanTitle = value;
                }
            }
        }

        /// <summary>
        /// Phase and TNo numbers are nullable, so a task that has no phase number reads as null
        /// rather than 0.
        /// </summary>
        [Column(Storage="_PhsNo", DbType="Int")]
        public System.Nullable<int> PhsNo
        {
            get
            {
                return this._PhsNo;
            }
            set
            {
                if ((this._PhsNo != value))
                {
                    this._PhsNo = value;
                }
            }
        }

        [Column(Storage="_PhsName", DbType="NVarChar(255)")]
        public string PhsName
        {
            get
            {
                return this._PhsName;
            }
            set
            {
                if ((this._PhsName != value))
                {
                    this._PhsName = value;
                }
            }
        }

        [Column(Storage="_PhsTitle", DbType="NVarChar(1014)")]
        public string PhsTitle
        {
            get
            {
                return this._PhsTitle;
            }
            set
            {
                if ((this._PhsTitle != value))
                {
                    this._PhsTitle = value;
                }
            }
        }

        [Column(Storage="_TaskDescr", DbType="NVarChar(1014)")]
        public string TaskDescr
        {
            get
            {
                return this._TaskDescr;
            }
            set
            {
                if ((this._TaskDescr != value))
                {
                    this._TaskDescr = value;
                }
            }
        }

        [Column(Storage="_TNo", DbType="Int")]
        public System.Nullable<int> TNo
        {
            get
            {
                return this._TNo;
            }
            set
            {
                if ((this._TNo != value))
                {
                    this._TNo = value;
                }
            }
        }

        /// <summary>
        /// EmpId is non-nullable like TaskId, and the two make up this row's key.
        /// </summary>
        [Column(Storage="_EmpId", DbType="Int NOT NULL")]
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

        [Column(Storage="_EmpName", DbType="NVarChar(255)")]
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

        /// <summary>
        /// TaskHrs, RegHrs and HrsDiff are all Money columns read as nullable decimals. Any of them
        /// can be null when the source column is NULL.
        /// </summary>
        [Column(Storage="_TaskHrs", DbType="Money")]
        public System.Nullable<decimal> TaskHrs
        {
            get
            {
                return this._TaskHrs;
            }
            set
            {
                if ((this._TaskHrs != value))
                {
                    this._TaskHrs = value;
                }
            }
        }

        [Column(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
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

        /// <summary>
        /// HrsDiff is stored as delivered by the query. The class does not derive it from TaskHrs
        /// and RegHrs or check it against them. For example, a row with TaskHrs 10 and RegHrs 8
        /// carries whatever HrsDiff the source supplied.
        /// </summary>
        [Column(Storage="_HrsDiff", DbType="Money")]
        public System.Nullable<decimal> HrsDiff
        {
            get
            {
                return this._HrsDiff;
            }
            set
            {
                if ((this._HrsDiff != value))
                {
                    this._HrsDiff = value;
                }
            }
        }

        /// <summary>
        /// These backing fields are named by the Storage strings in the Column attributes above,
        /// and the mapper writes them by those names.
        /// </summary>
        private int _JobId;
        private int _TaskId;

        private string _PlanTitle;

        private System.Nullable<int> _PhsNo;

        private string _PhsName;

        private string _PhsTitle;

        private string _TaskDescr;

        private System.Nullable<int> _TNo;

        private int _EmpId;

        private string _EmpName;

        private System.Nullable<decimal> _TaskHrs;

        private System.Nullable<decimal> _RegHrs;

        private System.Nullable<decimal> _HrsDiff;

        /// <summary>
        /// Metadata buddy for the task summary. Its property names must match the outer class
        /// exactly for the attributes to apply.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry08TaskSumResultMetadata
        {

            private GetJobExpenseTimeEntry08TaskSumResultMetadata()
            {
            }

            /// <summary>
            /// Plan, phase name, task and employee take visible display indices 0 to 3, with the
            /// hour columns following at 4 to 6.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_PLAN")]
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public Object PlanTitle { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PHASE")]
            [ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            public Object PhsName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TASK")]
            [ColumnDisplayIndex(2)]
            [ReadOnly(true)]
            public Object TaskDescr { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
            [ColumnDisplayIndex(3)]
            [ReadOnly(true)]
            public Object EmpName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
            [ColumnDisplayIndex(4)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object TaskHrs { get; set; }

            /// <summary>
            /// RegHrs uses a registered-hours header key here, where the employee-month summary
            /// uses the plain hours key for its RegHrs.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_REGHOURS")]
            [ColumnDisplayIndex(5)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object RegHrs { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_HOURSDIFF")]
            [ColumnDisplayIndex(6)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object HrsDiff { get; set; }

            /// <summary>
            /// Identifiers and numbers from JobId onward are hidden and take display indices 7 to
            /// 12, after every visible column.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
            [ColumnDisplayIndex(7)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object JobId { get; set; }

            /// <summary>
            /// TaskId is one of the two Key properties. The other is EmpId, further down.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_TASKNO")]
            [ColumnDisplayIndex(8)]
            [ColumnVisible(false)]
            [Key]
            [ReadOnly(true)]
            public Object TaskId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TNO")]
            [ColumnDisplayIndex(9)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object TNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
            [ColumnDisplayIndex(10)]
            [ColumnVisible(false)]
            [Key]
            [ReadOnly(true)]
            public Object EmpId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PHASENO")]
            [ColumnDisplayIndex(11)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object PhsNo { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PHSTITLE")]
            [ColumnDisplayIndex(12)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object PhsTitle { get; set; }
        }
    }

    #endregion

    #region 26. GetJobExpense-TimeEntry09CompanySumResult

    /// <summary>
    /// One row of the per-company summary: registered hours, cost and sale totals, and a percentage
    /// figure for each. CompId is the only property the metadata marks as Key.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseTimeEntry09CompanySumResultMetadata))]
    public class GetJobExpenseTimeEntry09CompanySumResult
    {
        /// <summary>
        /// The constructor sets nothing, so every field keeps its default until the mapper fills
        /// it.
        /// </summary>
        public GetJobExpenseTimeEntry09CompanySumResult()
        {
        }

        [Column(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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

        /// <summary>
        /// CanBeNull=false declares CompName non-nullable to the mapper, matching NOT NULL in
        /// DbType. It is the only column in these classes declared that way.
        /// </summary>
        [Column(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this._CompName = value;
                }
            }
        }

        /// <summary>
        /// CompInitial is a short nullable string. The metadata hides it even though it sits at
        /// display index 1 among the visible columns.
        /// </summary>
        [Column(Storage="_CompInitial", DbType="NVarChar(6)")]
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

        [Column(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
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

        /// <summary>
        /// RegHrsPrc is read from a Money column like the hours themselves. The metadata marks it
        /// as a percentage column for display.
        /// </summary>
        [Column(Storage="_RegHrsPrc", DbType="Money")]
        public System.Nullable<decimal> RegHrsPrc
        {
            get
            {
                return this._RegHrsPrc;
            }
            set
            {
                if ((this._RegHrsPrc != value))
                {
                    this._RegHrsPrc = value;
                }
            }
        }

        [Column(Storage="_CurrencyCode", DbType="NVarChar(20)")]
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

        [Column(Storage="_CostTotal", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> CostTotal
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

        /// <summary>
        /// CostPrc and SalePrc use the same Decimal(38,6) type as the totals they sit beside. Each
        /// arrives from the query as stored, and nothing here computes it.
        /// </summary>
        [Column(Storage="_CostPrc", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> CostPrc
        {
            get
            {
                return this._CostPrc;
            }
            set
            {
                if ((this._CostPrc != value))
                {
                    this._CostPrc = value;
                }
            }
        }

        [Column(Storage="_SaleTotal", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> SaleTotal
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

        [Column(Storage="_SalePrc", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> SalePrc
        {
            get
            {
                return this._SalePrc;
            }
            set
            {
                if ((this._SalePrc != value))
                {
                    this._SalePrc = value;
                }
            }
        }

        /// <summary>
        /// The mapper writes these fields through the Storage names above. They must keep those
        /// names for rows to load.
        /// </summary>
        private int _JobId;
        private int _CompId;

        private string _CompName;

        private string _CompInitial;

        private System.Nullable<decimal> _RegHrs;

        private System.Nullable<decimal> _RegHrsPrc;

        private string _CurrencyCode;

        private System.Nullable<decimal> _CostTotal;

        private System.Nullable<decimal> _CostPrc;

        private System.Nullable<decimal> _SaleTotal;

        private System.Nullable<decimal> _SalePrc;

        /// <summary>
        /// Metadata buddy for the company summary. It matches the outer class's properties by name
        /// and holds only attributes.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry09CompanySumResultMetadata
        {

            private GetJobExpenseTimeEntry09CompanySumResultMetadata()
            {
            }

            /// <summary>
            /// The company name is display index 0, and the hidden initial follows at 1.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public Object CompName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COMPINITIAL")]
            [ColumnDisplayIndex(1)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object CompInitial { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_REGHOURS")]
            [ColumnDisplayIndex(2)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object RegHrs { get; set; }

            /// <summary>
            /// PercentageColumn marks each percentage figure, while DecimalColumn marks the hours
            /// and totals.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_REGHOURSPERCENTAGE")]
            [ColumnDisplayIndex(3)]
            [PercentageColumn]
            [ReadOnly(true)]
            public Object RegHrsPrc { get; set; }

            [ColumnHeaderStyle("CurrencyHeader")]
            [ColumnDisplayIndex(4)]
            [ReadOnly(true)]
            public Object CurrencyCode { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            [ColumnDisplayIndex(5)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object CostTotal { get; set; }

            /// <summary>
            /// CostPrc is declared before SaleTotal, but its display index of 8 is higher than
            /// SaleTotal's 6 and SalePrc's 7.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COSTPERCENTAGE")]
            [ColumnDisplayIndex(8)]
            [PercentageColumn]
            [ReadOnly(true)]
            public Object CostPrc { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ColumnDisplayIndex(6)]
            [DecimalColumn]
            [ReadOnly(true)]
            public Object SaleTotal { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_SALEPERCENTAGE")]
            [ColumnDisplayIndex(7)]
            [PercentageColumn]
            [ReadOnly(true)]
            public Object SalePrc { get; set; }

            /// <summary>
            /// JobId is hidden and is not marked Key in this summary.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
            [ColumnDisplayIndex(8)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public Object JobId { get; set; }

            /// <summary>
            /// CompId is hidden and is the only Key property, so a row here is identified by
            /// company alone.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ColumnDisplayIndex(9)]
            [ColumnVisible(false)]
            [Key]
            [ReadOnly(true)]
            public Object CompId { get; set; }
        }
    }

    #endregion
}
