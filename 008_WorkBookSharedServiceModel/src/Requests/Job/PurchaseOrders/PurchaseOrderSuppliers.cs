/*
 * GET request returning supplier ids for company purchase orders as a list of ints, optionally
 * scoped by a nullable CompanyId query value.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/company/purchaseorders/visualization/suppliers", "GET", Summary = "Returns a list of supplier ids for company purchaseorders.")]
    public class PurchaseOrderSuppliers : IReturn<List<int>>
    {
        [ApiMember(Name = "CompanyId", Description = "Id of company for which to get suppliers", ParameterType = "Query", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }
    }
}
