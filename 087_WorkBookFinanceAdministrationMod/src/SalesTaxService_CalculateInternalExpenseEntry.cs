/*
 * Maintains sales tax codes and their linked accounts, activities, expense entry visualizations,
 * jurisdiction links and vendor invoice sales tax rows. Creating an account or an activity inserts
 * the row, refreshes the code's HasRates flag through CalculateSalesTaxes, and then has
 * InvoiceLineSalesTaxHandler recompute invoice line taxes for that code. Vendor invoice patches
 * write the patched tax row, then look up a law text from stored rows in a fixed order of match
 * rules, and then write the row back. The bulk patch first patches invoice lines and totals, then
 * each sales tax row, and finally groups the results into one response per tax row.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.FinanceAdministration.Logic.SalesTax;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccessCodes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.FinanceAdministration.BusinessModel.DTO.OrmLiteConfigurations;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.BaseLedger;
using WorkBook.Shared.ServiceModel.DTO.BaseLedger;
using System.Text.Json.Nodes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.FinanceAdministration.Logic.CreditorInvoicesLogic;
using System.Text.Json;
using WorkBook.FinanceAdministration.Logic.CreditorInvoicesLogic.Calculators;

namespace WorkBook.FinanceAdministration.Module.Services;

[Authenticate]
public partial class SalesTaxService : WorkBookService
{
    /// <summary>
    /// Updates the HasRates flag of the given tax codes depending on whether rates exist for them.
    /// </summary>
    private async Task LedgerPostCalculationRecalculateSalesTaxCodes(CalculateSalesTaxOnLedgerLinesRequest request, List<int> ids, SalesTaxRequestInternalLedger salesTaxRecalculationRequest)
    {
        // Reads only the TaxCodeId column of rate rows whose code is in ids, so the result lists
        // each requested code that has at least one rate, possibly more than once.
        var salesTaxCodesToUpdate = await Db.WBSelectAsync<SalesTaxCodeRate, int>(x => x.TaxCodeId, x => ids.Contains(x.TaxCodeId));

        // Every requested id becomes a key marked with whether it has a rate. For ids [4, 7] with
        // rates only for 7, the result is {4: false, 7: true}. A duplicate id in ids makes
        // ToDictionary throw.
        var hasRateDict = ids.ToDictionary(x => x, x => salesTaxCodesToUpdate.Contains(x));

        foreach (var taxCodeHasRates in hasRateDict)
        {
            // Runs one update per code and writes only the HasRates column, so the other columns
            // of the code row stay as stored.
            await Db.UpdateOnlyFieldsAsync(new SalesTaxCodeDTO { HasRates = taxCodeHasRates.Value }, x => new { x.HasRates }, x => x.Id == taxCodeHasRates.Key);
        }
    }

    #region SalesTaxAccount

    [RequiredPermission(LedgerAccessCodes.CreateAccount)]
    public async Task<SalesTaxCodeAccount> Post(SalesTaxCodeAccountPostRequest request)
    {

        // TaxCodeId is nullable, so it is checked here before the int cast below.
        if (request.TaxCodeId == null)
        {
            throw new RequiredException("taxCodeId");
        }

        // Builds the account object from the properties present in the patch object.
        request.po.Patch(out var salesTaxCodeAccount);
        salesTaxCodeAccount.TaxCodeId = (int)request.TaxCodeId;

        // With selectIdentity the insert returns the new identity as a long. It is put on the
        // returned object only after both recalculations have run.
        long index = await Db.InsertAsync(salesTaxCodeAccount, selectIdentity: true);

        // Refreshes HasRates for this one code. No account list is passed, so no other codes are
        // reset, and the returned request list is discarded.
        await CalculateSalesTaxes(new SalesTaxRequestInternalLedger
        {
            SetInactiveCodes = true,
            CompanyId = request.CompanyId,
            TaxCodeIds = new List<int>() { salesTaxCodeAccount.TaxCodeId }
        }, null);
        // Recomputes the stored invoice line taxes for this code within the company after the flag
        // refresh.
        await InvoiceLineSalesTaxHandler.RecalculateSalesTaxesWithActualValues(salesTaxCodeAccount.TaxCodeId, Db, request.CompanyId);

        salesTaxCodeAccount.Id = (int)index;

        return salesTaxCodeAccount;
    }

    // Put(SalesTaxCodeAccountPutRequest) moved into the built SalesTaxService.cs.
    #endregion SalesTaxAccount

    #region SalesTaxActivity
    public async Task<SalesTaxCodeActivity> Post(SalesTaxCodeActivityPostRequest request)
    {
        // A missing request is rejected before the insert.
        if (request is null)
        {
            throw new RequiredException("request");
        }

        // The request itself is inserted as the activity. The new identity is written back onto
        // it, and the request is then returned as the result.
        request.Id = (int)await Db.InsertAsync<SalesTaxCodeActivity>(request, selectIdentity: true);

        await CalculateSalesTaxes(new SalesTaxRequestInternalLedger
        {
            SetInactiveCodes = true,
            CompanyId = request.CompanyId,
            TaxCodeIds = new List<int>() { request.TaxCodeId }
        }, null);

        await InvoiceLineSalesTaxHandler.RecalculateSalesTaxesWithActualValues(request.TaxCodeId, Db, request.CompanyId);

        return request;
    }

    /// <summary>
    /// Removes the activity by id only. Unlike Post and Patch, no HasRates refresh or invoice
    /// recalculation follows.
    /// </summary>
    public async Task Delete(SalesTaxCodeActivityDeleteRequest request)
    {
        await Db.DeleteByIdAsync<SalesTaxCodeActivity>(request.Id);
    }

    [RequiredPermission(LedgerAccessCodes.CreateAccount)]
    public async Task<SalesTaxCodeActivity> Patch(SalesTaxCodeActivityPatchRequest request)
    {
        // A VAT activity must carry all three transaction fields. NoTax and NonClaimableVAT have
        // those fields set to null in the patch so earlier values are cleared. A VAT request with
        // all three present, and any other tax type, matches no case and is patched unchanged.
        switch (request.TaxType)
        {
            case TaxTypeEnum.VAT when (request.CalculationTransactionType.IsNull() || request.PostingTransactionType.IsNull() || request.JournalType.IsNull()):
                throw new RequiredException(nameof(request.CalculationTransactionType), nameof(request.PostingTransactionType), nameof(request.JournalType));
            case TaxTypeEnum.NoTax or TaxTypeEnum.NonClaimableVAT:
                request.po.SetNull(nameof(SalesTaxCodeActivity.CalculationTransactionType));
                request.po.SetNull(nameof(SalesTaxCodeActivity.PostingTransactionType));
                request.po.SetNull(nameof(SalesTaxCodeActivity.JournalType));
                break;
        }

        // Builds the activity object from the patch, which now holds any forced nulls from the
        // switch.
        request.po.Patch(out SalesTaxCodeActivity salesTaxCodeActivity);

        // The result of the database patch is what the endpoint returns, after the recalculation
        // calls below.
        var returnData = await Db.PatchAsync(salesTaxCodeActivity, request.po, true);

        // Passes the activity's tax code on to the rate patch endpoint of this service, together
        // with the company and SetInactiveCodes.
        await Patch(new SalesTaxCodeRatePatchRequest
        {
            TaxCodeId = salesTaxCodeActivity.TaxCodeId,
            SetInactiveCodes = true,
            CompanyId = request.CompanyId
        });


        // Recomputes the invoice line taxes for the patched activity's code.
        await InvoiceLineSalesTaxHandler.RecalculateSalesTaxesWithActualValues(salesTaxCodeActivity.TaxCodeId, Db, request.CompanyId);

        return returnData;
    }

    #endregion SalesTaxActivity

    #region SalesTaxExpenseEntries
    [RequiredPermission(LedgerAccessCodes.ViewBalances)]
    public async Task<SalesTaxVisualization> Post(SalesTaxExpenseEntryResetRequest request)
    {
        // Sends the same handler as the Patch below with true as its second argument, where Patch
        // sends false. Only the first visualization is returned, or null when there is none.
        var model = await SalesTax_HandleRecalculationSalesTaxesExpenseEntry(new SalesTaxExpenseEntryRequest() { CompanyId = request.CompanyId, ExpenseEntryId = request.ExpenseEntryId, RelatedSalesTaxCreditorInvoiceId = request.RelatedSalesTaxCreditorInvoiceId, CreditorInvoiceId = request.CreditorInvoiceId }, true);
        return model.FirstOrDefault();
    }

    [RequiredPermission(LedgerAccessCodes.ViewBalances)]
    public async Task<DeltaPatchV2<SalesTaxVisualization, SalesTaxVisualizationPatchDTO>> Patch(SalesTaxExpenseEntryRequest request)
    {
        // Passes false to the shared handler and returns every visualization it produces, wrapped
        // in a delta patch.
        List<SalesTaxVisualization> returnData = await SalesTax_HandleRecalculationSalesTaxesExpenseEntry(request, false);

        return new DeltaPatchV2<SalesTaxVisualization, SalesTaxVisualizationPatchDTO>(returnData);
    }

    #endregion SalesTaxExpenseEntries

    [RequiredPermission(LedgerAccessCodes.ViewBalances)]
    public async Task<DeltaPatchV2<SalesTaxVisualization, SalesTaxVisualizationPatchDTO>> Patch(SalesTaxVisualizationPatchRequest request)
    {
        // Patches the visualization row with the request's patch object by its id.
        var patch = await Db.PatchAsync(request.po, request.Id);

        var allowedProperties = new List<string>();
        var patchUpdateList = new List<(IWBFilter, IWBUpdateProperty)>();

        // Each update is turned into an update on the activity row with the same id. Its path is
        // recorded as "activities.{Id}.{PropertyName}", so Id 12 and property Jurisdictions give
        // "activities.12.Jurisdictions". Hash-set updates unbox Value as int, so Value must be a
        // boxed int, and update kinds not listed here are skipped.
        foreach (var Updates in request.po.GetUpdates())
        {
            switch (Updates)
            {
                case WBPatchValueUpdate update:
                    patchUpdateList.Add((new WBFilterExpression<SalesTaxCodeActivityDTO>(x => x.Id == request.Id), new WBPatchValueUpdate(update.PropertyName, update.Value)));
                    allowedProperties.Add($"activities.{request.Id}.{update.PropertyName}");
                    break;
                case WBAppendValueToHashSetUpdate update:
                    // Appending to a set also filters on the property name, so only the named set
                    // on that activity changes.
                    patchUpdateList.Add((new WBFilterExpression<SalesTaxCodeActivityDTO>(x => x.Id == request.Id, x => x.PropertyName == update.PropertyName), new WBAppendValueToHashSetUpdate(update.PropertyName, (int)update.Value)));
                    allowedProperties.Add($"activities.{request.Id}.{update.PropertyName}");
                    break;
                case WBRemoveValueFromHashSetUpdate update:
                    patchUpdateList.Add((new WBFilterExpression<SalesTaxCodeActivityDTO>(x => x.Id == request.Id, x => x.PropertyName == update.PropertyName), new WBRemoveValueFromHashSetUpdate(update.PropertyName, (int)update.Value)));
                    allowedProperties.Add($"activities.{request.Id}.{update.PropertyName}");
                    break;
            }
        }

        // Applies all the collected activity updates in one call.
        var patchResult = await Db.PatchAsync(new SalesTaxCodeActivityDTO(), patchUpdateList);

        var salestaxvizPatch = await Db.PatchAsync(request.po, x => x.Id == request.Id);

        var salestaxconverted = salestaxvizPatch.ConvertTo<DeltaPatchV2<SalesTaxVisualization, SalesTaxVisualizationPatchDTO>>();

        // SelectedAutomatic is taken from the cached visualization rather than from the converted
        // patch result.
        SalesTaxVisualization salestaxviz = this.ToOptimizedResultUsingCache(Db, new SalesTaxVisualization { Id = request.Id });
        salestaxconverted.Object.SelectedAutomatic = salestaxviz.SelectedAutomatic;

        // updates allowed properties for extra props
        salestaxconverted.PatchedProperties = salestaxconverted.PatchedProperties.Where(x => allowedProperties.Contains(x)).ToList();

        // allowedProperties holds only activities paths, so the returned PatchedProperties keeps
        // only entries with exactly those names.
        return salestaxconverted;
    }

    /// <summary>
    /// The relation between Expense category and Tax code and jurisdictions are many to many. But is composed by few Salestax codes and sales tax activities.
    /// This endpoint delete one of the possible relations between the many by deleting the activity and the Jurisdiction assigned.
    /// Which would remove the link between the codes and the category.
    /// </summary>
    public async Task Delete(SalesTaxCodeJurisdictionDeleteRequest request)
    {
        // gets the activity from the database because .WBFilter does not consider inheritance
        var activity = await Db.LoadSelectAsync<SalesTaxCodeActivityDTO>(x => x.Id == request.Id, debugMode: false);

        // Deletes the first activity loaded for the id.
        await Db.DeleteAsync<SalesTaxCodeActivityDTO>(activity.FirstOrDefault());

        // The follow-up visualization patch holds a single update that sets Jurisdictions to null.
        SalesTaxVisualizationPatchRequest patch = request.ConvertTo<SalesTaxVisualizationPatchRequest>();
        patch.po = [new WBPatchValueUpdate($@"Jurisdictions", null)];

        // The visualization's Jurisdictions are cleared only when the deleted activity had exactly
        // one jurisdiction.
        if (activity.FirstOrDefault().Jurisdictions is not null && activity.First().Jurisdictions.Count == 1)
        {
            await Patch(patch);
        }
    }

    [RequiredPermission(LedgerAccessCodes.CreateLedgerEntries)]
    public async Task<List<CreditorInvoiceSalesTax>> Post(VendorInvoiceSalesTaxesRequestInternal request)
    {
        // Loads the invoice together with its lines. An unknown invoice id yields an empty list at
        // the end.
        var invoice = (
            await Db.LoadSelectAsync<CreditorInvoice>(
                c => c.Id == request.CreditorInvoiceId,
                include: x => x.Include(c => c.LineListV2),
                debugMode: false))
            .FirstOrDefault();

        if (invoice != null)
        {
            var returnData = new List<CreditorInvoiceSalesTax>();

            // One handler is shared by all lines of the invoice and carries the company and the
            // request.
            var handler = new GetOrCreateCreditorInvoiceSalesTaxByExpenseHandler(this, invoice.CompanyId, request);
            foreach (var line in invoice.LineListV2)
            {
                // Each line is awaited through its continuation, so that line's taxes are added
                // before the next line starts. returnData therefore follows the line order.
                await handler.GetSalesTaxes(line, invoice.InvoiceDate)
                    .ContinueWith(x => returnData.AddRange(x.Result), TaskScheduler.Default);
            }

            return returnData;
        }
        return [];
    }
    public async Task<DeltaPatchV2<CreditorInvoiceSalesTax, CreditorInvoiceSalesTaxPatchDTO>> Patch(VendorInvoiceSaleTaxPatchRequestInternal request)
    {
        // First throws when the invoice id does not exist, so the later null checks only guard the
        // line list and the line.
        var invoice = (await Db.LoadSelectAsync<CreditorInvoice>(
                (c => c.Id == request.CreditorInvoiceId),
                x => x.Include(n => n.LineListV2)
                )).First();
        // The line is null when LineId does not belong to this invoice.
        var line = invoice?.LineListV2?.Find(i => i.Id == request.LineId);

        // The existing tax row is identified by invoice, line and tax code together.
        var salesTax = (await Db.LoadSelectAsync<CreditorInvoiceSalesTax>(
                c =>
                c.CreditorInvoiceId == request.CreditorInvoiceId &&
                c.VendorInvoiceLineId == request.LineId &&
                c.TaxCodeId == request.TaxCodeId
                ))?.FirstOrDefault();

        request.po.Patch(out CreditorInvoiceSalesTax value);
        // The common part of the row is patched separately, scoped to the company.
        await value.ConvertTo<CreditorInvoiceSalesTax.CommonCreditorInvoiceSalesTax>().WBPatchAsync(request.CompanyId, this.Db);

        // ------ set financial dimensions

        Db.UpdateOnlyFields(value, onlyFields: x => x.FinancialDimensionSetId);

        // When no row exists yet, the key fields are set through the patch object and the object
        // is inserted.
        if (salesTax == null)
        {
            //------ set calculation parameters on line

            request.po.SetValue(value, nameof(CreditorInvoiceSalesTax.CreditorInvoiceId), invoice.Id);
            // Sets the line key through the patch object in the same way as the invoice key.
            request.po.SetValue(value, nameof(CreditorInvoiceSalesTax.VendorInvoiceLineId), request.LineId);

            Db.Insert(value);
        }
        else
        {
            // For an existing row, the patch is rebuilt and only the patched properties are
            // written, limited to that row's id.
            request.po.Patch(out CreditorInvoiceSalesTax salesTaxPatch);
            Db.UpdateOnlyFields(salesTaxPatch, where: x => x.Id == salesTax.Id, onlyFields: salesTaxPatch.PatchProps());
        }

        //------ gets the Law text;

        switch (request)
        {
            // Law text lookup order: when both the exempt code and the category are non-empty, the
            // text must match both of them and the tax code. Otherwise a category with a positive
            // rate must match the category, the rate and the tax code. Otherwise any row with the
            // tax code is used. Category "S" with an empty exempt code and rate 21 takes the
            // second branch.
            case { TaxCodeExemptCode: not (null or ""), TaxCategoryCode: not (null or "") }:
                value.LawText = await Db.ScalarAsync<CreditorInvoiceSalesTax, string>(
                    x => x.LawText,
                    x => x.TaxCategoryCode == request.TaxCategoryCode && x.TaxCodeExemptCode == request.TaxCodeExemptCode && x.TaxCodeId == request.TaxCodeId);
                break;
            case { TaxCategoryCode: not (null or ""), TaxRatePercent: > 0 }:
                value.LawText = await Db.ScalarAsync<CreditorInvoiceSalesTax, string>(
                    x => x.LawText,
                    x => x.TaxCategoryCode == request.TaxCategoryCode && x.TaxRatePercent == request.TaxRatePercent && x.TaxCodeId == request.TaxCodeId);
                break;
            default:
                value.LawText = await Db.ScalarAsync<CreditorInvoiceSalesTax, string>(
                    x => x.LawText,
                    x => x.TaxCodeId == request.TaxCodeId);
                break;
        }

        // Writes the whole object, law text included, onto the rows matching invoice, tax code and
        // line. This uses line.Id, so the line must exist.
        Db.Update(value, where: x => x.CreditorInvoiceId == request.CreditorInvoiceId && x.TaxCodeId == request.TaxCodeId && x.VendorInvoiceLineId == line.Id);

        return new DeltaPatchV2<CreditorInvoiceSalesTax, CreditorInvoiceSalesTaxPatchDTO>([value]);
    }

    public async Task<List<DeltaPatchV2<CreditorInvoiceSalesTax, CreditorInvoiceSalesTaxPatchDTO>>> Patch(VendorInvoiceSalesTaxesPatchRequestInternal request)
    {
        // Builds one line detail patch request per line id, carrying the invoice, the row version
        // and that line's patch object.
        var patchCalls =
            request.CreditorInvoiceLinesAndPatch.ToDictionary(
                x => x.Key,

                x => new CreditorInvoiceDetailPatchInternalRequest
                {
                    CompanyId = request.CompanyId,
                    InvoiceId = request.CreditorInvoiceId,
                    Id = x.Key,
                    RowVersion = x.Value.RowVersion,
                    po = x.Value.po,
                });

        // The patched lines are keyed by request id. Any result that is not a
        // CreditorInvoiceDetail throws WBException.
        var lines = (await this.Patch(patchCalls)).ToDictionary(
            x => x.Request.Id,
            x => (x.Object as CreditorInvoiceDetail) ?? throw new WBException(nameof(SalesTaxService), "patching line failed")
        );

        // When line tax processing reports true, the three total columns of this invoice in this
        // company are updated.
        bool update = lines.Select(x => x.Value).WBProcessLinesTaxAsync(this.Db);

        if (update)
        {
            await Db.UpdateOnlyFieldsAsync(new CreditorInvoice(), onlyFields: x => new { x.TotalAmountLines, x.TotalVatLines, x.TotalAmountLinesInclVatLines }, at: new[]
                {
                    DbConditions.WBEquals<CreditorInvoice>(x => x.Id, request.CreditorInvoiceId),
                    DbConditions.WBEquals<CreditorInvoice>(x => x.CompanyId, request.CompanyId)
                });
        }
        var patchObjects = new List<KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>>>();
        // Invoices are cached by id, so several tax patches on one invoice load it only once.
        var invoices = new Dictionary<string, CreditorInvoice>();
        foreach (var patchVendorInvoice in request.PatchSalesTaxes)
        {
            CreditorInvoice invoice = null;
            if (invoices.TryGetValue(patchVendorInvoice.CreditorInvoiceId, out var cachedInvoice))
            {
                invoice = cachedInvoice;
            }
            else
            {
                invoice = (
                    await Db.LoadSelectAsync<CreditorInvoice>((c => c.Id == patchVendorInvoice.CreditorInvoiceId),
                    x => x.Include(n => n.LineListV2)
                    )).First();
                invoices[patchVendorInvoice.CreditorInvoiceId] = invoice;
            }

            // Repeats the single-row steps for each tax patch, but without an insert branch, so
            // only rows that already exist are written.
            patchVendorInvoice.po.Patch(out CreditorInvoiceSalesTax value);
            await value.ConvertTo<CreditorInvoiceSalesTax.CommonCreditorInvoiceSalesTax>().WBPatchAsync(request.CompanyId, this.Db);
            Db.UpdateOnlyFields(value, onlyFields: x => x.FinancialDimensionSetId);

            switch (patchVendorInvoice)
            {
                // Uses the same law text lookup order as the single-row Patch.
                case { TaxCodeExemptCode: not (null or ""), TaxCategoryCode: not (null or "") }:
                    value.LawText = await Db.ScalarAsync<CreditorInvoiceSalesTax, string>(
                        x => x.LawText,
                        x => x.TaxCategoryCode == patchVendorInvoice.TaxCategoryCode && x.TaxCodeExemptCode == patchVendorInvoice.TaxCodeExemptCode && x.TaxCodeId == patchVendorInvoice.TaxCodeId);
                    break;
                case { TaxCategoryCode: not (null or ""), TaxRatePercent: > 0 }:
                    value.LawText = await Db.ScalarAsync<CreditorInvoiceSalesTax, string>(
                        x => x.LawText,
                        x => x.TaxCategoryCode == patchVendorInvoice.TaxCategoryCode && x.TaxRatePercent == patchVendorInvoice.TaxRatePercent && x.TaxCodeId == patchVendorInvoice.TaxCodeId);
                    break;
                default:
                    value.LawText = await Db.ScalarAsync<CreditorInvoiceSalesTax, string>(
                        x => x.LawText,
                        x => x.TaxCodeId == patchVendorInvoice.TaxCodeId);
                    break;
            }
            // Writes onto the row matching invoice, tax code and line, taking all three from the
            // tax patch.
            Db.Update(value, where: x => x.CreditorInvoiceId == patchVendorInvoice.CreditorInvoiceId && x.TaxCodeId == patchVendorInvoice.TaxCodeId && x.VendorInvoiceLineId == patchVendorInvoice.VendorInvoiceLineId);

            // Each request is kept with its patch object so the response can replay the patched
            // properties.
            patchObjects.Add(new KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>>(patchVendorInvoice, value));
        }
        // Collects every line's tax code update tasks first and then awaits them one after
        // another.
        foreach (var task in lines.Values.SelectMany(l => l.UpdateTaxCode(Db)).ToList())
            await task;
        // Updates the invoice totals again after the tax code updates.
        await Db.UpdateOnlyFieldsAsync(new CreditorInvoice(), onlyFields: x => new { x.TotalAmountLines, x.TotalVatLines, x.TotalAmountLinesInclVatLines }, where: x => x.Id == request.CreditorInvoiceId && x.CompanyId == request.CompanyId);

        var returnData = patchObjects.GroupBy(x => new { x.Key.CreditorInvoiceId, x.Key.VendorInvoiceLineId, x.Key.TaxCodeId }).Select(
            x =>
            {
                CreditorInvoiceSalesTax creditorInvoiceSalesTax = Db.Single<CreditorInvoiceSalesTax>(s => s.CreditorInvoiceId == x.Key.CreditorInvoiceId && s.VendorInvoiceLineId == x.Key.VendorInvoiceLineId && s.TaxCodeId == x.Key.TaxCodeId);
                DeltaPatchV2<CreditorInvoiceSalesTax, CreditorInvoiceSalesTaxPatchDTO> patch = new(new List<CreditorInvoiceSalesTax>() { creditorInvoiceSalesTax });
                foreach (KeyValuePair<VendorInvoiceSaleTaxPatchRequest, IPatchDataObject<CreditorInvoiceSalesTax>> item2 in x)
                {
                    item2.Value.Patch(out CreditorInvoiceSalesTax tax);
                    patch.PatchProperties(tax, tax.PatchProps());
                }
                return patch;
            }).ToList();

        return returnData;
    }
}
