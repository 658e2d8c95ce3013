/*
 * GET request listing the settled vouchers of the purchase order whose id is taken from the route
 * path, returned as PurchaseOrderVoucherListVisualization rows.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/purchase/{Id}/visualization/settledvouchers", "get", Summary = "Get list of settled voucher for the Purchase order")]
    public class PurchaseOrderSettledVouchersRequest : IReturn<List<PurchaseOrderVoucherListVisualization>>
    {
        [ApiMember(Name = "Id", Description = "The id of the purchase order", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
