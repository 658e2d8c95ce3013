/*
 * GET request listing purchase orders that can serve as sources for copying data. The optional
 * MyClients switch limits them to the user's own clients, and it stays null when not sent.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [Route("/job/purchase/copy", "GET", Summary = "Gets all the available purchase orders to get data from")]
    public class PurchaseOrderImportDataRequest : IReturn<List<PurchaseOrderImportData>>
    {
        [ApiMember(Name = "MyClients", DataType = "boolean", Description = "If only the users clients should be included", ParameterType = "Query", IsRequired = false)]
        public bool? MyClients { get; set; }
    }
}
