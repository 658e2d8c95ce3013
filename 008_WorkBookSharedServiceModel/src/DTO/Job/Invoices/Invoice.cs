using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants.Api;
// using WorkBook.Shared.Models.Attributes.Properties; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Systems; (namespace held by no part)
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    /// <summary>
    /// Represents a data transfer object for an invoice.
    /// </summary>
    [Route("/job/invoice", HttpVerbs.Post)]
    [Alias("JobInvoice")]
    [OpenApiExport]
    [UpdateResourceAndDate(nameof(UpdateResId), nameof(UpdateDate))]
    public class Invoice : ShouldSerializeFields,
        IExternalKey
    {
        /// <summary>
        /// Identifier of the associated invoice.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("InvoiceId")]
        [ApiMember(
            Name = WebServiceParameterNames.Id,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The identifier of the invoice.")]
        public int Id { get; set; }

        /// <summary>
        /// Number of the associated invoice.
        /// </summary>
        [Alias("InvoiceNumber")]
        [ApiMember(
            Name = WebServiceParameterNames.Number,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the invoice. Can be inserted manually if company variable 30 is enabled, otherwise it is populated when finalizing the invoice. Affected by system variable 839 - 'Use standard sequence for subinvoices'.")]
        public string Number { get; set; }

        /// <summary>
        /// Identifier of the associated type.
        /// </summary>
        /// <remarks> Header id = 44 "Invoice type" </remarks>
        [Alias("InvoiceTypeId")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.Name), 44)]
        [ApiMember(
            Name = WebServiceParameterNames.TypeId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int,
            IsRequired = true,
            Description = "The identifier of the associated type.")]
        public short TypeId { get; set; }

        /// <summary>
        /// Date of the associated invoice.
        /// </summary>
        [Alias("InvoiceDate")]
        [ApiMember(
            Name = WebServiceParameterNames.Date,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = true,
            Description = "The invoice date. It can effect the currency date depending on system variable 964 - 'Invoice currency rate uses sales date'.")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Identifier of the associated job.
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "JobNo", 0)]
        [ApiMember(
            Name = WebServiceParameterNames.JobId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The identifier of the associated job.")]
        public int JobId { get; set; }

        /// <summary>
        /// Identifier of the associated WorkBook resource who is held responsible.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
            Name = WebServiceParameterNames.ResponsibleResourceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated WorkBook resource who is held responsible. Defaults to the creating user if nothing else is specified.")]
        public int? ResponsibleResourceId { get; set; }

        /// <summary>
        /// Title of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.Title,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The title of the invoice.")]
        public string Title { get; set; }

        /// <summary>
        /// Headline of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.Headline,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The headline for the invoice.")]
        public string Headline { get; set; }

        /// <summary>
        /// Introduction of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.Introduction,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The introduction for the invoice.")]
        public string Introduction { get; set; }

        /// <summary>
        /// Comment of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.Comment,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The comment for the invoice.")]
        public string Comment { get; set; }

        /// <summary>
        /// Identifier of the associated debtor.
        /// </summary>
        /// <remarks> Defaults to the jobs associated debtor.</remarks>
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id), "Name1", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.DebtorId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated debtor. Defaults to the jobs associated debtor.")]
        public int? DebtorId { get; set; }

        /// <summary>
        /// Label of the associated debtor.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.DebtorLabel,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The label for the associated debtor.")]
        public string DebtorLabel { get; set; }

        /// <summary>
        ///Attention ine of the associated debtor.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.DebtorAttention,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The attention line for the associated debtor.")]
        public string DebtorAttention { get; set; }

        /// <summary>
        /// VAT percentage of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.VATPercent,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated VAT percentage.")]
        public decimal? VATPercent { get; set; }

        /// <summary>
        /// Identifier of the associated language.
        /// </summary>
        [Alias("LCID")]
        [ForeignKeyInformation(typeof(LanguageDTO), nameof(LanguageDTO.Id), nameof(LanguageDTO.Name), 0)]
        [ApiMember(
            Name = WebServiceParameterNames.LanguageId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The identifier of the associated language.")]
        public int LanguageId { get; set; }

        /// <summary>
        /// Identifier of the associated WorkBook resource who made the approval.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.ApprovalResourceId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated WorkBook resource who made the approval.")]
        public int? ApprovalResourceId { get; set; }

        /// <summary>
        /// Date of the approval made.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ApprovalDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the invoice was approved.")]
        public DateTime? ApprovalDate { get; set; }

        /// <summary>
        /// Date of the associated printing.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PrintDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the invoice was printed.")]
        public DateTime? PrintDate { get; set; }

        /// <summary>
        /// Date of the associated export.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ExportDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the invoice was exported.")]
        public DateTime? ExportDate { get; set; }

        /// <summary>
        /// Identifier of the associated WorkBook resource who exported the invoice.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
            Name = WebServiceParameterNames.ExportResourceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated WorkBook resource who exported the invoice.")]
        public int? ExportResourceId { get; set; }

        /// <summary>
        /// Identifier of the associated WorkBook resource who printed the invoice.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.PrintResourceId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated WorkBook resource who printed the invoice.")]
        public int? PrintResourceId { get; set; }

        /// <summary>
        /// Number of the associated customer order.
        /// </summary>
        [Alias("CustOrderNo")]
        [ApiMember(
            Name = WebServiceParameterNames.CustomerOrderNumber,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the customer order.")]
        public string CustomerOrderNumber { get; set; }

        /// <summary>
        /// Title of the associated customer order number.
        /// </summary>
        [Alias("CustOrderNoTitle")]
        [ApiMember(
            Name = WebServiceParameterNames.CustomerOrderNumberTitle,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The title of the customer order number.")]
        public string CustomerOrderNumberTitle { get; set; }

        /// <summary>
        /// Reference account number of the associated customer.
        /// </summary>
        [Alias("CustRefAccountNo")]
        [ApiMember(
            Name = WebServiceParameterNames.CustomerReferenceAccountNumber,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The reference account number for the customer.")]
        public string CustomerReferenceAccountNumber { get; set; }

        /// <summary>
        /// Number of the associated account.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.AccountNumber,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The number of the associated account.")]
        public int? AccountNumber { get; set; }

        /// <summary>
        /// Number of the associated debtor company.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.DebtorCompanyNumber,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the debtor company.")]
        public string DebtorCompanyNumber { get; set; }

        /// <summary>
        /// Number of the associated show phases.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ShowPhases,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The associated phases shown.")]
        public int ShowPhases { get; set; }

        /// <summary>
        /// Indicates whether or not the associated phase price is shown.
        /// </summary>
        /// <remarks> Defaults to false.</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.ShowPhasePrice,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its phase price is shown. If true, the phase price for the invoice is shown. Otherwise, it is not.")]
        public bool ShowPhasePrice { get; set; }

        /// <summary>
        ///Indicates whether or not the associated phase number is shown.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ShowPhaseNumber,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its phase number is shown. If true, the phase number for the invoice is shown. Otherwise, it is not.")]
        public bool ShowPhaseNumber { get; set; }

        /// <summary>
        /// Number of the associated shown lines.
        /// </summary>
        /// <remarks> Header id = 443 "Show lines" </remarks>
        [ForeignKeyInformation(typeof(wbEnum), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.Name), 443)]
        [ApiMember(
            Name = WebServiceParameterNames.ShowLines,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The associated lines shown.")]
        public int ShowLines { get; set; }

        /// <summary>
        /// Indicates whether or not the associated line price is shown.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ShowLinePrice,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its line price is shown. If true, the line price for the invoice is shown. Otherwise, it is not.")]
        public bool ShowLinePrice { get; set; }

        /// <summary>
        /// Indicates whether or not the associated line hour is shown.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ShowLineHours,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its line hour is shown. If true, the line hour for the invoice is shown. Otherwise, it is not.")]
        public bool ShowLineHours { get; set; }

        /// <summary>
        /// Indicates whether or not the associated line hour price is shown.
        /// </summary>
        /// <remarks> Defaults to false.</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.ShowLineHoursPrice,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its line hour price is shown. If true, the line hour price for the invoice is shown. Otherwise, it is not.")]
        public bool ShowLineHoursPrice { get; set; }

        /// <summary>
        /// Indicates whether or not the associated dividing line is shown.
        /// </summary>
        /// <remarks> Defaults to false.</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.ShowDividingLines,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its dividing line is shown. If true, the dividing line for the invoice is shown. Otherwise, it is not.")]
        public bool ShowDividingLines { get; set; }

        /// <summary>
        /// Indicates whether or not lines are to be indented.
        /// </summary>
        /// <remarks> Defaults to false.</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.DoIndentLines,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it indents lines. If true, the invoice indents lines. Otherwise, it does not.")]
        public bool DoIndentLines { get; set; }

        /// <summary>
        /// Indicates whether or not the associated decimal value is shown.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ShowDecimals,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its decimal value is shown. If true, the decimal value for the invoice is shown. Otherwise, it is not.")]
        public bool ShowDecimals { get; set; }

        /// <summary>
        /// Indicates whether or not the associated currency is shown.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ShowCurrency,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its currency is shown. If true, the currency for the invoice is shown. Otherwise, it is not.")]
        public bool ShowCurrency { get; set; }

        /// <summary>
        /// Indicates whether or not the associated VAT percentage is shown.
        /// </summary>
        [Alias("ShowVatPct")]
        [ApiMember(
            Name = WebServiceParameterNames.ShowVATPercent,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = false,
            Description = "The flag that indicates whether or not its VAT percentage is shown. If true, the VAT percentage for the invoice is shown. Otherwise, it is not.")]
        public bool? ShowVATPercent { get; set; }

        /// <summary>
        /// Net amount of the associated VAT.
        /// </summary>
        [Alias("AmtNet")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountNet,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated net amount.")]
        public decimal? AmountNet { get; set; }

        /// <summary>
        /// Amount of the associated VAT.
        /// </summary>
        [Alias("AmtVat")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountVat,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated VAT amount.")]
        public decimal? AmountVat { get; set; }

        /// <summary>
        /// Total amount of the associated VAT.
        /// </summary>
        [Alias("AmtTot")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountTot,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated total amount.")]
        public decimal? AmountTot { get; set; }

        /// <summary>
        /// Number of the associated journal.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.JournalNumber,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The number of the associated journal.")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Identifier of the associated payment term.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentTerms), nameof(PaymentTerms.Id), "Name", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.PayTermId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated payment term.")]
        public int? PayTermId { get; set; }

        /// <summary>
        /// Date of the associated due date.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.DueDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the invoice is due. Affected by system variable 100 - 'Allow due date prior to invoice date'")]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Indicates whether or not the associated job was closed on the credit note.
        /// </summary>
        /// <remarks> Defaults to false.</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.CreditNoteCloseJob,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its job is closed on credit note. If true, the job for the invoice is closed on credit note. Otherwise, it is not.")]
        public bool CreditNoteCloseJob { get; set; }

        /// <summary>
        /// Internal comment of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.InternalComment,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated internal comment.")]
        public string InternalComment { get; set; }

        /// <summary>
        /// Identifier of the associated main invoice.
        /// </summary>
        [Alias("MainInvId")]
        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id), nameof(Invoice.Number), 0)]
        [ApiMember(
            Name = WebServiceParameterNames.MainInvoiceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated main invoice.")]
        public int? MainInvoiceId { get; set; }

        /// <summary>
        /// Indicates whether or not the invoice is a main invoice.
        /// </summary>
        [Alias("IsMainInv")]
        [ApiMember(
            Name = WebServiceParameterNames.MainInvoice,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it is a main invoice. If true, the invoice is a main invoice. Otherwise, it is not.")]
        public bool MainInvoice { get; set; }

        /// <summary>
        /// Net amount of the associated currency.
        /// </summary>
        [Alias("AmtNetCurr")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountNetCurrency,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated net currency amount.")]
        public decimal? AmountNetCurrency { get; set; }

        /// <summary>
        /// VAT currency amount of the associated invoice.
        /// </summary>
        [Alias("AmtVatCurr")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountVatCurrency,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated VAT currency amount.")]
        public decimal? AmountVatCurrency { get; set; }

        /// <summary>
        /// Total currency amount of the associated invoice.
        /// </summary>
        [Alias("AmtTotCurr")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountTotalCurrency,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated total currency amount.")]
        public decimal? AmountTotalCurrency { get; set; }

        /// <summary>
        /// Date of the associated posting.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PostDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the invoice was posted.")]
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// The European article number of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.EAN,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated European article number (EAN) or international article number.")]
        public string EAN { get; set; }

        /// <summary>
        /// VAT attract net amount of the associated invoice.
        /// </summary>
        [Alias("AmtNetVatAttract")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountNetVatAttract,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated VAT attract net amount.")]
        public decimal? AmountNetVatAttract { get; set; }

        /// <summary>
        /// VAT attract net amount of the associated currency.
        /// </summary>
        [Alias("AmtNetVatAttractCurr")]
        [ApiMember(
            Name = WebServiceParameterNames.AmountNetVatAttractCurrency,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated VAT attract net currency amount.")]
        public decimal? AmountNetVatAttractCurrency { get; set; }

        /// <summary>
        /// Identifier of the associated pay mode.
        /// </summary>
        [Alias("DbPayModeId")]
        [ForeignKeyInformation(typeof(PayMode), nameof(PayMode.Id), nameof(PayMode.Name), 0)]
        [ApiMember(
           Name = WebServiceParameterNames.PayModeId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated payment mode.")]
        public int? PayModeId { get; set; }

        /// <summary>
        /// Identification number of the associated pay mode.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PayModeIdentificationNo,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the associated payment mode identification.")]
        public string PayModeIdentificationNo { get; set; }

        /// <summary>
        /// Check digit of the associated pay mode.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PayModeCheckDigit,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int,
            IsRequired = false,
            Description = "The digit for the associated payment mode check.")]
        public short? PayModeCheckDigit { get; set; }
        /// <summary>
        /// Identification line of the associated pay mode.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PayModeIdentificationLine,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The line of the associated payment mode identification.")]
        public string PayModeIdentificationLine { get; set; }

        /// <summary>
        /// Account number of the associated pay mode.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PayModeAccountNo,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The number of the associated payment mode account.")]
        public int? PayModeAccountNo { get; set; }
        /// <summary>
        /// Debtor annotation of the associated pay mode.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PayModeDebtorAnnotation,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The debtor annotation for the associated payment mode.")]
        public string PayModeDebtorAnnotation { get; set; }

        /// <summary>
        /// Name of the associated company.
        /// </summary>
        [Alias("CompName")]
        [ApiMember(
            Name = WebServiceParameterNames.CompanyName,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The name of the associated company.")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Address label of the associated company.
        /// </summary>
        [Alias("CompAddressLabel")]
        [ApiMember(
            Name = WebServiceParameterNames.CompanyAddressLabel,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The address label of the associated company.")]
        public string CompanyAddressLabel { get; set; }

        /// <summary>
        /// Payment text of the associated company.
        /// </summary>
        [Alias("CompPayText")]
        [ApiMember(
            Name = WebServiceParameterNames.CompanyPayText,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The text for the associated company payment.")]
        public string CompanyPayText { get; set; }

        /// <summary>
        /// Number of the associated KIDnum.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.KIDnum,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the associated Kunde ID (KID).")]
        public string KIDnum { get; set; }

        /// <summary>
        /// Identifier of the associated WorkBook resource that made the last modification.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.UpdateResId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? UpdateResId { get; set; }

        /// <summary>
        /// Date of the associated update made.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UpdateDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Type of the associated update.
        /// </summary>
        /// <remarks> Header id = 291 "Invoice update type" </remarks>
        [ForeignKeyInformation(typeof(wbEnum), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.Name), 291)]
        [ApiMember(
            Name = WebServiceParameterNames.UpdateType,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The type of the last moodification made.")]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Copy draft version of the file.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.FileCopyDraftVersion,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The draft version of the file copy.")]
        public string FileCopyDraftVersion { get; set; }

        /// <summary>
        /// Copy final version of the file.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.FileCopyFinalVersion,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The final version of the file copy.")]
        public string FileCopyFinalVersion { get; set; }

        /// <summary>
        /// Registration number of the associated bank.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.BankRegNo,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the associated bank registration.")]
        public string BankRegNo { get; set; }

        /// <summary>
        /// Account number of the associated bank.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.BankAccNo,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The number of the associated bank account.")]
        public string BankAccNo { get; set; }

        /// <summary>
        /// IBAN number of the associated bank account.
        /// </summary>
        public string BankIbanNo { get; set; }

        /// <summary>
        /// SWIFT number of the associated bank.
        /// </summary>
        public string BankSwiftNo { get; set; }

        /// <summary>
        /// Name of the associated bank.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.BankName,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The name of the associated bank.")]
        public string BankName { get; set; }

        /// <summary>
        /// Date of the associated transfer.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.eTransferDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the electronic transfer was made.")]
        public DateTime? eTransferDate { get; set; }

        /// <summary>
        /// Identifier of the associated WorkBook resource that made the transfer.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.eTransferResId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated WorkBook resource who made the electronic transfer.")]
        public int? eTransferResId { get; set; }

        /// <summary>
        /// Indicates whether or not the associated invoice uses activity grouping.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UseActGrouping,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it uses activity grouping. If true, the invoice uses activity grouping. Otherwise, it does not.")]
        public bool UseActGrouping { get; set; }

        /// <summary>
        /// Status of the associated invoice.
        /// </summary>
        /// <remarks> Header Id = 444 "Invoice status" </remarks>
        [Alias("Stat")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.Name), 444)]
        [ApiMember(
            Name = WebServiceParameterNames.Status,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The associated status.")]
        public int Status { get; set; }

        /// <summary>
        /// Posted check amount of the associated partial invoice expense.
        /// </summary>
        [Alias("PartInvExpPostCheckAmount")]
        [ApiMember(
            Name = WebServiceParameterNames.PartialInvoiceExpPostCheckAmount,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The posted check amount of the associated partial invoice expense.")]
        public decimal? PartialInvoiceExpPostCheckAmount { get; set; }

        /// <summary>
        /// Indicates whether or not the associated partial invoice expense is approved.
        /// </summary>
        [Alias("PartInvExpPostIsApproved")]
        [ApiMember(
            Name = WebServiceParameterNames.PartialInvoiceExpPostIsApproved,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its posted partial invoice expense is approved. If true, the posted partial invoice expense for the invoice is approved. Otherwise, it is not.")]
        public bool PartialInvoiceExpPostIsApproved { get; set; }

        /// <summary>
        /// Identifier of the associated VAT.
        /// </summary>
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), nameof(AccountReceiveableOrPayableVAT.Id), "Name", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.ArpVatId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated accounts receivable or payable VAT.")]
        public int? ArpVatId { get; set; }

        /// <summary>
        /// Code of the associated import.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ImportCd,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated import code.")]
        public string ImportCd { get; set; }

        /// <summary>
        /// Identifier of the associated ARP account.
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id), "Name1", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.DeliveryArpAccId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated delivery accounts receivable or payable account.")]
        public int? DeliveryArpAccId { get; set; }


        /// <summary>
        /// Attention of the associated delivery debtor.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.DeliveryDebtorAttention,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The attention-to contact of the associated delivery debtor.")]
        public string DeliveryDebtorAttention { get; set; }

        /// <summary>
        /// Indicates whether or not the associated invoice has a reverse charge.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ReverseCharge,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it has a reverse charge. If true, the invoice has a reverse charge. Otherwise, it does not.")]
        public bool ReverseCharge { get; set; }

        /// <summary>
        /// Text of the associated pay term.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PayTermText,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The text for the associated payment term.")]
        public string PayTermText { get; set; }

        /// <summary>
        /// Date of the associated payment.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PaymentDateRefOnly,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The reference-only date and time stamp for when the payment was made.")]
        public DateTime? PaymentDateRefOnly { get; set; }

        /// <summary>
        /// Identifier of the report to be used when printing.
        /// </summary>
        [ForeignKeyInformation(typeof(ReportLayout), nameof(ReportLayout.Id), nameof(ReportLayout.Name), 0)]
        [ApiMember(
            Name = WebServiceParameterNames.ReportLayoutId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated report layout.")]
        public int? ReportLayoutId { get; set; }

        /// <summary>
        /// Identifier of the associated currency.
        /// </summary>
        [Alias("CurrencyID")]
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), nameof(CurrencyDTO.Name), 0)]
        [ApiMember(
            Name = WebServiceParameterNames.CurrencyId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The identifier of the associated currency.")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Rate of the associated currency.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.CurrencyRate,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated currency rate.")]
        public decimal? CurrencyRate { get; set; }

        /// <summary>
        /// Date of the associated currency.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.CurrencyDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The associated currency date.")]
        public DateTime? CurrencyDate { get; set; }

        /// <summary>
        /// Indicates whether not it is to be capitalized.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.DoNotCapitalize,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it is not to be capitalized. If true, the invoice is not to be capitalized. Otherwise, it is.")]
        public bool DoNotCapitalize { get; set; }

        /// <summary>
        /// Identifier of the associated subscription customer.
        /// </summary>
        [Alias("SubsCustId")]
        [ForeignKeyInformation(typeof(SubscriptionCustomer), nameof(SubscriptionCustomer.Id), "Name", 0)]
        [ApiMember(
           Name = WebServiceParameterNames.SubscriptionCustomerId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated subscription customer.")]
        public int? SubscriptionCustomerId { get; set; }

        /// <summary>
        /// User defined code 1 of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UDC1,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated user-defined code 1.")]
        public string UDC1 { get; set; }

        /// <summary>
        /// User defined code 2 of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UDC2,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated user-defined code 2.")]
        public string UDC2 { get; set; }

        /// <summary>
        /// User defined code 3 of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UDC3,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated user-defined code 3.")]
        public string UDC3 { get; set; }

        /// <summary>
        /// User defined code 4 of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UDC4,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated user-defined code 4.")]
        public string UDC4 { get; set; }

        /// <summary>
        /// User defined code 5 of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.UDC5,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated user-defined code 5.")]
        public string UDC5 { get; set; }

        /// <summary>
        /// Date of the related sales date.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.SalesDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the sales occurred.")]
        public DateTime? SalesDate { get; set; }

        /// <summary>
        /// Identifier of the associated correction invoice.
        /// </summary>
        [Alias("CorrectionInvoiceID")]
        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id), nameof(Invoice.Number), 0)]
        [ApiMember(
            Name = WebServiceParameterNames.CorrectionInvoiceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated correction invoice.")]
        public int? CorrectionInvoiceId { get; set; }

        /// <summary>
        /// Amount in words of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.AmountInWords,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated amount in words.")]
        public string AmountInWords { get; set; }

        /// <summary>
        /// Amount in numeric format of the associated invoice.
        /// </summary>
        [Alias("InvoiceNumberNumeric")]
        [ApiMember(
            Name = WebServiceParameterNames.NumberNumeric,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The associated amount in numeric format.")]
        public int? NumberNumeric { get; set; }

        /// <summary>
        /// Indicates whether or not it is a sub invoice.
        /// </summary>
        [Alias("IsSubInv")]
        [ApiMember(
            Name = WebServiceParameterNames.SubInvoice,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it is a sub-invoice. If true, the invoice is a sub-invoice. Otherwise, it is not.")]
        public bool SubInvoice { get; set; }

        /// <summary>
        /// Code of the associated temporary variable.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.TmpCd,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated temporary code.")]
        public string TmpCd { get; set; }

        /// <summary>
        /// Identifier of the associated temporary variable.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.TmpId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The associated temporary identifier.")]
        public int? TmpId { get; set; }

        /// <summary>
        /// Identifier of the associated tax code.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), nameof(SalesTaxCodeDTO.Id), nameof(SalesTaxCodeDTO.Name), 0)]
        [ApiMember(
           Name = WebServiceParameterNames.TaxCodeId,
           DataType = WebServiceDataTypes.Integer,
           Format = WebServiceDataTypes.Int32,
           IsRequired = false,
           Description = "The identifier of the associated tax code.")]
        public int? TaxCodeId { get; set; }

        /// <summary>
        /// Indicates whether or not it is to be eliminated.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.EliminatePartInvoice,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = false,
            Description = "The flag that indicates whether or not it eliminates part invoices. If true, the invoice eliminates part invoices. Otherwise, it does not.")]
        public bool? EliminatePartInvoice { get; set; }

        /// <summary>
        /// Indicates whether or not the associated part invoice is eliminated.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.PartInvoiceEliminated,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = false,
            Description = "The flag that indicates whether or not its part invoice is eliminated. If true, the part invoice of the invoice is eliminated. Otherwise, it is not.")]
        public bool? PartInvoiceEliminated { get; set; }

        /// <summary>
        /// Identifier of the associated report watermark.
        /// </summary>
        [ForeignKeyInformation(typeof(ReportWatermark), nameof(ReportWatermark.Id), nameof(ReportWatermark.Name), 0)]
        [ApiMember(
            Name = WebServiceParameterNames.ReportWatermarkId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated report watermark.")]
        public int? ReportWatermarkId { get; set; }

        /// <summary>
        /// Payment status of the associated invoice.
        /// </summary>
        /// <remarks> HeaderId =  444 "Invoice status" </remarks>
        [ForeignKeyInformation(typeof(wbEnum), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.Name), 444)]
        [ApiMember(
            Name = WebServiceParameterNames.PaymentStatusForSystemsWithoutFinance,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The associated payment status for systems without finance. Should only ever be set to status 10 - 'Under preparation' or 70 - 'Invoice & Booked'. Enabled for use by system variable 787 - 'Manual invoce status'")]
        public int? PaymentStatusForSystemsWithoutFinance { get; set; }

        /// <summary>
        /// Indicates whether or not the associated part invoice expense detail is shown.
        /// </summary>
        /// <remarks> Defaults to false</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.ShowPartInvoiceExpenseDetails,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not its part invoice expense detail is shown. If true, the part invoice expense detail for the invoice is shown. Otherwise, it is not.")]
        public bool ShowPartInvoiceExpenseDetails { get; set; }

        /// <summary>
        /// External reference number of the associated invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.ExternalReference,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The associated external reference.")]
        public string ExternalReference { get; set; }

        /// <summary>
        /// Number of the associated vouchers included.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.IncludeVouchers,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = true,
            Description = "The number of vouchers included.")]
        public int IncludeVouchers { get; set; }

        /// <summary>
        /// Indicates whether or not it is an internal invoice.
        /// </summary>
        /// <remarks> Defaults to false.</remarks>
        [ApiMember(
            Name = WebServiceParameterNames.Internal,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether or not it is internal. If true, the invoice is an internal invoice. Otherwise, it is not.")]
        public bool Internal { get; set; }

        /// <summary>
        /// Comment added when finalizing invoice.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.FinalInvoiceMethodComment,
            DataType = WebServiceDataTypes.String,
            IsRequired = false,
            Description = "The comment for the associated final invoice method.")]
        public string FinalInvoiceMethodComment { get; set; }

        /// <summary>
        /// Invoice to be generated.
        /// </summary>
        /// <remarks> Header id = 953 " Final invoice method" </remarks>
        [ForeignKeyInformation(typeof(wbEnum), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.HeaderId), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum.Name), 953)]
        [ApiMember(
            Name = WebServiceParameterNames.FinalInvoiceMethod,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The associated final invoice method. Affected by system variable 998 - 'Who initiates the billing flow'")]
        public int? FinalInvoiceMethod { get; set; }

        /// <summary>
        /// Date of the last associated final invoice method modification made.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.FinalInvoiceMethodLastUpdateDate,
            DataType = WebServiceDataTypes.String,
            Format = WebServiceDataTypes.DateTime,
            IsRequired = false,
            Description = "The date and time stamp for when the last modification of the final invoice method was made.")]
        public DateTime? FinalInvoiceMethodLastUpdateDate { get; set; }

        /// <summary>
        /// Identifier of the associated resource that made the last final invoice update method modification.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "Name1", 0)]
        [ApiMember(
            Name = WebServiceParameterNames.FinalInvoiceMethodUpdateResourceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated WorkBook resource who made the last modification to the final invoice method.")]
        public int? FinalInvoiceMethodUpdateResourceId { get; set; }

        /// <summary>
        /// Amount remaining to be invoiced.
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.RemainingBillingAmount,
            DataType = WebServiceDataTypes.Number,
            Format = WebServiceDataTypes.Double,
            IsRequired = false,
            Description = "The associated remaining billing amount.")]
        public decimal? RemainingBillingAmount { get; set; }

        /// <summary>
        /// Identifier of the associated original price.
        /// </summary>
        /// <remarks> 
        ///  The invoice was generated form this price (source)
        ///  Only relevant for Event and Element invoicing methods
        /// </remarks>
        [ForeignKeyInformation(typeof(JobPrice), nameof(JobPrice.Id), "Name", 0)]
        [ApiMember(
            Name = WebServiceParameterNames.OriginPriceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated original price.")]
        public int? OriginPriceId { get; set; }

        /// <summary>
        /// Identifier of the associated job price for the retainer project delivery job.
        /// </summary>
        /// <remarks> 
        ///  Context: Retainer - Project setup. One timer hours transferred to a project delivery job.
        ///  BasicPrice for this job is found by two background invoices.
        ///  One is for the one timer hours, the other for the budget hours. Both are to a retainer project delivery job
        /// </remarks>
        [ForeignKeyInformation(typeof(JobPrice), nameof(JobPrice.Id), "Name", 0)]
        [ApiMember(
            Name = WebServiceParameterNames.RetainerProjectDeliveryJobPriceId,
            DataType = WebServiceDataTypes.Integer,
            Format = WebServiceDataTypes.Int32,
            IsRequired = false,
            Description = "The identifier of the associated job price for the retainer project delivery job.")]
        public int? RetainerProjectDeliveryJobPriceId { get; set; }

        /// <summary>
        /// Indicates whether 'time of supply' can be used on Invoice lines
        /// </summary>
        [ApiMember(
            Name = WebServiceParameterNames.TimeOfSupplyOnLines,
            DataType = WebServiceDataTypes.Boolean,
            IsRequired = true,
            Description = "The flag that indicates whether Invoice lines can have a date of supply")]
        public bool TimeOfSupplyOnLines { get; set; }

        /// <summary>
        /// When the invoice was last marked printed (UTC): 062's invoices-ready-for-print follow-up writes it.
        /// </summary>
        public DateTime? LastPrinted { get; set; }
    }
}
