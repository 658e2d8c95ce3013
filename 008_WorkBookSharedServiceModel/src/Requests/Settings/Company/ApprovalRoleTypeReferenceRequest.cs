/*
 * Declares the GET request for a single ApprovalRoleTypeReference, whose id is bound from the {Id}
 * segment of the route.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/approvalrole/typereference/{Id}", "Get", Summary = "Get an approval role reference")]
    public class ApprovalRoleTypeReferenceRequest : IReturn<ApprovalRoleTypeReference>
    {
        [ApiMember(Description = "Record id", IsRequired = true)]
        public int Id { get; set; }
    }
}
