/*
 * Holds one row of a job-and-invoice listing, loaded through LINQ to SQL and shown in a grid. Each
 * Column attribute names a private field as Storage, so the mapper writes straight into that field
 * when it builds a row, and the property setters are used only by other code. The nested metadata
 * class is linked through MetadataType and matched to the row's properties by name. It carries the
 * grid attributes: header keys, display order, width, visibility, read-only state and the entity
 * key. The row class keeps no state beyond its fields, and its members need no call order.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.SqlTypes;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.CustomAttributes;

    /// <summary>
    /// MetadataType tells the framework to read the attributes on same-named properties of the
    /// nested class as if they sat on this class. Renaming a property here without renaming its
    /// twin there silently drops that column's grid settings.
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobViewInvoiceResult.GetJobViewInvoiceResultMetadata))]
    public class GetJobViewInvoiceResult
    {
        /// <summary>
        /// Each field is the Storage target of one mapped column. Its type has to fit the column's
        /// DbType, or materializing a row fails.
        /// </summary>
        private int _CustId;
        private string _CustName;
        /// <summary>
        /// CustTypeId is the only mapped field with no matching property in the metadata class, so
        /// it gets no header, display index or read-only attribute from there.
        /// </summary>
        private short _CustTypeId;
        private int _JobId;
        private string _JobName;
        private int _JobStatusID;
        private int _CompId;
        private bool _IsBillable;
        /// <summary>
        /// A non-nullable DateTime cannot hold a database NULL, so the query must always return a
        /// value for JobEndDate. The NOT NULL in its DbType states that rule.
        /// </summary>
        private DateTime _JobEndDate;
        private int _ProjectManagerEmpId;
        private int _InvoiceID;
        private short _InvoiceType;
        private int _ApprovalStat;
        private string _ApprovalDescr;
        private string _InvoiceTitle;
        private DateTime _InvoiceDate;
        private string _InvoiceNumber;
        private string _DebtorNumber;
        private string _DebtorLabel;
        /// <summary>
        /// ProjectManagerEmpId1 is mapped as a separate column from ProjectManagerEmpId and has its
        /// own field. Both are NOT NULL ints, and both are hidden in the grid by the metadata
        /// below.
        /// </summary>
        private int _ProjectManagerEmpId1;
        private string _ProjectManagerEmpName;
        private int _InvoiceResponsibleEmpID;
        private string _InvoiceResponsibleEmpIni;
        /// <summary>
        /// IsApprooed is an int column, not a bit, so the row carries whatever integer the query
        /// returns rather than a true/false value.
        /// </summary>
        private int _IsApprooed;
        private string _CurrencyCode;
        /// <summary>
        /// The three amounts are nullable because their DbType lacks NOT NULL. A NULL from the
        /// query arrives as null, not as zero.
        /// </summary>
        private decimal? _AmtNet;
        private decimal? _AmtVat;
        private decimal? _AmtTot;
        private string _JobCurrencyCode;
        private DateTime? _PrintDate;

        /// <summary>
        /// The parameterless constructor lets the mapper create an empty row before it fills the
        /// fields through Storage.
        /// </summary>
        public GetJobViewInvoiceResult()
        {
        }

        /// <summary>
        /// Because Storage points at _CustId, loading a row bypasses this setter. The setter's
        /// inequality check only skips writing a value equal to the current one. It raises no
        /// change notification, so nothing watches these properties.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_CustId", DbType = "Int NOT NULL")]
        public int CustId
        {
            get { return _CustId; }
            set
            {
                if (_CustId != value)
                {
                    _CustId = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false together with NOT NULL marks CustName as always present in query
        /// results. The NVarChar(250) length matches the 250 MaxWidth the grid gives this column.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get { return _CustName; }
            set
            {
                if (_CustName != value)
                {
                    _CustName = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CustTypeId", DbType = "SmallInt NOT NULL")]
        public short CustTypeId
        {
            get { return _CustTypeId; }
            set
            {
                if (_CustTypeId != value)
                {
                    _CustTypeId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId
        {
            get { return _JobId; }
            set
            {
                if (_JobId != value)
                {
                    _JobId = value;
                }
            }
        }

        /// <summary>
        /// JobName's NVarChar(255) length is mirrored by StringLength(255) in the metadata class.
        /// If one changes, the other has to change with it to stay consistent.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string JobName
        {
            get { return _JobName; }
            set
            {
                if (_JobName != value)
                {
                    _JobName = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
        public int JobStatusID
        {
            get { return _JobStatusID; }
            set
            {
                if (_JobStatusID != value)
                {
                    _JobStatusID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return _CompId; }
            set
            {
                if (_CompId != value)
                {
                    _CompId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_IsBillable", DbType = "Bit NOT NULL")]
        public bool IsBillable
        {
            get { return _IsBillable; }
            set
            {
                if (_IsBillable != value)
                {
                    _IsBillable = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobEndDate", DbType = "DateTime NOT NULL")]
        public DateTime JobEndDate
        {
            get { return _JobEndDate; }
            set
            {
                if (_JobEndDate != value)
                {
                    _JobEndDate = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ProjectManagerEmpId", DbType = "Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get { return _ProjectManagerEmpId; }
            set
            {
                if (_ProjectManagerEmpId != value)
                {
                    _ProjectManagerEmpId = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceID", DbType = "Int NOT NULL")]
        public int InvoiceID
        {
            get { return _InvoiceID; }
            set
            {
                if (_InvoiceID != value)
                {
                    _InvoiceID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceType", DbType = "SmallInt NOT NULL")]
        public short InvoiceType
        {
            get { return _InvoiceType; }
            set
            {
                if (_InvoiceType != value)
                {
                    _InvoiceType = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ApprovalStat", DbType = "Int NOT NULL")]
        public int ApprovalStat
        {
            get { return _ApprovalStat; }
            set
            {
                if (_ApprovalStat != value)
                {
                    _ApprovalStat = value;
                }
            }
        }

        /// <summary>
        /// ApprovalDescr has neither NOT NULL nor CanBeNull = false, so a null string is a valid
        /// value here. Code that reads it must allow for that.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ApprovalDescr", DbType = "NVarChar(1000)")]
        public string ApprovalDescr
        {
            get { return _ApprovalDescr; }
            set
            {
                if (_ApprovalDescr != value)
                {
                    _ApprovalDescr = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceTitle", DbType = "nvarchar(100)")]
        public string InvoiceTitle
        {
            get { return _InvoiceTitle; }
            set
            {
                if (_InvoiceTitle != value)
                {
                    _InvoiceTitle = value;
                }
            }
        }

        /// <summary>
        /// InvoiceDate is mapped to the SQL Date type, which has no time part, so the DateTime read
        /// back always has a midnight time of day.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceDate", DbType = "Date NOT NULL")]
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set
            {
                if (_InvoiceDate != value)
                {
                    _InvoiceDate = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceNumber", DbType = "NVarChar(255)")]
        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set
            {
                if (_InvoiceNumber != value)
                {
                    _InvoiceNumber = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_DebtorNumber", DbType = "nvarchar(50)")]
        public string DebtorNumber
        {
            get { return _DebtorNumber; }
            set
            {
                if (_DebtorNumber != value)
                {
                    _DebtorNumber = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_DebtorLabel", DbType = "nvarchar(250)")]
        public string DebtorLabel
        {
            get { return _DebtorLabel; }
            set
            {
                if (_DebtorLabel != value)
                {
                    _DebtorLabel = value;
                }
            }
        }

        /// <summary>
        /// ProjectManagerEmpId1 repeats the shape of ProjectManagerEmpId, an Int NOT NULL, but it
        /// is stored and displayed independently of it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ProjectManagerEmpId1", DbType = "Int NOT NULL")]
        public int ProjectManagerEmpId1
        {
            get { return _ProjectManagerEmpId1; }
            set
            {
                if (_ProjectManagerEmpId1 != value)
                {
                    _ProjectManagerEmpId1 = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ProjectManagerEmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ProjectManagerEmpName
        {
            get { return _ProjectManagerEmpName; }
            set
            {
                if (_ProjectManagerEmpName != value)
                {
                    _ProjectManagerEmpName = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceResponsibleEmpID", DbType = "Int NOT NULL")]
        public int InvoiceResponsibleEmpID
        {
            get { return _InvoiceResponsibleEmpID; }
            set
            {
                if (_InvoiceResponsibleEmpID != value)
                {
                    _InvoiceResponsibleEmpID = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_InvoiceResponsibleEmpIni", DbType = "NVarChar(50)")]
        public string InvoiceResponsibleEmpIni
        {
            get { return _InvoiceResponsibleEmpIni; }
            set
            {
                if (_InvoiceResponsibleEmpIni != value)
                {
                    _InvoiceResponsibleEmpIni = value;
                }
            }
        }

        /// <summary>
        /// The setter compares plain ints. For example, setting 1 when the field already holds 1
        /// leaves it untouched, while setting 2 overwrites it.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_IsApprooed", DbType = "Int NOT NULL")]
        public int IsApprooed
        {
            get { return _IsApprooed; }
            set
            {
                if (_IsApprooed != value)
                {
                    _IsApprooed = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get { return _CurrencyCode; }
            set
            {
                if (_CurrencyCode != value)
                {
                    _CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// The comparison uses lifted decimal? operators. For example, null against null counts as
        /// equal and skips the write, while null against 0.00 counts as unequal and stores 0.00.
        /// Decimal(38,2) keeps two fractional digits, so 12.345 from the query side is not
        /// expected.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_AmtNet", DbType = "Decimal(38,2)")]
        public decimal? AmtNet
        {
            get { return _AmtNet; }
            set
            {
                if (_AmtNet != value)
                {
                    _AmtNet = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AmtVat", DbType = "Decimal(38,2)")]
        public decimal? AmtVat
        {
            get { return _AmtVat; }
            set
            {
                if (_AmtVat != value)
                {
                    _AmtVat = value;
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AmtTot", DbType = "Decimal(38,2)")]
        public decimal? AmtTot
        {
            get { return _AmtTot; }
            set
            {
                if (_AmtTot != value)
                {
                    _AmtTot = value;
                }
            }
        }

        /// <summary>
        /// JobCurrencyCode is a separate column from CurrencyCode and is limited to NVarChar(10),
        /// against 20 for CurrencyCode. The metadata class shows the two at display indexes 26 and
        /// 22.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_JobCurrencyCode", DbType = "NVarChar(10)")]
        public string JobCurrencyCode
        {
            get { return _JobCurrencyCode; }
            set
            {
                if (_JobCurrencyCode != value)
                {
                    _JobCurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// PrintDate is the only nullable DateTime in the row, so unlike JobEndDate and InvoiceDate
        /// it can hold a database NULL.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_PrintDate", DbType = "DateTime")]
        public DateTime? PrintDate
        {
            get { return _PrintDate; }
            set
            {
                if (_PrintDate != value)
                {
                    _PrintDate = value;
                }
            }
        }

        /// <summary>
        /// The private constructor prevents instances of this class. Its properties exist only to
        /// carry attributes, so their object type and getters and setters are never used as data.
        /// </summary>
        internal sealed class GetJobViewInvoiceResultMetadata
        {
            private GetJobViewInvoiceResultMetadata()
            {
            }

            /// <summary>
            /// JobStatusID is drawn through a named cell template as the first column, at index 0.
            /// The column is sized to its header and cannot be resized by the user.
            /// </summary>
            [TemplateColumn("JobStatusTemplate")]
            [ColumnHeaderStyle("JobStatusHeader")]
            [ColumnWidth("SizeToHeader", CanUserResize = false)]
            [ColumnDisplayIndex(0)]
            [Editable(true)]
            [ReadOnly(true)]
            public object JobStatusID { get; set; }

            /// <summary>
            /// The display indexes run from 0 to 27 with no gaps across all 28 metadata properties.
            /// Adding a column means renumbering the ones after it so that no two share an index.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            [ColumnWidth("auto", MaxWidth = 250, CanUserResize = true)]
            [ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            public object CustName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            [ColumnDisplayIndex(2)]
            [ReadOnly(true)]
            public object JobId { get; set; }

            /// <summary>
            /// StringLength(255) is a DataAnnotations validation rule that matches the
            /// NVarChar(255) mapping of JobName.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            [ColumnWidth("auto", MaxWidth = 350, CanUserResize = true)]
            [ReadOnly(true)]
            [StringLength(255)]
            [ColumnDisplayIndex(3)]
            public object JobName { get; set; }

            /// <summary>
            /// CompId is hidden but still has display index 4, so the numbering counts hidden
            /// columns as well as visible ones.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [ColumnDisplayIndex(4)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object CompId { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
            [ColumnDisplayIndex(5)]
            [ReadOnly(true)]
            public object IsBillable { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
            [ColumnDisplayIndex(6)]
            [ReadOnly(true)]
            public object JobEndDate { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
            [ColumnDisplayIndex(7)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object ProjectManagerEmpId { get; set; }

            /// <summary>
            /// Key makes InvoiceID, not JobId, the entity identity. A job with several invoices
            /// therefore gives several distinct rows, while two rows with the same InvoiceID count
            /// as the same entity.
            /// </summary>
            [Key]
            [ColumnHeader("IDS_COLUMNHEADER_INVOICEID")]
            [ColumnDisplayIndex(8)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object InvoiceID { get; set; }

            /// <summary>
            /// InvoiceType, like the other ColumnVisible(false) entries, stays part of the row data
            /// even though it is hidden in the grid.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_INVOICETYPE")]
            [ColumnDisplayIndex(9)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object InvoiceType { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUS")]
            [ColumnDisplayIndex(10)]
            [ReadOnly(true)]
            public object ApprovalStat { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_APPROVALDESCRIPTION")]
            [ColumnDisplayIndex(11)]
            [ReadOnly(true)]
            public object ApprovalDescr { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVOICETITLE")]
            [ColumnDisplayIndex(12)]
            [ReadOnly(true)]
            public object InvoiceTitle { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVOICEDATE")]
            [ColumnDisplayIndex(13)]
            [ReadOnly(true)]
            public object InvoiceDate { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVOICENUMBER")]
            [ColumnDisplayIndex(14)]
            [ReadOnly(true)]
            public object InvoiceNumber { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_DEBTORNUMBER")]
            [ColumnDisplayIndex(15)]
            [ReadOnly(true)]
            public object DebtorNumber { get; set; }

            /// <summary>
            /// The DebtorLabel property takes the DEBTORNAME header key, so a property's name and
            /// its header key do not have to match.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_DEBTORNAME")]
            [ColumnDisplayIndex(16)]
            [ReadOnly(true)]
            public object DebtorLabel { get; set; }

            /// <summary>
            /// ProjectManagerEmpId1 is hidden at index 17, and ProjectManagerEmpName follows it as
            /// the visible column at 18.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID1")]
            [ColumnDisplayIndex(17)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object ProjectManagerEmpId1 { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
            [ColumnDisplayIndex(18)]
            [ReadOnly(true)]
            public object ProjectManagerEmpName { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVOICERESPONSIBLEEMPID")]
            [ColumnDisplayIndex(19)]
            [ColumnVisible(false)]
            [ReadOnly(true)]
            public object InvoiceResponsibleEmpID { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_INVOICERESPONSIBLE")]
            [ColumnDisplayIndex(20)]
            [ReadOnly(true)]
            public object InvoiceResponsibleEmpIni { get; set; }

            /// <summary>
            /// IsApprooed shows the raw int from the row, because no template or converter
            /// attribute is attached to it here.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_APPROVED")]
            [ColumnDisplayIndex(21)]
            [ReadOnly(true)]
            public object IsApprooed { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_DISPLAYCURRENCY")]
            [ColumnDisplayIndex(22)]
            [ReadOnly(true)]
            public object CurrencyCode { get; set; }

            /// <summary>
            /// The three amount columns are the only ones marked DecimalColumn, and they match the
            /// three decimal? properties of the row.
            /// </summary>
            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_NETAMOUNT")]
            [ColumnDisplayIndex(23)]
            [ReadOnly(true)]
            public object AmtNet { get; set; }

            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_VATAMOUNT")]
            [ColumnDisplayIndex(24)]
            [ReadOnly(true)]
            public object AmtVat { get; set; }

            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_TOTALAMOUNT")]
            [ColumnDisplayIndex(25)]
            [ReadOnly(true)]
            public object AmtTot { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_JOBCURRENCY")]
            [ColumnDisplayIndex(26)]
            [ReadOnly(true)]
            public object JobCurrencyCode { get; set; }

            /// <summary>
            /// PrintDate takes the last index, 27. A new trailing column would take 28.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_PRINTDATE")]
            [ColumnDisplayIndex(27)]
            [ReadOnly(true)]
            public object PrintDate { get; set; }
        }
    }
}
