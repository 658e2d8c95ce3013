/*
 * Builds, for in-process callers only, a budget view for a batch of purchase order lines. Each
 * output line carries its purchase order, its currency and the forecasted budget total of the
 * price quote activity it is linked to. Link rows between PO lines and activities are read first,
 * then each activity's price status and job company, and these decide which activities go to the
 * sibling Get overload that returns budget totals keyed by activity id. PO lines are then read
 * with their order status and company currency table, and settled lines get an amount recomputed
 * from creditor invoice details through batched currency rate lookups. The result is assembled
 * from the PO line rows, with 0 used where a link or budget is missing.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module.Core;
using WorkBook.Jobs.Module.JobPrices;
using WorkBook.PersonalExpense.Intermediate;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants.PurchaseOrder;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceInterface;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Job.Setting;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Utils;

namespace WorkBook.Jobs.Module.Services.LineCostTracking;


public partial class LineCostTrackingVisualizationService : WorkBookService
{
    /// <summary>
    /// Takes one request per purchase order detail id. Ids with no matching PO detail row produce
    /// no output entry, and the output order follows the rows the PO query returns.
    /// </summary>
    public async Task<List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>> Get(PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest[] requests)
    {
        //Basically verification
        if (!Request.IsInProcessRequest())
        {
            // Any request not dispatched in-process fails here, before any query runs.
            throw new WorkBookServerException("This request can only be called internally");
        }
        
        // Link rows tie a PO detail to a price quote activity through JobPriceActivityId, which
        // both selects the activities checked below and supplies the activity id shown per line.
        var sqPriceQuoteDetailPurchaseOrderDetails = Db.From<JobPriceActivityPurchaseOrderDetail>();
        sqPriceQuoteDetailPurchaseOrderDetails.WBIn(x => x.PurchaseOrderDetailId, requests.Select(x => x.Id));
        var priceQuoteDetailPurchaseOrderDetails = (await this.Db.WBSelectAsync(sqPriceQuoteDetailPurchaseOrderDetails)).ToList();
        
        Dictionary<int, int[]> validActivityStates = new();
        // Walks activity to price to job, so each linked activity comes back with its price status
        // and its job's company.
        var sqValidActivityStates = Db.From<JobPriceActivity>();
        sqValidActivityStates.Join<JobPrice>((jpa, jp) => jpa.PriceId == jp.Id);
        sqValidActivityStates.Join<JobPrice, Job>((jp, j) => jp.JobId == j.JobID);
        sqValidActivityStates.WBIn(x => x.Id, priceQuoteDetailPurchaseOrderDetails.Select(x => x.JobPriceActivityId));
        sqValidActivityStates.Select<JobPriceActivity, JobPrice, Job>((jpa, jp, j) 
            => new
            {
               StatusId  = jp.Status,
               JobPriceActivityId = jpa.Id,
               CompanyId = j.CompanyId
            });
        var statusIdsResult = (await this.Db.WBSelectAsync<JobPriceActivity, (int StatusId, int JobPriceActivityId, int CompanyId)>(sqValidActivityStates));
        // Maps each activity to the PO statuses allowed for its price status: SEDI allows Open,
        // DEFI allows Open and Closed, FINA allows Closed, and any other status gets an empty
        // array. Every returned activity gets an entry, including those with an empty array.
        validActivityStates = statusIdsResult.ToDictionary(x => x.JobPriceActivityId, x =>
            x.StatusId switch
            {
                (int)JobStatesEnum.SEDI => [(int)PurchaseOrderStatus.Open],
                (int)JobStatesEnum.DEFI => [(int)PurchaseOrderStatus.Open, (int)PurchaseOrderStatus.Closed],
                (int)JobStatesEnum.FINA => [(int)PurchaseOrderStatus.Closed],
                _ => []
            });

        // Keeps activities whose job belongs to OurCompanyId. Only these ids are sent to the
        // budget lookup below.
        var validPQActivtyIds = statusIdsResult
            .Where(x => validActivityStates.ContainsKey(x.JobPriceActivityId) && x.CompanyId == OurCompanyId)
            .Select(x => x.JobPriceActivityId)
            .ToWBHashSet();
        // Keyed by PO detail id, so a PO detail linked to more than one activity makes
        // ToDictionary throw.
        var linkObjectsDictionary = priceQuoteDetailPurchaseOrderDetails.ToDictionary(x => x.PurchaseOrderDetailId);

        
        // For each requested PO line, reads its order, the order status and currency, and the
        // currency table of the job's company. Amount is the line's UnitCostTotal.
        var sqPoVisualizationData = Db.From<PurchaseOrderDetail>();
        sqPoVisualizationData.Join<PurchaseOrder>((pod, po) => pod.PurchaseId == po.Id);
        sqPoVisualizationData.Join<PurchaseOrder, Job>((po, j) => po.JobId == j.Id);
        sqPoVisualizationData.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
        sqPoVisualizationData.WBIn(x => x.Id, requests.Select(x => x.Id));
        sqPoVisualizationData.Select<PurchaseOrderDetail, PurchaseOrder, Company>((pod, po, c) => new
        {
            pod.Id,
            PurchaseOrderId = po.Id,
            StatusId = po.Status,
            CurrencyId = po.CurrencyId,
            CurrencyTableId = c.CurrencyTableID,
            Amount = pod.UnitCostTotal
        });
        var poVisualizationData = await this.Db.WBSelectAsync<PurchaseOrderDetail, (int Id, int PurchaseOrderId, int StatusId, int CurrencyId, int CurrencyTableId, decimal Amount)>(sqPoVisualizationData);
        var poLines = poVisualizationData.ToDictionary(x => x.Id);


        // Requests budget totals for the linked, company-matched activities. ForcePurchaseOrderIds
        // passes each purchase order the requested lines belong to, deduplicated.
        var priceQuoteDetailPurchaseOrderCostsVisualization = await this.Get(
            new PriceQuoteDetailPurchaseOrderCostsVisualizationInternalRequest
            {
                Ids = linkObjectsDictionary.Where(x => validPQActivtyIds.Contains(x.Value.JobPriceActivityId)).Select(x => x.Value.JobPriceActivityId).ToArray(),
                ForcePurchaseOrderIds = poLines.Select(x => x.Value.PurchaseOrderId).Distinct().ToArray()
            }
        );
        // Keyed by activity id, so duplicate ids in the returned list would throw here.
        var budgetData = priceQuoteDetailPurchaseOrderCostsVisualization.ToDictionary(x => x.Id);

        // Only lines whose order status is Settled get their amount recomputed from creditor
        // invoices.
        var settledPOLines = poLines.Where(x => x.Value.StatusId == (int)PurchaseOrderStatus.Settled).ToDictionary(x => x.Key, x => x.Value);

        
        // When no line is settled, the invoice query and the rate lookup are skipped entirely.
        if (settledPOLines.Any())
        {
            // Reaches invoice details through the PO detail link table. Conversion runs from the
            // invoice currency to the PO currency, dated by CurrencyDate or by InvoiceDate when
            // CurrencyDate is null, and a null NetCurrencyAmount counts as 0.
            var sqCreditorInvoicedLookup = Db.From<CreditorInvoiceDetail>();
            sqCreditorInvoicedLookup.Join<PurchaseOrderDetailCreditorInvoiceDetail>((vid, link) => vid.Id == link.VendorInvoiceDetailId);
            sqCreditorInvoicedLookup.Join<CreditorInvoiceDetail, CreditorInvoice>((vid, vi) => vid.InvoiceId == vi.Id);
            sqCreditorInvoicedLookup.Join<PurchaseOrderDetailCreditorInvoiceDetail, PurchaseOrderDetail>((link, pod) =>link.PurchaseOrderDetailId == pod.Id);
            sqCreditorInvoicedLookup.Join<PurchaseOrderDetail, PurchaseOrder>((pod, po) => pod.PurchaseId == po.Id);
            sqCreditorInvoicedLookup.WBIn<CreditorInvoiceDetail, PurchaseOrderDetailCreditorInvoiceDetail>(x => x.PurchaseOrderDetailId, settledPOLines.Select(x => x.Value.Id));
            sqCreditorInvoicedLookup.Select<CreditorInvoice, CreditorInvoiceDetail, PurchaseOrderDetailCreditorInvoiceDetail, PurchaseOrder>((vi, vid, link, po) => new
            {
                vid.Id, VendorInvoiceId = vi.Id, link.PurchaseOrderDetailId, FromCurrencyId = vi.CurrencyId, ToCurrencyId = po.CurrencyId, CurrencyDate = vi.CurrencyDate ?? vi.InvoiceDate, Amount = vid.NetCurrencyAmount ?? 0M
            });

            var creditorInvoicedData = await this.Db.WBSelectAsync<CreditorInvoiceDetail,
                (int CreditorInvoiceDetailId, int CreditorInvoiceId, int PurchaseOrderDetailId, int FromCurrencyId,
                    int ToCurrencyId, DateTime CurrencyDate, decimal Amount
                )>(sqCreditorInvoicedLookup);
            
            var lookupTablesToProcess = creditorInvoicedData.ToArray();
            
            // Sends one rate request per invoice detail row, all resolved in a single batch.
            var creditorInvoicedLookupResults = await this.ResolveAsync<List<CurrencyRateLookupResult>>((lookupTablesToProcess.Select(x => new CurrencyRateLookupRequest(x.CurrencyDate, x.FromCurrencyId, x.ToCurrencyId))).ToArray());
            // Results are deduplicated before being keyed on currency table, from, to and date, so
            // repeated identical rates don't collide. Two different factors for the same key would
            // still make ToDictionary throw.
            var currencies = creditorInvoicedLookupResults.Select(x =>
                    (
                        x.CurrencyTableId, 
                        x.FromCurrency, 
                        x.ToCurrency, 
                        x.Date,
                        x.Factor
                    )
                )
                .ToWBHashSet()
                .ToDictionary(x=> (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date), x=>x.Factor);
            
            // Groups invoice details by PO detail. A settled line with no invoice details gets an
            // empty group, which sums to 0.
            var creditorInvoicedLookup = lookupTablesToProcess.ToLookup(x => x.PurchaseOrderDetailId);

            // Rebuilds each settled line with Amount set to the sum of its invoice details. Each
            // detail is multiplied by the factor found for the line's currency table, or taken as
            // is when no factor exists. For example, details of 100 and 50 with factor 7.45 give
            // 745 + 372.5 = 1117.5.
            settledPOLines = settledPOLines.Select(x =>
                    (
                        x.Value.Id,
                        x.Value.PurchaseOrderId,
                        x.Value.StatusId,
                        x.Value.CurrencyId,
                        x.Value.CurrencyTableId,
                        Amount: creditorInvoicedLookup[x.Key].Sum(ci =>
                            currencies.TryGetValue((x.Value.CurrencyTableId, ci.FromCurrencyId, ci.ToCurrencyId, ci.CurrencyDate), out var factor)
                                ? ci.Amount * factor
                                : ci.Amount)
                    )
                )
                .ToDictionary(x => x.Id);
        }


        // Builds one output per PO line row from poLines. ForecastedBudget.Id is the linked
        // activity id, and Total is that activity's UnitCostTotal from budgetData.
        var intermediateData = poLines.Select(x => new PurchaseOrderDetailsPriceQuoteBudgetVisualization()
        {
            PurchaseDetailId = x.Value.Id,
            PurchaseOrderId = x.Value.PurchaseOrderId,
            CurrencyId = x.Value.CurrencyId,
            ForecastedBudget = new PriceQuoteDetailPurchaseOrdersVisualization()
            {
                Id = linkObjectsDictionary.TryGetValue(x.Key, out var linkValue) ? linkValue.JobPriceActivityId : 0, //Lines that have not been linked default to 0 (which is still valid)
                Total = budgetData.TryGetValue(linkValue?.JobPriceActivityId ?? 0, out PriceQuoteDetailPurchaseOrderCostsVisualization? budgetValue) ? budgetValue.UnitCostTotal : 0M
            }
        });
        // Spreads the projection into a new List, so the LINQ query runs once, here.
        return [..intermediateData];
    }
}
