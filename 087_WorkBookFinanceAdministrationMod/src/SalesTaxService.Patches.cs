/*
 * Applies partial updates to sales-tax data for expense entries, vendor invoices and sales-tax
 * codes. Each Patch method limits the patch to a fixed set of field names, writes the change, then
 * reads the stored record back so the caller sees the result as saved. The expense-entry path
 * recalculates the sibling tax rows that share a reference and marks the expense as manually
 * edited. The vendor-invoice path first collects the requests that change a tax field, then
 * recalculates each affected invoice's tax totals and realigns its handling-cost detail line. It
 * finishes by setting one SMS-inbox approval status across all the touched invoices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Interface;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.Logic.Module.FinanceAdministration;
using WorkBook.Shared.Constants;
using WorkBook.FinanceAdministration.Logic.SalesTax;
using WorkBook.FinanceAdministration.Logic.SalesTax.SalesTaxHandlers;
using WorkBook.FinanceAdministration.Logic.SalesTax.SalesTaxHandlers.Actions;
using WorkBook.FinanceAdministration.Logic.SalesTax.SalesTaxParser;
using WorkBook.Settings.Logic.Module.General.Employee;
using WorkBook.Shared.DataAccess.Credentials;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Common;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.FinanceAdministration.SalesTax.Conditions;
using WorkBook.Utility;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Integration.Pagero.Logic;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using WorkBook.Settings.Logic.Environment;
using WorkBook.Settings.DataAccess.Environment;
using Microsoft.AspNetCore.Http;
using WorkBook.FinanceAdministration.BusinessModel.SalesTax;
using WorkBook.FinanceAdministration.BusinessModel.SalesTax.SalesTaxSource;
using WorkBook.FinanceAdministration.Logic.SalesTax.ManualSalesTax;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.AI.Interfaces;
using WorkBook.FinanceAdministration.Logic.ExpenseEntry;
using WorkBook.Report.DataAccess.Sql.Salestax;
using WorkBook.RestEngine.Patching.SpecializedPatchDataObjects;
using WorkBook.Settings.Logic.Module.Integrations.SmsInbox.SmsInboxSettingsRepository;
using WorkBook.Shared.DataAccess.SmsInbox;
using System.Data;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices.Details;
using WorkBook.Report.Logic.ProcurementReport;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        public async Task<SalesTaxVisualization> Patch(SalesTaxExpenseEntryPatchRequest request)
        {
            // The lookups, the patch writes and the nested expense-entry PATCH below all run on
            // this shared connection.
            _connectionReuser.ReuseConnection();
            
            // Get the object to be changed
            if (!request.Patch.ContainsKey(nameof(ExpenseEntrySalesTax.ExpenseEntryId)))
            {
                // ExpenseEntryId must be in the patch because it is used to find the expense entry
                // and its sibling tax rows.
                throw new WorkBookServerException("ExpenseEntryId is required");
            }

            // Any changed field outside this list is rejected a few lines below, so a request
            // cannot rewrite keys or links through this endpoint.
            var allowedProperties = GetFieldNames((ExpenseEntrySalesTax est) => new { est.TaxRate, est.TaxAmount, est.Deductable });
            var patch = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, request.Patch);   // The source to patch
            // Test if only TaxRate, TaxAmount and Deductable are changed otherwise throw exception
            if (!patch.GetChangedFields().All(x => allowedProperties.Contains(x)))
                throw new WorkBookServerException("Only TaxRate, TaxAmount & Deductable can be changed.");

            // A non-integer id skips the whole update and ends in the exception at the bottom of
            // the method.
            if (int.TryParse(request.Patch[nameof(ExpenseEntrySalesTax.ExpenseEntryId)], out int expenseEntryId))
            {
                // Make the change in the tax
                var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(expenseEntryId);
                // Patched values are converted to the visualization shape because the percentage
                // calculation works on that type.
                var salestaxconverted = patch.Current.ConvertToVisualization();
                // The stored row is looked up by the TaxReferenceId of the patched value and gives
                // the before state for the calculation.
                var original = (await Db.SingleByIdAsync<ExpenseEntrySalesTax>(salestaxconverted.TaxReferenceId)).ConvertToVisualization();
                // Siblings are the rows on the same expense entry with the same ReferenceId, so a
                // change to one row can be spread over its group.
                var existingSalesTaxes = (await Db.SelectAsync<ExpenseEntrySalesTax>(x => x.ExpenseEntryId == expenseEntryId && x.ReferenceId == salestaxconverted.ReferenceId)).Select(x => x.ConvertToVisualization()).ToList();
                // When the expense has no CurrencyAmount, zero is passed as the amount.
                var salestaxes = CalculateSalesTaxChanges(salestaxconverted, original, existingSalesTaxes, 1, expenseEntry.CurrencyAmount ?? 0, expenseEntry.CurrencyAmount ?? 0);  // Do the calculation of the percentages

                // Each returned row is converted back to the expense shape and written as its own
                // patch.
                foreach (var changedst in salestaxes)
                {
                    // Make the change
                    var changed = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, CreatePatchDictionary(changedst.ConvertToExpense(), false));
                    // Passing false lets the patch set the last-edited and created stamps on every
                    // row it writes.
                    await changed.Execute(doNotSetLastEditedAndCreated: false);
                }

                // Mark the expense as being manually edited
                await ResolveAsync<ExpenseEntry>(new PatchExpenseEntryRequest { Patch = new Dictionary<string, string> { { "Id", expenseEntryId.ToString() }, { "TaxManualEdited", "1" } } }, "PATCH");

                // The row is read again by the original Id so the response holds the values after
                // all sibling writes.
                var result = (await Db.SingleByIdAsync<ExpenseEntrySalesTax>(patch.Original.Id)).ConvertToVisualization();

                return result;
            }

            throw new WorkBookServerException("ExpenseEntryId wasn't an integer!");
        }

        /// <summary>
        /// Changes tax percentages or handling cost on vendor invoice sales taxes, then
        /// recalculates the totals of every invoice that was touched.
        /// </summary>
        public async Task<List<CreditorInvoiceSalesTax>> Patch(VendorInvoiceSaleTaxPatchRequest[] requests)
        {
            var patchedCreditors = new Dictionary<int, CreditorInvoice>();
            var patches = new List<KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>>>();
            foreach (var request in requests)
            {
                // Only these four fields are accepted by the patch object.
                var allowedProperties = GetFieldNames((CreditorInvoiceSalesTax s)
                    => new { s.ItemTaxPercent, s.FinanceTaxPercent, s.ReferenceId, s.FinanceHandlingCost });
                var patch = await request.Patch.PatchObject(_userSessionProvider, allowedProperties);
                // A request that leaves all four fields unchanged is skipped and does not count
                // toward the invoices to recalculate.
                if (!patch.GetChangedFields().Any(x => x == nameof(CreditorInvoiceSalesTax.ItemTaxPercent) || x == nameof(CreditorInvoiceSalesTax.FinanceTaxPercent) || x == nameof(CreditorInvoiceSalesTax.ReferenceId)
                   || x == nameof(CreditorInvoiceSalesTax.FinanceHandlingCost)))
                    continue;

                patches.Add(new KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>>(request, patch));
            }

            // When no request changes anything, the method returns early and no invoice or detail
            // is written.
            if (!patches.Any())
                return ResolveMessage(MessageEnum.SalestaxUpdatedWithCreditorInvoice).ToList<CreditorInvoiceSalesTax>();

            // Ids can repeat when several requests point at the same invoice.
            var creditorIds = patches.Select(x => x.Value.Current.RefInvoiceId).ToList();

            var detailsWithSalestaxes = (await Get(new GetCreditorInvoiceDetailsWithSalestax { CreditorInvoiceIds = creditorIds })).ToList();
            var creditorInvoices = (await ResolveAsync<CreditorInvoiceRequests>(new GetAllNotDeletedCreditorInvoices { CreditorInvoiceIds = creditorIds })).Body.CreditorInvoice;
            foreach (var patch in patches)
            {
                var filteredDetails = detailsWithSalestaxes.Where(x => x.RefInvoiceId == patch.Value.Current.RefInvoiceId).ToList();

                // First throws when the invoice is not among the not-deleted invoices, which stops
                // the whole batch.
                var originalCreditor = creditorInvoices.First(x => x.Id == patch.Value.Current.RefInvoiceId);
                // Changes are made on a clone. Its details are replaced with the freshly loaded
                // details that include the sales taxes, so the recalculation uses the current
                // rows.
                var changedCreditor = originalCreditor.Clone();
                changedCreditor.InvoiceDetail = filteredDetails;
                if (patch.Value.Current.ItemTaxCurrency is not null)
                    changedCreditor.CurrencyCode = patch.Value.Current.ItemTaxCurrency;
                // Tax and VAT totals are recomputed from the details. Only the total, source and
                // currency fields listed in the next patch are written back.
                WorkBookServer.CreditorInvoice.Module.Services.CreditorInvoice.CalculateTaxVatFromDetails(changedCreditor, Db, AccountingSettings);
                // A source given in the request wins; otherwise the invoice keeps its own.
                changedCreditor.InvoiceSource = patch.Key.InvoiceSource ?? changedCreditor.InvoiceSource;
                var patchCreditor = await changedCreditor.CreatePatchDictionary().PatchObject(_userSessionProvider, GetFieldNames((CreditorInvoice s) => new { s.TaxAmountItems, s.VatItems, s.VatOriginalCurrencyItems, s.TaxOriginalCurrencyItems, s.InvoiceSource, s.CurrencyCode }));
                await patchCreditor.Execute();
                // When two requests refer to the same invoice, the later one replaces the earlier
                // entry, so each invoice is kept once.
                patchedCreditors[patch.Value.Current.RefInvoiceId] = changedCreditor;
            }

            var result = new List<CreditorInvoiceSalesTax>();
            foreach (var patch in patches)
            {
                var HandlingCostITInvoiceDetail = patchedCreditors[patch.Value.Current.RefInvoiceId].InvoiceDetail.Where(detail => detail.IsHandlingCostITInvoiceDetail == true).ToList();
                // Without a handling-cost detail, or without both FinanceTaxPercent and
                // FinanceHandlingCost, there is nothing to realign, so the stored row is returned
                // as it is.
                if (!HandlingCostITInvoiceDetail.Any() || patch.Value.Current.FinanceTaxPercent.HasValue == false || patch.Value.Current.FinanceHandlingCost.HasValue == false)
                {
                    var patchedValue = await _getRootById(patch.Value.Original.Id);
                    result.Add(patchedValue);
                    continue;
                }

                var itemSalesTax = await _getRootById(patch.Value.Original.Id);
                // Example: a FinanceTaxPercent of 2500 gives a percentage of 2500 / 100 = 25.
                const double percent = 100D; // Finance tax percent is in basis points, i.e. 1% - 100% => 100 - 10000
                const double taxPercent = Constants.taxPercentValue * percent;
                var HandlingCostInvoiceDetail = HandlingCostITInvoiceDetail.First();
                const double salesTaxPercent = 2500;    // This percent is hardcoded and equals 25%
                const double UnitDivisor = Constants.unitHandlingDivision;
                const double handlingPercent = Constants.handlingDetailsValue * percent;

                var percentage = Math.Round((itemSalesTax.FinanceTaxPercent ?? 0), MidpointRounding.AwayFromZero) / percent;
                // unitDivide scales the requested handling cost the same way the detail's unit
                // price is scaled in the comparison below, so the two can be matched after
                // rounding.
                var unitDivide = Math.Round((patch.Value.Current.FinanceHandlingCost ?? 0) * salesTaxPercent / (UnitDivisor * taxPercent));
                // When the detail already has the same tax percent and an equivalent unit price,
                // no write is made. The detail is only attached to the result when the returned
                // handling-cost entry still shows a zero tax percent.
                if (itemSalesTax.FinanceTaxPercent == HandlingCostInvoiceDetail.ItemTaxPercent && unitDivide == Math.Round(HandlingCostInvoiceDetail.UnitPrice * (decimal)salesTaxPercent / ((decimal)UnitDivisor * (decimal)taxPercent)))
                {
                    var patchedValue = await _getRootById(patch.Value.Original.Id);
                    if (patchedValue.InvoiceDetailHandlingCost.ItemTaxPercent == 0)
                    {
                        patchedValue.InvoiceDetailHandlingCost = HandlingCostInvoiceDetail;
                    }
                    result.Add(patchedValue);

                    continue;
                }

                DecimalToMinimumShowPositive(ref percentage);
                // The unit price is rounded to two decimals in scaled units and then scaled back,
                // so the stored price follows that rounding.
                var unitPriceITInvoiceD = ToTwoDecimalFormat(percentage / handlingPercent * UnitDivisor) / UnitDivisor;
                var unitPriceHandlingCostInvoiceD = (unitPriceITInvoiceD * handlingPercent * UnitDivisor) / (UnitDivisor * (taxPercent / 2.5));

                // The detail is patched only when its tax percent or unit price really differs,
                // which avoids a write that changes nothing.
                if (HandlingCostInvoiceDetail.ItemTaxPercent != itemSalesTax.FinanceTaxPercent || HandlingCostInvoiceDetail.UnitPrice != unitPriceHandlingCostInvoiceD)
                {
                    var patchITInvoiceDetail = HandlingCostInvoiceDetail.PatchObject(_userSessionProvider, ("ItemTaxPercent", itemSalesTax.FinanceTaxPercent), ("UnitPrice", unitPriceHandlingCostInvoiceD));
                    await patchITInvoiceDetail.Execute();
                }

                var patchedValues = await _getRootById(patch.Value.Original.Id);
                result.Add(patchedValues);
            }

            // The source of the first patched invoice decides which SMS-inbox settings apply to
            // the whole batch.
            var fixedSource = patchedCreditors.First().Value.InvoiceSource;
            // With no SMS-inbox settings for that source, approval statuses are left untouched.
            var setSmsSourceSettings = await Db.SelectAsync<SmsInboxSettings>(x => x.SourceId == fixedSource);
            if (setSmsSourceSettings.Any())
            {
                // Only invoices with a positive currency amount take part in the approval check.
                var smsApprovalStatuses = patchedCreditors
                        .Where(kv => kv.Value.CurrencyAmount > 0m)
                        .Select(kv => kv.Value.ShouldInvoiceBeApproved(
                            kv.Value.InvoiceDetail,
                            fixedSource,
                            setSmsSourceSettings.ToList()) == true
                                ? ApprovalStatusEnum.Approved
                                : ApprovalStatusEnum.NotApproved)
                        .ToList();

                // Every touched invoice gets one shared status. Example: with one approved and one
                // not-approved invoice, both become NotApproved. If no invoice has a positive
                // amount, all become Approved.
                await BulkUpdateSmsApprovals(patchedCreditors.Keys, 
                    smsApprovalStatuses.Any(status => status == ApprovalStatusEnum.NotApproved) ? ApprovalStatusEnum.NotApproved : ApprovalStatusEnum.Approved);
            }


            return result;
        }

        /// <summary>
        /// Changes the company code of a sales-tax code and returns the code as stored afterwards.
        /// </summary>
        public async Task<SalesTaxCodeDTO> Patch(SalesTaxCodePatchRequest request)
        {
            _connectionReuser.ReuseConnection();

            var allowedProperties = GetFieldNames((ExpenseEntrySalesTax est) => new { est.CompanyCode });
            IPatchDataObject<SalesTaxCodeDTO> patch = await request.Patch.PatchObject(_userSessionProvider, allowedProperties);

            // This check runs even when the patch does not touch CompanyCode, so a code that
            // already has a company code cannot be patched at all.
            var hasCompanyCode = await SalesTaxCodeHasCompanyCode(request.Id);
            if (hasCompanyCode)
            {
                throw new WorkBookServerException("Cannot change the company code associated to this instance of SalesTax code as it is already assigned to parts of a credit score operation");
            }
            // The new company code is checked for existence only when the patch carries a value
            // for it.
            if (patch.TryHasValue(nameof(ExpenseEntrySalesTax.CompanyCode)))
            {
                await ValidateSalesTaxCompanyCodeExists(request.Patch[nameof(ExpenseEntrySalesTax.CompanyCode)]);
            }

            await patch.Execute();

            // The result is read back by the codes of the first code group in the patched object.
            return await ResolveAsync<SalesTaxCodeDTO>(new GetSalesTaxCodeRequest { Codes = patch.Full.CodeGroup.First().Codes });
        }

    }
}
