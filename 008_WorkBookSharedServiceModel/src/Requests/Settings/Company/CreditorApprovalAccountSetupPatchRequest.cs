namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Update the creditor role approval for a company
    /// </summary>
    [Route("/settings/company/creditor/finance/account/approval", "PATCH", Summary = "Updates a creditor finance account approval")]
    public class CreditorApprovalAccountSetupPatchRequest : IReturn<FinanceAccountApprover>
    {
        /// <summary>
        /// The patched fields
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
