using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastFinanceAccountsRequest class.
    /// </summary>
    [Route("/finance/profitforecast/financeaccount", Verbs = "GET", Summary = "Get all finance account ranges for a specific Net revenue forecast (NRF)")]
    public class ProfitForecastFinanceAccountsRequest : IReturn<List<ProfitForecastFinanceAccount>>
    {
        /// <summary>
        /// ID of the Profit Forecast
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "The record id of the Net revenue forecast (NRF)")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// CompanyId
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "If provided, filter accounts by specific company.")]
        public int? CompanyId { get; set; }
    }
}
