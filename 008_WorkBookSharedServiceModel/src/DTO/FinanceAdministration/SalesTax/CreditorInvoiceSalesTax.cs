/*
 * Maps one sales-tax line of a creditor invoice detail to the VendInvdtlsalestax table, keyed by
 * RecId. It links to the company, the invoice detail, the jurisdiction, the tax code and the tax
 * account. Code, name, rate and date are copied onto the line next to the amount, along with a
 * computed deductible amount and an edited flag. Every field except Id is nullable, so a row can
 * carry any subset of them.
 */
using System;
using WorkBook.Shared.Constants;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    [Alias("VendInvdtlsalestax")]
    public class CreditorInvoiceSalesTax

    {
        
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
       
        public int Id { get; set; }


        [Alias("CompId")]
        
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }

        [Alias("VouchNo")]

        public string VoucherNumber { get; set; }

        /// <summary>
        /// VoucherDetailId ties the tax line to a CreditorInvoiceDetail, and VoucherNumber repeats
        /// the voucher as text.
        /// </summary>
        [Alias("VouchdtlId")]
        
        [ForeignKeyInformation(typeof(CreditorInvoiceDetail))]
        public int? VoucherDetailId { get; set; }

        [Alias("SaleTaxCountryID")]
        
        [ForeignKeyInformation(typeof(wbEnum),664)]
        public int? SalesTaxCountryId { get; set; }
        
        [ForeignKeyInformation(typeof(wbEnum), 852)]
        public int? LevelNumber { get; set; }
        
        /// <summary>
        /// JuristdictionId has no Alias, so its column name follows the property spelling as it
        /// stands.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTaxCodeJurisdiction))]
        public int? JuristdictionId { get; set; }

        [Alias("TaxcodeId")]
        
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO))]
        public int? CodeId { get; set; }

        [Alias("TaxCode")]

        public string Code { get; set; }

        [Alias("TaxName")]

        public string Name { get; set; }

        [Alias("TaxRate")]

        public decimal? Rate { get; set; }

        [Alias("TaxAmount")]

        public decimal? Amount { get; set; }

        [Alias("TaxDate")]

        public DateTime? Date { get; set; }

        [Alias("TaxAccId")]
        
        [ForeignKeyInformation(typeof(FinanceAccount))]
        public int? AccountId { get; set; }

        /// <summary>
        /// DeductableAmount's select multiplies TaxAmount by this share. TaxAmount 250 with
        /// Deductable 0.4 yields 100, TaxAmount 250 with Deductable null yields 250, and a null
        /// TaxAmount makes the product null.
        /// </summary>
        public decimal? Deductable { get; set; }

        /// <summary>
        /// The deductible part of the tax amount (TaxAmount times the deductible share, a missing share
        /// counting as fully deductible, as 087's CreditorInvoiceCalculateAmountsExecutor works it out for
        /// lines it calculates). Read by CreditorInvoiceQuerier for manually edited tax; computed, not stored.
        /// </summary>
        [CustomSelect("VendInvdtlsalestax.TaxAmount * ISNULL(VendInvdtlsalestax.Deductable, 1)")]
        public decimal? DeductableAmount { get; set; }


        /// <summary>
        /// AmountEdited binds to TaxAmountEdited. Because it is a nullable bool, null and false
        /// stay distinct.
        /// </summary>
        [Alias("TaxAmountEdited")]
        public bool? AmountEdited { get; set; }
    }
}
