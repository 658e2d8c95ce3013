/*
 * POST request that copies a source purchase order, named by CopyReqId, into the order at Id on
 * job JobId. When Id is absent it copies into a new order on that job, and the resulting
 * PurchaseOrder is returned.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/{JobId}/purchase/{Id}/copy", "POST", Summary = "Copies the content of a purchase order to an existing or new purchase order.")]
    public class PurchaseOrderCopyRequest : IReturn<PurchaseOrder>
    {
        [ApiMember(Name = "Id", Description = "ID of the target purchase order. If not provided a new purchase order is created on the job. Must belong to the job given in 'JobId'.", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int? Id { get; set; }

        [ApiMember(Name = "JobId", Description = "ID of the target job. Must match purchase order job of 'Id' if provided.", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// This is a plain int, so an omitted source id binds as 0.
        /// </summary>
        [ApiMember(Name = "CopyReqId", Description = "ID of the source purchase order.", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int CopyReqId { get; set; }

        /// <summary>
        /// According to the description, null or 1 copies only the order lines, and 2 copies all
        /// content.
        /// </summary>
        [ApiMember(Name = "CopyOption", Description = "1) Copy only PO lines (Default) 2) Copy all content", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int? CopyOption { get; set; }
    }
}
