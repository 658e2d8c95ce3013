/*
 * Defines the row shapes for three tabular job expense results: totals per employee, totals per
 * material, and a row-per-record list with status, customer, vendor, dates and cost and sale
 * amounts. LINQ to SQL fills each public class from a result set. Each [Column] attribute names a
 * result column and its SQL type, and Storage points the mapper at the private field behind it.
 * Each class has a nested metadata class, attached through MetadataType, whose same-named
 * properties carry the grid attributes: header key, display order, read-only, key and visibility.
 * The three classes share no state and never call one another.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel;
    // using LB = WorkBook.Server.Services.LookupBook; (namespace held by no part)
    // using VM = WorkBook.Server.Services.ViewModel; (namespace held by no part)
    using WorkBook.Server.CustomAttributes;

    /// <summary>
    /// The class-level GridDefaultVisibility(false) sits alongside the per-column ColumnVisible
    /// flags in the metadata class, so what a grid actually shows depends on how the custom
    /// attribute code combines them.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseMaterial04EmployeeSumResult.GetJobExpenseMaterial04EmployeeSumResultMetadata))]
    public class GetJobExpenseMaterial04EmployeeSumResult
    {
        /// <summary>
        /// Because each Column attribute names its field through Storage, LINQ to SQL writes these
        /// fields directly when it reads a row, so the property setters below do not run during
        /// materialization.
        /// </summary>
        private int? _JobID;

        private int? _EmpId;

        private string _EmpName;

        private string _CurrencyCode;

        private decimal? _CostTotal;

        private decimal? _SaleTotal;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create a result object before it
        /// fills the fields. All fields therefore start at null until a row is read.
        /// </summary>
        public GetJobExpenseMaterial04EmployeeSumResult()
        {
        }

        /// <summary>
        /// The nullable int matches the nullable Int column. A NULL from the database becomes a
        /// null JobID here rather than an error.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int")]
        public int? JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // The inequality check is lifted over nullables, so null compared with null counts
                // as equal and null compared with 5 counts as different. Since no change
                // notification follows, the check only skips assignments that would not change
                // anything.
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [Column(Storage = "_EmpId", DbType = "Int")]
        public int? EmpId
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

        /// <summary>
        /// Decimal(38,6) keeps six digits after the point, so a cost such as 12.5 arrives as
        /// 12.500000 with its scale kept in the decimal value.
        /// </summary>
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

        /// <summary>
        /// Its properties are typed object because MetadataType matches them to the data class by
        /// name only. Their types and values are never read, only their attributes.
        /// </summary>
        internal sealed class GetJobExpenseMaterial04EmployeeSumResultMetadata
        {
            /// <summary>
            /// The private constructor stops instances from being created. The class exists only so
            /// its attributes can be found by reflection.
            /// </summary>
            private GetJobExpenseMaterial04EmployeeSumResultMetadata()
            {
            }

            /// <summary>
            /// EmpName, JobID and EmpId all carry [Key], so anything that honours these attributes
            /// treats the three together as the row identity, not EmpName alone.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
            [Key]
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object EmpName { get; set; }

            /// <summary>
            /// CurrencyCode gets a header style value instead of a ColumnHeader key, and no header
            /// key is set here at all.
            /// </summary>
            [ColumnDisplayIndex(1)]
            [ColumnHeaderStyle("CurrencyHeader")]
            [ReadOnly(true)]
            public object CurrencyCode { get; set; }

            /// <summary>
            /// CostTotal and SaleTotal are the only columns here with [DecimalColumn]. The string
            /// and id columns above and below do not have it.
            /// </summary>
            [DecimalColumn]
            [ReadOnly(true)]
            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            public object CostTotal
            {
                get;
                set;
            }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ColumnDisplayIndex(3)]
            [DecimalColumn]
            public object SaleTotal
            {
                get;
                set;
            }

            /// <summary>
            /// JobID and EmpId take the last display indexes and are marked hidden, yet they still
            /// take part in the key together with EmpName.
            /// </summary>
            [ColumnDisplayIndex(4)]
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object JobID
            {
                get;
                set;
            }

            [ColumnDisplayIndex(5)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
            public object EmpId
            {
                get;
                set;
            }
        }
    }

    /// <summary>
    /// It follows the same pattern as the employee totals class, with a material id and description
    /// in place of the employee fields and an added quantity total.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseMaterial05MaterialTypeSumResult.GetJobExpenseMaterial05MaterialTypeSumResultMetadata))]
    public class GetJobExpenseMaterial05MaterialTypeSumResult
    {
        /// <summary>
        /// Like the other result fields, this is written directly by the mapper through Storage and
        /// starts as null.
        /// </summary>
        private int? _JobID;

        private int? _MatID;

        private string _MatDescription;

        private decimal? _QtySum;

        private string _CurrencyCode;

        private decimal? _CostTotal;

        private decimal? _SaleTotal;

        public GetJobExpenseMaterial05MaterialTypeSumResult()
        {
        }

        [Column(Storage = "_JobID", DbType = "Int")]
        public int? JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [Column(Storage = "_MatID", DbType = "Int")]
        public int? MatID
        {
            get
            {
                return this._MatID;
            }
            set
            {
                if ((this._MatID != value))
                {
                    this._MatID = value;
                }
            }
        }

        /// <summary>
        /// The lowercase nvarchar(200) is only the declared type text. LINQ to SQL reads the value
        /// into a string whatever the letter case.
        /// </summary>
        [Column(Storage = "_MatDescription", DbType = "nvarchar(200)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if ((this._MatDescription != value))
                {
                    this._MatDescription = value;
                }
            }
        }

        /// <summary>
        /// QtySum is declared as Money, so it holds at most four decimal places, while the cost and
        /// sale totals below carry six.
        /// </summary>
        [Column(Storage = "_QtySum", DbType = "Money")]
        public decimal? QtySum
        {
            get
            {
                return this._QtySum;
            }
            set
            {
                if ((this._QtySum != value))
                {
                    this._QtySum = value;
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

        /// <summary>
        /// In this class only MatID is marked [Key], so the row identity rests on the material id
        /// alone and not on JobID as well.
        /// </summary>
        internal sealed class GetJobExpenseMaterial05MaterialTypeSumResultMetadata
        {
            private GetJobExpenseMaterial05MaterialTypeSumResultMetadata()
            {
            }

            /// <summary>
            /// The description takes display index 0, so it comes before the quantity, currency and
            /// totals.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(0)]
            public object MatDescription { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(1)]
            [ColumnHeader("IDS_COLUMNHEADER_QTYSUM")]
            public object QtySum
            {
                get;
                set;
            }

            /// <summary>
            /// Unlike the employee totals class, CurrencyCode here sits at index 2 because QtySum
            /// takes index 1.
            /// </summary>
            [ReadOnly(true)]
            [ColumnDisplayIndex(2)]
            [ColumnHeaderStyle("CurrencyHeader")]
            public object CurrencyCode
            {
                get;
                set;
            }

            [DecimalColumn]
            [ReadOnly(true)]
            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            public object CostTotal
            {
                get;
                set;
            }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ColumnDisplayIndex(4)]
            [DecimalColumn]
            public object SaleTotal
            {
                get;
                set;
            }

            /// <summary>
            /// JobID is hidden but not part of the key here, while in the employee totals class it
            /// is part of the key.
            /// </summary>
            [ColumnVisible(false)]
            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
            [ReadOnly(true)]
            public object JobID
            {
                get;
                set;
            }

            /// <summary>
            /// MatID takes the highest index and is hidden, so the key column is not shown even
            /// though it identifies the row.
            /// </summary>
            [Key]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_MATID")]
            [ColumnDisplayIndex(6)]
            public object MatID
            {
                get;
                set;
            }
        }
    }

    /// <summary>
    /// Unlike the two totals classes, most fields here map to NOT NULL columns and use non-nullable
    /// value types. A row must therefore supply those values or materialization of that row fails.
    /// </summary>
    [MetadataType(typeof(GetJobExpensePurchaseOrder01AllResult.GetJobExpensePurchaseOrder01AllResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobExpensePurchaseOrder01AllResult
    {
        /// <summary>
        /// This field backs ReqId, which the metadata class marks as the only key column.
        /// </summary>
        private int _ReqId;

        private int _ReqStat;

        private string _CustName;

        private int _JobId;

        private string _ReqTitle;

        private string _ResourceVendor;

        private string _ResponsibleName;

        private DateTime _ReqDate;

        private DateTime? _DeliveryDate;

        private string _CurrencyCode;

        private decimal? _ReqCost;

        private decimal? _ReqSale;

        public GetJobExpensePurchaseOrder01AllResult()
        {
        }

        /// <summary>
        /// Int NOT NULL matches the non-nullable int. If a NULL arrives in this column, LINQ to SQL
        /// cannot store it and reports an error instead of a default of 0.
        /// </summary>
        [Column(Storage = "_ReqId", DbType = "Int NOT NULL")]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                if ((this._ReqId != value))
                {
                    this._ReqId = value;
                }
            }
        }

        /// <summary>
        /// ReqStat is a plain int and is shown as the first column. Nothing in this class maps the
        /// number to a text label.
        /// </summary>
        [Column(Storage = "_ReqStat", DbType = "Int NOT NULL")]
        public int ReqStat
        {
            get
            {
                return this._ReqStat;
            }
            set
            {
                if ((this._ReqStat != value))
                {
                    this._ReqStat = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells the mapper that the column is non-nullable even though string
        /// can hold null. The other string columns here omit it and so allow null.
        /// </summary>
        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this._CustName = value;
                }
            }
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
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }

        [Column(Storage = "_ReqTitle", DbType = "NVarChar(255)")]
        public string ReqTitle
        {
            get
            {
                return this._ReqTitle;
            }
            set
            {
                if ((this._ReqTitle != value))
                {
                    this._ReqTitle = value;
                }
            }
        }

        [Column(Storage = "_ResourceVendor", DbType = "NVarChar(255)")]
        public string ResourceVendor
        {
            get
            {
                return this._ResourceVendor;
            }
            set
            {
                if ((this._ResourceVendor != value))
                {
                    this._ResourceVendor = value;
                }
            }
        }

        [Column(Storage = "_ResponsibleName", DbType = "NVarChar(255)")]
        public string ResponsibleName
        {
            get
            {
                return this._ResponsibleName;
            }
            set
            {
                if ((this._ResponsibleName != value))
                {
                    this._ResponsibleName = value;
                }
            }
        }

        /// <summary>
        /// ReqDate is a non-nullable DateTime matching DateTime NOT NULL, whereas DeliveryDate
        /// below is nullable to match its nullable column.
        /// </summary>
        [Column(Storage = "_ReqDate", DbType = "DateTime NOT NULL")]
        public DateTime ReqDate
        {
            get
            {
                return this._ReqDate;
            }
            set
            {
                if ((this._ReqDate != value))
                {
                    this._ReqDate = value;
                }
            }
        }

        [Column(Storage = "_DeliveryDate", DbType = "DateTime")]
        public DateTime? DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                // The nullable comparison treats two nulls as equal, so setting a missing delivery
                // date to null again leaves the field untouched.
                if ((this._DeliveryDate != value))
                {
                    this._DeliveryDate = value;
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

        /// <summary>
        /// Decimal(38,8) keeps eight digits after the point, two more than the six used for the
        /// totals in the other two classes.
        /// </summary>
        [Column(Storage = "_ReqCost", DbType = "Decimal(38,8)")]
        public decimal? ReqCost
        {
            get
            {
                return this._ReqCost;
            }
            set
            {
                if ((this._ReqCost != value))
                {
                    this._ReqCost = value;
                }
            }
        }

        /// <summary>
        /// ReqSale is nullable like ReqCost, so a row can have a cost and no sale or the other way
        /// round.
        /// </summary>
        [Column(Storage = "_ReqSale", DbType = "Decimal(38,8)")]
        public decimal? ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                if ((this._ReqSale != value))
                {
                    this._ReqSale = value;
                }
            }
        }

        /// <summary>
        /// The attributes here order the visible columns as status, customer, title, vendor,
        /// responsible, date, delivery date, currency, cost and sale, then the two hidden id
        /// columns.
        /// </summary>
        internal sealed class GetJobExpensePurchaseOrder01AllResultMetadata
        {
            private GetJobExpensePurchaseOrder01AllResultMetadata()
            {
            }

            /// <summary>
            /// Status takes index 0, so the numeric ReqStat is the first column shown.
            /// </summary>
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_STATUS")]
            [ColumnDisplayIndex(0)]
            public object ReqStat { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMERNAME")]
            [ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            public object CustName { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_TITLE")]
            public object ReqTitle
            {
                get;
                set;
            }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_VENDOR")]
            [ColumnDisplayIndex(3)]
            public object ResourceVendor
            {
                get;
                set;
            }

            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_RESPONSIBLE")]
            [ReadOnly(true)]
            public object ResponsibleName
            {
                get;
                set;
            }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_DATE")]
            [ColumnDisplayIndex(5)]
            public object ReqDate
            {
                get;
                set;
            }

            /// <summary>
            /// DeliveryDate takes index 7 while ReqDate takes 5, so no column here uses index 6.
            /// </summary>
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
            [ColumnDisplayIndex(7)]
            public object DeliveryDate
            {
                get;
                set;
            }

            [ReadOnly(true)]
            [ColumnDisplayIndex(8)]
            [ColumnHeaderStyle("CurrencyHeader")]
            public object CurrencyCode
            {
                get;
                set;
            }

            /// <summary>
            /// ReqCost and ReqSale have no [DecimalColumn], unlike the cost and sale totals in the
            /// other two classes.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COST")]
            [ColumnDisplayIndex(9)]
            [ReadOnly(true)]
            public object ReqCost
            {
                get;
                set;
            }

            [ColumnHeader("IDS_COLUMNHEADER_SALE")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(10)]
            public object ReqSale
            {
                get;
                set;
            }

            /// <summary>
            /// ReqId is the only [Key] in this class, and it is hidden, so rows are identified by a
            /// column the grid does not display.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_REQID")]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            [ColumnDisplayIndex(11)]
            [Key]
            public object ReqId
            {
                get;
                set;
            }

            /// <summary>
            /// JobId is hidden and not part of the key. It travels with each row but plays no part
            /// in identifying it.
            /// </summary>
            [ReadOnly(true)]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(12)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO2")]
            public object JobId
            {
                get;
                set;
            }
        }
    }
}
