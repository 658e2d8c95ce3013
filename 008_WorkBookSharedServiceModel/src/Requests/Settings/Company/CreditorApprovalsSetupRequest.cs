namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Return CreditorApprovalSetupRequest for a specific CreditorApprovalSetup
    /// </summary>
    [Route("/settings/company/creditor/approvals", "GET", Summary = "Get a list of all the creditor role approval")]
    public class CreditorApprovalsSetupRequest : IReturn<List<AccountReceivablePayableAccountApprover>>
    {
        /// <summary>
        /// Optional. If provided, filters the result
        /// </summary>
        [ApiMember(Name = "Active", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Will only return active roles if Active = true")]
        public bool? Active { get; set; }

        /// <summary>
        /// Optional. If provided, only roles from the company will be returned.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "CompanyId used to filter list, returns for all companies if CompanyId = false")]
        public int? CompanyId { get; set; }
    }
}
