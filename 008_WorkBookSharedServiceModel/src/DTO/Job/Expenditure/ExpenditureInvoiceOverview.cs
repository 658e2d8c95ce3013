using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'JobInvoiceHeaderList'
    /// </summary>
    [Alias("JobInvoiceHeaderList")]
    public class ExpenditureInvoiceOverview
    {
        /// <summary>
        /// Key (invoice id)
        /// </summary>
        [Alias("InvoiceId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Key (job id)
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int JobId { get; set; }

        /// <summary>
        /// Status (raw value)
        /// </summary>
        [Alias("Stat")]
        public int Status { get; set; }

        /// <summary>
        /// Status (description)
        /// </summary>
        [Alias("StatDescr")]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Status (icon)
        /// </summary>
        [Alias("StatIcon")]
        public string StatusIcon { get; set; }

        /// <summary>
        /// Invoice type (raw value)
        /// </summary>
        public short InvoiceTypeId { get; set; }

        /// <summary>
        /// Invoice title
        /// </summary>
        public string InvoiceTitle { get; set; }

        /// <summary>
        /// Invoice type (description)
        /// </summary>
        [Alias("InvoiceTypeDescr")]
        public string InvoiceTypeDescription { get; set; }

        /// <summary>
        /// Invoice number
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Invoice date
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// Invoice duedate
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Employee responsible name
        /// </summary>
        [Alias("EmpRespIni")]
        public string EmployeeResponsibleInials { get; set; }

        /// <summary>
        /// Debtor id
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner), nameof(Persistence.BasicIdentifierTableDTO.Id))]
        public int? DebtorId { get; set; }

        /// <summary>
        /// Debtor name
        /// </summary>
        public string Debtor { get; set; }

        /// <summary>
        /// Debtor attention
        /// </summary>
        public string DebtorAttention { get; set; }

        /// <summary>
        /// Company currency code
        /// </summary>
        [Alias("CompCurrencyCode")]
        public string CompanyCurrencyCode { get; set; }

        /// <summary>
        /// Amount net currency
        /// </summary>
        [Alias("AmtNet")]
        public decimal? AmountNet { get; set; }

        /// <summary>
        /// Amount vat currency
        /// </summary>
        [Alias("AmtVat")]
        public decimal? AmountVat { get; set; }

        /// <summary>
        /// Amount total currency
        /// </summary>
        [Alias("AmtTot")]
        public decimal? AmountTotal { get; set; }

        /// <summary>
        /// No alias, so the column has to be named PaymentRemaingAmount exactly as spelled here;
        /// correcting the spelling of the property alone would stop it from filling.
        /// </summary>
        public decimal? PaymentRemaingAmount { get; set; }

        /// <summary>
        /// Invoice currency code
        /// </summary>
        public string InvoiceCurrencyCode { get; set; }

        /// <summary>
        /// Amount net currency
        /// </summary>
        [Alias("AmtNetCurr")]
        public decimal? AmountNetCurrency { get; set; }

        /// <summary>
        /// Amount vat currency
        /// </summary>
        [Alias("AmtVatCurr")]
        public decimal? AmountVatCurrency { get; set; }

        /// <summary>
        /// Amount total currency
        /// </summary>
        [Alias("AmtTotCurr")]
        public decimal? AmountTotalCurrency { get; set; }

        /// <summary>
        /// Employee initials of approved by employee
        /// </summary>
        [Alias("HasApproved")]
        public string ApprovedInials { get; set; }

        /// <summary>
        /// Employee initials of not approved by employee
        /// </summary>
        [Alias("HasNotApproved")]
        public string NotApprovedInials { get; set; }
    }
}
