/*
 * Works out, for each requested job price activity, the range of purchase-order cost converted
 * into the job price's currency, and how many distinct purchase orders contribute to it. Linked
 * purchase-order details are read in one joined query, and purchase orders named in the request
 * are dropped. The rest is split on status 80. A status-80 detail that has linked creditor invoice
 * lines takes the invoice's amount, currency and date, but only after both conversions agree. All
 * currency factors are resolved in one batch call, and the per-activity sums then read from that
 * shared dictionary.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Requests.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Responses.Core.LineCostTracking;
using System.Linq;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess.Utility;
using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.RestEngine;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    [Authenticate]
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {
        /// <summary>
        /// Gives one entry per loaded activity: MaxAmount converts and sums every kept detail,
        /// MinAmount only the status-80 ones, and NumberPurchaseOrders counts distinct purchase
        /// order ids.
        /// </summary>
        public async Task<List<PriceQuoteDetailPurchaseOrderCostsVisualization>> Post(LineCostTrackingVisualizationRequest request)
        {
            // Only in-process calls are served; an external call fails before any database work.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException($"This request can only be called internally");
            }

            // Details of purchase orders in this set are removed after the query, so they count
            // toward no sum.
            var exceptionPOIds = request.ForcePurchaseOrderIds.ToWBHashSet();
            // The result is built from this list, so an id with no matching activity yields no
            // entry.
            var jobPriceActivities = await Db.WBSelectByIdsAsync<JobPriceActivity>(x => x.Id, request.Ids);

            // Joins detail, link, activity, price, job and company, filtered to the requested
            // activity ids. The target currency is the job price's currency. A status-90 order
            // contributes 0, a null unit cost becomes 0, a missing company currency table falls
            // back to 1, and a missing currency date falls back to the order date.
            var query = Db.From<PurchaseOrderDetail>()
                .Join<PurchaseOrder>((pod, po) => pod.PurchaseId == po.Id)
                .Join<JobPriceActivityPurchaseOrderDetail>((pod, link) => pod.Id == link.PurchaseOrderDetailId)
                .Join<JobPriceActivityPurchaseOrderDetail, JobPriceActivity>((link, jpa) => link.JobPriceActivityId == jpa.Id)
                .Join<JobPriceActivity, JobPrice>((jpa, jp) => jpa.PriceId == jp.Id)
                .Join<JobPrice, WorkBook.Shared.ServiceModel.DTO.Job.Job>((jp, j) => jp.JobId == j.Id)
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, Company>((j, comp) => j.CompanyId == comp.Id)
                .WBIn<PurchaseOrderDetail, JobPriceActivityPurchaseOrderDetail>(x => x.JobPriceActivityId, request.Ids)
                .Select<PurchaseOrderDetail, PurchaseOrder, JobPriceActivityPurchaseOrderDetail, JobPrice, Company>((pod, po, link, jp, comp) => new
                {
                    link.JobPriceActivityId,
                    PurchaseOrderDetailId = pod.Id,
                    PurchaseOrderId = po.Id,
                    Amount = po.Status == 90 ? 0m : (pod.UnitCostTotal ?? 0m),
                    CurrencyTableId = comp.CurrencyTableID ?? 1,
                    FromCurrencyId = po.CurrencyId,
                    ToCurrencyId = jp.CurrencyId,
                    StatusId = po.Status,
                    CurrencyDate = po.CurrencyDate ?? po.Date
                });

            // Keyed by purchase-order detail id, so ToDictionary throws if one detail is linked to
            // two requested activities.
            var data = (await Db.WBSelectAsync<PurchaseOrderDetail, dynamic>(query)).Select(x => new
            {
                JobPriceActivityId = (int)x.JobPriceActivityId,
                PurchaseOrderDetailId = (int)x.PurchaseOrderDetailId,
                PurchaseOrderId = (int)x.PurchaseOrderId,
                Amount = (decimal)x.Amount,
                CurrencyTableId = (int)x.CurrencyTableId,
                FromCurrencyId = (int)x.FromCurrencyId,
                ToCurrencyId = (int)x.ToCurrencyId,
                StatusId = (int)x.StatusId,
                CurrencyDate = (DateTime)x.CurrencyDate
            }).Where(x => !exceptionPOIds.Contains(x.PurchaseOrderId))
            .ToDictionary(x => x.PurchaseOrderDetailId);

            // The two dictionaries split on status 80, so their keys never overlap; the union at
            // 174 relies on this.
            var settledData = data.Where(x => x.Value.StatusId == 80).ToDictionary(x => x.Key, x => x.Value);
            var unsettledData = data.Where(x => x.Value.StatusId != 80).ToDictionary(x => x.Key, x => x.Value);

            // Built from all data before any invoice swap, so the purchase order's own rate is
            // also resolved; the settled check at 128 needs it.
            var currencyLookupRequests = data.Select(x => new CurrencyRateLookupRequest()
            {
                FromCurrency = x.Value.FromCurrencyId,
                ToCurrency = x.Value.ToCurrencyId,
                CurrencyTableId = x.Value.CurrencyTableId,
                Date = x.Value.CurrencyDate
            }).ToArray();

            // Stays null when nothing is settled, which makes the check at 125 fall through to the
            // unchanged record.
            ILookup<int, (int FromId, int ToId, DateTime CurrDate, decimal Amount, int PODetailId)>? creditorInvoiceDetailLookup = null;

            // get the vendor invoices for the settled purchase orders, make a custom currency request
            if (settledData.Any())
            {
                // Invoice lines for settled details, converted toward the same job price currency.
                // The date falls back to the invoice date, and a null net currency amount counts
                // as 0.
                var vendorInvoiceDetailQuery = Db.From<CreditorInvoiceDetail>()
                    .Join<PurchaseOrderDetailCreditorInvoiceDetail>((vid, link) => vid.Id == link.VendorInvoiceDetailId)
                    .Join<CreditorInvoice>((vid, vi) => vid.InvoiceId == vi.Id)
                    .Join<PurchaseOrderDetailCreditorInvoiceDetail, JobPriceActivityPurchaseOrderDetail>((viLink, pqLink) => viLink.PurchaseOrderDetailId == pqLink.PurchaseOrderDetailId)
                    .Join<JobPriceActivityPurchaseOrderDetail, JobPriceActivity>((pqLink, jpa) => pqLink.JobPriceActivityId == jpa.Id)
                    .Join<JobPriceActivity, JobPrice>((jpa, jp) => jpa.PriceId == jp.Id)
                    .WBIn<CreditorInvoiceDetail, PurchaseOrderDetailCreditorInvoiceDetail>(x => x.PurchaseOrderDetailId, settledData.Select(x => x.Key))
                    .Select<CreditorInvoice, CreditorInvoiceDetail, PurchaseOrderDetailCreditorInvoiceDetail, JobPrice>((vi, vid, link, jp) => new
                    {
                        FromCurrencyId = vi.CurrencyId,
                        ToCurrencyId = jp.CurrencyId,
                        CurrencyDate = vi.CurrencyDate ?? vi.InvoiceDate,
                        Amount = vid.NetCurrencyAmount ?? 0m,
                        link.PurchaseOrderDetailId
                    });

                var vendorInvoiceDetails = await Db.WBSelectAsync<CreditorInvoiceDetail, (int FromId, int ToId, DateTime CurrDate, decimal Amount, int PODetailId)>(vendorInvoiceDetailQuery);

                // A detail may have several invoice lines, but only the first is used later. The
                // extra rate requests take their currency table from the settled detail, so every
                // key lines up with the dictionary built at 120.
                creditorInvoiceDetailLookup = vendorInvoiceDetails.ToLookup(x => x.PODetailId);

                // Additional currency rate lookup requests for the vendor invoice currency rates
                currencyLookupRequests = currencyLookupRequests.Union(vendorInvoiceDetails.ToLookup(x => x.PODetailId, x => x).SelectMany(x => x).Select(x => new CurrencyRateLookupRequest()
                {
                    FromCurrency = x.FromId,
                    ToCurrency = x.ToId,
                    CurrencyTableId = settledData[x.PODetailId].CurrencyTableId,
                    Date = x.CurrDate
                })).ToArray();
            }

            // One batch call resolves every rate needed below.
            var currencyLookupResults = await ResolveAsync<List<CurrencyRateLookupResult>>(currencyLookupRequests);
            // Identical result tuples collapse in the hash set first. If two results shared a key
            // but had different factors, ToDictionary would still throw.
            var currencyLookups = currencyLookupResults.Select(x => (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date, x.Factor)).ToWBHashSet().ToDictionary(x => (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date), x => x.Factor);

            // Figure out the currency conversion for settled purchase order details based on the currency conversion rate of the corresponding vendor invoice detail
            settledData = settledData.Select(x =>
            {
                // Settled details without invoice lines keep their purchase-order amount and
                // currency.
                if (creditorInvoiceDetailLookup is not null && creditorInvoiceDetailLookup.Contains(x.Key))
                {
                    // Which line counts as first depends on the row order the query returns.
                    var vi = creditorInvoiceDetailLookup[x.Key].First();
                    // The indexer throws KeyNotFoundException if the batch returned no factor for
                    // this key.
                    var detailCurrencyCode = currencyLookups[(x.Value.CurrencyTableId, x.Value.FromCurrencyId, x.Value.ToCurrencyId, x.Value.CurrencyDate)];

                    var newLookupKey = (x.Value.CurrencyTableId, vi.FromId, vi.ToId, vi.CurrDate);
                    // The invoice key can differ in currency and date, so its presence is checked
                    // explicitly.
                    if (!currencyLookups.ContainsKey(newLookupKey))
                    {
                        throw new WorkBookServerException($"Could not find currency conversion for purchase order {x.Value.PurchaseOrderId}");
                    }
                    var newCurrencyCode = currencyLookups[newLookupKey];

                    // Both sides are taken into the job price currency and compared after rounding
                    // to 5 decimals. Example: 100 at factor 1.1 against an invoice of 100 at 1.1
                    // gives 110 = 110 and passes; against 100 at 1.2 it gives 120 and throws.
                    var calculatedDetailAmount = x.Value.Amount * detailCurrencyCode;
                    var calculatedVIDAmount = vi.Amount * newCurrencyCode;

                    // allow for differences of 5 decimals.
                    if (decimal.Round(calculatedDetailAmount, 5) != decimal.Round(calculatedVIDAmount, 5))
                    {
                        throw new WorkBookServerException($"Currency difference between PO {x.Value.PurchaseOrderId} does not match invoices: {x.Value.Amount}, {vi.Amount}");
                    }

                    // Swapping in the invoice amount, currencies and date makes the final sums use
                    // the invoice rate. Both branches build the same anonymous shape, so the
                    // Select yields one type.
                    return new
                    {
                        x.Value.JobPriceActivityId,
                        x.Value.PurchaseOrderDetailId,
                        x.Value.PurchaseOrderId,
                        Amount = vi.Amount,
                        x.Value.CurrencyTableId,
                        FromCurrencyId = vi.FromId,
                        ToCurrencyId = vi.ToId,
                        x.Value.StatusId,
                        CurrencyDate = vi.CurrDate
                    };
                }

                return new
                {
                    x.Value.JobPriceActivityId,
                    x.Value.PurchaseOrderDetailId,
                    x.Value.PurchaseOrderId,
                    Amount = x.Value.Amount,
                    x.Value.CurrencyTableId,
                    x.Value.FromCurrencyId,
                    x.Value.ToCurrencyId,
                    x.Value.StatusId,
                    x.Value.CurrencyDate
                };
            }).ToDictionary(x => x.PurchaseOrderDetailId);

            // Regrouped by activity. An activity with no details gets an empty group.
            var purchaseOrderDataLookup = unsettledData.Union(settledData).ToLookup(x => x.Value.JobPriceActivityId, x => x.Value);

            // For an empty group both sums are 0 and the count is 0. Each amount is multiplied by
            // the factor found under its own (table, from, to, date) key.
            var toRet = jobPriceActivities.Select(x => new PriceQuoteDetailPurchaseOrderCostsVisualization()
            { 
                PriceQuoteDetailId = x.Id,
                MaxAmount = purchaseOrderDataLookup[x.Id].Sum(x => currencyLookups[(x.CurrencyTableId, x.FromCurrencyId, x.ToCurrencyId, x.CurrencyDate)] * x.Amount), 
                MinAmount =  purchaseOrderDataLookup[x.Id].Where(x => x.StatusId == 80).Sum(x => currencyLookups[(x.CurrencyTableId, x.FromCurrencyId, x.ToCurrencyId, x.CurrencyDate)] * x.Amount), 
                NumberPurchaseOrders = purchaseOrderDataLookup[x.Id].DistinctBy(x => x.PurchaseOrderId).Count() 
            }).ToList();

            return toRet;
        }
    }
}
