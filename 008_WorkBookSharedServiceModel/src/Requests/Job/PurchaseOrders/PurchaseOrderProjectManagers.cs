/*
 * GET request returning project manager ids for company purchase orders as a list of ints;
 * CompanyId is optional and arrives as null when omitted.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/company/purchaseorders/visualization/projectmanagers", "GET", Summary = "Returns a list of project manager ids for company purchaseorders.")]
    public class PurchaseOrderProjectManagers : IReturn<List<int>>
    {
        [ApiMember(Name = "CompanyId", Description = "Id of company for which to get project managers", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }
    }

}
