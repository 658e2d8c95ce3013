using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The ProfitForecastDataDetailPatchInternalRequest class.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ProfitForecastDataDetailPatchInternalRequest : IReturn<ProfitForecastDataDetail>
    {
        /// <summary>
        /// The patch object.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", ParameterType = "body", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Skip validation checks.
        /// </summary>
        public bool SkipChecks { get; set; }
    }

    /// <summary>
    /// The ProfitForecastDataDetailPostRequest class.
    /// </summary>
    [Route("/finance/profitforecast/data/detail/{Id}", Verbs = "POST", Summary = "")]
    public class ProfitForecastDataDetailPostRequest : IReturnVoid
    {
        /// <summary>
        /// The Id of the profit forecast data detail.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = false, Description = "Identifier of Profit Forecast Data Detail line.")]
        public int Id { get; set; }

        /// <summary>
        /// The Amount to be set on profit forecast data detail
        /// </summary>
        [ApiMember(Name = "Amount", DataType = "number", Format = "double", ParameterType = "body", IsRequired = false, Description = "Amount to be set on Profit Forecast Data Detail line.")]
        public decimal? Amount { get; set; }

        /// <summary>
        /// The "id" of the parent data record (Profit Forecast Data).
        /// </summary>
        [ApiMember(Name = "ProfitForecastDataId", DataType = "integer", Format = "int32", ParameterType = "body", IsRequired = true, Description = "Identifier of Profit Forecast Data line.")]
        public int? ProfitForecastDataId { get; set; }

        /// <summary>
        /// The "month" of the detail line (Profit Forecast Data).
        /// </summary>
        [ApiMember(Name = "MonthDate", DataType = "integer", Format = "date-time", ParameterType = "body", IsRequired = true, Description = "Month of Profit Forecast Data Detail line to set Amount for.")]
        public DateTime? MonthDate { get; set; }

        /// <summary>
        /// The Amount to be set on profit forecast data detail for all left months this year
        /// </summary>
        [ApiMember(Name = "RemainingFollowingYearsAmount", DataType = "number", Format = "double", ParameterType = "body", IsRequired = true, Description = "Remaining amount to be set on Profit Forecast Data Detail line.")]
        public decimal? RemainingFollowingYearsAmount { get; set; }
    }
}
