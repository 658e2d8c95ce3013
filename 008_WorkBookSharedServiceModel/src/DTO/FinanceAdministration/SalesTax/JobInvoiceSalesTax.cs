using System;

// using WorkBook.Shared.Resources.Enums; (namespace held by no part)
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.DTO.Job.AccrualForecast; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Approvals; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.CallOffOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.EstimateComparison; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.DTO.Job.Routing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Statistics; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Stock; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.DTO.Product; (namespace held by no part)
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Sales tax line on a job invoice; with no alias on the class, the table name is the class
    /// name.
    /// </summary>
    public class JobInvoiceSalesTax

    {
        
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }


        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Maps the JobInvoiceActId column and points at an InvoiceLine row, not a finance account.
        /// </summary>
        [Alias("JobInvoiceActId")]
        [ForeignKeyInformation(typeof(InvoiceLine))]
        public int? JobInvoiceAccountId { get; set; }

        [Alias("SaleTaxCountryID")]
        [ForeignKeyInformation(typeof(wbEnum), 664)]
        public int? SaleTaxCountryId { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), 852)]
        public int? LevelNumber { get; set; }
        [Alias("JuristdictionId")]
        [ForeignKeyInformation(typeof(SalesTaxCodeJurisdiction))]
        public int? JurisdictionId { get; set; }
        [Alias("TaxcodeId")]
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO))]
        public int? TaxCodeId { get; set; }
        public string TaxCode { get; set; }
        public string TaxName { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? TaxAmount { get; set; }
        public DateTime? TaxDate { get; set; }
        [Alias("TaxAccId")]
        [ForeignKeyInformation(typeof(FinanceAccount))]
        public int? TaxAccountId { get; set; }
        /// <summary>
        /// Every amount comes as a pair: the plain column, and the Curr column for the invoice
        /// currency.
        /// </summary>
        [Alias("TaxAmountCurr")]
        public decimal? TaxAmountCurrency { get; set; }
        public decimal? TaxableAmount { get; set; }
        [Alias("TaxableAmountCurr")]
        public decimal? TaxableAmountCurrency { get; set; }
    }
}
