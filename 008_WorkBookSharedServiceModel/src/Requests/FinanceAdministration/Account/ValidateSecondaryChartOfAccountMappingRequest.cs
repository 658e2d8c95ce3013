/*
 * Checks that a company's secondary chart of accounts mapping is complete. With IReturnVoid there
 * is no result value, so success or failure shows only in whether the call raises an error.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/account/secondarychartofaccounts/validate", "POST",
        Summary =
            "Validate the secondary chart of accounts mapping. Will fail if the mapping is incomplete, and succeed if it is complete.")]
    public class ValidateSecondaryChartOfAccountMappingRequest : IReturnVoid {
        /// <summary>
        /// Company id to validate mapping for. Requires access to finance.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company id to validate mapping for. Requires access to finance.")]
        public int CompanyId { get; set; }
    }
}
