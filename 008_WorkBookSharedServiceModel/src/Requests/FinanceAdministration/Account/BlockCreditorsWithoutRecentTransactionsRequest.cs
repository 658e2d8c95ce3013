/*
 * An empty POST that starts the blocking of creditors with no recent transactions; IReturnVoid
 * means clients expect no response body.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [AgentRequest]
    [Route(
        "/finance/creditor/blockinactivecreditors",
        "POST")]
    public class BlockCreditorsWithoutRecentTransactionsRequest : IReturnVoid {}
}
