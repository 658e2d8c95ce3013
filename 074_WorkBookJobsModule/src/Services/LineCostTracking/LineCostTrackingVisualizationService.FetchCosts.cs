/*
 * Builds two cost-tracking views that compare job price activity budgets with purchase order
 * detail costs, using one filter request sent to a service gateway and a pooled database
 * connection. Both methods turn each enterprise's purchase billing method company variable into an
 * array of status codes for the purchase order detail query. Both then fetch the job price
 * activities that match the request's fiscal, department, customer and other filters. Purchase
 * order lines with status 80 have their amount replaced by the sum of their creditor invoice
 * lines, each multiplied by a currency factor drawn from rates keyed by currency table, from
 * currency, to currency and date. One method sums costs per job price activity; the other returns
 * one row per purchase order detail with the linked price quote budget attached.
 */
namespace WorkBook.Jobs.Module.Services.LineCostTracking
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Jobs.Module.Core;
    using WorkBook.Shared.ServiceModel.Responses;
    using WorkBook.RestEngine;
    using System.Runtime.Caching;
    using System;

    using WorkBook.Jobs.Logic.Business;
    using WorkBook.Jobs.DataAccess.Repository.Job.Activity;
    using ServiceStack.Logging;
    using WorkBook.Jobs.DataAccess.Repository.Job;
    using WorkBook.Shared.ServiceModel.DTO.Sales.Request;
    using WorkBook.Shared.ServiceModel.DTO;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Jobs.DataAccess.Repository.Job.Detail;
    using PriceQuoteDetailPurchaseOrderModel = WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking.PriceQuoteDetailPurchaseOrderCostsVisualizationInternalRequest;
    using PurchaseOrderDetailPriceQuoteModel = WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking.PurchaseOrderDetailsPriceQuoteBudgetVisualizationInternalRequest;

    using WorkBook.Shared.ServiceModel;
    using WorkBook.Jobs.DataAccess.Repository.Job.Price;
    using WorkBook.Purchase.Logic.Business;
    using WorkBook.Shared.ServiceModel.DTO.Purchase;
    using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
    using WorkBook.Sales.Logic.Business;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.Sales;
    using WorkBook.Purchase.DataAccess.Query;
    using WorkBook.Shared.DataAccess.Utility.Extension;
    using WorkBook.Shared.ServiceModel.Core;
    using WorkBook.Shared.ServiceModel.Requests.Core;
    using ServiceStack.Messaging;

    [Authenticate]
    public partial class LineCostTrackingVisualizationService : WorkBookService
    {
        #region Services

        /// <summary>
        /// Returns one row per job price activity, pairing its quoted external cost with the sum of
        /// the purchase order detail lines whose JobPriceActivityId matches it. A null gateway
        /// reply for the activities throws instead of returning an empty list.
        /// </summary>
        private async Task<List<PriceQuoteDetailPurchaseOrderCostsVisualization>?> FetchPriceQuoteCostsVisualization(PriceQuoteDetailPurchaseOrderModel request)
        {
            // Billing method 0 maps to status {40}, 1 to {40, 50}, 2 to {50}, and any other value
            // to an empty array; the resulting per-enterprise table is passed to the purchase
            // order detail query. Duplicate enterprise IDs in the request make ToDictionary throw.
            Dictionary<int, int[]> compVar55Dictionary = request.Enterprises
                                                                .Select(x => (x, this.GetCompanyVariable<int>(x, CompanyVariableEnum.PurchaseBillingMethod)))
                                                                .ToDictionary(x => x.Item1, x => x.Item2 switch { 0 => new int[] { 40 }, 1 => new int[] { 40, 50 }, 2 => new int[] { 50 }, _ => new int[0] });
            List<JobPriceActivity> pqds = await this.Gateway.SendAsync(new GetJobPriceActivityRequest()
            {
                IsSales = null,
                EnterpriseId = request.Enterprises,
                FiscalYearId = request.FiscalYears,
                FiscalPeriodIds = request.FiscalPeriods,
                TransactionStates = request.TransactionStates,
                TransactionTypes = request.TransactionTypes,
                Departments = request.Departments,
                Employees = request.Employees,
                Customers = request.InvoiceToCustomers,
                CostCenters = request.CostCenters,
                BusinessUnits = request.BusinessUnits,
                IncludeInvoicedButUnsettled = request.IncludeInvoicedButUnsettled,
                IncludeUnsettledTransfers = request.IncludeUnsettledTransfers
            }) ?? throw new Exception("No pqds found from partial request");
            using (PooledDbConnection poolConn = await this.DataSource.GetOpenConnectionAsync())
            {
                var allPOData = await poolConn.SelectAsync<PurchaseOrderDetailCurrencyStatusModel>(sql => PurchaseOrderDetailQuery.PurchaseOrderDetailCurrencyByCompanyVariables(sql, compVar55Dictionary));
                List<int> allPOIds = allPOData.Select(x => x.PurchaseOrderId).ToList();
                // Purchase orders that appear in the link reply form an exception set, and their
                // lines are kept below even when their status would exclude them. The gateway is
                // only called when at least one line was found, and a null reply counts as no
                // links.
                HashSet<int> exceptionPOIds = [];
                if (allPOIds.Count > 0)
                {
                    List<JobPriceActivityPurchaseOrderDetail> allLinkObjects = await this.Gateway.SendAsync(new GetPurchaseOrderPurchaseOrderDetailLinkRequest() { PurchaseOrderIds = allPOIds.ToArray(), EnterpriseId = request.Enterprises }) ?? [];
                    exceptionPOIds = [.. allLinkObjects.Select(x => x.PurchaseOrderId)];
                }
                // Because && binds tighter than ||, a line is kept when its status is at least 20
                // and not 90, or when its order is in the exception set; status 10 is dropped
                // unless its order is linked, and status 90 with a linked order is kept. Lines are
                // keyed by purchase order detail ID, so a repeated ID makes ToDictionary throw.
                var purchaseOrderData = allPOData.Select(pod => new
                {
                    JobPriceActivityId = pod.JobPriceActivityId,
                    PurchaseOrderDetailId = pod.Id,
                    PurchaseOrderId = pod.PurchaseOrderId,
                    Amount = pod.Amount,
                    CurrencyTableId = pod.CurrencyTableId,
                    FromCurrencyId = pod.ToCurrencyId,
                    ToCurrencyId = pod.ToCurrencyId,
                    StatusId = pod.StatusId,
                    CurrencyDate = pod.CurrencyDate
                }).Where(x => x.StatusId >= 20 && x.StatusId != 90 || exceptionPOIds.Contains(x.PurchaseOrderId)).ToDictionary(x => x.PurchaseOrderDetailId);
                // Status 80 lines are the only ones whose amount is recomputed from creditor
                // invoices below.
                var settledData = purchaseOrderData.Where(x => x.Value.StatusId == 80).ToDictionary(x => x.Key, x => x.Value);
                // Invoice rows are grouped by purchase order detail ID, so one settled line can
                // have several rows, and a settled line with none is absent from the lookup. A
                // null reply counts as no rows.
                ILookup<int, (int fromCurrencyId, int toCurrencyId, DateTime date, decimal amount, int purchaseOrderDetailId)> creditorInvoiceDetailLookup = (await this.Gateway.SendAsync(new GetCreditorInvoiceDetailInfoRequest()
                {
                    PurchaseOrderDetailIds = [.. settledData.Keys]
                }) ?? []).Select(x => (x.CurrencyId, x.ToCurrencyId, x.Date, x.Amount, x.PurchaseOrderDetailId)).ToLookup(x => x.PurchaseOrderDetailId);
                // One rate request per invoice row, using the currency table of the settled line
                // the invoice belongs to, plus the invoice's own date and currencies.
                CurrencyRateLookupRequest[] currencyRequests = creditorInvoiceDetailLookup.SelectMany(x => x).Select(x => new CurrencyRateLookupRequest()
                {
                    FromCurrency = x.fromCurrencyId,
                    ToCurrency = x.toCurrencyId,
                    CurrencyTableId = settledData[x.purchaseOrderDetailId].CurrencyTableId,
                    Date = x.date
                }).ToArray();
                // When several results share the same table, currencies and date, the last factor
                // returned wins.
                Dictionary<(int currencyTableId, int fromCurrencyId, int toCurrencyId, DateTime date), decimal> currencyLookups = (await this.DataSource.SelectAsync<CurrencyRateLookupResult, CurrencyRateLookupRequest>(currencyRequests)).Select(x => (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date, x.Factor)).GroupBy(x => (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date), x => x.Factor).Where(x => x.Any()).Select(x => (x.Key, x.Last())).ToDictionary(x => x.Key, x => x.Item2);
                // A settled line's amount becomes the sum of its invoice amounts, each times the
                // factor from factorPurchaseOrderLookup; for invoices of 100 and 40 with factors
                // 1.5 and 1 that gives 190. A settled line without invoices gets 0.
                var settledLines = settledData.Select(pod => new
                {
                    JobPriceActivityId = pod.Value.JobPriceActivityId,
                    PurchaseOrderDetailId = pod.Key,
                    PurchaseOrderId = pod.Value.PurchaseOrderId,
                    Amount = creditorInvoiceDetailLookup.Contains(pod.Key) ? creditorInvoiceDetailLookup[pod.Key].Sum(vid => vid.amount * this.factorPurchaseOrderLookup(settledData[vid.purchaseOrderDetailId].CurrencyTableId, vid.fromCurrencyId, vid.toCurrencyId, vid.date, currencyLookups)) : 0.0M,
                    CurrencyTableId = pod.Value.CurrencyTableId,
                    FromCurrencyId = pod.Value.ToCurrencyId,
                    ToCurrencyId = pod.Value.ToCurrencyId,
                    StatusId = pod.Value.StatusId,
                    CurrencyDate = pod.Value.CurrencyDate
                }).ToDictionary(x => x.PurchaseOrderDetailId);
                // Overwrites each settled entry in place, so the per-activity sums below use
                // invoiced amounts for status 80 lines and the query amount for all other kept
                // lines.
                foreach (var settledLine in settledLines)
                {
                    purchaseOrderData[settledLine.Key] = settledLine.Value;
                }
                // Regroups kept lines by job price activity; an activity with no lines yields an
                // empty sequence from the lookup indexer.
                var purchaseOrderDataLookup = purchaseOrderData.Select(x => x.Value).ToLookup(x => x.JobPriceActivityId);

                // CurrencyId comes from the first matching line, or 0 when none exist. The quoted
                // amount treats a missing unit count as 1 and a missing cost as 0, so 3 units at
                // 20 give 60 and a null cost gives 0. Each line's amount is multiplied again
                // through factorPurchaseOrderLookup with the shared rate table before summing.
                return pqds.Select(pqd => new PriceQuoteDetailPurchaseOrderCostsVisualization {
                    Id = pqd.Id,
                    CurrencyId = purchaseOrderDataLookup[pqd.Id].FirstOrDefault()?.ToCurrencyId ?? 0,
                    PriceQuoteDetailAmount = (pqd.ExternalUnitNumber ?? 1.0M ) *( pqd.ExternalCostCurrency ?? 0.0M),
                    PurchaseOrderDetailsSum = purchaseOrderDataLookup.Contains(pqd.Id) ? purchaseOrderDataLookup[pqd.Id].Sum(pod => pod.Amount * this.factorPurchaseOrderLookup(pod.CurrencyTableId, pod.FromCurrencyId, pod.ToCurrencyId, pod.CurrencyDate, currencyLookups)) : 0.0M
                }).ToList();
            }
        }

        /// <summary>
        /// Returns one row per purchase order detail returned by the query, with its amount and,
        /// when the line is linked to one of the requested job price activities, that activity's
        /// price quote budget row.
        /// </summary>
        public async Task<List<PurchaseOrderDetailsPriceQuoteBudgetVisualization>?> FetchPurchaseOrderCostsVisualizationBudgetData(PurchaseOrderDetailPriceQuoteModel request)
        {
            // Uses the same status mapping as FetchPriceQuoteCostsVisualization: 0 gives {40}, 1
            // gives {40, 50}, 2 gives {50}, anything else an empty array.
            Dictionary<int, int[]> compVar55Dictionary = request.Enterprises.Select(x => (x, this.GetCompanyVariable<int>(x, CompanyVariableEnum.PurchaseBillingMethod))).ToDictionary(x => x.Item1, x => x.Item2 switch { 0 => new int[] { 40 }, 1 => new int[] { 40, 50 }, 2 => new int[] { 50 }, _ => new int[0] });
            List<JobPriceActivity> pqds = await this.Gateway.SendAsync(new GetJobPriceActivityRequest()
            {
                IsSales = null,
                EnterpriseId = request.Enterprises,
                FiscalYearId = request.FiscalYears,
                FiscalPeriodIds = request.FiscalPeriods,
                TransactionStates = request.TransactionStates,
                TransactionTypes = request.TransactionTypes,
                Departments = request.Departments,
                Employees = request.Employees,
                Customers = request.InvoiceToCustomers,
                CostCenters = request.CostCenters,
                BusinessUnits = request.BusinessUnits,
                IncludeInvoicedButUnsettled = request.IncludeInvoicedButUnsettled,
                IncludeUnsettledTransfers = request.IncludeUnsettledTransfers
            }) ?? throw new Exception("No pqds found from partial request");
            // These activity IDs drive both the budget fetch and the link filter below, so links
            // to activities outside the request are ignored.
            HashSet<int> validPQActivtyIds = pqds.Select(x => x.Id).ToHashSet();
            // Stays empty when no purchase order lines are found, in which case no row gets budget
            // data.
            Dictionary<int, JobPriceActivityPurchaseOrderDetail> linkObjectsDictionary = [];
            // A null budget reply becomes an empty list, and budgetData keeps the first row for
            // each ID so repeated IDs do not make ToDictionary throw.
            List<PriceQuoteDetailPurchaseOrderCostsVisualization> priceQuoteBudget = await this.FetchPurchaseOrderCostsBudgetVisualizationData(request.Enterprises, pqds.Select(x => x.Id).ToList()) ?? [];
            Dictionary<int, PriceQuoteDetailPurchaseOrderCostsVisualization> budgetData = priceQuoteBudget.GroupBy(x => x.Id).Select(x => x.First()).ToDictionary(x => x.Id);
            List<int> allPOIds;
            // Filled only inside the non-empty branch; lines absent from it fall back to the
            // amount from the query.
            Dictionary<int, (int purchaseOrdeDetailId, int purchaseOrderId, int purchaseOrderStatus, int currencyId, int currencyTableId, decimal amount)> settledPOLines = [];
            Dictionary<int, (int purchaseOrdeDetailId, int purchaseOrderId, int purchaseOrderStatus, int currencyId, int currencyTableId, decimal amount)> poLines;
            using (PooledDbConnection poolConn = await this.DataSource.GetOpenConnectionAsync())
            {
                List<PurchaseOrderDetailCurrencyStatusModel> allPOData = await poolConn.SelectAsync<PurchaseOrderDetailCurrencyStatusModel>(sql => PurchaseOrderDetailQuery.PurchaseOrderDetailCurrencyByCompanyVariables(sql, compVar55Dictionary));
                // No status filter is applied here, so every line the query returns produces an
                // output row; a repeated detail ID makes ToDictionary throw.
                poLines = allPOData.ToDictionary(x => x.Id, pod => (pod.Id, pod.PurchaseOrderId, pod.StatusId, pod.ToCurrencyId, pod.CurrencyTableId, pod.Amount));
                allPOIds = poLines.Select(x => x.Value.purchaseOrderId).ToList();
                if (allPOIds.Count > 0)
                {
                    List<JobPriceActivityPurchaseOrderDetail> allLinkObjects = await this.Gateway.SendAsync(new GetPurchaseOrderPurchaseOrderDetailLinkRequest() { PurchaseOrderIds = allPOIds.ToArray(), EnterpriseId = request.Enterprises }) ?? [];
                    // Links are keyed by purchase order detail ID, which must be unique in the
                    // reply, then reduced to links whose job price activity came back from the
                    // activity request.
                    linkObjectsDictionary = allLinkObjects.ToDictionary(x => x.PurchaseOrderDetailId).Where(link => validPQActivtyIds.Contains(link.Value.JobPriceActivityId)).ToDictionary(x => x.Key, x => x.Value);
                    Dictionary<int, (int purchaseOrdeDetailId, int purchaseOrderId, int purchaseOrderStatus, int currencyId, int currencyTableId, decimal amount)> completedPOLines = poLines.Where(x => x.Value.purchaseOrderStatus == 80).ToDictionary(x => x.Key, x => x.Value);
                    // Creditor invoice rows are requested only for status 80 lines; a null reply
                    // counts as none.
                    List<(int jobPriceActivityId, int purchaseOrderId, int purchaseOrderDetailId, int fromCurrencyId, int toCurrencyId, DateTime date, decimal amount)> creditorInvoiced = (await this.Gateway.SendAsync(new GetCreditorInvoiceDetailInfoRequest()
                    {
                        PurchaseOrderDetailIds = [.. completedPOLines.Select(x => x.Value.purchaseOrdeDetailId)]
                    }) ?? []).Select(x => (x.JobPriceActivityId, x.PurchaseOrderId, x.PurchaseOrderDetailId, x.CurrencyId, x.ToCurrencyId, x.Date, x.Amount)).ToList();
                    // The currency table comes from the invoice's own purchase order detail line,
                    // and each rate is keyed by that table, the two currencies and the invoice
                    // date; for duplicate keys the last factor returned is kept.
                    Dictionary<(int currencyTableId, int fromCurrencyId, int toCurrencyId, DateTime date), decimal> currencies = (await this.DataSource.SelectAsync<CurrencyRateLookupResult, CurrencyRateLookupRequest>(creditorInvoiced.Select(x => new CurrencyRateLookupRequest()
                    {
                        CurrencyTableId = poLines[x.purchaseOrderDetailId].currencyTableId,
                        Date = x.date,
                        FromCurrency = x.fromCurrencyId,
                        ToCurrency = x.toCurrencyId
                    }))).Select(x => (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date, x.Factor)).GroupBy(x => (x.CurrencyTableId, x.FromCurrency, x.ToCurrency, x.Date), x => x.Factor).Where(x => x.Any()).Select(x => (x.Key, x.Last())).ToDictionary(x => x.Key, x => x.Item2);
                    ILookup<int, (int jobPriceActivityId, int purchaseOrderId, int purchaseOrderDetailId, int fromCurrencyId, int toCurrencyId, DateTime date, decimal amount)> creditorInvoicedLookup = creditorInvoiced.ToLookup(x => x.purchaseOrderDetailId);
                    // Each status 80 line is rebuilt with its amount replaced by the converted
                    // invoice total, keyed by detail ID.
                    settledPOLines = completedPOLines.Select(x => {
                        decimal value = 0.0M;
                        switch (x.Value.purchaseOrderStatus)
                        {
                            case 80:
                                if (creditorInvoicedLookup.Contains(x.Value.purchaseOrdeDetailId))
                                {
                                    // Each invoice amount is multiplied by the rate for its exact
                                    // key, so invoices of 200 at 0.5 and 30 at 1 sum to 130. The
                                    // key must be present in currencies, since the dictionary
                                    // indexer throws KeyNotFoundException otherwise.
                                    value = creditorInvoicedLookup[x.Value.purchaseOrdeDetailId].Sum(vid => vid.amount * currencies[(poLines[vid.purchaseOrderDetailId].currencyTableId, vid.fromCurrencyId, vid.toCurrencyId, vid.date)]);
                                }
                                else
                                {
                                    // A completed line with no creditor invoice rows counts as 0,
                                    // not as its ordered amount.
                                    value = 0.0M;
                                }
                                break;
                            case 90:
                                value = 0.0M;
                                break;
                            default:
                                value = x.Value.amount;
                                break;
                        }
                        return (x.Value.purchaseOrdeDetailId, x.Value.purchaseOrderId, x.Value.purchaseOrderStatus, x.Value.currencyId, x.Value.currencyTableId, value);
                    }).ToDictionary(x => x.purchaseOrdeDetailId);
                }
            }

            // Runs after the connection is disposed, using only data already in memory.
            List<PurchaseOrderDetailsPriceQuoteBudgetVisualization> ret = poLines.Select(x =>
            {
                // An unlinked line gets a null activity ID and so null budget data; a linked
                // activity without a budget row also gives null.
                int? jobPriceActivityId = linkObjectsDictionary.GetValueOrDefault(x.Value.purchaseOrdeDetailId)?.JobPriceActivityId;
                PriceQuoteDetailPurchaseOrderCostsVisualization? priceQuoteDetailBudgetData = jobPriceActivityId.HasValue ? budgetData.GetValueOrDefault(jobPriceActivityId.Value) : null;
                return new PurchaseOrderDetailsPriceQuoteBudgetVisualization
                {
                    Id = x.Key,
                    CurrencyId = x.Value.currencyId,
                    PurchaseOrderDetailAmount = settledPOLines.ContainsKey(x.Key) ? settledPOLines[x.Key].amount : x.Value.amount,
                    PriceQuoteDetailBudgetData = priceQuoteDetailBudgetData
                };
            }).ToList();
            return ret;
        }
        #endregion
    }
}
