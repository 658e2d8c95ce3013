using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Request for retrieving information about what chart of account numbers were used as balance sheet accounts
    /// in PaymentPlanAssignments connected to the provided company
    /// </summary>
    [Route("/finance/account/chartofaccounts/{CompanyId}/balancesheet", "GET",
        Summary = "Get automatic balance sheet accounts with information about balance")]
    public class ChartOfAccountsBalanceSheetAccountsRequest : IReturn<FinanceAccountWithBalanceFlagDTO>
    {
        /// <summary>
        /// The id of the company we are currently logged into
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The id of the company",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>The start of the period whose balances are shown.</summary>
        public System.DateTime? FromDate { get; set; }

        /// <summary>The end of the period whose balances are shown.</summary>
        public System.DateTime? EndDate { get; set; }
    }
}
