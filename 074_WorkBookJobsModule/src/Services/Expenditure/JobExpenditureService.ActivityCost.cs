/*
 * Builds per-activity purchase-order expenditure totals in both the order's currency and the
 * company currency, reusing exchange rates from a shared cache keyed by currency pair, currency
 * date and currency table. The single-request Get wraps its request in an array and hands it to
 * the batch overload.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;

namespace WorkBook.Jobs.Module.Services.Expenditure;

public partial class JobExpenditureService : WorkBookService
{
    public void AddActivityCost(Dictionary<(int, int), PurchaseOrderActivityExpenditureVisualization> activityDict, Dictionary<(int, int, DateTime, int), decimal> currencies, Company company, PurchaseOrder purchaseOrder, int? activityId, decimal? amount)
    {
        // A rate missing from the cache is stored as 1.0, so amounts pass through unconverted. A
        // null currency table counts as table 1, and CurrencyDate must be set because Value is
        // read.
        var rate = currencies.GetOrAdd((purchaseOrder.CurrencyId, company.CurrencyID, purchaseOrder.CurrencyDate!.Value.Date, company.CurrencyTableID ?? 1), key => 1.0M);

        // A null activity uses key 0, so it shares an entry with activity 0.
        var poActivityValues = activityDict.GetOrAdd((activityId ?? 0, purchaseOrder.Id), key => new PurchaseOrderActivityExpenditureVisualization
        {
            ActivityId = activityId,
            Amount = 0.0m,
            Eliminated = 0.0M,
            HasPOLine = true,
            POCurrencyId = purchaseOrder.CurrencyId,
            CompanyCurrencyId = company.CurrencyID
        });

        poActivityValues.Amount += amount ?? 0.0M;
        poActivityValues.AmountCompanyCurrency += (amount ?? 0.0M) * rate;

        // Remaining is reset to the running totals on each call. For example, amounts 100 and 50
        // at rate 2 give Remaining 150 and RemainingCompanyCurrency 300.
        poActivityValues.Remaining = poActivityValues.Amount;
        poActivityValues.RemainingCompanyCurrency = (poActivityValues.AmountCompanyCurrency);
        poActivityValues.PurchaseOrderId = purchaseOrder.Id;
    }

    [RequiredRole("2")]
    public async Task<IEnumerable<PurchaseOrderActivityExpenditureVisualization>> Get(
        PurchaseOrderActivityExpenditureVisualizationRequest request)
    {
        return await Get(new[] { request });
    }
}
