using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastMethodRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/{Id}", Verbs = "GET", Summary = "Get a single forecast method record")]
    public class ProfitForecastMethodRequest : IReturn<ProfitForecastMethod>
    {
        /// <summary>
        /// The Id of the profit forecast method.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the method record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodsRequest class.
    /// </summary>
    [Route("/finance/profitforecast/methods", Verbs = "GET", Summary = "Get a list of forecast method records")]
    public class ProfitForecastMethodsRequest : IReturn<List<ProfitForecastMethod>>
    {
    }

    /// <summary>
    /// The ProfitForecastMethodPatchRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method", Verbs = "PATCH", Summary = "Updates a forecast method")]
    public class ProfitForecastMethodPatchRequest : IReturn<ProfitForecastMethod>
    {
        /// <summary>
        /// The patch object
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", ParameterType = "Query", IsRequired = true, Description = "The patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The ProfitForecastMethodDeleteRequest class.
    /// </summary>
    [Route("/finance/profitforecast/method/{Id}", Verbs = "DELETE", Summary = "Delete a single forecast method record")]
    public class ProfitForecastMethodDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the profit forecast method.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the method record")]
        public int Id { get; set; }
    }
}
