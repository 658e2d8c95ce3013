/*
 * Unlinks a price quote from the CallaNo integration and tears down the purchase orders it
 * produced. Detail records passed in are deleted first. If a CallaNo quote link exists for the
 * price, the purchase orders reached through the quote's line links are set to status 90. Then the
 * quote links, line links, purchase order links and detail links are removed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Jobs.Module.Services.Price
{
    public partial class JobPriceService
    {
        private async Task CallaNoDeleteJobPriceLink(JobPriceApproveBaseRequest request, List<(int, int)> priceQuoteLinks)
        {

            // Each pair's second value is sent as the Id of an internal delete request, awaited
            // one at a time.
            foreach (var jpapod in priceQuoteLinks.Select(jpapod => jpapod.Item2))
            {
                await ResolveAsync(new JobPriceActivityPurchaseOrderDetailDeleteByIdInternalRequest() { Id = jpapod }, HttpMethods.Delete);
            }

            // Without a CallaNo quote link for this price, nothing beyond the detail deletes above
            // happens.
            var hasMediaPriceQuoteLink = await Db.ExistsAsync<CallaNoPriceQuoteLink>(x => x.PriceQuoteId == request.PriceId);

            if (hasMediaPriceQuoteLink)
            {
                // Line links are joined to purchase order links by buy order number, yielding one
                // purchase order id per matching line.
                var mediaPriceQuoteLineLookup = OrmLiteReadExpressionsApi
                    .From<CallaNoPriceQuoteLineLink>(Db)
                    .Join<CallaNoPurchaseOrderLink>((mfpqll, mfpol) => mfpol.CallaNoBuyOrderNumber == mfpqll.CallaNoBuyOrderNumber)
                    .Where<CallaNoPriceQuoteLineLink>(mfpqll => mfpqll.PriceQuoteId == request.PriceId)
                    .Select<CallaNoPurchaseOrderLink>(mfpol => (object)mfpol.PurchaseOrderId);

                var linesToDelete = await Db.ColumnAsync<int>(mediaPriceQuoteLineLookup);
                // Several lines can share a buy order, so ids such as 7, 7, 9 become 7, 9 before
                // status changes and deletes.
                var buyOrderIdsToDelete = linesToDelete.Distinct().ToList();

                foreach (var boId in buyOrderIdsToDelete)
                {
                    // Each purchase order gets status 90 with the CallaNo flag set.
                    await ResolveAsync<PurchaseOrder>(new PurchaseOrderInternalStatusRequest() 
                    {
                        StatusRequest = new PurchaseOrderStatusRequest()
                            { 
                                Id = boId,
                                StatusId = 90
                            },
                        IsCallaNoPurchaseOrder = true
                    }, HttpMethods.Post);
                }

                // These deletes must follow the lookup, which reads the line links removed here.
                await Db.DeleteAsync<CallaNoPriceQuoteLink>(x => x.PriceQuoteId == request.PriceId);
                await Db.DeleteAsync<CallaNoPriceQuoteLineLink>(x => x.PriceQuoteId == request.PriceId);

                var purchaseOrderLookupDelete = WBIds.WBIn<CallaNoPurchaseOrderLink>(
                    OrmLiteReadExpressionsApi.From<CallaNoPurchaseOrderLink>(Db),
                    x => x.PurchaseOrderId,
                    buyOrderIdsToDelete);

                // Removes the purchase order links whose ids were collected above.
                await DeleteExtensions.ParameterizeDeleteAsync(Db, purchaseOrderLookupDelete, false);


                // Same id filter, applied to the detail links of those purchase orders.
                var purchaseOrderDetailLookupDelete = WBIds.WBIn(
                    OrmLiteReadExpressionsApi.From<CallaNoPurchaseOrderDetailLink>(Db),
                    x => x.PurchaseOrderId,
                    buyOrderIdsToDelete);

                await DeleteExtensions.ParameterizeDeleteAsync(Db, purchaseOrderDetailLookupDelete, false);
            }
        }
    }
}
