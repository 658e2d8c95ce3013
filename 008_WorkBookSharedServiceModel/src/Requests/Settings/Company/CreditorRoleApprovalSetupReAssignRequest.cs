namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using System;
    using ServiceStack;

    /// <summary>
    /// Will update all the non approved entries in roles table and set Roleid, based on ApprovalTypeId.
    /// Only update for your employee id 
    /// </summary>
    [Route("/settings/company/creditor/role/approvals/reassign", "Post", Summary = "Update all role approval entries")]
    [Obsolete("Made obsolete by ApprovalSetupReAssignRequest.")]
    public class CreditorRoleApprovalSetupReAssignRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the approval type to update
        /// </summary>
        [ApiMember(Name = "ApprovalTypeId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of ApprovalTypeId you want to update")]
        public int ApprovalTypeId { get; set; }
    }
}
