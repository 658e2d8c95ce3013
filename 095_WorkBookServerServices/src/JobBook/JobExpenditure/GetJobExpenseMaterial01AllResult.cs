/*
 * Defines the row type for a LINQ to SQL query that returns material entries with an employee, a
 * date, text fields, quantity, unit and total cost and sale figures, registration and posting
 * dates, a journal number and approval fields. LINQ to SQL writes each query column into the
 * private field named by its Column Storage value. The properties expose those fields through
 * setters that assign only a changed value. The nested metadata class, linked by MetadataType,
 * lists all eighteen members with display indices 0 to 17, marks each one read-only and makes
 * JobMatExpId the Key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.CustomAttributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// WorkBook.Server.Services.JobBook.JobExpenditure.GetJobExpenseMaterial01AllResult
    /// </summary>
    [GridDefaultVisibility(false)]
    [MetadataType(typeof(GetJobExpenseMaterial01AllResultMetadata))]
    public class GetJobExpenseMaterial01AllResult
    {
        /// <summary>
        /// There are eighteen backing fields, one per mapped column. Each name must equal the
        /// Storage string in its Column attribute, because LINQ to SQL writes these fields directly
        /// rather than calling the setters while it materializes a row.
        /// </summary>
        private int _JobMatExpId;
        private Nullable<int> _JobID;
        private string _EmpName;
        private Nullable<DateTime> _MatDate;
        private string _MatDescription;
        private string _MatSuppText;
        private string _ActTxt;
        private Nullable<decimal> _Qty;
        private string _CurrencyCode;
        private Nullable<decimal> _Cost;
        private Nullable<decimal> _Sale;
        private Nullable<decimal> _CostTotal;
        private Nullable<decimal> _SaleTotal;
        private DateTime _RegDate;
        private DateTime _PostDate;
        private Nullable<int> _JournNo;
        private string _ApprovalStatusDescr;
        private string _ApprovelIcon;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create each row.
        /// </summary>
        public GetJobExpenseMaterial01AllResult()
        {
        }

        /// <summary>
        /// JobMatExpId is a non-nullable int mapped to an Int NOT NULL column. It is the metadata's
        /// sole Key member, so rows are told apart by this value alone.
        /// </summary>
        [Column(Storage = "_JobMatExpId", DbType = "Int NOT NULL")]
        public int JobMatExpId
        {
            get { return this._JobMatExpId; }
            set
            {
                // The check skips writing an equal value, and no event or other side effect
                // follows either branch; setting 5 over a stored 5 leaves the field untouched.
                if (this._JobMatExpId != value)
                {
                    this._JobMatExpId = value;
                }
            }
        }

        /// <summary>
        /// JobID is nullable here, so a row may carry no job value.
        /// </summary>
        [Column(Storage = "_JobID", DbType = "Int")]
        public Nullable<int> JobID
        {
            get { return this._JobID; }
            set
            {
                if (this._JobID != value)
                {
                    this._JobID = value;
                }
            }
        }

        [Column(Storage = "_EmpName", DbType = "NVarChar(255)")]
        public string EmpName
        {
            get { return this._EmpName; }
            set
            {
                if (this._EmpName != value)
                {
                    this._EmpName = value;
                }
            }
        }

        /// <summary>
        /// MatDate is nullable, so a row may have no date. DateTime equality compares ticks only,
        /// so a value that differs from the stored one only in Kind counts as equal and is not
        /// written.
        /// </summary>
        [Column(Storage = "_MatDate", DbType = "DateTime")]
        public Nullable<DateTime> MatDate
        {
            get { return this._MatDate; }
            set
            {
                if (this._MatDate != value)
                {
                    this._MatDate = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) gives MatDescription, MatSuppText and ActTxt no declared length; each may
        /// hold a string of any length or null.
        /// </summary>
        [Column(Storage = "_MatDescription", DbType = "NVarChar(MAX)")]
        public string MatDescription
        {
            get { return this._MatDescription; }
            set
            {
                if (this._MatDescription != value)
                {
                    this._MatDescription = value;
                }
            }
        }

        [Column(Storage = "_MatSuppText", DbType = "NVarChar(MAX)")]
        public string MatSuppText
        {
            get { return this._MatSuppText; }
            set
            {
                if (this._MatSuppText != value)
                {
                    this._MatSuppText = value;
                }
            }
        }

        [Column(Storage = "_ActTxt", DbType = "NVarChar(MAX)")]
        public string ActTxt
        {
            get { return this._ActTxt; }
            set
            {
                if (this._ActTxt != value)
                {
                    this._ActTxt = value;
                }
            }
        }

        /// <summary>
        /// Qty is mapped as the SQL money type, which keeps four decimal places, and it reaches
        /// .NET as a nullable decimal.
        /// </summary>
        [Column(Storage = "_Qty", DbType = "Money")]
        public Nullable<decimal> Qty
        {
            get { return this._Qty; }
            set
            {
                if (this._Qty != value)
                {
                    this._Qty = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(20) is only the declared type; the setter does not enforce that length.
        /// </summary>
        [Column(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get { return this._CurrencyCode; }
            set
            {
                if (this._CurrencyCode != value)
                {
                    this._CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// Cost and Sale carry eight decimal places and the totals carry six. A database value
        /// beyond System.Decimal's range of about 7.9e28 cannot be read into these fields.
        /// </summary>
        [Column(Storage = "_Cost", DbType = "Decimal(38,8)")]
        public Nullable<decimal> Cost
        {
            get { return this._Cost; }
            set
            {
                if (this._Cost != value)
                {
                    this._Cost = value;
                }
            }
        }

        [Column(Storage = "_Sale", DbType = "Decimal(38,8)")]
        public Nullable<decimal> Sale
        {
            get { return this._Sale; }
            set
            {
                if (this._Sale != value)
                {
                    this._Sale = value;
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 3.5 over a stored 3.500000 compares
        /// equal and the stored six-place value stays.
        /// </summary>
        [Column(Storage = "_CostTotal", DbType = "Decimal(38,6)")]
        public Nullable<decimal> CostTotal
        {
            get { return this._CostTotal; }
            set
            {
                if (this._CostTotal != value)
                {
                    this._CostTotal = value;
                }
            }
        }

        [Column(Storage = "_SaleTotal", DbType = "Decimal(38,6)")]
        public Nullable<decimal> SaleTotal
        {
            get { return this._SaleTotal; }
            set
            {
                if (this._SaleTotal != value)
                {
                    this._SaleTotal = value;
                }
            }
        }

        /// <summary>
        /// RegDate and PostDate are non-nullable DateTime values mapped to NOT NULL columns. A null
        /// from the query cannot be stored in them, and a row built in code starts at
        /// DateTime.MinValue.
        /// </summary>
        [Column(Storage = "_RegDate", DbType = "DateTime NOT NULL")]
        public DateTime RegDate
        {
            get { return this._RegDate; }
            set
            {
                if (this._RegDate != value)
                {
                    this._RegDate = value;
                }
            }
        }

        [Column(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
        public DateTime PostDate
        {
            get { return this._PostDate; }
            set
            {
                if (this._PostDate != value)
                {
                    this._PostDate = value;
                }
            }
        }

        /// <summary>
        /// JournNo is nullable, so rows may lack a journal number.
        /// </summary>
        [Column(Storage = "_JournNo", DbType = "Int")]
        public Nullable<int> JournNo
        {
            get { return this._JournNo; }
            set
            {
                if (this._JournNo != value)
                {
                    this._JournNo = value;
                }
            }
        }

        /// <summary>
        /// ApprovalStatusDescr is nullable text up to the declared 500 characters; the setter
        /// checks no length.
        /// </summary>
        [Column(Storage = "_ApprovalStatusDescr", DbType = "NVarChar(500)")]
        public string ApprovalStatusDescr
        {
            get { return this._ApprovalStatusDescr; }
            set
            {
                if (this._ApprovalStatusDescr != value)
                {
                    this._ApprovalStatusDescr = value;
                }
            }
        }

        /// <summary>
        /// ApprovelIcon is the only string in this class mapped with CanBeNull=false, matching its
        /// NOT NULL nvarchar(23) type. Its setter still accepts null from code.
        /// </summary>
        [Column(Storage = "_ApprovelIcon", DbType = "nvarchar(23) NOT NULL", CanBeNull = false)]
        public string ApprovelIcon
        {
            get { return this._ApprovelIcon; }
            set
            {
                if (this._ApprovelIcon != value)
                {
                    this._ApprovelIcon = value;
                }
            }
        }

        /// <summary>
        /// This is an attributes-only class. MetadataType matches its properties to the row's
        /// properties by name, so their Object types carry no meaning, and renaming a row property
        /// without renaming its entry here drops that property's attributes.
        /// </summary>
        internal sealed class GetJobExpenseMaterial01AllResultMetadata
        {
            /// <summary>
            /// ApprovelIcon comes first in display order. It is the only member given
            /// TemplateColumn("IconTemplate"), and it takes ColumnHeaderStyle("StatusHeader") in
            /// place of a ColumnHeader string.
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeaderStyle("StatusHeader")]
            [TemplateColumn("IconTemplate")]
            [ReadOnly(true)]
            public Object ApprovelIcon { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
            [ReadOnly(true)]
            public Object EmpName { get; set; }

            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_DATE")]
            [ReadOnly(true)]
            public Object MatDate { get; set; }

            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
            [ReadOnly(true)]
            public Object MatDescription { get; set; }

            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_MATSUPPTEXT")]
            [ReadOnly(true)]
            public Object MatSuppText { get; set; }

            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
            [ReadOnly(true)]
            public Object ActTxt { get; set; }

            /// <summary>
            /// Qty, Cost, Sale, CostTotal and SaleTotal are the five decimal members, and they are
            /// the ones marked DecimalColumn.
            /// </summary>
            [ColumnDisplayIndex(6)]
            [ColumnHeader("IDS_COLUMNHEADER_QTY")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object Qty { get; set; }

            /// <summary>
            /// CurrencyCode likewise has a ColumnHeaderStyle, "CurrencyHeader", and no
            /// ColumnHeader.
            /// </summary>
            [ColumnDisplayIndex(7)]
            [ColumnHeaderStyle("CurrencyHeader")]
            [ReadOnly(true)]
            public Object CurrencyCode { get; set; }

            [ColumnDisplayIndex(8)]
            [ColumnHeader("IDS_COLUMNHEADER_COST")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object Cost { get; set; }

            [ColumnDisplayIndex(9)]
            [ColumnHeader("IDS_COLUMNHEADER_SALE")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object Sale { get; set; }

            [ColumnDisplayIndex(10)]
            [ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object CostTotal { get; set; }

            [ColumnDisplayIndex(11)]
            [ColumnHeader("IDS_COLUMNHEADER_SALETOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            public Object SaleTotal { get; set; }

            /// <summary>
            /// RegDate and PostDate take indices 12 and 13, after all the amount columns.
            /// </summary>
            [ColumnDisplayIndex(12)]
            [ColumnHeader("IDS_COLUMNHEADER_REGDATE2")]
            [ReadOnly(true)]
            public Object RegDate { get; set; }

            [ColumnDisplayIndex(13)]
            [ColumnHeader("IDS_COLUMNHEADER_POSTDATE2")]
            [ReadOnly(true)]
            public Object PostDate { get; set; }

            [ColumnDisplayIndex(14)]
            [ColumnHeader("IDS_COLUMNHEADER_JOURNALNO")]
            [ReadOnly(true)]
            public Object JournNo { get; set; }

            /// <summary>
            /// The last three indices, 15 to 17, go to JobID, JobMatExpId and ApprovalStatusDescr,
            /// and each of these is also marked ColumnVisible(false).
            /// </summary>
            [ColumnDisplayIndex(15)]
            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBID23")]
            [ReadOnly(true)]
            public Object JobID { get; set; }

            /// <summary>
            /// Key makes JobMatExpId the sole key member, matching its non-nullable column.
            /// </summary>
            [ColumnDisplayIndex(16)]
            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_JOBMATEXPID")]
            [ReadOnly(true)]
            [Key]
            public Object JobMatExpId { get; set; }

            [ColumnDisplayIndex(17)]
            [ColumnVisible(false)]
            [ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUSDESCR")]
            [ReadOnly(true)]
            public Object ApprovalStatusDescr { get; set; }

            /// <summary>
            /// The private constructor stops anyone from creating the metadata class; only its
            /// attributes are read.
            /// </summary>
            private GetJobExpenseMaterial01AllResultMetadata()
            {
            }
        }
    }
}
