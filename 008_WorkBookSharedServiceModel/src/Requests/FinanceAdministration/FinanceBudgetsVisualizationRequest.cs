/*
 * GET request for budget visualization data, with an optional company filter.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/visualization/budgets", Verbs = "GET", Summary = "Get financial budget data from the company with the provided CompanyId")]
    public class FinanceBudgetsVisualizationRequest : IReturn<List<FinanceBudgetVisualization>>
    {
        /// <summary>
        /// Nullable, so it can be left out; the reply for a missing company depends on the service.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "CompanyId", Description = "The company of the record you wish to load.")]
        public int? CompanyId { get; set; }
    }
}
