using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    /// <summary>
    /// Adds a role to an approval type. ApprovalTypeId and RoleId bind as 0 if omitted. A null
    /// CompanyId falls back to the current user's company.
    /// </summary>
    [Route("/settings/company/approvalrole", "PUT", Summary = "Add a new role to an approval type")]
    public class ApprovalRoleInsertRequest : IReturn<ApprovalRole>
    {
        /// <summary>
        /// Approval type id
        /// </summary>
        [ApiMember(Name = "ApprovalTypeId", Description = "Approval type id", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ApprovalTypeId { get; set; }

        /// <summary>
        /// The Role Id that should be added
        /// </summary>
        [ApiMember(Name = "RoleId", Description = "The Role Id that should be added", DataType = "integer", Format = "int32", IsRequired = true)]
        public int RoleId { get; set; }

        /// <summary>
        /// The Company Id that should be added, if not provided then current user company will be used
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The Company Id that should be added, if not provided then current user company will be used", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
