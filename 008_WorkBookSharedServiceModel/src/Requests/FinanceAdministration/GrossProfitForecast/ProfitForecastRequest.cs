using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastRequest class.
    /// </summary>
    [Route("/finance/profitforecast/{Id}", Verbs = "GET", Summary = "Get a single profit forecast record")]
    public class ProfitForecastRequest : IReturn<ProfitForecast>
    {
        /// <summary>
        /// The Id of the profit forecast record.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast record")]
        public int Id { get; set; }


        /// <summary>
        /// If true, call was for PublishView => filter NRF based on publish view
        /// </summary>
        [ApiMember(Name = "PublishView", DataType = "boolean", ParameterType = "Query", IsRequired = false, Description = "If true output will be filtered to NRF where the calling user is set as viewer on at least one item within the NRF.")]
        public bool PublishView { get; set; }
    }
}
