/*
 * Handles sales tax requests: editing the tax rows of an expense entry, reading company tax code
 * lists, maintaining tax jurisdictions (list, patch, create, delete), and reading vendor invoice
 * sales taxes. The expense entry patch validates the incoming patch and loads the stored row and
 * all sibling rows of the same entry. It then has CalculateSalesTaxChanges redistribute rates and
 * amounts across those rows and writes every returned row back. Last, it flags the expense entry
 * as manually edited through a nested PATCH request. The jurisdiction and invoice handlers query
 * and write the database directly through the shared Db connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Modules.FinanceAdministration.SalesTaxes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using ServiceStack.OrmLite;
using System;
using System.Linq.Expressions;
using WorkBook.Utility;


namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        public async Task<SalesTaxVisualization> Patch(SalesTaxExpenseEntryPatchRequest request)
        {
            _connectionReuser.ReuseConnection();

            // ExpenseEntryId must be present in the patch, because it is parsed later to load the
            // expense entry and to flag it as manually edited.
            if (!request.Patch.ContainsKey("ExpenseEntryId"))
                throw new WorkBookServerException("ExpenseEntryId is required");

            // Only these three fields may differ from the stored row; any other changed field
            // aborts the request before anything is written.
            var allowedProperties = GetFieldNames<ExpenseEntrySalesTax>(x => new
            {
                x.TaxRate,
                x.TaxAmount,
                x.Deductable
            });


            //Patch the record
            var po = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, request.Patch);

            //Check patched fields only contains allowed properties.
            if (!po.GetChangedFields().All(allowedProperties.Contains))
                throw new WorkBookServerException("Only TaxRate, TaxAmount & Deductable can be changed.");

            // A non-numeric ExpenseEntryId only fails here, after the patch object has been built
            // but before any row is written.
            if (int.TryParse(request.Patch["ExpenseEntryId"], out int expenseEntryId))
            {
                var exe = await Db.SingleByIdAsync<ExpenseEntry>(expenseEntryId);

                // The patched values become "current", and the row re-read from the database by
                // TaxReferenceId becomes "original"; CalculateSalesTaxChanges compares the two to
                // decide whether the amount, the rate or the deductible share was edited.
                var salestaxconverted = po.Current.ConvertToVisualization();
                var current = salestaxconverted;
                var salesTaxRecord = await Db.SingleByIdAsync<ExpenseEntrySalesTax>(salestaxconverted.TaxReferenceId);
                var original = salesTaxRecord.ConvertToVisualization();

                // All tax rows of the same expense entry are loaded, so a change to one row can
                // rebalance the others.
                var expenseEntriesToUpdate = await Db.SelectAsync<ExpenseEntrySalesTax>(x => x.ExpenseEntryId == salestaxconverted.ReferenceId);

                var salestaxesToUpdate = expenseEntriesToUpdate.Select(x => x.ConvertToVisualization()).ToList();

                // The call passes 1 as basedOnAmount, so the entry's currency amount is read as a
                // gross total that includes tax; the same amount is passed as both net and total,
                // and only the total is used.
                var sts = CalculateSalesTaxChanges(current, original, salestaxesToUpdate, 1, exe.CurrencyAmount.GetValueOrDefault(), exe.CurrencyAmount.GetValueOrDefault());

                // Each recalculated row, including the edited one, is written as its own patch.
                foreach (var st in sts)
                {
                    var exeSt = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, CreatePatchDictionary(st.ConvertToExpense(), false));
                    await exeSt.Execute(false);
                }
                // After the tax rows are saved, the entry is flagged TaxManualEdited through a
                // nested PATCH on the expense entry service.
                await ResolveAsync<ExpenseEntry>(new PatchExpenseEntryRequest()
                {
                    Patch = new Dictionary<string, string>()
                    {
                        {"Id", expenseEntryId.ToString() },
                        {"TaxManualEdited", "1" }
                    }
                }, "PATCH", null);

                // The edited row is re-read, so the response reflects what the loop above actually
                // stored.
                return (await Db.SingleByIdAsync<ExpenseEntrySalesTax>(po.Original.Id)).ConvertToVisualization();
            }
            else
            {
                throw new WorkBookServerException("ExpenseEntryId wasn't an integer!");
            }
        }



        public async Task<List<CompanyTaxCodeList>> Get(CompanyTaxCodeListRequest request)
        {
            // Zero and negative ids are rejected before any access check or query runs.
            if (request.CompanyId <= 0)
                throw new System.ArgumentException("Company id is required!");

            // Only a user linked to the company reads its tax code list (the company link alone, no finance right).
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.Employee);

            // Rows come from the database function GetCompanyTaxCodeList, with the company id
            // bound as a parameter.
            return await Db.SelectAsync<CompanyTaxCodeList>("SELECT * FROM GetCompanyTaxCodeList(@compid)", new { compid = request.CompanyId });
        }


        [RequiredRole("Employee")]
        public async Task<List<SalesTaxCodeJurisdiction>> Get(SalesTaxCodeJurisdictionRequest request)
        {
            var q = Db.From<SalesTaxCodeJurisdiction>();

            // Without a SalesTaxMethodId the query has no filter, so every jurisdiction is
            // returned.
            if (request.SalesTaxMethodId.HasValue)
            {
                q.Where(x => x.SalesTaxMethodId == request.SalesTaxMethodId);
            }

            return await Db.SelectAsync<SalesTaxCodeJurisdiction>(q);
        }

        [RequiredRole("2")]
        public async Task<SalesTaxCodeJurisdiction> Patch(SalesTaxCodeJurisdictionPatchRequest request)
        {
            if (request.Patch == null)
                throw new System.ArgumentNullException(nameof(request.Patch));

            var po = await this.PatchObject<SalesTaxCodeJurisdiction>(_userSessionProvider, request.Patch);

            // Despite its name, the list collects fields whose new value is too long: Code over
            // 50, Name over 200 and Telephone over 100 characters. Unchanged, null or empty fields
            // are skipped.
            var fieldsMissing = new List<string>();
            if (po.Changed(x => x.Code) && !string.IsNullOrEmpty(po.Current.Code) && po.Current.Code.Length > 50)
                fieldsMissing.Add(nameof(SalesTaxCodeJurisdiction.Code));
            if (po.Changed(x => x.Name) && !string.IsNullOrEmpty(po.Current.Name) && po.Current.Name.Length > 200)
                fieldsMissing.Add(nameof(SalesTaxCodeJurisdiction.Name));
            if (po.Changed(x => x.Telephone) && !string.IsNullOrEmpty(po.Current.Telephone) && po.Current.Telephone.Length > 100)
                fieldsMissing.Add(nameof(SalesTaxCodeJurisdiction.Telephone));

            // All over-long field names are reported together in one message, joined by ", ".
            if (fieldsMissing.Any())
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeTooLong) + Environment.NewLine + fieldsMissing.Join(", "), MessageEnum.SalesTaxCodeTooLong);


            if (po.Changed((x => x.SalesTaxMethodId)))
            {
                // SalesTaxMethodId is checked against the enum table only when it changes.
                if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodId, po.Current.SalesTaxMethodId))
                    throw new WorkBookServerException("See enum 664 for valid salestaxmethodid.");
            }

            await po.Execute(true);

            return po.Current;
        }

        [RequiredRole("2")]
        public async Task<SalesTaxCodeJurisdiction> Put(SalesTaxCodeJurisdiction request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (!EnumValueCheck(WBEnumsEnum.SalesTaxMethodId, request.SalesTaxMethodId))
                throw new WorkBookServerException("See enum 664 for valid salestaxmethodid.");

            // Only SalesTaxMethodId is taken from the request; Code and Name start as the
            // placeholder "New" and other fields are left at their defaults until a later patch.
            var jurisdiction = new SalesTaxCodeJurisdiction
            {
                SalesTaxMethodId = request.SalesTaxMethodId,
                Code = "New",
                Name = "New"
            };

            // selectIdentity makes the insert return the new identity value, which is copied onto
            // the returned object.
            var insert = await Db.InsertAsync(jurisdiction, selectIdentity: true);
            jurisdiction.Id = (int)insert;

            return jurisdiction;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(SalesTaxCodeJurisdictionDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // A jurisdiction still referenced by a tax code, or by an expense entry, creditor
            // invoice, journal entry or job invoice tax row, cannot be deleted; each of these
            // cases gives the same SalesTaxCodeUsed message.
            if (await Db.ExistsAsync<SalesTaxCodeDTO>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<ExpenseEntrySalesTax>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<CreditorInvoiceSalesTax>(x => x.JuristdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<FinanceJournalEntrySalesTax>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);

            if (await Db.ExistsAsync<JobInvoiceSalesTax>(x => x.JurisdictionId == request.Id))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeUsed), MessageEnum.SalesTaxCodeUsed);
            
            // When no row has this id, nothing is removed and the method still returns true.
            await Db.DeleteByIdAsync<SalesTaxCodeJurisdiction>(request.Id);

            return true;
        }


        public async Task<List<CreditorInvoiceSalesTax>> Get(VendorInvoiceSalesTaxesRequest request)
        {
            // The public request is wrapped in the internal request type and run through
            // RunInProcessAsync.
            return await RunInProcessAsync(
                async () => await Get(new VendorInvoiceSalesTaxesRequestInternal(request)));
        }

        public async Task<List<CreditorInvoiceSalesTax>> Get(VendorInvoiceSalesTaxesRequestInternal request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request), "Request is null");

            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            if (invoice == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceNotFound), MessageEnum.InvoiceNotFound);

            // When UseLine is set, only the line's existence is checked here; the filter below
            // then restricts rows to that line.
            if (request.UseLine)
            {
                var line = await Db.SingleByIdAsync<CreditorInvoiceDetail>(request.LineId);

                if (line == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceLineNotFound), MessageEnum.InvoiceLineNotFound);
            }

            // Rows are matched by the invoice's voucher number, then narrowed either to the one
            // detail line or to the invoice's company.
            var q = Db.From<CreditorInvoiceSalesTax>();
            q.Where(x => x.VoucherNumber == invoice.VoucherNumber);


            if (request.UseLine)
                q.Where(x => x.VoucherDetailId == request.LineId);
            else
                q.Where(x => x.CompanyId == invoice.CompanyId);

            return await Db.SelectAsync<CreditorInvoiceSalesTax>(q);
        }


        public async Task<CreditorInvoiceSalesTax> Get(VendorInvoiceSaleTaxRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request), "Request is null");

            // The row is returned as found, or null if no row has this id.
            return await Db.SingleByIdAsync<CreditorInvoiceSalesTax>(request.Id);
        }

        // Moved in from the left-out SalesTaxService.4.cs (its only copy), which the expense entry patch here calls.
        List<SalesTaxVisualization> CalculateSalesTaxChanges(SalesTaxVisualization afterChange, SalesTaxVisualization beforeChange, List<SalesTaxVisualization> entries, int basedOnAmount, decimal netCurrencyAmount, decimal totalCurrencyAmount)
        {
            // TaxRate and Deductable are fractions, so they are clamped to 0 through 1; for
            // example, 1.5 becomes 1 and -0.2 becomes 0.
            int maxRate = 1;
            int minRate = 0;

            // Check is TaxRate is more than 1
            if (afterChange.TaxRate > maxRate)
            {
                afterChange.TaxRate = 1;
            }

            // Check is TaxRate is less than 0
            if (afterChange.TaxRate < minRate)
            {
                afterChange.TaxRate = 0;
            }

            if (afterChange.Deductable > maxRate)
            {
                afterChange.Deductable = 1;
            }

            if (afterChange.Deductable < minRate)
            {
                afterChange.Deductable = 0;
            }

            var beforeValues = beforeChange;
            decimal baseAmount = 0, difAmount = 0, totalRate = 0, sumRate = 0, baseCalcAmount = 0, sumOtherRates = 0;

            // basedOnAmount 0 treats the amount as net (tax added on top), and 1 as gross (tax
            // included). Any other value leaves baseAmount at 0.
            if (basedOnAmount == 0) // Net Amount
            {
                baseAmount = netCurrencyAmount;
            }
            else if (basedOnAmount == 1) // Total Amount
            {
                baseAmount = totalCurrencyAmount;
            }

            // An edited TaxAmount takes precedence: when both amount and rate differ from the
            // stored row, only the amount branch runs and the rates are derived from amounts.
            if (afterChange.TaxAmount != null && afterChange.TaxAmount != beforeValues.TaxAmount)
            {
                // Every amount is given the sign of the base amount before summing, so a refund
                // keeps all tax amounts negative.
                foreach (var entry in entries)
                {
                    if (entry.Id == afterChange.Id)
                    {
                        entry.TaxAmount = afterChange.TaxAmount;
                    }

                    if (baseAmount >= 0 && entry.TaxAmount != null && entry.TaxAmount < 0)
                    {
                        entry.TaxAmount = Math.Abs((decimal)entry.TaxAmount);
                    }
                    else if (baseAmount < 0 && entry.TaxAmount != null && entry.TaxAmount > 0)
                    {
                        entry.TaxAmount = ((decimal)entry.TaxAmount) * -1;
                    }

                    sumRate += entry.TaxAmount ?? 0;
                }

                // On a net base, total tax is capped at the base amount by taking the excess off
                // the edited row.
                if (basedOnAmount == 0 && Math.Abs(sumRate) > Math.Abs(baseAmount) && Math.Abs(baseAmount) > 0) // Net Amount
                {
                    afterChange.TaxAmount -= (sumRate - baseAmount);
                    sumRate = baseAmount;
                }
                else if (basedOnAmount == 1 && Math.Abs(baseAmount - sumRate) > 0 && Math.Abs(sumRate) / Math.Abs(baseAmount - sumRate) > 1) // Total Amount
                {
                    // A sum close to the total is moved onto the total; for example, total 100 and
                    // tax 95 adds 5 to the edited row. Otherwise the sum is cut to half the total,
                    // where tax equals net. With total 100 and tax 60, the edited row loses 10.
                    if(Math.Abs(sumRate - baseAmount) <= Math.Abs(sumRate - (baseAmount / 2)))
                    {
                        afterChange.TaxAmount -= (sumRate - baseAmount);
                        sumRate = baseAmount;
                    }
                    else
                    {
                        if(Math.Sign((decimal)afterChange.TaxAmount - (sumRate - (baseAmount / 2))) == Math.Sign(baseAmount))
                        {
                            afterChange.TaxAmount -= (sumRate - (baseAmount / 2));
                            sumRate = (baseAmount / 2); 
                        }  
                        else
                        {
                            // If that cut would flip the edited amount's sign or zero it, the
                            // method returns null instead of a list.
                            return null;
                        }
                    }

                    
                }

                // Rates are measured against the net amount, which on a gross base is total minus
                // tax; for example, total 100 and tax 20 gives 20/80 = 0.25.
                if (basedOnAmount == 0) // Net Amount
                {
                    difAmount = baseAmount;
                }
                else
                {
                    difAmount = baseAmount - sumRate;
                }

                if (difAmount != 0)
                {
                    afterChange.TaxRate = Math.Abs((decimal)afterChange.TaxAmount / difAmount);
                }
                else
                {
                    afterChange.TaxRate = 0;
                }

                // Every row's rate is recomputed from its own amount over the same net amount, so
                // the rates stay consistent with the edited amount.
                foreach (var entry in entries)
                {
                    if (entry.Id == afterChange.Id)
                    {
                        entry.TaxAmount = afterChange.TaxAmount;
                    }

                    if (difAmount != 0)
                    {
                        entry.TaxRate = (entry.TaxAmount ?? 0) / difAmount;
                    }
                    else
                    {
                        entry.TaxRate = 0;
                    }
                }
            }
            else if (afterChange.TaxRate != null && afterChange.TaxRate != beforeValues.TaxRate)
            {
                // Here rows are matched by TaxReferenceId, not by Id as in the amount branch.
                decimal maxRateValue = 1 - (decimal)afterChange.TaxRate;

                foreach (var entry in entries)
                {
                    if (entry.TaxReferenceId == afterChange.TaxReferenceId)
                    {
                        entry.TaxRate = (decimal)afterChange.TaxRate;
                    }

                    totalRate += entry.TaxRate ?? 0;

                    if (afterChange.TaxReferenceId != entry.TaxReferenceId)
                    {
                        sumOtherRates += entry.TaxRate ?? 0;
                    }
                }

                if (basedOnAmount == 0) // Net Amount
                {
                    difAmount = baseAmount; // Net Amount
                }
                else if (totalRate >= 1) // Total Rate is over or equal 100%
                {
                    difAmount = baseAmount / 2; // Half of the amount
                }
                else if (1 + totalRate == 0)
                {
                    difAmount = baseAmount;
                }
                else
                {
                    difAmount = baseAmount / (1 + totalRate);
                }
                // When the combined rate exceeds 1, the other rows are scaled to share what the
                // edited rate leaves. For example, new 0.7 and other 0.5 gives 0.5 / 0.5 * 0.3 =
                // 0.3.
                foreach (var entry in entries)
                {
                    if (afterChange.TaxReferenceId != entry.TaxReferenceId)
                    {
                        if (totalRate == 0)
                        {
                            entry.TaxRate = 0;
                        }
                        else if (totalRate > 1)
                        {
                            entry.TaxRate = (entry.TaxRate / sumOtherRates) * maxRateValue;
                        }
                    }
                }

                // On a net base, difAmount ends as the rounded net amount; on a gross base, it is
                // the total divided by 1 plus the capped rate. For example, 125 / 1.25 = 100.
                if (basedOnAmount == 0) // Net Amount
                {
                    baseCalcAmount = Math.Round(baseAmount * Math.Min(totalRate, 1), 2, MidpointRounding.AwayFromZero);
                    baseAmount = Math.Round(baseAmount + baseCalcAmount, 2, MidpointRounding.AwayFromZero);
                    difAmount = baseAmount - baseCalcAmount;
                }
                else
                {
                    difAmount = Math.Round(baseAmount / (1 + Math.Min(totalRate, 1)), 2, MidpointRounding.AwayFromZero);
                }

                // Each amount becomes net amount times rate, rounded to two decimals away from
                // zero; for example, 100 × 0.25 = 25.
                foreach (var entry in entries)
                {
                    entry.TaxAmount = Math.Round(difAmount * (entry.TaxRate ?? 0), 2, MidpointRounding.AwayFromZero);
                }
            }

            // The deductible share is copied only to the edited row and needs no rebalancing. This
            // check runs even when an amount or rate change was handled above.
            if (afterChange.Deductable != null && afterChange.Deductable != beforeValues.Deductable)
            {
                foreach (var entry in entries)
                {
                    if (entry.Id == afterChange.Id)
                    {
                        entry.Deductable = afterChange.Deductable;
                    }
                }
            }

            // The list holds the same row objects that were passed in, now changed; afterChange
            // may also have been changed by the clamping and capping steps.
            return entries;
        }

    }
}
