using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Integration.CallaNo.Module.Services;

public partial class CallaNoService
{
    /// <summary>
    /// Writes one imported line as its two price quote lines, the purchase line and its commission line, and links
    /// them to the line's spot id (CallaNoPriceQuoteLineLink). Written from its caller (the lines create handler sums
    /// ExternalCostCurrency * ExternalUnitNumber + ExtraSaleCurrency of the returned lines against the lines'
    /// GrossAmount) and from CallaNoPriceQuoteLine's own description: the item is the activity of that external
    /// reference, the vendor the line's supplier, the spots its number of units, the gross amount the purchase plus
    /// the extra. As the purchase order details of the same import (CreateOrUpdatePurchaseOrderDetail): the unit
    /// cost is the net cost over the spots (0 without spots) at profit margin 1; the commission line carries the
    /// rest of the gross amount as its extra. A spot already linked on the quote (a revision, whose links the
    /// quote copy moved onto the new lines) has its two lines patched instead of new ones added.
    /// </summary>
    private async Task<List<JobPriceActivity>> createOrUpdatePriceQuoteLine(CallaNoPriceQuoteLine callaNoPriceQuoteLine, int priceQuoteId)
    {
        var activity = await mapCallaNoActivity(callaNoPriceQuoteLine.ItemId);
        var supplier = await mapCallaNoResources(callaNoPriceQuoteLine.SupplierId, CallaNoResourceType.Supplier);
        var commissionActivity = await getCommissionActivity(null);

        var unitCost = callaNoPriceQuoteLine.Spots == 0 ? 0 : callaNoPriceQuoteLine.NetCost / callaNoPriceQuoteLine.Spots;
        var extra = callaNoPriceQuoteLine.GrossAmount - callaNoPriceQuoteLine.NetCost;

        var lineLink = await Db.SingleAsync<CallaNoPriceQuoteLineLink>(x => x.PriceQuoteId == priceQuoteId && x.SpotLinkId == callaNoPriceQuoteLine.SpotLinkId);

        JobPriceActivity purchaseLine;
        JobPriceActivity commissionLine;
        if (lineLink == null)
        {
            purchaseLine = await ResolveAsync<JobPriceActivity>(new JobPriceActivityPutInternalRequest
            {
                PriceId = priceQuoteId,
                ActivityId = activity.Id,
                ActivityText = activity.ActivityText,
                SupplierId = supplier.Id,
                ExternalUnitNumber = callaNoPriceQuoteLine.Spots,
                ExternalCostCurrency = unitCost,
                ExternalProfit = 1M,
                SkipScopedActivityCheck = true
            }, "PUT");

            commissionLine = await ResolveAsync<JobPriceActivity>(new JobPriceActivityPutInternalRequest
            {
                PriceId = priceQuoteId,
                ActivityId = commissionActivity.Id,
                ActivityText = commissionActivity.ActivityText,
                ExtraSaleCurrency = extra,
                SkipScopedActivityCheck = true
            }, "PUT");

            await Db.InsertAsync(new CallaNoPriceQuoteLineLink
            {
                SpotLinkId = callaNoPriceQuoteLine.SpotLinkId,
                CallaNoBuyOrderNumber = callaNoPriceQuoteLine.CallaNoBuyOrderNumber,
                PriceQuoteId = priceQuoteId,
                PriceQuoteLineId = purchaseLine.Id,
                CommissionReferenceId = commissionLine.Id
            });
        }
        else
        {
            purchaseLine = await ResolveAsync<JobPriceActivity>(new PriceActivityPatchRequest
            {
                Patch = new Dictionary<string, string>
                {
                    { nameof(JobPriceActivity.Id), lineLink.PriceQuoteLineId.ToString() },
                    { nameof(JobPriceActivity.ActivityId), activity.Id.ToString() },
                    { nameof(JobPriceActivity.SupplierId), supplier.Id.ToString() },
                    { nameof(JobPriceActivity.ExternalUnitNumber), callaNoPriceQuoteLine.Spots.ToString() },
                    { nameof(JobPriceActivity.ExternalCostCurrency), unitCost.ToString() },
                    { nameof(JobPriceActivity.ExternalProfit), (1M).ToString() }
                }
            }, "PATCH");

            commissionLine = await ResolveAsync<JobPriceActivity>(new PriceActivityPatchRequest
            {
                Patch = new Dictionary<string, string>
                {
                    { nameof(JobPriceActivity.Id), lineLink.CommissionReferenceId.ToString() },
                    { nameof(JobPriceActivity.ExtraSaleCurrency), extra.ToString() }
                }
            }, "PATCH");
        }

        return new List<JobPriceActivity> { purchaseLine, commissionLine };
    }
}
