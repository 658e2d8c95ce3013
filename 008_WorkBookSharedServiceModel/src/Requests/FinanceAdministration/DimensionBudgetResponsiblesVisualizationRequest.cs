/*
 * GET request that lists the responsible employees for one dimension of one budget.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Neither property appears in the route, so both are passed as query parameters.
    /// </summary>
    [Route("/financevisualization/Budget/DimensionResponsibles", Verbs = "GET", Summary = "Get dimension responsibles for a budget")]
    public class DimensionBudgetResponsiblesVisualizationRequest : IReturn<List<DimensionBudgetResponsibleVisualization>>
    {
        /// <summary>
        /// A plain int becomes 0 when the parameter is left out, so binding does not reject a
        /// missing DimensionNumber or BudgetId.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "DimensionNumber", Description = "The dimension responsible employees you wish to load.")]
        public int DimensionNumber { get; set; }

        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "BudgetId", Description = "The budget you wish to load responsible employees for.")]
        public int BudgetId { get; set; }
    }
}
