namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;

    /// <summary>
    /// Create new roles for a company
    /// </summary>
    [Route("/settings/company/creditor/role/approval", "Put", Summary = "Create new role")]
    public class CreditorRoleApprovalSetupPutRequest : IReturn<CreditorInvoiceRoles>
    {
        /// <summary>
        /// Id of the company you want the information from
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company you want the information from")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Id of Role
        /// </summary>
        [ApiMember(Name = "RoleId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id Role you want to create")]
        public int RoleId { get; set; }
    }
}
