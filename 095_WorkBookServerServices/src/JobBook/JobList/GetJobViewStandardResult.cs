/*
 * Holds one row of a job list read from a stored procedure, with each public property mapped by
 * LINQ to SQL to a column. The ColumnAttribute Storage names the private backing field for each
 * column. Presentation rules live in the nested metadata class, which MetadataType links to this
 * type by matching property names. That class gives 14 of the 23 properties a grid display order
 * from 0 to 13, plus headers, templates, widths and read-only and searchable flags. Setters only
 * store values and raise no change notification.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// ItemList (StoredProceduree) GetJobViewStandardResult
    /// </summary>
    [MetadataType(typeof(GetJobViewStandardResultMetadata))]
    [GridDefaultVisibility(false)]
    public class GetJobViewStandardResult
    {

        /// <summary>
        /// Each backing field's CLR type follows the DbType of its column: Int to int, SmallInt to
        /// short, Bit to bool, Real to float, and nullable SQL types to Nullable.
        /// </summary>
        private int _CustId;

        private string _CustName;

        private short _CustTypeId;

        private int _JobID;

        private string _JobName;

        private int _JobStatusID;

        private System.DateTime _JobStartDate;

        /// <summary>
        /// DeliveryDate is the only date that can be null, because its column lacks NOT NULL.
        /// JobStartDate and JobEndDate always carry a value and default to DateTime.MinValue before
        /// they are set.
        /// </summary>
        private System.Nullable<System.DateTime> _DeliveryDate;

        private System.DateTime _JobEndDate;

        private int _ProjectManagerEmpId;

        private string _ProjectManagerEmpName;

        /// <summary>
        /// The completion value is a single-precision float because the column is SQL Real, not
        /// Float.
        /// </summary>
        private float _CompletePhase;

        private int _ProjectId;

        private string _ProjectName;

        private bool _IsPublic;

        private bool _IsBillable;

        private int _CompId;

        private string _CompInitial;

        private string _CurrencyCode;

        /// <summary>
        /// The three sale amounts are nullable, so a missing amount stays null rather than becoming
        /// zero.
        /// </summary>
        private System.Nullable<decimal> _PriceSale;

        private System.Nullable<decimal> _TotalExpenseSale;

        private System.Nullable<decimal> _InvoiceSale;

        /// <summary>
        /// This favourite flag is stored as an int, not a bool, because its column is Int NOT NULL.
        /// </summary>
        private int _IsFavourite;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create a row before it fills the
        /// columns.
        /// </summary>
        public GetJobViewStandardResult()
        {
        }

        /// <summary>
        /// Because Storage names the backing field, LINQ to SQL writes the column value straight
        /// into _CustId when it reads rows, so logic added to this setter would not run during
        /// loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // The inequality check only skips a redundant write. With no notification to
                // raise, the result is the same as assigning directly.
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL to expect a non-null string. The 252-character limit
        /// in DbType is not checked by this property, so longer values are only rejected by the
        /// database, if at all.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustName", DbType = "NVarChar(252) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string held in
                // another instance leaves the field untouched.
                if ((this._CustName != value))
                {
                    this._CustName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this._CustTypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL")]
        public int JobID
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this._JobName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this._JobStatusID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobStartDate", DbType = "DateTime NOT NULL")]
        public System.DateTime JobStartDate
        {
            get
            {
                return this._JobStartDate;
            }
            set
            {
                if ((this._JobStartDate != value))
                {
                    this._JobStartDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._DeliveryDate;
            }
            set
            {
                // On Nullable values, != is lifted: null compared with null counts as equal, and
                // null compared with any date counts as unequal, so clearing a set date does
                // assign null.
                if ((this._DeliveryDate != value))
                {
                    this._DeliveryDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobEndDate", DbType = "DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((this._JobEndDate != value))
                {
                    this._JobEndDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectManagerEmpId", DbType = "Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this._ProjectManagerEmpId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectManagerEmpName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._ProjectManagerEmpName;
            }
            set
            {
                if ((this._ProjectManagerEmpName != value))
                {
                    this._ProjectManagerEmpName = value;
                }
            }
        }

        /// <summary>
        /// A NaN value compares unequal to itself, so this setter always stores NaN again. The
        /// stored result is the same either way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompletePhase", DbType = "Real NOT NULL")]
        public float CompletePhase
        {
            get
            {
                return this._CompletePhase;
            }
            set
            {
                if ((this._CompletePhase != value))
                {
                    this._CompletePhase = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectId", DbType = "Int NOT NULL")]
        public int ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this._ProjectId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ProjectName
        {
            get
            {
                return this._ProjectName;
            }
            set
            {
                if ((this._ProjectName != value))
                {
                    this._ProjectName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPublic", DbType = "Bit NOT NULL")]
        public bool IsPublic
        {
            get
            {
                return this._IsPublic;
            }
            set
            {
                if ((this._IsPublic != value))
                {
                    this._IsPublic = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBillable", DbType = "Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this._IsBillable = value;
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

        /// <summary>
        /// This string column has no NOT NULL and no CanBeNull setting, so LINQ to SQL's default
        /// lets it hold null, as does CurrencyCode.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompInitial", DbType = "NVarChar(6)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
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
        /// Decimal(25,13) keeps 13 digits after the point and 25 − 13 = 12 before it, so the
        /// largest whole part is 999,999,999,999. Values with more fractional digits are rounded by
        /// SQL Server on storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceSale", DbType = "Decimal(25,13)")]
        public System.Nullable<decimal> PriceSale
        {
            get
            {
                return this._PriceSale;
            }
            set
            {
                if ((this._PriceSale != value))
                {
                    this._PriceSale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalExpenseSale", DbType = "Decimal(25,13)")]
        public System.Nullable<decimal> TotalExpenseSale
        {
            get
            {
                return this._TotalExpenseSale;
            }
            set
            {
                if ((this._TotalExpenseSale != value))
                {
                    this._TotalExpenseSale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceSale", DbType = "Decimal(25,13)")]
        public System.Nullable<decimal> InvoiceSale
        {
            get
            {
                return this._InvoiceSale;
            }
            set
            {
                if ((this._InvoiceSale != value))
                {
                    this._InvoiceSale = value;
                }
            }
        }

        /// <summary>
        /// Holds a numeric flag, not a bool. The metadata marks this column invisible, so it is
        /// carried on the row without being shown.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsFavourite", DbType = "Int NOT NULL")]
        public int IsFavourite
        {
            get
            {
                return this._IsFavourite;
            }
            set
            {
                if ((this._IsFavourite != value))
                {
                    this._IsFavourite = value;
                }
            }
        }

        /// <summary>
        /// The private constructor stops instances being created, because only the property names
        /// and their attributes are read. Properties are typed object since their types are
        /// ignored. Outer properties with no match here, such as CustId, JobStartDate,
        /// DeliveryDate, ProjectId, IsPublic, IsBillable and CompId, get no grid attributes from
        /// this class.
        /// </summary>
        internal sealed class GetJobViewStandardResultMetadata
        {

            private GetJobViewStandardResultMetadata()
            {
            }
         
            /// <summary>
            /// Sits at display position 0 and is drawn by a named cell template with its own header
            /// style instead of a localized header key. Its width is sized to the header and users
            /// cannot resize it.
            /// </summary>
            [Editable(true)]
            [TemplateColumn("JobStatusTemplate")]
            [ReadOnly(true)]
            [ColumnHeaderStyle("JobStatusHeader")]
            [ColumnWidth("SizeToHeader", CanUserResize=false)]
            [ColumnDisplayIndex(0)]
            public object JobStatusID { get; set; }

            /// <summary>
            /// The column width is automatic but is capped at 250, and users can resize it.
            /// </summary>
            [ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            [ColumnWidth("auto", MaxWidth = 250, CanUserResize = true)]
            public object CustName { get; set; }

            /// <summary>
            /// Key marks JobID as the identifying member for DataAnnotations consumers. The column
            /// is drawn by a favourite template, so the job number cell also carries the favourite
            /// display.
            /// </summary>
            [Key]
            [TemplateColumn("FavoritJobTemplate")]
            [ColumnDisplayIndex(2)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            public object JobID { get; set; }

            /// <summary>
            /// This is one of the editable columns. StringLength(255) matches the NVarChar(255)
            /// column, so validation that reads DataAnnotations rejects longer names before they
            /// reach the database.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            [ColumnWidth("auto", MaxWidth = 250, CanUserResize=true)]
            [StringLength(255)]
            [ColumnDisplayIndex(3)]
            [SearchableColumn(true)]
            [ReadOnly(false)]
            public object JobName { get; set; }

            /// <summary>
            /// Has no ReadOnly attribute, so its edit state is left to whatever the grid does by
            /// default. It is one of three searchable columns, along with JobName and ProjectName.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
            [SearchableColumn(true)]
            [ColumnDisplayIndex(4)]
            public object JobEndDate { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
            [ColumnDisplayIndex(5)]
            [ReadOnly(true)]
            public object ProjectManagerEmpName { get; set; }

            /// <summary>
            /// ProgressBarColumn renders the float completion value as a bar instead of text.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COMPLETION")]
            [ProgressBarColumn]
            [ColumnDisplayIndex(6)]
            public object CompletePhase { get; set; }

            /// <summary>
            /// Uses separate templates for display and editing, so the cell switches to
            /// ProjectEditTemplate while a user edits it.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
            [TemplateColumn("ProjectTemplate", CellEditingTemplate = "ProjectEditTemplate")]
            [ColumnDisplayIndex(7)]
            [ReadOnly(false)]
            [SearchableColumn(true)]
            public object ProjectName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(8)]
            public object CompInitial { get; set; }

            /// <summary>
            /// Like JobStatusID, this column gets its header from a style rather than a header text
            /// key.
            /// </summary>
            [ColumnHeaderStyle("CurrencyHeader")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(9)]
            public object CurrencyCode { get; set; }

            /// <summary>
            /// Unlike the expense and invoice columns, this one sets no cell string format. The
            /// three money columns share a fixed width of 80.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_PRICE")]
            [TemplateColumn("PriceSaleTemplate")]
            [ReadOnly(true)]
            [ColumnWidth("80")]
            [ColumnDisplayIndex(10)]
            public object PriceSale { get; set; }

            /// <summary>
            /// N0 is the .NET numeric format with group separators and no decimals. For example,
            /// 1234.6 shows as 1,235 in an en-US culture, so the 13 stored fractional digits are
            /// hidden.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_EXPENSE")]
            [ColumnCellStringFormat("N0")]
            [TemplateColumn("ExpenseTemplate")]
            [ReadOnly(true)]
            [ColumnWidth("80")]
            [ColumnDisplayIndex(11)]
            public object TotalExpenseSale { get; set; }

            [TemplateColumn("InvoiceTotalTemplate")]
            [ColumnHeader("IDS_COLUMNHEADER_INVOICE")]
            [ColumnWidth("80")]
            [ColumnCellStringFormat("N0")]
            [ReadOnly(true)]
            [ColumnDisplayIndex(12)]
            public object InvoiceSale { get; set; }

            /// <summary>
            /// Takes the last display index, 13, but ColumnVisible(false) keeps it out of view.
            /// This keeps the indices 0 to 13 contiguous across the 14 metadata properties.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ISFAVORITE")]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(13)]
            public object IsFavourite { get; set; }

        }
    }
}
