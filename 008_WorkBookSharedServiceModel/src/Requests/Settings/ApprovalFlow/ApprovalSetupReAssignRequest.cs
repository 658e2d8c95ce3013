/*
 * Declares a POST endpoint that re-applies approvers for one approval type, either across all
 * companies or for the one company given, and answers with a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/settings/approval/approvers/reassign", "POST", Summary = "Update/reassign all approvers on all entries for all or a given commpany. ApprovalType follows Enum 677")]
    public class ApprovalSetupReAssignRequest : IReturn<bool>
    {
        /// <summary>
        /// A plain int read from the body, so a body without this field binds as 0 rather than
        /// null.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalTypeId), ParameterType = "Body", 
            DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Enum 677 - Id of ApprovalTypeId you want to update")]
        public int ApprovalTypeId { get; set; }
        
        /// <summary>
        /// Nullable and read from the query, so it stays null when no company is sent, which scopes
        /// the reassignment to records of every company.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), ParameterType = "Query", 
            DataType = "integer", Format = "int32", IsRequired = false,
            Description = "Re-apply approvers for the given company only. If nothing is given approvers will be re-applied for records belonging to all companies.")]
        public int? CompanyId { get; set; }
    }
}
