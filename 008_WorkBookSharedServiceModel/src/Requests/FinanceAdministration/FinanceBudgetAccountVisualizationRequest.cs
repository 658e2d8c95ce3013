/*
 * GET request that loads one budget account, by its id from the path, as a
 * DimensionBudgetAccountVisualization.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/visualization/budget/account/{Id}", Verbs = "GET")]
    public class FinanceBudgetAccountVisualizationRequest : IReturn<DimensionBudgetAccountVisualization>
    {
        /// <summary>
        /// This is the budget account's id, not the finance account's id.
        /// </summary>
        [ApiMember(IsRequired = true, Description = "The Id of the finance budget account that you wish to load.", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
