/*
 * GET request that loads one budget by its id from the path, as a FinanceBudgetVisualization.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/Visualization/budget/{Id}", Verbs = "GET", Summary = "Get a finance budget.")]
    public class FinanceBudgetVisualizationRequest : IReturn<FinanceBudgetVisualization>
    {
        /// <summary>
        /// Bound from the {Id} route segment.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The id of the record you wish to load.")]
        public int Id { get; set; }
    }
}
