/*
 * GET request for the change log of one purchase order, optionally limited to a date window and an
 * update type; the reply is a list of PurchaseOrderLog rows.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/purchase/{PurchaseOrderId}/log", "GET", Summary = "Get the log for an purchase order")]
    public class PurchaseOrderLogRequest : IReturn<List<PurchaseOrderLog>>
    {
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the purchase order.", ParameterType = "Path")]
        public int PurchaseOrderId { get; set; }

        /// <summary>
        /// From and To are both nullable, so either bound may be omitted and then arrives as null.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "The start date for the log period.", ParameterType = "Query")]
        public DateTime? From { get; set; }

        /// <summary>
        /// Status below is a plain int, so omitting it gives 0, which its summary defines as
        /// showing every update type.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "The end date for the log period.", ParameterType = "Query")]
        public DateTime? To { get; set; }

        /// <summary>
        /// The log's update type to show; 0 shows every update type.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "The update type of the log rows to show; 0 for all.", ParameterType = "Query")]
        public int Status { get; set; }
    }
}
