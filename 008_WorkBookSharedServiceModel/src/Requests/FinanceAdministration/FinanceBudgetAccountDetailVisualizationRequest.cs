/*
 * GET request that loads the extended, visualization form of one account detail, with the detail
 * id as the last path segment.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Another request in this file set returns the same type but puts {Id} earlier in the path and
    /// uses a budget account id, so the two are not interchangeable.
    /// </summary>
    [Route("/finance/budget/account/Visualization/detail/{Id}", Verbs = "GET", Summary = "Get extended account detail for a financial budget account.")]
    public class FinanceBudgetAccountDetailVisualizationRequest : IReturn<FinanceBudgetAccountDetailVisualization>
    {
        [ApiMember(IsRequired = true, Description = "The ID of the detail that you wish to load from a financial budget account.", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
