using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Id of the creditor to patch is expected inside the Patch map.
    /// </summary>
    [Route("/finance/account/creditor/", "PATCH", Summary = "Patch a distinct creditor.")]
    public class CreditorPatchRequest : IReturn<FinancialPartner>
    {
        /// <summary>
        /// Field name to string value map.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Confirms renaming the document folder when the account number or name changes (only relevant when the prompt-user system variable is enabled).
        /// </summary>
        [ApiMember(Name = "ChangeFolder", Description = "Confirms renaming the document folder when the account number or name changes (only relevant when the prompt-user system variable is enabled).", DataType = "boolean", ParameterType = "body")]
        public bool? ChangeFolder { get; set; }
    }

    /// <summary>
    /// Visibility None hides this from external callers, so it is only reachable by in-process
    /// calls.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CreditorPatchInternalRequest : IReturn<FinancialPartner>
    {
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Skips the check that the caller may access the creditor's company.
        /// </summary>
        public bool SkipCompanyAccessCheck { get; set; }

        /// <summary>
        /// Set to allow the account number to change.
        /// </summary>
        public bool AllowChangeAccountNumber { get; set; }
        
        /// <summary>
        /// Set to allow editing a holding account.
        /// </summary>
        public bool AllowEditHoldingAccount { get; set; }
        
        /// <summary>
        /// Confirms renaming the document folder when the account number or name changes (only relevant when the prompt-user system variable is enabled).
        /// </summary>
        public bool? ChangeFolder { get; set; }
    }
}
