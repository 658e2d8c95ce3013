/*
 * Declares the GET request that fetches one approval role, taking its id from the {Id} route
 * segment.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/approvalrole/{Id}", "GET", Summary = "Get a single Approval Role")]
    public class ApprovalRoleRequest : IReturn<ApprovalRole>
    {
        [ApiMember(Description = "Record id", IsRequired = true)]
        public int Id { get; set; }
    }
}
