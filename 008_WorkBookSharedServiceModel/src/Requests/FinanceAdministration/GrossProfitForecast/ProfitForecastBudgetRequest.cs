using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastBudgetRequest class.
    /// </summary>
    [Route("/finance/profitforecast/budget/{Id}", Verbs = "GET", Summary = "Get a single profit forecast budget record")]
    [Route("/finance/profitforecast/{ProfitForecastId}/budget/{Id}", Verbs = "DELETE", Summary = "Delete a profit forecast budget record")]
    public class ProfitForecastBudgetRequest : IReturn<ProfitForecastBudget>
    {
        /// <summary>
        /// The Id of the budget record.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast budget record")]
        public int Id { get; set; }

        /// <summary>
        /// The Id of the profit forecast record (only needed when deleting a budget record.)
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast record (Only needed when deleting a forecast budget record)")]
        public int ProfitForecastId { get; set; }
    }

    /// <summary>
    /// The ProfitForecastBudgetUpdateRequest class.
    /// </summary>
    [Route("/finance/profitforecast/{ProfitForecastId}/update/budgets", Verbs = "POST", Summary = "Updates a profit forecast budgets data")]
    public class ProfitForecastBudgetUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the profit forecast record.
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast record")]
        public int ProfitForecastId { get; set; }
    }

    /// <summary>
    /// The ProfitForecastBudgetsCurrentVisualizationRequest class.
    /// </summary>
    [Route("/finance/profitforecast/{ProfitForecastId}/visualization/current/budgets", Verbs = "GET", Summary = "Get a list of profit forecast budgets, based on the profit forecast")]
    public class ProfitForecastBudgetsCurrentVisualizationRequest : IReturn<List<ProfitForecastBudgetVisualization>>
    {
        /// <summary>
        /// The Id of the profit forecast
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast record")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// The Ids of the companies
        /// </summary>
        [ApiMember(Name = "CompanyIds", DataType = "List", ParameterType = "query", IsRequired = true, Description = "The ids of the companies")]
        public List<int> CompanyIds { get; set; }

        /// <summary>
        /// Get forecast for approval
        /// </summary>
        [ApiMember(Name = "Approval", DataType = "boolean", ParameterType = "Query", IsRequired = false, Description = "Get forecast for approval, default false")]
        public bool Approval { get; set; }
    }
}
