/*
 * GET request for the dimensions of one budget, returned as a list of
 * DimensionBudgetDimensionVisualization.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/budget/Visualization/dimensions", Verbs = "GET", Summary = "Get financial budget dimensions for the budget with the provided BudgetId")]
    public class FinanceBudgetDimensionsVisualizationRequest : IReturn<List<DimensionBudgetDimensionVisualization>>
    {
        /// <summary>
        /// Passed in the query string; if it is left out it binds as 0.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget id of the records you wish to load.")]
        public int BudgetId { get; set; }
    }
}
