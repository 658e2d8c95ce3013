using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastDataPricesRequest class.
    /// </summary>
    [Route("/finance/profitforecast/data/prices", Verbs = "GET", Summary = "Get all data records for a profit forecast price")]
    public class ProfitForecastDataPricesRequest : IReturn<List<ProfitForecastDataPrice>>
    {
        /// <summary>
        /// Id of Profit Forecast
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int ProfitForecastId { get; set; }

        /// <summary>
        ///  Id of the Job.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int JobId { get; set; }
    }
}
