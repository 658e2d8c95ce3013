/*
 * Maps debtor invoice administration data to database rows through ServiceStack OrmLite
 * attributes. [Alias] gives the table or column name, and a property without one keeps its own
 * name as its column. [PrimaryKey] and [AutoIncrement] mark key columns that the database fills
 * in. ForeignKeyInformation records the DTO type that an id column refers to. The classes share no
 * state or methods: each one is a separate shape for a table, a stored procedure result or a
 * response.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    /// <summary>
    /// One wide row per invoice. Beside each id it carries display text, such as names and initials
    /// for the customer, job, responsible resource, company, department, account, tax and approver,
    /// so that one row describes the invoice without further lookups.
    /// </summary>
    [Alias("InvAdmList")]
    public class  DebtorInvoiceManagement
    {
        [Alias("InvId")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }
        
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job))]
        public int JobId { get; set; }

        public string JobName { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus))]
        public int JobStatusId { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue and not as
        /// null, unlike the nullable dates further down.
        /// </summary>
        public DateTime JobCloseDate { get; set; }

        /// <summary>
        /// The four Resp* properties describe one resource. Id and Active are nullable, so a row
        /// can have no responsible resource at all.
        /// </summary>
        [Alias("RespResId")]
        public int? ResponsibleResourceId { get; set; }

        [Alias("RespName")]
        public string ResponsibleResourceName { get; set; }

        [Alias("RespIni")]
        public string ResponsibleResourceInitals { get; set; }

        [Alias("RespAktiv")]
        public bool? ResponsibleResourceActive { get; set; }

        [Alias("InvNum")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Int16 limits the type code to the range -32768 to 32767. Its text arrives separately in
        /// InvoiceTypeDescription.
        /// </summary>
        [Alias("InvType")]
        public Int16 InvoiceType { get; set; }

        [Alias("InvTypeDescr")]
        public string InvoiceTypeDescription { get; set; }

        [Alias("InvCalc")]
        public int InvoiceCalculate { get; set; }

        [Alias("InvDate")]
        public DateTime InvoiceDate { get; set; }

        [Alias("DueDate")]
        public DateTime? InvoiceDueDate { get; set; }

        [Alias("InvTitle")]
        public string InvoiceTitle { get; set; }

        [Alias("InvHeadLine")]
        public string InvoiceHeadline { get; set; }

        [Alias("ArpAccId")]
        public int? AccountId { get; set; }

        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("CompIni")]
        public string CompInitials { get; set; }

        [Alias("JobDepId")]
        public int? JobDepartmentId { get; set; }

        [Alias("JobDepName")]
        public string JobDepartmentName { get; set; }

        public string CurrencyCode { get; set; }

        public int CurrencyId { get; set; }

        /// <summary>
        /// There are three amounts (net, VAT and total), followed by the same three under Curr
        /// aliases. All six are nullable, so a missing amount stays null and not 0, and the DTO
        /// computes none of them from the others.
        /// </summary>
        [Alias("AmtNet")]
        public Decimal? AmountNet { get; set; }

        [Alias("AmtVat")]
        public Decimal? AmountVAT { get; set; }

        [Alias("AmtTot")]
        public Decimal? AmountTotal { get; set; }

        [Alias("AmtNetCurr")]
        public Decimal? AmountNetCurrency { get; set; }

        [Alias("AmtVatCurr")]
        public Decimal? AmountVATCurrency { get; set; }

        [Alias("AmtTotCurr")]
        public Decimal? AmountTotalCurrency { get; set; }

        /// <summary>
        /// VATPercent and TaxRate come from separate columns, and nothing here keeps them equal.
        /// </summary>
        [Alias("VATperc")]
        public Decimal? VATPercent { get; set; }

        [Alias("TaxCodeId")]
        public int? TaxId { get; set; }

        public string TaxName { get; set; }

        public Decimal? TaxRate { get; set; }

        public int LCID { get; set; }

        [Alias("ApprResId")]
        public int? ApprovalResourceId { get; set; }

        [Alias("ApprIni")]
        public string ApprovalResourceInitials { get; set; }

        [Alias("ApprDate")]
        public DateTime? ApprovalDate { get; set; }

        public DateTime? PrintDate { get; set; }
        public int? PrintResourceId { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        public DateTime? PostDate { get; set; }

        public string EAN { get; set; }

        [Alias("CustRefAccountNo")]
        public string CustomerReferenceAccountNumber { get; set; }

        [Alias("CompAddressLabel")]
        public string CompanyAddressLabel { get; set; }

        [Alias("CompPayText")]
        public string CompanyPayText { get; set; }

        /// <summary>
        /// Joined-invoice state is spread over three types: a nullable main-invoice id, an int flag
        /// and a bool. Each must be read by its own type.
        /// </summary>
        [Alias("MainInvId")]
        public int? MainInvoiceId { get; set; }

        [Alias("IsJoinedInv")]
        public int IsJoinedInvoice { get; set; }

        [Alias("IsMainInv")]
        public bool IsMainInvoice { get; set; }

        public DateTime? eTransferDate { get; set; }

        [Alias("eTransferResId")]
        public int? eTransferResourceId { get; set; }

        [Alias("PaymentDateRefOnly")]
        public DateTime? PaymentDateReferenceOnly { get; set; }

        [Alias("CustOrderNo")]
        public string CustomerOrderNumber { get; set; }

        [Alias("CustOrderNoTitle")]
        public string CustomerOrderNumberTitle { get; set; }

        [ForeignKeyInformation(typeof(ReportLayout))]
        public int? ReportLayoutId { get; set; }

        public string PriceListName { get; set; }

        [Alias("Stat")]
        public int Status { get; set; }

        [ForeignKeyInformation(typeof(ReportWatermark))]
        public int? ReportWatermarkId { get; set; }

        public string InvoiceDeliveryName { get; set; }

        public int? InvoiceDeliveryType { get; set; }

        public string ReportLayoutName { get; set; }

        public string WatermarkName { get; set; }

        public string SendErrorMessage { get; set; }
    }
    /// <summary>
    /// Result shape for the stored procedure named in the attribute. It has no key or alias
    /// attributes, so its columns bind to the property names as written.
    /// </summary>
    [DatabaseStoredProcedureOutput("xml_invoice")]
    public class ElectronicInvoice
    {
        public int    Id { get; set; }
        public int    XMLId { get; set; }
        public String FileName { get; set; }
    }
    /// <summary>
    /// Each row stores one variable as a type and value pair under an XML id. It can be tied to a
    /// company, a line and an invoice, and every one of these links is nullable.
    /// </summary>
    [Alias("XmlValues")]
    public class XmlValues
    {
        /// <summary>
        /// AutoIncrement means the database assigns Id, and OrmLite leaves it out of inserts.
        /// </summary>
        [Alias("ID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("XML_ID")]
        public int? XmlId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// The line is identified twice: once by a string id and once by a nullable number.
        /// </summary>
        [Alias("LineID")]
        public string LineId { get; set; }

        [Alias("LineNo")]
        public int? LineNumber { get; set; }

        [Alias("VarType")]
        public string VariableType { get; set; }

        [Alias("VarValue")]
        public string VariableValue { get; set; }

        [ForeignKeyInformation(typeof(Invoice))]
        public int? InvoiceId { get; set; }
    }
    /// <summary>
    /// Per-user working rows over invoices. Each row pairs a user and a scope value with one
    /// invoice id and a selection flag.
    /// </summary>
    [Alias("JobInvoiceManagementWorkData")]
    public class InvoiceManagementWorkTable
    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int UserId { get; set; }

        [Alias("DataScope")]
        public int Scope { get; set; }

        [Alias("IsSelected")]
        public bool Selected { get; set; }

        [Alias("InvId")]
        [ForeignKeyInformation(typeof(Invoice))]
        public int InvoiceId { get; set; }

        /// <summary>
        /// CreateDate is nullable, so rows can exist without a creation time.
        /// </summary>
        public DateTime? CreateDate { get; set; }
    }
    /// <summary>
    /// Result shape flagged DatabaseTable(false), with no alias or key attributes.
    /// </summary>
    [DatabaseTable(false)]
    public class DebtorInvoiceManagementAddInvoiceNumberResponse
    {
        public int Completed { get; set; }
        /// <summary>
        /// This has no initializer, so it stays null until it is assigned.
        /// </summary>
        public List<int> NotClosedJobIds { get; set; }
    }
    /// <summary>
    /// Preview row with one debtor name, currency id, nullable total and invoice number per invoice
    /// id. It is flagged DatabaseTable(false) like the response above.
    /// </summary>
    [DatabaseTable(false)]
    public class DebtorInvoicesPageroPreviewVisualization
    {
        public int     Id                   { get; set; }
        public string  DebtorName           { get; set; }
        public int     CurrencyId           { get; set; }
        public decimal? AmountTotalCurrency { get; set; }
        public string  InvoiceNumber        { get; set; }
    }
}
