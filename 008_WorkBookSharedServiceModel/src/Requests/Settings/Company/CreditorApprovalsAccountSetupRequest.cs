namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Return CreditorAccountApprovalSetupRequest for a specific CreditorAccountApprovalSetup
    /// </summary>
    [Route("/settings/company/creditor/finance/account/approvals", "GET", Summary = "Get a list of all the creditor role approval")]
    public class CreditorApprovalsAccountSetupRequest : IReturn<List<FinanceAccountApprover>>
    {
        /// <summary>
        /// If set, only the roles with that active status are returned
        /// </summary>
        [ApiMember(Name = "Active", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "If provided, filters the creditor finance approval roles by active status")]
        public bool? Active { get; set; }

        /// <summary>
        /// If set, only the roles that have that company are returned
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "If provided, filters the creditor finance approval roles by companyId")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// If set, only the roles that have that account are returned
        /// </summary>
        [ApiMember(Name = "AccountId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "If provided, filters the creditor finance approval roles by AccountId")]
        public int? AccountId { get; set; }
    }
}
