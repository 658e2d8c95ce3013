using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    /// <summary>
    /// Lists approval roles. When CompanyId is null the user's own company is used. Active is
    /// nullable, so null applies no active filter.
    /// </summary>
    [Route("/settings/company/approvalroles", "GET", Summary = "Get a list of approval roles")]
    public class ApprovalRolesRequest : IReturn<List<ApprovalRole>>
    {
        /// <summary>
        /// Approval type id
        /// </summary>
        [ApiMember(Name = "ApprovalTypeId", Description = "Approval type id", IsRequired = false)]
        public int? ApprovalTypeId { get; set; }

        /// <summary>
        /// Company Id to look for, if not defined, it takes users company id
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id to look for, if not defined, it takes users company id", IsRequired = false)]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Filter by role active or not
        /// </summary>
        [ApiMember(Name = "Active", Description = "Filter by role active or not", IsRequired = false)]
        public bool? Active { get; set; }
    }
}
