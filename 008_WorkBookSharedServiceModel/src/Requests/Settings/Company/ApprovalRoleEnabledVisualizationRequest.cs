/*
 * Declares a GET request that carries an approval role id and an approval type id. It is typed to
 * answer with an ApprovalRolesEnabledVisualization result.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    /// <summary>
    /// Both ids are non-nullable ints, so an id that is left unset binds as 0 rather than null.
    /// </summary>
    [Route("/settings/company/approvals/visualization/enabled", "GET", Summary = "Get a list of companies where the approval role is enabled")]
    public class ApprovalRoleEnabledVisualizationRequest : IReturn<ApprovalRolesEnabledVisualization>
    {
        /// <summary>
        /// Approval role id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Approval role id", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Approval type id
        /// </summary>
        [ApiMember(Name = "ApprovalTypeId", Description = "Approval type id", IsRequired = true)]
        public int ApprovalTypeId { get; set; }
    }
}
