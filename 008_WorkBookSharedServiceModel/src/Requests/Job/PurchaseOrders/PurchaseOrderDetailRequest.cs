/*
 * One DTO backs three verbs on a single purchase order detail: GET reads it, DELETE removes it and
 * PATCH updates it. Each returns a PurchaseOrderDetail.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [OpenApiExport]
    [Route("/purchase/detail/{Id}", Verbs = "GET, DELETE, PATCH", Summary = @"Get a single purchase order detail")]
    public class PurchaseOrderDetailRequest : IReturn<PurchaseOrderDetail>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true, Description = "The id of the purchase order detail")]
        public int Id { get; set; }
        /// <summary>
        /// Field names map to their new values, each carried as a string.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, ParameterType = "body", Description = "Update purchase order detail data")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
