/*
 * Recomputes the HasRates flag of sales tax codes and builds one single-code recalculation request
 * per affected code. CalculateSalesTaxes works on explicit or all activity-linked codes.
 * RecalculateSalesTaxInternalLedger picks the codes hit by a ledger account change, and a
 * short-lived cache key makes it skip calls that arrive while another is pending. The rate patch
 * endpoint calls CalculateSalesTaxes and then the invoice line recalculation, and Any forwards to
 * RecalculateSalesTaxInternalLedger.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.FinanceAdministration.Logic.SalesTax;
using WorkBook.FinanceAdministration.Logic.SalesTax.LedgerLines;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccessCodes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services;

#nullable enable
public partial class SalesTaxService
{
    public async Task<List<SalesTaxRequestInternalLedger>> CalculateSalesTaxes(SalesTaxRequestInternalLedger request, List<LedgerAccount>? accountsAssignedToCheck)
    {
        var returnData = new List<SalesTaxRequestInternalLedger>();

        // A null or empty list is replaced by the codes of all activities, with no company filter.
        if (request.TaxCodeIds == null || request.TaxCodeIds.Count == 0)
        {
            request.TaxCodeIds = [.. (await Db.SelectWBIdsAsync<SalesTaxCodeActivity, int>(x => x.TaxCodeId))];
        }

        var taxCodesToRecalculate = new List<SalesTaxCode>();
        // When accounts are given, the codes whose activities match any account's classification
        // or number have HasRates set to false for the company first. The loop below then sets the
        // flag again only for the ids in TaxCodeIds.
        if (accountsAssignedToCheck != null && accountsAssignedToCheck.Count > 0)
        {
            var classifications = accountsAssignedToCheck.Select(x => x.Classification).Distinct().ToList();
            var ledgerAccountNumbers = accountsAssignedToCheck.Select(x => x.LedgerAccountNumber).Distinct().ToList();

            var assignedTaxCodeIds = (await Db.SelectWBIdsAsync<SalesTaxCodeActivity, int>(x => x.TaxCodeId, x => classifications.Contains(x.AccountClassification) || ledgerAccountNumbers.Contains(x.AccountNumber)));

            _ = await Db.UpdateOnlyFieldsAsync(new SalesTaxCodeDTO { HasRates = false },
                x => new { x.HasRates },
                x => x.CompanyId == request.CompanyId && assignedTaxCodeIds.Contains(x.Id));
        }

        foreach (var taxCodeId in request.TaxCodeIds)
        {
            bool HasRates = true;

            var taxTypes = await Db.SelectWBIdsAsync<SalesTaxCode, TaxTypeEnum>(x => x.TaxType, x => x.Id == taxCodeId);

            // A code whose types are all NoTax counts as having rates even without rate rows. An
            // unknown id returns no types and falls through to the rate count, so a VAT code with
            // zero rates ends up false.
            if (taxTypes != null && taxTypes.Count > 0 && taxTypes.All(x => x == TaxTypeEnum.NoTax))
            {
                HasRates = true;
            }
            else
            {
                var taxRates = await Db.SelectWBIdsAsync<SalesTaxCodeRate, int>(x => x.Id, x => x.TaxCodeId == taxCodeId);
                HasRates = taxRates != null && taxRates.Count != 0;
            }

            // The flag is written per code id without a company filter.
            await Db.UpdateOnlyFieldsAsync(new SalesTaxCodeDTO { HasRates = HasRates },
                x => new { x.HasRates },
                x => x.Id == taxCodeId);

            // Each code gets its own copy of the request flags with a single-entry TaxCodeIds.
            returnData.Add(new SalesTaxRequestInternalLedger
            {
                LedgerDisconnectedFromAccounts = request.LedgerDisconnectedFromAccounts,
                SetInactiveCodes = request.SetInactiveCodes,
                CalculationMode = request.CalculationMode,
                TaxCodeIds = [taxCodeId],
                CompanyId = request.CompanyId,
                UpdateTaxCodeConnection = request.UpdateTaxCodeConnection,
                Codes = taxCodesToRecalculate
            });
        }

        return returnData;
    }

    public async Task<List<SalesTaxRequestInternalLedger>> RecalculateSalesTaxInternalLedger(SalesTaxRequestInternalLedger request)
    {
        var returnData = new List<SalesTaxRequestInternalLedger>();

        var taxCodesToRecalculate = new List<SalesTaxCode>();
        // When the request carries Codes, only those with HasRates are used and the ledger lookup
        // is skipped.
        if (request.Codes != null)
        {
            taxCodesToRecalculate = request.Codes.Where(x => x.HasRates).ToList();
        }
        else
        {
            IValueCacheService valueCaceService = AppHost.Resolve<IValueCacheService>();
            string ledgerAccountModifiedKey = $"{SalesTaxConstants.UseCaseLedgerAccountModified}|{request.CompanyId}";
            // A missing key means no other call for this company is pending. The key is set with
            // about a 100 ms sliding expiry, the call waits 50 ms, removes the key and continues.
            // A call that finds the key present returns an empty list.
            if (!valueCaceService.Exists(ledgerAccountModifiedKey))
            {
                var now = DateTime.Now;
                valueCaceService.SetSlidingExpiration(ledgerAccountModifiedKey, request, now.AddSeconds(0.1) - now);
                await Task.Delay(50);
                valueCaceService.Remove(ledgerAccountModifiedKey);

                Console.Error.WriteLine(ledgerAccountModifiedKey + "!! SalesTaxes will recalculate now it's enough time has passed!!");
            }
            else
            {
                Console.Error.WriteLine(ledgerAccountModifiedKey + "!! SalesTaxes recalculation is still pending because it's not enough time has passed!!");
                return returnData;
            }

            // Activities are first matched on account classification, and on account number only
            // when no classification matches.
            var salesTaxCodeIds = await Db.LoadSelectAsync<SalesTaxCodeActivity.ForSalesTaxService>(x => x.AccountClassification == request.AccountClassification);
            if (salesTaxCodeIds.Count == 0)
            {
                var ledgerAccountNumbers = await Db.LoadSelectAsync<SalesTaxCodeActivity.ForSalesTaxService>(x => x.AccountNumber == request.AccountNumber);
                salesTaxCodeIds.AddRange(ledgerAccountNumbers);
            }

            if (salesTaxCodeIds.Count > 0)
            {
                // The matched codes are reset to HasRates false before they are loaded, so their
                // stored flags stay false until a later refresh.
                await Db.UpdateOnlyFieldsAsync(new SalesTaxCodeDTO { HasRates = false }, x => new { x.HasRates }, x => salesTaxCodeIds.Select(y => y.TaxCodeId).ToList().Contains(x.Id));
                taxCodesToRecalculate = await Db.LoadSelectAsync<SalesTaxCode>(x => salesTaxCodeIds.Select(y => y.TaxCodeId).ToList().Contains(x.Id));
            }
        }

        // Keeps only the selected codes that are also in TaxCodeIds, or in all activity codes when
        // TaxCodeIds is null. Intersect drops duplicates, so codes [3, 5, 8] with TaxCodeIds [5,
        // 9] give [5].
        var filteredTaxCodeIds = taxCodesToRecalculate.Select(x => x.Id).ToList().Intersect(request.TaxCodeIds ?? await Db.SelectWBIdsAsync<SalesTaxCodeActivity, int>(x => x.TaxCodeId));

        foreach (var taxCodeId in filteredTaxCodeIds)
        {
            returnData.Add(new SalesTaxRequestInternalLedger
            {
                LedgerDisconnectedFromAccounts = request.LedgerDisconnectedFromAccounts,
                SetInactiveCodes = request.SetInactiveCodes,
                CalculationMode = request.CalculationMode,
                TaxCodeIds = [taxCodeId],
                CompanyId = request.CompanyId
            });
        }
        return returnData;
    }

    [RequiredPermission(LedgerAccessCodes.EditAccount)]
    public async Task<SalesTaxCodeRate> Patch(SalesTaxCodeRatePatchRequest request)
    {
        // The endpoint is used by Patch (operation tax), Post and Delete (Operation tax rate)

        // Updates tax code.
        SalesTaxCodeRate? returnData = null;

        if (returnData != null)
        {
            // Placeholder activities with no account number, with NotDefinedAccount and with an
            // empty account number.
            var withoutLedgerAccount = new List<SalesTaxCodeActivityDTO>
            {
                new() { TaxCodeId = request.TaxCodeId },
                new() { TaxCodeId = request.TaxCodeId, AccountNumber = ReservedAccountAndDimensionsConstants.NotDefinedAccount },
                new() { TaxCodeId = request.TaxCodeId, AccountNumber = "" }
            };

            // Brings in activities linked to the company
            var activities = await Db.SelectAsync<SalesTaxCodeActivityDTO>(
                x => x.CompanyId == request.CompanyId && x.TaxCodeId == request.TaxCodeId,
                debugMode: false);

            // if the tax code is without activities (without ledger account attached) add a placeholder
            if (activities == null || activities.Count == 1)
            {
                // All three placeholders are inserted when the list is null or holds exactly one
                // activity.
                await Db.InsertAllAsync(withoutLedgerAccount, db => db.Insert);
            }
            else
            {
                // if the tax code has activities but no ledger account attached
                if (activities.Count(x => string.IsNullOrWhiteSpace(x.AccountNumber)) == 0)
                {
                    // When every activity has a non-blank account number, only the empty-account
                    // placeholder is added.
                    await Db.InsertAsync(withoutLedgerAccount[2], db => db.Insert);
                }
            }

            bool hasRates = true;

            var taxType = await Db.SelectAsync<SalesTaxCode>(filter: (x => x.Id == request.TaxCodeId));
            // Only a single NoTax code counts as having rates regardless of rate rows. Any other
            // case depends on at least one rate existing.
            if (taxType?.Count == 1 && taxType[0].TaxType == TaxTypeEnum.NoTax)
            {
                hasRates = true;
            }
            else
            {
                var taxRates = await Db.SelectAsync<SalesTaxCodeRate>(filter: (x => x.TaxCodeId == request.TaxCodeId));
                hasRates = taxRates != null && taxRates.Count != 0;
            }

            await Db.UpdateOnlyFieldsAsync(new SalesTaxCodeDTO { HasRates = hasRates },
                x => new { x.HasRates },
                x => x.Id == request.TaxCodeId);

            var request2 = new SalesTaxRequestInternalLedger
            {
                LedgerDisconnectedFromAccounts = request.LedgerDisconnectedFromAccounts,
                SetInactiveCodes = request.SetInactiveCodes,
                CalculationMode = request.CalculationMode,
                TaxCodeIds = [request.TaxCodeId],
                CompanyId = request.CompanyId
            };

            // After the flag update, the one code is run through CalculateSalesTaxes and the
            // invoice line recalculation.
            _ = await this.CalculateSalesTaxes(request2, null);
            await InvoiceLineSalesTaxHandler.RecalculateSalesTaxesWithActualValues(request.TaxCodeId, Db, request.CompanyId);
        }

        return returnData;
    }

    [Restricted(IsARestrictedAPI = false)]
    public async Task<List<SalesTaxRequestInternalLedger>> Any(SalesTaxRequestInternalLedger request)
    {
        // The ledger recalculation request is handled directly by the throttled selection method.
        return await this.RecalculateSalesTaxInternalLedger(request);
    }
}
#nullable restore
