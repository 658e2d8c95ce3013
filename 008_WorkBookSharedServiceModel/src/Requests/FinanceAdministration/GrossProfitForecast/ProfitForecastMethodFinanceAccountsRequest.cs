using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastMethodFinanceAccountRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/{ProfitForecastMethodId}/financeaccount", Verbs = "GET", Summary = "Get all finance account ranges for a specific NRF method.")]
    public class ProfitForecastMethodFinanceAccountRequest : IReturn<List<ProfitForecastMethodFinanceAccount>>
    {
        /// <summary>
        /// ID of the method
        /// </summary>
        [ApiMember(Name = "ProfitForecastMethodId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast method.")]
        public int ProfitForecastMethodId { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodFinanceAccountDeleteRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/financeaccount/{Id}", Verbs = "DELETE", Summary = "Delete a finance account range..")]
    public class ProfitForecastMethodFinanceAccountDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Record id to delete.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The record id of the finance account range.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodFinanceAccountPatchRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/financeaccount", Verbs = "PATCH", Summary = "Updates a finance account range.")]
    public class ProfitForecastMethodFinanceAccountPatchRequest : IReturn<ProfitForecastMethodFinanceAccount>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", ParameterType = "Query", IsRequired = true, Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
