namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Return CreditorApprovalAccountSetupRequest for a CreditorApprovalAccountSetup
    /// </summary>
    [Route("/settings/company/creditor/finance/account/approval/{Id}", "GET", Summary = "Get a creditor creditor role approval")]
    public class CreditorApprovalAccountSetupRequest : IReturn<FinanceAccountApprover>
    {
        /// <summary>
        /// Id of the finance account approver you want the information from
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the finance account approver you want the information from")]
        public int Id { get; set; }
    }
}
