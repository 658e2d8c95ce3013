/*
 * Holds one row of a LINQ to SQL query result about time entries on a job: employee, activity,
 * task, hours, cost and sale amounts, posting, approval, invoicing, correction and tariff details.
 * Each public property is mapped by ColumnAttribute to a database column and names a private field
 * as its Storage. A nested metadata class, linked through MetadataType, carries the grid
 * attributes: header resource keys, display order, templates and which columns are read-only or
 * hidden. The class has no behaviour beyond storing values; setters only assign, and no change
 * events are raised.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
        
    /// <summary>
    /// MetadataType makes the attributes on same-named properties of the nested class count as if
    /// they were on this class's properties. This keeps grid settings out of the mapped properties.
    /// GridDefaultVisibility(false) is applied to the whole type.
    /// </summary>
    [MetadataType(typeof(GetJobExpenseTimeEntry01AllResult.GetJobExpenseTimeEntry01AllResultMetadata)), CustomAttributes.GridDefaultVisibility(false)]
    public class GetJobExpenseTimeEntry01AllResult {
        /// <summary>
        /// Each field is the Storage target named in a ColumnAttribute below, so LINQ to SQL fills
        /// these fields directly when it reads a row rather than going through the property
        /// setters. Renaming a field without updating its Storage string breaks the mapping at run
        /// time.
        /// </summary>
        private int _RecId;
        private int _JobID;
        private string _EmpName;
        private string _ActivityText;
        /// <summary>
        /// A value type because the column is NOT NULL; if no row value is ever written, it stays
        /// at DateTime.MinValue.
        /// </summary>
        private System.DateTime _RegDate;
        private string _TaskText;
        /// <summary>
        /// Nullable because the Money column allows NULL; a missing hour count reaches callers as
        /// null rather than zero.
        /// </summary>
        private System.Nullable<decimal> _RegHrs;
        private string _RegDescr;
        /// <summary>
        /// The only field with no matching property in the metadata class, so no grid header, index
        /// or read-only attribute comes from there.
        /// </summary>
        private bool _RegDescrReq;
        private string _CurrencyCode;
        private System.Nullable<decimal> _Cost;
        private System.Nullable<decimal> _Sale;
        private System.Nullable<decimal> _CostTotal;
        private System.Nullable<decimal> _SaleTotal;
        private System.Nullable<int> _JournNo;
        private System.DateTime _PostDate;
        private string _EmpCompName;
        private string _UpdateResource;
        private System.Nullable<System.DateTime> _UpdateDate;
        private System.Nullable<int> _ApprovalStatus;
        private string _ApprovalStatusDescr;
        /// <summary>
        /// Spelled "Approvel" here and in the metadata class and the Storage string. All three must
        /// stay identical for the mapping and the grid attributes to line up.
        /// </summary>
        private string _ApprovelIcon;
        private bool _DoInvoice;
        private System.Nullable<decimal> _InvoiceAmount;
        private bool _IsSettled;
        private string _CorrectionType;
        private System.Nullable<System.DateTime> _CorrectionDate;
        private System.Nullable<int> _CorrectionJob;
        private string _CorrectionResourceName;
        private string _CorrectionNote;
        private string _TariffName;
        private System.Nullable<decimal> _TariffAdditionalPercentCost;
        private System.Nullable<decimal> _TariffAdditionalPercentSale;
        private bool _RecCustVis;
        /// <summary>
        /// Unlike the other Bit-backed flags, this one is nullable because its column has no NOT
        /// NULL, giving three states: true, false and null.
        /// </summary>
        private System.Nullable<bool> _IsBillable;
        /// <summary>
        /// Holds only attributes, so every property is typed object; the type and value are never
        /// used, only the name and the attributes matter. Names must match the outer properties
        /// exactly, or the attributes attach to nothing. Display indexes run without gaps from 0 to
        /// 33 over 34 properties, in the same order as declared here.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry01AllResultMetadata {
            /// <summary>
            /// Private, so the class cannot be created; it exists only to be read through
            /// reflection by way of MetadataType.
            /// </summary>
            private GetJobExpenseTimeEntry01AllResultMetadata() {
            }
            
            /// <summary>
            /// The first grid column, at index 0. It uses a cell template and a header style
            /// instead of a ColumnHeader resource key.
            /// </summary>
            [CustomAttributes.TemplateColumn("IconTemplate"), CustomAttributes.ColumnHeaderStyle("StatusHeader"), CustomAttributes.ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public object ApprovelIcon { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE"), CustomAttributes.ColumnDisplayIndex(1)]
            [ReadOnly(true)]
            public object EmpName { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTIVITY"), CustomAttributes.ColumnDisplayIndex(2)]
            [ReadOnly(true)]
            public object ActivityText { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TASK"), CustomAttributes.ColumnDisplayIndex(3)]
            [ReadOnly(true)]
            public object TaskText { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DATE"), CustomAttributes.ColumnDisplayIndex(4)]
            [ReadOnly(true)]
            public object RegDate { get; set; }
            
            /// <summary>
            /// The only property marked ReadOnly(false), so in this row type only the description
            /// can be edited. It has a display template and a separate CellEditingTemplate for
            /// editing.
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_VIEWS_EXPENDITURES_HOURS_WBTEXTCOLUMN_DESCRIPTION"), CustomAttributes.TemplateColumn("DescrCellShow", CellEditingTemplate="DescrCellEdit"), CustomAttributes.ColumnDisplayIndex(5)]
            [ReadOnly(false)]
            public object RegDescr { get; set; }
            
            /// <summary>
            /// Gets only a header style and no ColumnHeader key, like ApprovelIcon.
            /// </summary>
            [CustomAttributes.ColumnHeaderStyle("CurrencyHeader"), CustomAttributes.ColumnDisplayIndex(6)]
            [ReadOnly(true)]
            public object CurrencyCode { get; set; }
            
            /// <summary>
            /// DecimalColumn is set on six properties here: RegHrs, CostTotal, SaleTotal, Cost,
            /// Sale and InvoiceAmount.
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_HOURS"), CustomAttributes.ColumnDisplayIndex(7), CustomAttributes.DecimalColumn]
            [ReadOnly(true)]
            public object RegHrs { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COSTTOTAL"), CustomAttributes.ColumnDisplayIndex(8), CustomAttributes.DecimalColumn]
            [ReadOnly(true)]
            public object CostTotal { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SALETOTAL"), CustomAttributes.ColumnDisplayIndex(9), CustomAttributes.DecimalColumn]
            [ReadOnly(true)]
            public object SaleTotal { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOURNALNO"), CustomAttributes.ColumnDisplayIndex(10)]
            [ReadOnly(true)]
            public object JournNo { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTDATE2"), CustomAttributes.ColumnDisplayIndex(11)]
            [ReadOnly(true)]
            public object PostDate { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SHOW"), CustomAttributes.ColumnDisplayIndex(12)]
            [ReadOnly(true)]
            public object RecCustVis { get; set; }
            
            /// <summary>
            /// Shown through a checkbox template while the value is a nullable bool, so the
            /// template gets null for rows whose column is NULL.
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_VIEWS_TODO_BOOK_APPROVAL_TIMEUSERAPPROVAL_WBCHECKBOXCOLUMN_ISBILLABLE"), CustomAttributes.ColumnDisplayIndex(13), CustomAttributes.TemplateColumn("checkboxColumn")]
            [ReadOnly(true)]
            public object IsBillable { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_UPDATEDATE"), CustomAttributes.ColumnDisplayIndex(14)]
            [ReadOnly(true)]
            public object UpdateDate { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_UPDATEDBY"), CustomAttributes.ColumnDisplayIndex(15)]
            [ReadOnly(true)]
            public object UpdateResource { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COST"), CustomAttributes.ColumnDisplayIndex(16), CustomAttributes.DecimalColumn]
            [ReadOnly(true)]
            public object Cost { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SALE"), CustomAttributes.ColumnDisplayIndex(17), CustomAttributes.DecimalColumn]
            [ReadOnly(true)]
            public object Sale { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EMPLOYEECOMPANY"), CustomAttributes.ColumnDisplayIndex(18)]
            [ReadOnly(true)]
            public object EmpCompName { get; set; }
            
            /// <summary>
            /// ApprovalStatus and ApprovalStatusDescr both keep a header and index but are set with
            /// ColumnVisible(false).
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUS"), CustomAttributes.ColumnDisplayIndex(19), CustomAttributes.ColumnVisible(false)]
            [ReadOnly(true)]
            public object ApprovalStatus { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_APPROVALSTATUSDESCR2"), CustomAttributes.ColumnDisplayIndex(20), CustomAttributes.ColumnVisible(false)]
            [ReadOnly(true)]
            public object ApprovalStatusDescr { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVOICE"), CustomAttributes.ColumnDisplayIndex(21)]
            [ReadOnly(true)]
            public object DoInvoice { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVOICEAMOUNT"), CustomAttributes.ColumnDisplayIndex(22), CustomAttributes.DecimalColumn]
            [ReadOnly(true)]
            public object InvoiceAmount { get; set; }
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SETTLED"), CustomAttributes.ColumnDisplayIndex(23)]
            [ReadOnly(true)]
            public object IsSettled { get; set; }
            
            /// <summary>
            /// Key from DataAnnotations marks RecId as the property that identifies a row. It is
            /// also hidden with ColumnVisible(false) and read-only.
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECID"), CustomAttributes.ColumnDisplayIndex(24), CustomAttributes.ColumnVisible(false), Key]
            [ReadOnly(true)]
            public object RecId { get; set; }
            
            /// <summary>
            /// Hidden like RecId. The order of attributes within the brackets does not matter, so
            /// listing ColumnVisible before ColumnDisplayIndex changes nothing.
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO2"), CustomAttributes.ColumnVisible(false), CustomAttributes.ColumnDisplayIndex(25)]
            [ReadOnly(true)]
            public object JobID { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CORRECTIONTYPE"), CustomAttributes.ColumnDisplayIndex(26)]
            [ReadOnly(true)]
            public object CorrectionType { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CORRECTIONDATE"), CustomAttributes.ColumnDisplayIndex(27)]
            [ReadOnly(true)]
            public object CorrectionDate { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CORRECTIONJOB"), CustomAttributes.ColumnDisplayIndex(28)]
            [ReadOnly(true)]
            public object CorrectionJob { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CORRECTIONDONEBY"), CustomAttributes.ColumnDisplayIndex(29)]
            [ReadOnly(true)]
            public object CorrectionResourceName { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CORRECTIONNOTE"), CustomAttributes.ColumnDisplayIndex(30)]
            [ReadOnly(true)]
            public object CorrectionNote { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TARIFF"), CustomAttributes.ColumnDisplayIndex(31)]
            [ReadOnly(true)]
            public object TariffName { get; set; }
            
            /// <summary>
            /// PercentageColumn is set only on the two tariff percentages, both stored as
            /// Decimal(18,4).
            /// </summary>
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TARIFFADDCOST"), CustomAttributes.ColumnDisplayIndex(32), CustomAttributes.PercentageColumn]
            [ReadOnly(true)]
            public object TariffAdditionalPercentCost { get; set; }
            
            [CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TARIFFADDSALE"), CustomAttributes.ColumnDisplayIndex(33), CustomAttributes.PercentageColumn]
            [ReadOnly(true)]
            public object TariffAdditionalPercentSale { get; set; }
        }
        
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create an instance for each
        /// result row before it fills the fields.
        /// </summary>
        public GetJobExpenseTimeEntry01AllResult() {
        }
        
        /// <summary>
        /// The column is Int NOT NULL, so the property is a plain int. A NULL from the query could
        /// not be stored here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
        public int RecId {
            get { return this._RecId; }
            set {
                // The value is assigned only when it differs. Because no change notification is
                // raised either way, the check has no effect a caller can see. Every setter in the
                // class follows this same pattern.
                if ((this._RecId != value)) {
                    this._RecId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID {
            get { return this._JobID; }
            set {
                if ((this._JobID != value)) {
                    this._JobID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
        public string EmpName {
            get { return this._EmpName; }
            set {
                if ((this._EmpName != value)) {
                    this._EmpName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
        public string ActivityText {
            get { return this._ActivityText; }
            set {
                if ((this._ActivityText != value)) {
                    this._ActivityText = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL on the database side, matching the non-nullable field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime RegDate {
            get { return this._RegDate; }
            set {
                if ((this._RegDate != value)) {
                    this._RegDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
        public string TaskText {
            get { return this._TaskText; }
            set {
                if ((this._TaskText != value)) {
                    this._TaskText = value;
                }
            }
        }
        
        /// <summary>
        /// The Money type keeps four decimal places, so for example 7.5 hours comes back as 7.5000.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs {
            get { return this._RegHrs; }
            set {
                // For Nullable<decimal>, != is lifted. Null compared with null counts as equal, so
                // no write happens. Null compared with 7.5 counts as different, so the value is
                // written.
                if ((this._RegHrs != value)) {
                    this._RegHrs = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
        public string RegDescr {
            get { return this._RegDescr; }
            set {
                if ((this._RegDescr != value)) {
                    this._RegDescr = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, which is false until a row sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
        public bool RegDescrReq {
            get { return this._RegDescrReq; }
            set {
                if ((this._RegDescrReq != value)) {
                    this._RegDescrReq = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
        public string CurrencyCode {
            get { return this._CurrencyCode; }
            set {
                if ((this._CurrencyCode != value)) {
                    this._CurrencyCode = value;
                }
            }
        }
        
        /// <summary>
        /// Cost and Sale are declared Decimal(38,8), while the totals below are Decimal(38,6).
        /// System.Decimal holds about 28 to 29 significant digits, so a database value beyond that
        /// range cannot be turned into this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(38,8)")]
        public System.Nullable<decimal> Cost {
            get { return this._Cost; }
            set {
                if ((this._Cost != value)) {
                    this._Cost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Decimal(38,8)")]
        public System.Nullable<decimal> Sale {
            get { return this._Sale; }
            set {
                if ((this._Sale != value)) {
                    this._Sale = value;
                }
            }
        }
        
        /// <summary>
        /// Only six fractional digits, two fewer than Cost and Sale. Reading 12.34567891 from a
        /// (38,8) source into this column would already have been rounded by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> CostTotal {
            get { return this._CostTotal; }
            set {
                if ((this._CostTotal != value)) {
                    this._CostTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> SaleTotal {
            get { return this._SaleTotal; }
            set {
                if ((this._SaleTotal != value)) {
                    this._SaleTotal = value;
                }
            }
        }
        
        /// <summary>
        /// An Int column that allows NULL, so rows with no value give null here instead of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
        public System.Nullable<int> JournNo {
            get { return this._JournNo; }
            set {
                if ((this._JournNo != value)) {
                    this._JournNo = value;
                }
            }
        }
        
        /// <summary>
        /// Like RegDate, a NOT NULL DateTime with no null state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate {
            get { return this._PostDate; }
            set {
                if ((this._PostDate != value)) {
                    this._PostDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpCompName", DbType="NVarChar(250)")]
        public string EmpCompName {
            get { return this._EmpCompName; }
            set {
                if ((this._EmpCompName != value)) {
                    this._EmpCompName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResource", DbType="NVarChar(255)")]
        public string UpdateResource {
            get { return this._UpdateResource; }
            set {
                if ((this._UpdateResource != value)) {
                    this._UpdateResource = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike the other date columns apart from CorrectionDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate {
            get { return this._UpdateDate; }
            set {
                if ((this._UpdateDate != value)) {
                    this._UpdateDate = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int. A separate text column, ApprovalStatusDescr, comes from the query
        /// alongside it, and this class does not derive one from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
        public System.Nullable<int> ApprovalStatus {
            get { return this._ApprovalStatus; }
            set {
                if ((this._ApprovalStatus != value)) {
                    this._ApprovalStatus = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatusDescr", DbType="NVarChar(500)")]
        public string ApprovalStatusDescr {
            get { return this._ApprovalStatusDescr; }
            set {
                if ((this._ApprovalStatusDescr != value)) {
                    this._ApprovalStatusDescr = value;
                }
            }
        }
        
        /// <summary>
        /// The only mapping with an explicit CanBeNull=false, which matches the NOT NULL in its
        /// DbType. The field itself is still an ordinary string and is null on a new instance until
        /// a row fills it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovelIcon", DbType="nvarchar(23) NOT NULL", CanBeNull=false)]
        public string ApprovelIcon {
            get { return this._ApprovelIcon; }
            set {
                if ((this._ApprovelIcon != value)) {
                    this._ApprovelIcon = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL Bit column, so the property never holds null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoInvoice", DbType="Bit NOT NULL")]
        public bool DoInvoice {
            get { return this._DoInvoice; }
            set {
                if ((this._DoInvoice != value)) {
                    this._DoInvoice = value;
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(38,8) shape as Cost and Sale, and nullable, so a row with no invoice amount
        /// gives null rather than zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmount", DbType="Decimal(38,8)")]
        public System.Nullable<decimal> InvoiceAmount {
            get { return this._InvoiceAmount; }
            set {
                if ((this._InvoiceAmount != value)) {
                    this._InvoiceAmount = value;
                }
            }
        }
        
        /// <summary>
        /// Another NOT NULL Bit flag, shown read-only in the grid.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSettled", DbType="Bit NOT NULL")]
        public bool IsSettled {
            get { return this._IsSettled; }
            set {
                if ((this._IsSettled != value)) {
                    this._IsSettled = value;
                }
            }
        }
        
        /// <summary>
        /// Up to 1000 characters and nullable. The correction fields that follow are all nullable,
        /// so any of them can be null on a given row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionType", DbType="NVarChar(1000)")]
        public string CorrectionType {
            get { return this._CorrectionType; }
            set {
                if ((this._CorrectionType != value)) {
                    this._CorrectionType = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. Comparing null with a date in the setter counts as a difference, so
        /// the date is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CorrectionDate {
            get { return this._CorrectionDate; }
            set {
                if ((this._CorrectionDate != value)) {
                    this._CorrectionDate = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int, and a different column from JobID, which is NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionJob", DbType="Int")]
        public System.Nullable<int> CorrectionJob {
            get { return this._CorrectionJob; }
            set {
                if ((this._CorrectionJob != value)) {
                    this._CorrectionJob = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255), the same length as EmpName and UpdateResource.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionResourceName", DbType="NVarChar(255)")]
        public string CorrectionResourceName {
            get { return this._CorrectionResourceName; }
            set {
                if ((this._CorrectionResourceName != value)) {
                    this._CorrectionResourceName = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) has no length limit on the database side, and the string property applies
        /// none either.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionNote", DbType="NVarChar(MAX)")]
        public string CorrectionNote {
            get { return this._CorrectionNote; }
            set {
                if ((this._CorrectionNote != value)) {
                    this._CorrectionNote = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(128) and nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffName", DbType="NVarChar(128)")]
        public string TariffName {
            get { return this._TariffName; }
            set {
                if ((this._TariffName != value)) {
                    this._TariffName = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,4) keeps four fractional digits; for example, 12.5 comes back as 12.5000.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentCost", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> TariffAdditionalPercentCost {
            get { return this._TariffAdditionalPercentCost; }
            set {
                if ((this._TariffAdditionalPercentCost != value)) {
                    this._TariffAdditionalPercentCost = value;
                }
            }
        }
        
        /// <summary>
        /// Same precision and scale as the cost percentage above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentSale", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> TariffAdditionalPercentSale {
            get { return this._TariffAdditionalPercentSale; }
            set {
                if ((this._TariffAdditionalPercentSale != value)) {
                    this._TariffAdditionalPercentSale = value;
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL Bit shown at display index 12, read-only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecCustVis", DbType="Bit NOT NULL")]
        public bool RecCustVis {
            get { return this._RecCustVis; }
            set {
                if ((this._RecCustVis != value)) {
                    this._RecCustVis = value;
                }
            }
        }
        
        /// <summary>
        /// Bit without NOT NULL, so the property is bool? and can be true, false or null. The
        /// checkbox column bound to it receives all three.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit")]
        public System.Nullable<bool> IsBillable {
            get { return this._IsBillable; }
            set {
                // Lifted comparison again: setting null when the field already holds null does
                // nothing, while setting false over null stores false.
                if ((this._IsBillable != value)) {
                    this._IsBillable = value;
                }
            }
        }
    }
}
