namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Return CreditorApprovalAuthoritySetupRequest for a specific CreditorApprovalAuthoritySetup
    /// </summary>
    [Route("/settings/company/creditor/authority/visualization/approvals", "GET", Summary = "Get a list of all the creditor role approval")]
    public class CreditorApprovalsAuthoritySetupRequest : IReturn<List<CreditorInvoiceAuthorityApprovalSetupVisualization>>
    {
        /// <summary>
        /// Optional. If provided, only roles from the company will be returned.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company you want the information from")]
        public int? CompanyId { get; set; }
    }
}
