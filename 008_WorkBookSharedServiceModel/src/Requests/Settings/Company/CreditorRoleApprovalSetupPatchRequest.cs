namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;

    /// <summary>
    /// Update the creditor role approval for a company
    /// </summary>
    [Route("/settings/company/creditor/role/approvals", "PATCH", Summary = "Updates a creditor creditor role approval")]
    public class CreditorRoleApprovalSetupPatchRequest : IReturn<CreditorInvoiceRoles>
    {
        /// <summary>
        /// The patched fields
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "Query", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
