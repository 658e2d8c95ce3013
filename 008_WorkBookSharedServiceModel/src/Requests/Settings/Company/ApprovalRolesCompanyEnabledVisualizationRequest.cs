/*
 * Declares a GET request that takes an approval type id and is typed to answer with an
 * ApprovalRoleCompaniesEnabledVisualization result.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    /// <summary>
    /// Here Id names an approval type, not an approval role.
    /// </summary>
    [Route("/settings/company/approvals/visualization/enabled", "GET", Summary = "Get a list of companies where the approval type is enabled")]
    public class ApprovalRolesCompanyEnabledVisualizationRequest : IReturn<ApprovalRoleCompaniesEnabledVisualization>
    {
        /// <summary>
        /// Approval type id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Approval type id", IsRequired = true)]
        public int Id { get; set; }
    }
}
