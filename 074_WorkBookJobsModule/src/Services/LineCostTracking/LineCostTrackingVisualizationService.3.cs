/*
 * Builds per-line cost and budget views for purchase orders by combining order lines, their links
 * to job price activities, vendor invoice costs and currency rates. The public overview method
 * resolves the order and converts order and vendor invoice amounts into the company currency with
 * one rate. It also appends rows for untracked vendor invoice cost. The internal budget methods
 * refuse calls from outside the process and work in batches: order ids expand to their lines, and
 * lines map to linked price quote lines. Those quote lines sum every non-cancelled order line
 * linked to them, each converted into the quote currency. The two private factor helpers read
 * rates from a dictionary built by the caller and throw a not-found message when no rate fits.
 */
using ServiceStack;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {
        /// <summary>
        /// Returns one row per line of the order plus one row per untracked vendor invoice cost
        /// entry. An order without amount specification gives an empty list. All company-currency
        /// amounts use a single factor taken at the order's currency date, with currency table 1
        /// when the company has none. Lines with no vendor invoice cost or no price activity link
        /// keep zero and null values instead of failing.
        /// </summary>
        public async Task<List<PurchaseOrderCostByLineOverviewVisualization>> Get(PurchaseOrderCostByLineOverviewVisualizationRequest request)
        {
            //Purchase order id should exist
            var jpp = await ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders.PurchaseOrderRequest
            {
                Id = request.Id,
            });

            //Early exit
            if (!jpp.AmountSpecification)
            {
                return new List<PurchaseOrderCostByLineOverviewVisualization>();
            }

            //Obtain required information
            var companyQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>()
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job>((c, j) => c.Id == j.CompanyId)
                .Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(j => j.Id == jpp.JobId);

            // SingleAsync on the company joined to the order's job; the company's currency and
            // currency table feed the rate lookup below.
            var company = await Db.SingleAsync(companyQuery);
            // Factor converts an amount in the order currency into the company currency: for
            // example, 200 in the order currency with factor 7.5 gives 1500 in the company
            // currency.
            var companyCurrencyLookup = await ResolveAsync(new CurrencyRateLookupRequest
            {
                FromCurrency = jpp.CurrencyId,
                ToCurrency = company.CurrencyID,
                CurrencyTableId = company.CurrencyTableID ?? 1,
                Date = jpp.CurrencyDate,
            });

            //Get purchase order details
            var purchaseOrderDetails = await ResolveAsync(new PurchaseOrderDetailsRequest
            {
                PurchaseId = request.Id,
            });

            //Get vendor invoice costs per purchase order detail
            var vendorInvoiceCosts = await Get(new PurchaseOrderVendorInvoiceCostVisualizationRequest
            {
                Id = request.Id,
                OnlyEliminated = true,
            });

            // Keyed by order line id so each line finds its invoiced cost directly; ToDictionary
            // throws if the result holds the same id twice.
            var creditorInvoiceInvoiced = vendorInvoiceCosts.ToDictionary(x => x.Id);

            //Get JobPriceActivity information
            var jpaQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice>()
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivity>((jp, jpa) => jp.Id == jpa.PriceId)
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivity, WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.JobPriceActivityPurchaseOrderDetail>((jpa, jpapod) => jpa.Id == jpapod.JobPriceActivityId)
                .WBIn<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice, WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.JobPriceActivityPurchaseOrderDetail>(x => x.PurchaseOrderDetailId, purchaseOrderDetails.Select(x => x.Id))
                .Select<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice, WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceActivity, WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking.JobPriceActivityPurchaseOrderDetail>((jp, jpa, jpapod) => new
                {
                    PurchaseOrderDetailId = jpapod.PurchaseOrderDetailId,
                    JobPriceText = jp.PriceTitle,
                    JobPriceActivityNumber = jpa.LineNumber,
                });

            // Maps each order line to the price title and activity line number it is linked to,
            // and ToDictionary throws if one order line is linked to more than one activity.
            // Unlinked lines are absent, so GetValueOrDefault below yields a default tuple with
            // activity number 0 and a null text.
            var jpaLookupData = (await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice, (int PurchaseOrderDetailId, string JobPriceText, int JobPriceActivityNumber)>(jpaQuery)).ToDictionary(x => x.PurchaseOrderDetailId);

            //Construct and return response object
            var trackedCosts = purchaseOrderDetails.Select(x => new PurchaseOrderCostByLineOverviewVisualization
            {
                Id = x.Id,
                ActivityId = x.ActivityId,
                LineSubject = x.Subject,
                LineTask = x.Contents,
                JobPriceActivityNumber = jpaLookupData.GetValueOrDefault(x.Id).JobPriceActivityNumber,
                JobPriceText = jpaLookupData.GetValueOrDefault(x.Id).JobPriceText,
                PurchaseOrderCost = x.UnitCostTotal ?? 0m,
                PurchaseOrderCostCompanyCurrency = (x.UnitCostTotal ?? 0m) * companyCurrencyLookup.Factor,
                VendorInvoiceCost = creditorInvoiceInvoiced.GetValueOrDefault(x.Id)?.VendorInvoiceCost ?? 0m,
                VendorInvoiceCostCompanyCurrency = (creditorInvoiceInvoiced.GetValueOrDefault(x.Id)?.VendorInvoiceCost ?? 0m) * companyCurrencyLookup.Factor,
                Budgeted = jpaLookupData.ContainsKey(x.Id),
            }).ToList();

            //We need to get the untracked vendor invoice cost information
            var untrackedOrderDetails = await Get(new PurchaseOrderUntrackedVendorInvoiceCostVisualizationRequest
            {
                Id = request.Id,
                OnlyEliminated = true,
            });

            // Untracked entries have no order line, so Id is null, the subject is a fixed message
            // and the order cost is zero. Only their vendor invoice cost is converted, with the
            // same factor as the tracked rows, and they are combined after the tracked rows
            // through Union.
            return trackedCosts.Union(untrackedOrderDetails.Select(x => new PurchaseOrderCostByLineOverviewVisualization
            {
                Id = null,
                ActivityId = x.ActivityId,
                LineSubject = GetMessage(MessageEnum.TrackedCostNotAttachedToPurchaseOrderHeader),
                PurchaseOrderCost = 0m,
                PurchaseOrderCostCompanyCurrency = 0m,
                VendorInvoiceCost = x.VendorInvoiceCost,
                VendorInvoiceCostCompanyCurrency = x.VendorInvoiceCost * companyCurrencyLookup.Factor,
                Budgeted = false,
            })).ToList();
        }

        /// <summary>
        /// Holds one order line together with an array of vendor invoice detail records.
        /// </summary>
        private class PurchaseOrderDetailObject
        {
            public PurchaseOrderDetail Detail;

            public CreditorInvoiceDetail[] VendorInvoiceDetails;
        }

        /// <summary>
        /// Returns the rate stored under the exact table, source, target and date key. Failing
        /// that, equal source and target currencies give 1.0. Both answers need a non-null,
        /// non-empty dictionary: with a null or empty one, even a same-currency call such as (1, 5,
        /// 5, date) throws RequestedRecordNotFound, as does any other missing key.
        /// </summary>
        private decimal factorPurchaseOrderLookup(int currencyTableId, int fromCurrencyId, int toCurrencyId, DateTime date, Dictionary<(int CurrencyTableId, int FromCurrencyId, int ToCurrencyId, DateTime Date), decimal> currencyLookups)
        {
            if (currencyLookups != null && currencyLookups.Any())
            {
                if (currencyLookups.ContainsKey((currencyTableId, fromCurrencyId, toCurrencyId, date)))
                {
                    return currencyLookups[(currencyTableId, fromCurrencyId, toCurrencyId, date)];
                }
                else if (fromCurrencyId == toCurrencyId)
                {
                    return 1.0m;
                }
            }
            throw MessageException(MessageEnum.RequestedRecordNotFound);
        }

        /// <summary>
        /// Looks up the rate by currency and date only, with no same-currency fallback. Currency id
        /// 0, a missing key, or a null or empty dictionary all throw RequestedRecordNotFound.
        /// </summary>
        private decimal factorVendorInvoiceLookup(int currencyId, DateTime date, Dictionary<(int CurrencyId, DateTime Date), decimal> currencyLookups)
        {
            if (currencyLookups != null && currencyLookups.Any() && currencyId != 0 && currencyLookups.ContainsKey((currencyId, date)))
            {
                return currencyLookups[(currencyId, date)];
            }
            throw MessageException(MessageEnum.RequestedRecordNotFound);
        }

        /// <summary>
        /// Runs the batch version for one line; the result is null when that id matches no order
        /// line joined to an order.
        /// </summary>
        public async Task<PurchaseOrderDetailsPriceQuoteBudgetVisualization> Get(PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest request)
        {
            var results = await Get(new PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest[]
            {
                request,
            });

            return results.FirstOrDefault();
        }

        /// <summary>
        /// Budget of each requested purchase order line: its amount in the order currency and, where the line is
        /// linked to a price quote line, that line's budget (units times external cost, in the quote currency) and
        /// the sum of the order lines linked to it, converted into the quote currency at each order's currency
        /// date. Cancelled orders count in no sum. Lines that do not exist are left out.
        /// </summary>
        public async Task<List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>> Get(PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest[] requests)
        {
            // An external call throws here, before any query runs.
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request can only be called internally");

            // Joined to the order to read its currency, so the amount stays in the order currency;
            // a null UnitCostTotal becomes 0 in the result.
            var lineQuery = Db.From<PurchaseOrderDetail>()
                .Join<PurchaseOrder>((pod, po) => pod.PurchaseId == po.Id)
                .WBIn(x => x.Id, requests.Select(x => x.Id))
                .Select<PurchaseOrderDetail, PurchaseOrder>((pod, po) => new { pod.Id, po.CurrencyId, Amount = pod.UnitCostTotal });
            var lines = await Db.WBSelectAsync<PurchaseOrderDetail, (int Id, int CurrencyId, decimal? Amount)>(lineQuery);

            // Maps each order line to its one linked price activity, and ToDictionary throws if a
            // line has two links. Unlinked lines are absent from this map.
            var links = (await Db.WBSelectAsync(Db.From<JobPriceActivityPurchaseOrderDetail>()
                .WBIn(x => x.PurchaseOrderDetailId, lines.Select(x => x.Id))))
                .ToDictionary(x => x.PurchaseOrderDetailId, x => x.JobPriceActivityId);

            // Distinct so each activity's budget is computed once, even when several requested
            // lines share it.
            var budgets = await priceQuoteDetailBudgets(links.Values.Distinct().ToArray());

            // Budget data is null when the line has no link, or when its activity is absent from
            // the budgets because a join in priceQuoteDetailBudgets found no price, job or
            // company.
            return lines.Select(x => new PurchaseOrderDetailsPriceQuoteBudgetVisualization
            {
                Id = x.Id,
                CurrencyId = x.CurrencyId,
                PurchaseOrderDetailAmount = x.Amount ?? 0m,
                PriceQuoteDetailBudgetData = links.TryGetValue(x.Id, out var jobPriceActivityId) ? budgets.GetValueOrDefault(jobPriceActivityId) : null,
            }).ToList();
        }

        /// <summary>
        /// Returns one entry per activity id that joins through to its price, job and company; ids
        /// that do not are absent from the dictionary.
        /// </summary>
        private async Task<Dictionary<int, PriceQuoteDetailPurchaseOrderCostsVisualization>> priceQuoteDetailBudgets(int[] jobPriceActivityIds)
        {
            // An empty id list skips both queries and the rate call.
            if (jobPriceActivityIds.Length == 0)
                return new Dictionary<int, PriceQuoteDetailPurchaseOrderCostsVisualization>();

            // The quote currency comes from the job price, while the company supplies the currency
            // table for the rate lookup.
            var activityQuery = Db.From<JobPriceActivity>()
                .Join<JobPrice>((jpa, jp) => jpa.PriceId == jp.Id)
                .Join<JobPrice, WorkBook.Shared.ServiceModel.DTO.Job.Job>((jp, j) => jp.JobId == j.Id)
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Core.Company>((j, c) => j.CompanyId == c.Id)
                .WBIn(x => x.Id, jobPriceActivityIds)
                .Select<JobPriceActivity, JobPrice, WorkBook.Shared.ServiceModel.DTO.Core.Company>((jpa, jp, c) => new
                {
                    jpa.Id, jp.CurrencyId, c.CurrencyTableID, jpa.ExternalUnitNumber, jpa.ExternalCostCurrency
                });
            var activities = await Db.WBSelectAsync<JobPriceActivity, (int Id, int CurrencyId, int? CurrencyTableId, decimal? ExternalUnitNumber, decimal? ExternalCostCurrency)>(activityQuery);

            // Collects every order line linked to the activities, not only the requested ones, so
            // each sum covers the whole quote line. Lines on cancelled orders are excluded here.
            var linkedQuery = Db.From<JobPriceActivityPurchaseOrderDetail>()
                .Join<PurchaseOrderDetail>((link, pod) => link.PurchaseOrderDetailId == pod.Id)
                .Join<PurchaseOrderDetail, PurchaseOrder>((pod, po) => pod.PurchaseId == po.Id)
                .Where<PurchaseOrder>(po => po.Status != (int)PurchaseOrderStatus.Cancelled)
                .WBIn(x => x.JobPriceActivityId, jobPriceActivityIds)
                .Select<JobPriceActivityPurchaseOrderDetail, PurchaseOrderDetail, PurchaseOrder>((link, pod, po) => new
                {
                    link.JobPriceActivityId, po.CurrencyId, po.CurrencyDate, Amount = pod.UnitCostTotal
                });
            // Keeps only links whose activity was found above, since activityById would otherwise
            // throw on a missing key.
            var linked = (await Db.WBSelectAsync<JobPriceActivityPurchaseOrderDetail, (int JobPriceActivityId, int CurrencyId, DateTime? CurrencyDate, decimal? Amount)>(linkedQuery))
                .Where(x => activities.Any(a => a.Id == x.JobPriceActivityId))
                .ToList();

            var activityById = activities.ToDictionary(x => x.Id);
            // With no linked lines, the batch rate call is skipped. Each rate converts an order's
            // currency into its quote line's currency at the order's currency date, with currency
            // table 1 when the company has none.
            var rates = linked.Count == 0
                ? new List<CurrencyRateLookupResult>()
                : await ResolveAsync<List<CurrencyRateLookupResult>>(linked.Select(x => new CurrencyRateLookupRequest
                {
                    FromCurrency = x.CurrencyId,
                    ToCurrency = activityById[x.JobPriceActivityId].CurrencyId,
                    CurrencyTableId = activityById[x.JobPriceActivityId].CurrencyTableId ?? 1,
                    Date = x.CurrencyDate,
                }).ToArray());

            // The rate results come back in the order of the requests, one per linked line.
            var linkedAmounts = linked.Select((x, i) => (x.JobPriceActivityId, Amount: (x.Amount ?? 0m) * rates[i].Factor))
                .ToLookup(x => x.JobPriceActivityId, x => x.Amount);

            // Budget is units times external cost, with units defaulting to 1 and cost to 0: 3
            // units at 40 give 120, and no units at 250 give 250. The sum is null rather than zero
            // when no non-cancelled line links to the activity; lines of 100 and 50 with factors 2
            // and 1 sum to 250.
            return activities.ToDictionary(x => x.Id, x => new PriceQuoteDetailPurchaseOrderCostsVisualization
            {
                Id = x.Id,
                CurrencyId = x.CurrencyId,
                PriceQuoteDetailAmount = (x.ExternalUnitNumber ?? 1m) * (x.ExternalCostCurrency ?? 0m),
                PurchaseOrderDetailsSum = linkedAmounts.Contains(x.Id) ? linkedAmounts[x.Id].Sum() : null,
            });
        }

        /// <summary>
        /// Wraps the batch version. Every requested order gets an entry, so one request yields its
        /// overview, with an empty list when the order has no lines.
        /// </summary>
        public async Task<PurchaseOrderLineBudgetOverviewVisualization> Get(PurchaseOrderLineBudgetOverviewVisualizationInternalRequest request)
        {
            return (await Get(new PurchaseOrderLineBudgetOverviewVisualizationInternalRequest[]
            {
                request,
            })).FirstOrDefault();
        }

        /// <summary>
        /// Expands the requested order ids to their lines and fetches each line's budget in one
        /// batch. It then groups the budgets back per order.
        /// </summary>
        public async Task<List<PurchaseOrderLineBudgetOverviewVisualization>> Get(PurchaseOrderLineBudgetOverviewVisualizationInternalRequest[] requests)
        {
            //For extra safety
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request can only be called internally");

            var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>()
                .WBIn<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail>(x => x.PurchaseId, requests.Select(x => x.Id))
                .Select(x => new { PurchaseOrderId = x.PurchaseId, PurchaseOrderDetailId = x.Id });

            var detailObjects = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrderDetail, (int PurchaseOrderId, int PurchaseOrderDetailId)>(query);
            // Orders that returned at least one line; each other requested order gets an empty
            // budget list below.
            var poIdsWithLines = detailObjects.Select(x => x.PurchaseOrderId).ToWBHashSet();

            // Keyed by line id so each grouped line finds its budget; each entry keeps the line's
            // amount in its own order currency.
            var lineBudgetData = (await Get(detailObjects.Select(x => new PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest
                {
                    Id = x.PurchaseOrderDetailId,
                }).ToArray()))
                .ToDictionary(x => x.Id);


            // Orders with lines come first, then one entry with an empty list for each requested
            // id that has no lines.
            return detailObjects.GroupBy(x => x.PurchaseOrderId)
                .Select(poGroup => new PurchaseOrderLineBudgetOverviewVisualization
                {
                    Id = poGroup.Key,
                    PurchaseOrderDetailBudgets = poGroup.Select(podLink => lineBudgetData[podLink.PurchaseOrderDetailId]).ToList(),
                }).Union(requests.Where(x => !poIdsWithLines.Contains(x.Id)).Select(x => new PurchaseOrderLineBudgetOverviewVisualization
                {
                    Id = x.Id,
                    PurchaseOrderDetailBudgets = new List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>(),
                })).ToList();
        }
    }
}
