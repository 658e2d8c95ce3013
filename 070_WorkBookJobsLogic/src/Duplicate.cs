using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Jobs.Logic;

/// <summary>
/// Duplicates of job rows.
/// </summary>
public static class Duplicate
{
    /// <summary>
    /// Duplicates a purchase order detail line on its own order: the new line carries the fields the purchase order
    /// duplicate (PurchaseOrderService's Post(PurchaseOrderDublicateParmaters)) copies from each source line.
    /// </summary>
    /// <param name="db">Open connection</param>
    /// <param name="purchaseOrderDetailId">Id of the purchase order detail line to duplicate</param>
    /// <returns>Id of the new line</returns>
    public static async Task<int> DuplicateJobPurchaseOrderDetail(IDbConnection db, int purchaseOrderDetailId)
    {
        var poDetail = await db.SingleByIdAsync<PurchaseOrderDetail>(purchaseOrderDetailId);

        var newPODetail = new PurchaseOrderDetail()
        {
            PurchaseId = poDetail.PurchaseId,
            IndexNumber = poDetail.IndexNumber,
            Subject = poDetail.Subject,
            Contents = poDetail.Contents,
            ShowVendor = poDetail.ShowVendor,
            ShowPacking = poDetail.ShowPacking,

            Unit = poDetail.Unit,
            UnitCost = poDetail.UnitCost,
            UnitCostTotal = poDetail.UnitCostTotal,
            UnitSaleTotal = poDetail.UnitSaleTotal,

            ActivityId = poDetail.ActivityId,
            ProfitMargin = poDetail.ProfitMargin
        };

        return (int)await db.InsertAsync(newPODetail, selectIdentity: true);
    }
}
