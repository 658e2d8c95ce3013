/*
 * Declares a GET request for the required approval statuses of resources. TypeId is optional and
 * stays null when the query omits it.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [Route("/resource/required/approvalstatus", "GET")]
    public class ResourceRequiredStatusRequest : IReturn<List<ResourceRequiredApproval>>
    {
        [ApiMember(Name = "TypeId", Description = "Resource type id", ParameterType = "Query", IsRequired = false)]
        public int? TypeId { get; set; }
    }
}
