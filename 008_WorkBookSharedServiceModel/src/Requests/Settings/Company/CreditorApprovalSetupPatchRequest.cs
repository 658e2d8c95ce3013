namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

    /// <summary>
    /// Request for updating a creditor approval
    /// </summary>
    [Route("/settings/company/creditor/approval", "PATCH", Summary = "Updates a creditor approval")]
    public class CreditorApprovalSetupPatchRequest : IReturn<AccountReceivablePayableAccountApprover>
    {
        /// <summary>
        /// The patch
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
