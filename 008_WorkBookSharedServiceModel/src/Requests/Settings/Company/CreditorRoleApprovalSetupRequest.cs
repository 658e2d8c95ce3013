namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;

    /// <summary>
    /// Return CreditorRoleApprovalSetupRequest for a CreditorRoleApprovalSetup
    /// </summary>
    [Route("/settings/company/creditor/role/approvals/{Id}", "GET", Summary = "Get a creditor creditor role approval")]
    public class CreditorRoleApprovalSetupRequest : IReturn<CreditorInvoiceRoles>
    {
        /// <summary>
        /// Id of the company you want the information from
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company you want the information from")]
        public int Id { get; set; }
    }
}
