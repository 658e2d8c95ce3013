/*
 * GET request for the extended account details of one budget within one company, returned as a
 * list.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Both ids are query parameters because the route has no placeholders.
    /// </summary>
    [Route("/finance/budget/account/Visualization/details", Verbs = "GET", Summary = "Get extended account details for a financial budget account.")]
    public class FinanceBudgetAccountDetailsVisualizationRequest : IReturn<List<FinanceBudgetAccountDetailVisualization>>
    {
        /// <summary>
        /// CompanyId and BudgetId are plain ints, so leaving either out sends 0 and not null; the
        /// service sees a real, if unlikely, id.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "CompanyId", Description = "The company of the records you wish to load.", ParameterType = "Query")]
        public int CompanyId { get; set; }

        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Description = "The ID of the budget you that you wish to see the account budget for.", ParameterType = "Query")]
        public int BudgetId { get; set; }
    }
}
