/*
 * Converts sales tax lines between their expense-entry and creditor-invoice forms and a shared
 * visualization form, which records where each line came from with a reference id and a document
 * type. The expense and creditor-invoice converters are plain field copies in both directions.
 * Converting back to a creditor-invoice line also needs an open database connection, because the
 * company and voucher number come from the invoice detail row and not from the visualization. A
 * separate converter builds a creditor-invoice tax line from an advance tax line, an invoice
 * detail and a date chosen by the caller.
 */
using System;
using System.Linq;
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Utility;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public static class SalesTaxExtensions
    {
        /// <summary>
        /// Tags the result as an EXPENSE document whose ReferenceId is the expense entry id.
        /// TemporaryDeductable is the product of amount and Deductable, so an amount of 100 with
        /// Deductable 0.25 gives 25.
        /// </summary>
        public static SalesTaxVisualization ConvertToVisualization(this ExpenseEntrySalesTax tax)
        {
            return new SalesTaxVisualization
            {
                TaxReferenceId = tax.Id,
                ReferenceId = tax.ExpenseEntryId,
                ReferenceType = (int)DocumentTypes.EXPENSE,
                Deductable = tax.Deductable,
                JurisdictionId = tax.JurisdictionId,
                LevelNumber = tax.LevelNumber,
                SaleTaxCountryId = tax.SaleTaxCountryId,
                TaxAccountId = tax.TaxAccountId,
                TaxAmount = tax.TaxAmount,
                TaxAmountEdited = tax.TaxAmountEdited,
                TaxCode = tax.TaxCode,
                TaxcodeId = tax.TaxcodeId,
                TaxDate = tax.TaxDate,
                TaxName = tax.TaxName,
                TaxRate = tax.TaxRate,
                TemporaryDeductable = tax.TaxAmount * tax.Deductable
            };

        }

        /// <summary>
        /// Maps a creditor-invoice line the same way and tags it CREDITOR_INVOICE. VoucherDetailId
        /// and AmountEdited are read through .Value, so a line where either is null throws
        /// InvalidOperationException here.
        /// </summary>
        public static SalesTaxVisualization ConvertToVisualization(this CreditorInvoiceSalesTax tax)
        {
            return new SalesTaxVisualization
            {
                TaxReferenceId = tax.Id,                                
                Deductable = tax.Deductable,
                TaxAmount = tax.Amount,
                TemporaryDeductable = tax.Amount * tax.Deductable,                
                JurisdictionId = tax.JuristdictionId,
                LevelNumber = tax.LevelNumber,
                ReferenceId = tax.VoucherDetailId.Value,
                ReferenceType = (int)DocumentTypes.CREDITOR_INVOICE,
                SaleTaxCountryId = tax.SalesTaxCountryId,
                TaxAccountId = tax.AccountId,
                TaxAmountEdited = tax.AmountEdited.Value,
                TaxCode = tax.Code,
                TaxcodeId = tax.CodeId,
                TaxDate = tax.Date,
                TaxName = tax.Name,
                TaxRate = tax.Rate
            };

        }

        /// <summary>
        /// Inverse of the expense mapping. ReferenceId becomes the expense entry id whatever
        /// ReferenceType holds. TemporaryDeductable and ReferenceType are dropped.
        /// </summary>
        public static ExpenseEntrySalesTax ConvertToExpense(this SalesTaxVisualization tax)
        {
            return new ExpenseEntrySalesTax
            {
                Id = tax.TaxReferenceId,
                Deductable = tax.Deductable,
                ExpenseEntryId = tax.ReferenceId,
                JurisdictionId = tax.JurisdictionId,
                LevelNumber = tax.LevelNumber,
                SaleTaxCountryId = tax.SaleTaxCountryId,
                TaxAccountId = tax.TaxAccountId,
                TaxAmount = tax.TaxAmount,
                TaxAmountEdited = tax.TaxAmountEdited,
                TaxCode = tax.TaxCode,
                TaxcodeId = tax.TaxcodeId,
                TaxDate = tax.TaxDate,
                TaxName = tax.TaxName,
                TaxRate = tax.TaxRate

            };
        }

        /// <summary>
        /// ReferenceId is taken as a creditor invoice detail id, and one query against that row
        /// supplies CompanyId and VoucherNumber.
        /// </summary>
        public static CreditorInvoiceSalesTax ConvertToCreditorInvoice(this SalesTaxVisualization tax, IDbConnection Db)
        {
            // Selects only the two needed columns. OrmLite's Single returns null when no row
            // matches, which the next check turns into an exception.
            var model = Db.Single(Db.From<CreditorInvoiceDetail>()
                                     .Where(x => x.Id == tax.ReferenceId)
                                     .Select(x => new
                                                  {
                                                      x.CompanyId,
                                                      x.VoucherNumber
                                                  }));
            if (model == null)
            {
                throw new WorkBookServerException("Couldn't find creditor invoice detail, invalid id!");
            }

            // The tax fields are copied across under the creditor-invoice names, and the company
            // and voucher number come from the queried row.
            return new CreditorInvoiceSalesTax
            {
                Id = tax.TaxReferenceId,
                Deductable = tax.Deductable,
                VoucherDetailId = tax.ReferenceId,
                JuristdictionId = tax.JurisdictionId,
                LevelNumber = tax.LevelNumber,
                SalesTaxCountryId = tax.SaleTaxCountryId,
                AccountId = tax.TaxAccountId,
                Amount = tax.TaxAmount,                
                AmountEdited = tax.TaxAmountEdited,
                Code = tax.TaxCode,
                CodeId = tax.TaxcodeId,
                Date = tax.TaxDate,
                Name = tax.TaxName,
                Rate = tax.TaxRate,
                CompanyId = model.CompanyId,
                VoucherNumber = model.VoucherNumber
            };
        }

        /// <summary>
        /// Takes the voucher detail id, company and voucher number from the detail, and the posting
        /// account from the advance line's CreditorAccountId. The tax date is the date argument,
        /// not a value read from the line. AmountEdited is false unless the caller passes true. Id
        /// is not assigned.
        /// </summary>
        public static CreditorInvoiceSalesTax ConvertToVendorInvoice(this SalesTaxLinesAdvanceVisualization tax, CreditorInvoiceDetail vendor, DateTime date, bool taxManuallyEdited = false)
        {
            return new CreditorInvoiceSalesTax
            {
                SalesTaxCountryId = tax.SalesTaxCountryId,
                LevelNumber = tax.LevelNumber,
                JuristdictionId = tax.JurisdictionId,
                CodeId = tax.TaxCodeId,
                Code = tax.TaxCode,
                Name = tax.TaxName,
                Rate = tax.TaxRate,
                Deductable = tax.Deductable,
                Amount = tax.TaxAmount,
                Date = date,
                CompanyId = vendor.CompanyId,
                VoucherNumber = vendor.VoucherNumber,
                VoucherDetailId = vendor.Id,
                AccountId = tax.CreditorAccountId,
                AmountEdited = taxManuallyEdited
            };
        }
    }
}
