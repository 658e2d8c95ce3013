/*
 * GET request that loads the extended, visualization form of an account detail, looked up by the
 * budget account's id.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// {Id} sits in the middle of the path, so the segment after "account/" binds to Id.
    /// </summary>
    [Route("/finance/budget/account/{Id}/Visualization/detail", Verbs = "GET", Summary = "Get extended account detail for a financial budget account.")]
    public class FinanceBudgetAccountDetailByAccountIdVisualizationRequest : IReturn<FinanceBudgetAccountDetailVisualization>
    {
        /// <summary>
        /// This Id names the budget account, not the detail record.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "The Id of the finance budget account that has the account detail you wish to load.", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
