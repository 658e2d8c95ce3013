/*
 * Maps plain classes to the price list setup's tables with LINQ to SQL attributes, and gives each
 * one a DataAnnotations Key so WCF RIA Services can expose it as an entity. A [Column] without a
 * name maps the property to the column of the same name, and the CLR type sets nullability: a
 * nullable property accepts NULL, while a NULL arriving in a bool, int, short or DateTime property
 * stops the load with an exception. The classes raise no change notifications, so the DataContext
 * keeps a copy of each loaded row's values and compares against it on submit. PriorityList has
 * keys but no Table attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the price list setup's sidebars, default lists and invoice titles that the client's
// PriceListDomainContext loads (written from its proxy entities of this namespace, on the tables the tree names).
namespace WorkBook.Server.Services.Setup.PriceList
{
    /// <summary>
    /// The client's ActSidebar entity of this namespace, on dbo.Act.
    /// </summary>
    [Table(Name = "dbo.Act")]
    public class ActSidebar
    {
        /// <summary>
        /// This has no DbType, so the SQL type is inferred from string when parameters are built,
        /// and length limits are left to the database.
        /// </summary>
        [Column]
        public string ActGrpCd { get; set; }

        [Column]
        public string ActTxt { get; set; }

        /// <summary>
        /// [Key] names the identity for the domain service and the client, while
        /// [Column(IsPrimaryKey)] names it for the DataContext. Both sit on AID so the two agree.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int AID { get; set; }

        /// <summary>
        /// Each Allow flag is a plain bool, so every row read must carry 0 or 1 in these columns.
        /// </summary>
        [Column]
        public bool AllowExpReg { get; set; }

        [Column]
        public bool AllowMatReg { get; set; }

        [Column]
        public bool AllowMileage { get; set; }

        [Column]
        public bool AllowTimeReg { get; set; }

        [Column]
        public string AShortName { get; set; }

        [Column]
        public bool InvoiceOnAccountEnabled { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public bool IsTravelTime { get; set; }

        /// <summary>
        /// A NULL MatSale loads as null rather than 0, so an unset amount stays distinct from a
        /// zero one.
        /// </summary>
        [Column]
        public decimal? MatSale { get; set; }

        [Column]
        public decimal? MatSaleIC { get; set; }

        /// <summary>
        /// PID is a required int, unlike PostId just below, which may be null.
        /// </summary>
        [Column]
        public int PID { get; set; }

        [Column]
        public int? PostId { get; set; }

        [Column]
        public bool SuppTxtRequested { get; set; }

        [Column]
        public int? TimeRegCostMethod { get; set; }

        [Column]
        public decimal? TSaleIC { get; set; }

        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are all nullable and load as null where the row
        /// holds NULL.
        /// </summary>
        [Column]
        public DateTime? UpdateDate { get; set; }

        [Column]
        public int? UpdateResId { get; set; }

        [Column]
        public int? UpdateType { get; set; }

        [Column]
        public bool VAT { get; set; }
    }

    /// <summary>
    /// The client's EmpSidebar entity of this namespace, on dbo.Emp.
    /// </summary>
    [Table(Name = "dbo.Emp")]
    public class EmpSidebar
    {
        /// <summary>
        /// EmpSidebar also has an AID, but here it is nullable and not the key; the key is EmpId.
        /// </summary>
        [Column]
        public int? AID { get; set; }

        [Column]
        public bool AllowCreditorEdit { get; set; }

        [Column]
        public bool AllowDebtorEdit { get; set; }

        [Column]
        public bool? AllowExpenseEntry { get; set; }

        [Column]
        public bool AllowFinAccEdit { get; set; }

        [Column]
        public bool AllowVATEdit { get; set; }

        [Column]
        public bool AllowVendInvQuickReg { get; set; }

        [Column]
        public decimal? AmtApprRegulation { get; set; }

        [Column]
        public decimal? AmtApprVouchJob { get; set; }

        [Column]
        public decimal? AmtApprVouchNonJob { get; set; }

        [Column]
        public decimal? AmtApprWriteOff { get; set; }

        [Column]
        public string AutoSign { get; set; }

        [Column]
        public DateTime? Birthday { get; set; }

        [Column]
        public decimal? BonusStandardShare { get; set; }

        [Column]
        public bool CloseDownSystem { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public int DepartmentId { get; set; }

        [Column]
        public int? DisplayCurrencyID { get; set; }

        /// <summary>
        /// A short holds only -32768 to 32767, so a larger value in this column cannot be read into
        /// it.
        /// </summary>
        [Column]
        public short DocFormatStandard { get; set; }

        [Column]
        public string DomainLoginName { get; set; }

        [Column]
        public bool DriveRegNoRefund { get; set; }

        [Column]
        public int EmailBodyFormatType { get; set; }

        [Column]
        public int? EmpAccessProfileId { get; set; }

        /// <summary>
        /// This is the key for both the domain service and the DataContext, like AID on ActSidebar.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column]
        public int? EmployTypeId { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public string ExchActiveFolder { get; set; }

        [Column]
        public int? ExchMailStatus { get; set; }

        [Column]
        public int? ExchSyncFreq { get; set; }

        [Column]
        public int? ExchSyncMethod { get; set; }

        [Column]
        public int? ExchSyncStatus { get; set; }

        [Column]
        public DateTime? Expirydate { get; set; }

        [Column]
        public int ExternalCalenderSync { get; set; }

        [Column]
        public string ExternalCd { get; set; }

        [Column]
        public int? ExternalNum { get; set; }

        [Column]
        public bool FlexDisabled { get; set; }

        [Column]
        public int? FlexProfileId { get; set; }

        [Column]
        public int? FollowUpRefresh { get; set; }

        [Column]
        public int? FormattingLCID { get; set; }

        /// <summary>
        /// Hiredate is the only DateTime in this class that is not nullable, so every dbo.Emp row
        /// read through EmpSidebar needs a value there.
        /// </summary>
        [Column]
        public DateTime Hiredate { get; set; }

        [Column]
        public bool IsActive { get; set; }

        /// <summary>
        /// The column name is taken from the property name, so renaming Localtion would change
        /// which column the mapping reads.
        /// </summary>
        [Column]
        public string Localtion { get; set; }

        [Column]
        public int? LocationStatus { get; set; }

        [Column]
        public string MailAlias { get; set; }

        [Column]
        public int? ManagerResId { get; set; }

        [Column]
        public bool NewbizzResAccess { get; set; }

        [Column]
        public int? PostId { get; set; }

        [Column]
        public int? PriceGroupId { get; set; }

        [Column]
        public int? RefKey { get; set; }

        [Column]
        public int? ReimbursementApproveManagerResId { get; set; }

        [Column]
        public int? RepProfileId { get; set; }

        [Column]
        public string Settings { get; set; }

        [Column]
        public int? Sex { get; set; }

        [Column]
        public int? SubstituteEmpId { get; set; }

        [Column]
        public DateTime? SysLogOffTime { get; set; }

        [Column]
        public bool SysLogOn { get; set; }

        [Column]
        public DateTime? SysLogOnTime { get; set; }

        [Column]
        public string SysSetting { get; set; }

        [Column]
        public bool TimeReg { get; set; }

        [Column]
        public int? TimeRegApproveManagerResId { get; set; }

        [Column]
        public bool TimeRegReceiveMail { get; set; }

        [Column]
        public string UDC1 { get; set; }

        [Column]
        public string UDC2 { get; set; }

        [Column]
        public string UDC3 { get; set; }

        [Column]
        public string UDC4 { get; set; }

        [Column]
        public string UDC5 { get; set; }

        [Column]
        public DateTime? UpdateDate { get; set; }

        [Column]
        public int? UpdateResId { get; set; }

        [Column]
        public int? UpdateType { get; set; }

        [Column]
        public int? WeekendType { get; set; }

        [Column]
        public int? WeekStart { get; set; }
    }

    /// <summary>
    /// The client's CurrencySidebar entity of this namespace, on dbo.Currency.
    /// </summary>
    [Table(Name = "dbo.Currency")]
    public class CurrencySidebar
    {
        [Column]
        public string CurrencyFraction { get; set; }

        [Column]
        public string CurrencyFractionPlural { get; set; }

        /// <summary>
        /// CurrencyID is the key; IsBlocked and IsReportingCurrency below are required flags on
        /// every row.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CurrencyID { get; set; }

        [Column]
        public string CurrencyName { get; set; }

        [Column]
        public string CurrencyUnit { get; set; }

        [Column]
        public string CurrencyUnitPlural { get; set; }

        [Column]
        public bool IsBlocked { get; set; }

        [Column]
        public string IsoCode { get; set; }

        [Column]
        public bool IsReportingCurrency { get; set; }

        [Column]
        public int? TmpImportId { get; set; }
    }

    /// <summary>
    /// The client's Lang entity of this namespace, on dbo.Lang.
    /// </summary>
    [Table(Name = "dbo.Lang")]
    public class Lang
    {
        [Column]
        public int? BuildNo { get; set; }

        [Column]
        public int? DateFirst { get; set; }

        [Column]
        public string DateFormat { get; set; }

        [Column]
        public string DateFormatGenerel { get; set; }

        [Column]
        public string DateFormatLong { get; set; }

        [Column]
        public string Days { get; set; }

        [Column]
        public string FlagIcon16px { get; set; }

        [Column]
        public string ISO { get; set; }

        [Column]
        public string ISO2 { get; set; }

        [Column]
        public bool IsTranslated { get; set; }

        [Column]
        public string LangName { get; set; }

        [Column]
        public string LangNameLocal { get; set; }

        /// <summary>
        /// LCID is the key of dbo.Lang and a plain int here, unlike the nullable LCID on Customer.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int LCID { get; set; }

        [Column]
        public string Months { get; set; }

        [Column]
        public bool QstEnable { get; set; }

        [Column]
        public bool QstWebSiteTranslate { get; set; }

        [Column]
        public string Shortmonths { get; set; }

        /// <summary>
        /// The underscore stays in the property name because the column name is taken from it.
        /// </summary>
        [Column]
        public string SQL_LANGUAGE { get; set; }
    }

    /// <summary>
    /// The client's PricelistForCustomer entity of this namespace, on dbo.Pricelist.
    /// </summary>
    [Table(Name = "dbo.Pricelist")]
    public class PricelistForCustomer
    {
        [Column]
        public int? CurrencyId { get; set; }

        [Column]
        public bool IsBlocked { get; set; }

        /// <summary>
        /// JobId is nullable, so a price list row may carry no job and still load.
        /// </summary>
        [Column]
        public int? JobId { get; set; }

        [Column]
        public string PriceListDescription { get; set; }

        /// <summary>
        /// PriceListId is both the RIA key and the DataContext key for dbo.Pricelist rows.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int PriceListId { get; set; }

        [Column]
        public string PriceListName { get; set; }
    }

    /// <summary>
    /// The client's SetupInvoiceTitle entity of this namespace, on dbo.SetupInvoiceTitle.
    /// </summary>
    [Table(Name = "dbo.SetupInvoiceTitle")]
    public class SetupInvoiceTitle
    {
        /// <summary>
        /// InvoiceTypeId, IsDefault and LCID are all non-nullable, so each row must supply them.
        /// </summary>
        [Column]
        public int InvoiceTypeId { get; set; }

        [Column]
        public bool IsDefault { get; set; }

        [Column]
        public int LCID { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int SetupInvoiceTitleId { get; set; }

        [Column]
        public string TypeTitle { get; set; }
    }

    /// <summary>
    /// The client's SetupInvoiceTitleView entity of this namespace, on dbo.SetupInvoiceTitleView.
    /// </summary>
    [Table(Name = "dbo.SetupInvoiceTitleView")]
    public class SetupInvoiceTitleView
    {
        /// <summary>
        /// These columns are read from the view and are non-nullable where the CLR type is; EnumVal
        /// and LCID must hold values in every row.
        /// </summary>
        [Column]
        public int EnumVal { get; set; }

        [Column]
        public bool IsDefault { get; set; }

        [Column]
        public string Label { get; set; }

        [Column]
        public string LangName { get; set; }

        [Column]
        public int LCID { get; set; }

        /// <summary>
        /// If two rows of the view shared a SetupInvoiceTitleId, the DataContext's identity cache
        /// would hand back the first row's object for both.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int SetupInvoiceTitleId { get; set; }

        [Column]
        public string StandardTitle { get; set; }

        [Column]
        public string TypeTitle { get; set; }
    }

    /// <summary>
    /// The client's PriorityList entity of this namespace (no table: a projection the service builds).
    /// </summary>
    public class PriorityList
    {
        /// <summary>
        /// The two [Key] properties form a composite key: rows (1, 2) and (1, 3) are distinct, and
        /// only a repeat of both Priority and SourceType counts as the same entity.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int Priority { get; set; }

        /// <summary>
        /// With no Table attribute on the class, the DataContext has no table to query for
        /// PriorityList, so instances come from elsewhere.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int SourceType { get; set; }
    }
}
