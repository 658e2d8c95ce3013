using System.Collections.Generic;
using System.Linq;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastDatasReviewStatusRequest class.
    /// </summary>
    [Route("/finance/profitforecast/datas/review", Verbs = "POST", Summary = "Change the review status of one or more items belonging to a Profit Forecast.")]
    public class ProfitForecastDatasReviewStatusRequest : IReturn<bool>
    {
        /// <summary>
        /// The identifier of the profit forecast record
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = true, Description = "The id of the profit forecast")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// The review status 0-3
        /// </summary>
        [ApiMember(Name = "ReviewStatus", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "Review status to set.(0-3)")]
        public int ReviewStatus { get; set; }

        /// <summary>
        /// The identifier of the profit forecast data record(s) to set the review status for.
        /// Note: If left empty and customerIds are selected, all profit forecast data ids (within selected customers) will be affected.
        /// </summary>
        [ApiMember(Name = "Ids", DataType = "array", ParameterType = "Query", IsRequired = false, Description = "Profit forecast data ids to change the review status.")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// The customer identifiers to filter profit forecast data records from, to review. (Considers both jobs and pipelines)
        /// Note: Should only be used in combination with empty Ids selection.
        /// </summary>
        [ApiMember(Name = "CustomerIds", DataType = "array", ParameterType = "Query", IsRequired = false, Description = "The customer ids where to get the profit forecast data ids (both jobs and pipelines).")]
        public List<int> CustomerIds { get; set; }

        /// <summary>
        /// Internal filter containing the data ids per dimension to filter profit forecast data by. One dimension per key
        /// </summary>
        [ApiMember(Name = "DimensionsFilter", DataType = "Dictionary<int, List<int>>", ParameterType = "Query", IsRequired = false, Description = "Filter the forecast based on dimensions.")]
        public Dictionary<int, List<int>> DimensionsFilter { get; set; }
    }

    /// <summary>
    /// The ProfitForecastDatasAllReviewStatusRequest class.
    /// </summary>
    [Route("/finance/profitforecast/datas/all/review", Verbs = "POST", Summary = "Change the review status of all items belonging to a Profit Forecast.")]
    public class ProfitForecastDatasAllReviewStatusRequest : IReturn<bool>
    {
        /// <summary>
        /// The identifier of the profit forecast record
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = true, Description = "The id of the profit forecast")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// The review status
        /// </summary>
        [ApiMember(Name = "ReviewStatus", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "Review status to set.(0-3)")]
        public int ReviewStatus { get; set; }
    }

    /// <summary>
    /// The ProfitForecastDatasFollowUpReviewStatusRequest class.
    /// </summary>
    [Route("/finance/profitforecast/datas/followup/review", Verbs = "POST", Summary = "Review one or more items belonging to a Profit Forecast. (within a follow-up)")]
    public class ProfitForecastDatasFollowUpReviewStatusRequest : IReturn<bool>
    {
        /// <summary>
        /// The identifier of the profit forecast record
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = true, Description = "The id of the profit forecast")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// The identifier of the profit forecast data record to set the review status for (the ones in the followup).
        /// </summary>
        [ApiMember(Name = "Ids", DataType = "array", ParameterType = "Query", IsRequired = false, Description = "Profit forecast data ids to change the review status.")]
        public List<int> Ids { get; set; }
    }
}
