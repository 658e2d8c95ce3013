/*
 * GET request returning the department ids that a purchase order on the given job may use, as a
 * plain list of ints; JobId is required and is read from the query.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/company/purchaseorders/visualization/departments", "GET", Summary = "Returns a list of valid department ids for a purchaseorder. The list may be restricted by system variable 1125.")]
    public class PurchaseOrderDepartmentsRequest : IReturn<List<int>>
    {   
        [ApiMember(Name = "JobId", Description = "Job of the purchase order", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = true)]
        public int JobId { get; set; }
    }
}
