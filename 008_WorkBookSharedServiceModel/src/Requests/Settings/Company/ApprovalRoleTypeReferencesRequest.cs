/*
 * Declares the GET request that lists ApprovalRoleTypeReference records, narrowed by five optional
 * filters.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/approvalrole/typereferences", "Get", Summary = "Get an approval role reference")]
    public class ApprovalRoleTypeReferencesRequest : IReturn<List<ApprovalRoleTypeReference>>
    {
        /// <summary>
        /// Every filter here is nullable, so a filter that is not sent arrives as null, which keeps
        /// it apart from an explicit false or 0.
        /// </summary>
        [ApiMember(Description = "ApproveType id (Enum 676)", IsRequired = false)]
        public int? ApproveType { get; set; }

        [ApiMember(Description = "Role id", IsRequired = false)]
        public int? RoleId { get; set; }

        [ApiMember(Description = "Resource Is Required", IsRequired = false)]
        public bool? ResourceIsRequired { get; set; }

        [ApiMember(Description = "Enable Dimension Role", IsRequired = false)]
        public bool? EnableDimensionRole { get; set; }

        [ApiMember(Description = "Ready", IsRequired = false)]
        public bool? Ready { get; set; }
    }
}
