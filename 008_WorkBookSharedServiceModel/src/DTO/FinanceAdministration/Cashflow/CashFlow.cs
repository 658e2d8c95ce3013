/*
 * Defines ServiceStack request bodies and OrmLite tables for cash flow reports: a CashFlow header
 * per company, numbered CashFlowData rows with twelve amount slots, and detail and voucher rows
 * under them. Every child type points back through CashFlowId to the header Id. CashFlowData and
 * CashFlowDataDetails also declare a database ForeignKey and a Reference property, so OrmLite can
 * load the header with them. A header must be saved first so its Id exists before child rows point
 * to it. CashFlowCostTypes and CashFlowData are bound to POST routes, so one class serves as both
 * request body and table row.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Cashflow
{
    [Route("/finance/cashflow/costtype", "POST")]
    public class CashFlowCostTypes
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; } // ID
        /// <summary>
        /// The company Id.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Cost types are kept per company. PostNumber is stored in the column PostNo, unlike
        /// CashFlowData, whose PostNo property keeps the short name.
        /// </summary>
        [Alias("PostNo")]
        public int PostNumber { get; set; }
        public string Description { get; set; }
    }

    public class CashFlow
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        public string Description { get; set; }
        public int? DateType { get; set; }
        public int? ReportDay { get; set; }
        public int? CreatedResourceId { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// There are twelve fixed date columns rather than a list, so a report holds at most twelve
        /// of them. CashFlowData numbers its Amount1 to Amount12 slots the same way.
        /// </summary>
        public DateTime? ReportDate1 { get; set; }
        public DateTime? ReportDate2 { get; set; }
        public DateTime? ReportDate3 { get; set; }
        public DateTime? ReportDate4 { get; set; }
        public DateTime? ReportDate5 { get; set; }
        public DateTime? ReportDate6 { get; set; }
        public DateTime? ReportDate7 { get; set; }
        public DateTime? ReportDate8 { get; set; }
        public DateTime? ReportDate9 { get; set; }
        public DateTime? ReportDate10 { get; set; }
        public DateTime? ReportDate11 { get; set; }
        public DateTime? ReportDate12 { get; set; }
        /// <summary>
        /// This is a plain int, so nothing in the type keeps it within the 0 to 3 range listed.
        /// </summary>
        public int ApprovalStatus { get; set; }// 0- Open / 1-Temp.Locked / 2-Approved / 3-Locked
        public bool IncludeOldPricePaymentplans { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }


    [Route("/finance/cashflow", "POST")]
    public class CashFlowData
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// ForeignKeyInformation is this library's own metadata. ForeignKey makes OrmLite create a
        /// database constraint named CashFlowId, so a data row cannot be inserted before its
        /// CashFlow exists.
        /// </summary>
        [ForeignKeyInformation(typeof(CashFlow), "Id")]
        [ForeignKey(typeof(CashFlow), ForeignKeyName = "CashFlowId")]
        public int CashFlowId { get; set; }
        public int PostNo { get; set; }
        public bool Included { get; set; }
        public string Description { get; set; }
        public bool Locked { get; set; }
        public decimal? Amount1 { get; set; }
        public decimal? Amount2 { get; set; }
        public decimal? Amount3 { get; set; }
        public decimal? Amount4 { get; set; }
        public decimal? Amount5 { get; set; }
        public decimal? Amount6 { get; set; }
        public decimal? Amount7 { get; set; }
        public decimal? Amount8 { get; set; }
        public decimal? Amount9 { get; set; }
        public decimal? Amount10 { get; set; }
        public decimal? Amount11 { get; set; }
        public decimal? Amount12 { get; set; }
        /// <summary>
        /// OrmLite does not store Reference properties as columns. It fills this one from the
        /// CashFlow matching CashFlowId only when the row is read with a load call such as
        /// LoadSelect; a plain Select leaves it null.
        /// </summary>
        [Reference]
        public CashFlow CashFlow { get; set; }
        /// <summary>
        /// Ignore keeps Currency out of the table, so it is null after loading unless set
        /// afterwards, and inserts and updates drop it.
        /// </summary>
        [Ignore]
        public string Currency { get; set; }
    }


    public class CashFlowDataDetails
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(CashFlow), "Id")]
        [ForeignKey(typeof(CashFlow), ForeignKeyName = "CashFlowId")]
        public int CashFlowId { get; set; }
        public int DataType { get; set; }
        /// <summary>
        /// ReferenceId is stored in RefId as a plain int with no foreign key, so the database does
        /// not check what it points at.
        /// </summary>
        [Alias("RefId")]
        public int ReferenceId { get; set; }
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? ReportDate { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// JobName and CustomerName are their own columns beside JobId and CustomerId. They keep
        /// whatever text was written and are not joined from Job or Customer when read.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobId { get; set; }
        public string JobName { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        [Alias("InvoiceNo")]
        public string InvoiceNumber { get; set; }
        [Alias("PriceNo")]
        public int? PriceNumber { get; set; }
        [Alias("PurchaseNo")]
        public int? PurchaseNumber { get; set; }
        [Alias("SubscriptionNo")]
        public string SubscriptionNumber { get; set; }
        public decimal? AmountVat { get; set; }
        [Reference]
        public CashFlow CashFlow { get; set; }
    }

    public class CashFlowDataDetailVouchers
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Here CashFlowId has only ForeignKeyInformation, with no ForeignKey or Reference. The
        /// database does not enforce the link, and OrmLite loads no header with these rows.
        /// </summary>
        [ForeignKeyInformation(typeof(CashFlow), "Id")]
        public int CashFlowId { get; set; }
        public int DataType { get; set; }
        [Alias("RefId")]
        public int ReferenceId { get; set; }
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? VoucherDate { get; set; }
        public DateTime? ReportDate { get; set; }
        public decimal? Amount { get; set; }
        public int? CurrencyId { get; set; }
        /// <summary>
        /// CurrencyAmount and RemainingAmount sit beside Amount and CurrencyId as independent
        /// nullable columns, and nothing in the type converts between them.
        /// </summary>
        public decimal? CurrencyAmount { get; set; }
        public decimal? RemainingAmount { get; set; }
        public int? VendorId { get; set; }
        public string VendorName { get; set; }
        public string VoucherNumber { get; set; }
    }
}
