namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;

    /// <summary>
    /// Delete the creditor role approval for a company
    /// </summary>
    [Route("/settings/company/creditor/role/approval/{Id}", "Delete", Summary = "Delete a role")]
    public class CreditorRoleApprovalSetupDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the role to delete
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id Role you want to delete")]
        public int Id { get; set; }
    }
}
