/*
 * Pairs a requisition id with a resource id for one rejected requisition.
 */
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    public class ItemP
    {
        public int ReqId { get; set; }
        public int ResourceId { get; set; }
    }

}
