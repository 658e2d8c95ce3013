using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast
{

    // ------------------------------------------------------------------
    // ProfitForecast Get Requests
    // ------------------------------------------------------------------

    [Route("/finance/profitforecasts", "GET",Summary = "Get a list of profit forecast records")]
    public class ProfitForecastsRequest : IReturn<List<ProfitForecast>>
    {
        /// <summary>
        /// Nullable so the filter can be left out of the query; a null value places no restriction
        /// by method.
        /// </summary>
        [ApiMember(Name = "MethodId", DataType = "integer", Format = "int32",ParameterType = "Query", IsRequired = false)]
        public int? MethodId { get; set; }

        /// <summary>
        /// Nullable on purpose: null means both active and inactive records are returned, so making
        /// it a plain bool would silently turn an omitted value into a filter on inactive records
        /// only.
        /// </summary>
        [ApiMember(Name = "Active",
            DataType = "boolean",
            ParameterType = "Query", IsRequired = false,
            Description = "Filters on active status. If not provided, all active statuses are included.")]
        public bool? Active { get; set; }

        /// <summary>
        /// If true output will be filtered to published NRFs where the calling user is
        /// set as viewer on at least one item within the NRF.
        /// </summary>
        [ApiMember(Name = "PublishView",
            DataType = "boolean",
            ParameterType = "Query",
            IsRequired = false,
            Description = "If true output will be filtered to published NRFs where the calling user is set as viewer on at least one item within the NRF.")]
        public bool PublishView { get; set; }

    }

    /// <summary>
    /// Retrieves the the profit forecast records which methods and companies matches with the given parameters.
    /// </summary>
    [Route("/finance/compatibleprofitforecasts", "GET", Summary = "Get a list of profit forecasts that are compatible to copy the values based on method and companies.")]
    public class ProfitForecastsCompatibleRequest : IReturn<List<ProfitForecast>>
    {
        /// <summary>
        /// Required and non-nullable here, unlike the list request, because compatibility is
        /// decided by matching method, companies and currency together.
        /// </summary>
        [ApiMember(Name = "MethodId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int MethodId { get; set; }

        /// <summary>
        /// The list is bound from the query string; an empty or missing list gives the
        /// compatibility match no companies to compare against.
        /// </summary>
        [ApiMember(Name = "Companies",
            DataType = "array",
            ParameterType = "Query",
            IsRequired = true,
            Description = "A list of company ids")]
        public List<int> Companies { get; set; }

        /// <summary>
        /// Currency is part of the compatibility match, so forecasts with the same method and
        /// companies but another currency are not offered for copying.
        /// </summary>
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int CurrencyId { get; set; }

    }

    /// <summary>
    /// Retrives the distinct list of years that contains finance postings for the given companies. 
    /// </summary>
    [Route("/finance/financepostingyears", "GET", Summary = "Get a distinct list of years containing finance postings for one or more companies.")]
    public class ProfitForecastsPostingYearsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// The result is a distinct set of years, so several companies with postings in the same
        /// year yield that year once.
        /// </summary>
        [ApiMember(Name = "Companies", DataType = "array", ParameterType = "Query", IsRequired = true, Description = "A list of company ids")]
        public List<int> Companies { get; set; }
     
    }

    // ------------------------------------------------------------------
    // ProfitForecast Mutation Requests
    // ------------------------------------------------------------------

    /// <summary>
    /// Creates a new profit forecast.
    /// </summary>
    [Route("/finance/profitforecast", "PUT", Summary = "Create a new profit forecast")]
    public class ProfitForecastCreateRequest : IReturn<int>
    {
        /// <summary>
        /// The metadata declares an int32, but the property is a string; the generated API
        /// documentation follows the attribute, not the property type.
        /// </summary>
        [ApiMember(Name = "Title", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public string Title { get; set; }

        /// <summary>
        /// Same mismatch as Title: documented as an integer but bound as a string.
        /// </summary>
        [ApiMember(Name = "GenericTitle", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "NRF")]
        public string GenericTitle { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted value binds as zero rather than failing binding.
        /// </summary>
        [ApiMember(Name = "MethodId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int MethodId { get; set; }

        /// <summary>
        /// Documented as an int32 although it binds to a DateTime; clients reading only the API
        /// metadata will see the wrong type.
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Number of months the forecast spans from StartDate; for example, a StartDate in January
        /// with Months 12 covers January to December. Omitted binds as zero.
        /// </summary>
        [ApiMember(Name = "Months", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int Months { get; set; }
        
        /// <summary>
        /// A HashSet, so a company id sent twice is kept once; the other requests take a List and
        /// keep duplicates.
        /// </summary>
        [ApiMember(Name = "Companies",
            DataType = "array",
            ParameterType = "Query",
            IsRequired = true,
            Description = "A list of company ids")]
        public HashSet<int> Companies { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted currency binds as zero.
        /// </summary>
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true)]
        public int CurrencyId { get; set; }

        /// <summary>
        /// When set, values are copied from this forecast; the compatible-forecasts request lists
        /// candidates that match on method, companies and currency.
        /// </summary>
        [ApiMember(Name = "CopyProfitForecastId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false)]
        public int? CopyProfitForecastId { get; set; }

        /// <summary>
        /// Nullable, so "not sent" can be told apart from false.
        /// </summary>
        [ApiMember(Name = "OnlyActual", DataType = "boolean", ParameterType = "Query", IsRequired = false)]
        public bool? OnlyActual { get; set; }
       
        /// <summary>
        /// The description says this finance year sets the start date and month span, so it
        /// overlaps StartDate and Months.
        /// </summary>
        [ApiMember(Name = "OnlyActualFinanceYearId", DataType = "integer", Format = "int32", Description = "Finance year Id to determine start date and month span of profit forcast", ParameterType = "Query", IsRequired = false)]
        public int? OnlyActualFinanceYearId { get; set; }
    }

    /// <summary>
    /// Update the profit forecast
    /// </summary>
    [Route("/finance/profitforecast", "PATCH", Summary = "Update the profit forecast")]
    public class ProfitForecastPatchRequest : IReturn<ProfitForecast>
    {
        /// <summary>
        /// Carries field names and new values as strings; the receiving service has to parse each
        /// value into its field type.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string, string>", ParameterType = "Query", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Updates a profit forecast record.
    /// </summary>
    [Route("/finance/profitforecast/{Id}/update", "POST", 
        Summary="Updates a single profit forecast")]
    public class ProfitForecastUpdateRequest : IReturn<ProfitForecast>
    {
        /// <summary>
        /// The Profit forecast id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast record")]
        public int Id { get; set; }

        /// <summary>
        /// Updates the forecast if a copy profit forecast id is set.
        /// If true, any manual edits to forecast and row values will be kept as they are.
        /// If false, the forecast and row values will be recalculated/updated.
        /// Default value is false.
        /// </summary>
        [ApiMember(Name = "KeepManualEditations",
            DataType = "boolean",
            ParameterType="Query", IsRequired = false,
            Description = "Whether to recalculate the forecast values for all jobs/pipelines or keep them as they are.")]
        public bool? KeepManualEditations { get; set; }

        /// <summary>
        /// Parameterless constructor kept explicitly so the request can be created by the
        /// serializer during binding.
        /// </summary>
        public ProfitForecastUpdateRequest()
        {
        }
    }

    /// <summary>
    /// Deletes a profit forecast forecast record.
    /// </summary>
    [Route("/finance/profitforecast", "DELETE", Summary = "Delete a profit forecast (net revenue forecast)")]
    public class ProfitForecastDeleteRequest : IReturn<DTO.Core.GenericBoolResponse>
    {
        /// <summary>
        /// The Profit forecast id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = true, Description="The id of the profit forecast record")]
        public int Id { get; set; }

        /// <summary>
        /// Parameterless constructor kept explicitly so the request can be created by the
        /// serializer during binding.
        /// </summary>
        public ProfitForecastDeleteRequest()
        {
        }
    }

    /// <summary>
    /// update's InterCompanies Revenue and Cost Forecast
    /// </summary>
    [Route("/finance/profitforecast/intercompany/{Id}/recalculate", "POST", 
        Summary="Recalculate the intercompany values for a profit forecast")]
    public class ProfitForecastInterCompanyRecalculateRequest : IReturn<bool>
    {
        /// <summary>
        /// The Profit forecast id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description="The id of the profit forecast record")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Recalculate/update the forecast values for a single item.
    /// </summary>
    [Route("/finance/profitforecastdata/{Id}/recalculate", "POST",
        Summary = "Set manual edited to false for all items that has this ProfitForecastData Id")]
    public class ProfitForecastDataRecalculateRequest : IReturn<bool>
    {
        /// <summary>
        /// The Profit forecast data id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            ParameterType = "Path",
            IsRequired = true,
            Description = "The id of the profit forecast data")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a list of job/pipeline Ids that have NRF responsible without access to the job/pipeline
    /// </summary>
    [Route("/finance/profitforecastdata/validatenrfresponsible", "GET",
        Summary = "Returns a list of job/pipeline Ids that have NRF responsible without access to the job/pipeline")]
    public class ProfitForecastInvalidResponsibleRequest : IReturn<List<int>>
    {
        /// <summary>
        /// List of combinations
        /// </summary> 
        [ApiMember(Name = "Combination",
            DataType = "array",
            ParameterType = "Query",
            IsRequired = true,
            Description = "A list of combination of job/pipeline and job/pipeline NRF responsible")]
        public List<NRFReferenceResponsibleCombination> Combination { get; set; }
    }

    // ------------------------------------------------------------------
    // ProfitForecast Virtualization Requests
    // ------------------------------------------------------------------

    
    /// <summary>
    /// Retrieves all the related sub data for a given profit forecast.
    /// </summary>
    [Route("/finance/virtualization/profitforecast/{Id}", "GET", Summary = "Get a single profit forecast record, along with all related sub data")]
    public class ProfitForecastVirtualizationRequest : IReturn<ProfitForecastVirtualization>
    {
        /// <summary>
        /// Bound from the route path, so it is always present when the route matches.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the profit forecast record")]
        public int Id { get; set; }

        /// <summary>
        /// Optional; when null no reference type filter is applied at this level.
        /// </summary>
        [ApiMember(Name = "ReferenceTypeId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "The reference type (Price Quote, Pipeline, etc)")]
        public int? ReferenceTypeId { get; set; }

        /// <summary>
        /// Required, and it selects what the rows are grouped on, so the same forecast returns
        /// differently shaped rows for different values.
        /// </summary>
        [ApiMember(Name = "DimensionNumber", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "The dimension number tells what the data should be grouped on (Client, Job, etc)")]
        public int DimensionNumber { get; set; }

        /// <summary>
        /// Only meaningful together with a selected dimension; it narrows the reference types shown
        /// under that parent.
        /// </summary>
        [ApiMember(Name = "ParentReferenceId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "The reference id of the selected dimension, used to filter on Reference types")]
        public int? ParentReferenceId { get; set; }

        /// <summary>
        /// Per its description, 1 selects active and 2 closed job periods; null places no
        /// restriction.
        /// </summary>
        [ApiMember(Name = "JobPeriod", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "Determines which job periods to show (1: Active, 2: Closed)")]
        public int? JobPeriod { get; set; }

        /// <summary>
        /// The description ties this to reference 1 only.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "Job if. Used for reference 1")]
        public int? JobId { get; set; }

        /// <summary>
        /// Keyed by dimension number, each with a list of allowed ids.
        /// </summary>
        [ApiMember(Name = "DimensionsFilter", DataType = "Dictionary<int, List<int>>", ParameterType = "Query", IsRequired = false, Description = "Filter the forecast based on dimensions.")]
        public Dictionary<int, List<int>> DimensionsFilter { get; set; }
        
        /// <summary>
        /// Defaults to Finance, so a request that omits ViewMode gets the finance view, not the
        /// review or publish view.
        /// </summary>
        [ApiMember(Name = "ViewMode", DataType = "ProfitForecastViewMode", ParameterType = "Query", IsRequired = false, Description = "1 = Finance, 2 = Review, 3 = Publish view")]
        public ProfitForecastViewMode ViewMode { get; set; } = ProfitForecastViewMode.Finance;
    }

    // ------------------------------------------------------------------
    // NRF Review Requests
    // ------------------------------------------------------------------

    /// <summary>
    /// Get the review status for a profit forecast/NRF
    /// </summary>
    [Route("/finance/visualization/reviewstatus/profitforecast/{Id}", "GET",
        Summary = "Get the review status of a profit forecast.")]
    public class ProfitForecastReviewItemsVisualizationRequest : IReturn<ProfitForecastReviewItemsVisualization>
    {
        /// <summary>
        /// The Id of the profit forecast that gets checked.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            ParameterType = "Path", IsRequired = true,
            Description = "The id of the profit forecast.")]
        public int Id { get; set; }

        /// <summary>
        /// Optional parameter to filter the review status based on each resource/NRF-Responsible.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32",
            ParameterType = "Query", IsRequired = false,
            Description = "Filter the review status on a specific resource.")]
        public int? ResourceId { get; set; }
        
    }

    /// <summary>
    /// Sends a follow-up for approval on the given forecast; the optional customer and data id
    /// lists narrow who it goes to.
    /// </summary>
    [Route("/finance/reviewstatus/profitforecast/{Id}/followup", "POST",
        Summary = "Send a follow-up for NRF approval.")]
    public class ProfitForecastSendFollowUp : IReturn<bool>
    {
        /// <summary>
        /// The Id of the profit forecast that gets checked.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            ParameterType = "Path", IsRequired = true,
            Description = "The id of the profit forecast.")]
        public int Id { get; set; }

        /// <summary>
        /// Optional; null or empty means no narrowing by customer is requested.
        /// </summary>
        [ApiMember(Name = "CustomerIds", DataType = "array",
            ParameterType = "Query", IsRequired = false,
            Description = "A list of customer ids for the profit forecast.")]
        public List<int> CustomerIds { get; set; }

        /// <summary>
        /// Optional list of item ids.
        /// </summary>
        [ApiMember(Name = "ProfitForecastDataIds", DataType = "array",
            ParameterType = "Query", IsRequired = false,
            Description = "A list of profit forecast data ids for the profit forecast.")]
        public List<int> ProfitForecastDataIds { get; set; }
    }

    /// <summary>
    /// Sends NRF notifications to relevant customers that has items that have been changed.
    /// </summary>
    [Route("/finance/profitforecast/datas/notifications", "POST",
        Summary = "Sends out notifications for the items updated, which includes the customer id.")]
    public class ProfitForecastSendClientNotifications : IReturn<bool>
    {
        /// <summary>
        /// The Id of the profit forecast
        /// </summary>
        [ApiMember(Name = "ProfitForecastId", DataType = "integer", Format = "int32",
            ParameterType = "Path", IsRequired = true,
            Description = "The id of the profit forecast.")]
        public int ProfitForecastId { get; set; }

        /// <summary>
        /// Optional list of changed items whose customers are notified.
        /// </summary>
        [ApiMember(Name = "ProfitForecastDataIds", DataType = "array",
            ParameterType = "Query", IsRequired = false,
            Description = "A list of profit forecast data ids for the profit forecast.")]
        public List<int> ProfitForecastDataIds { get; set; }
    }

    /// <summary>
    /// Update the NRF status based current state of all its items reviewstatus.
    /// </summary>
    [Route("/finance/profitforecast/{Id}/autosetreviewstatus/", "POST",
        Summary = "Auto sets the review status on the entire NRF based on the individual items sent/approved/locked.")]
    public class ProfitForecastAutoSetReviewStatus : IReturn<bool>
    {
        /// <summary>
        /// The Id of the profit forecast (the nrfid)
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            ParameterType = "Path", IsRequired = true,
            Description = "The id of the profit forecast.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Checks if the review is completed for the current logged in user.
    /// </summary>
    [Route("/finance/profitforecast/{Id}/checkreviewcompletion/", "GET",
        Summary = "Check if the review is completed for the current user.")]
    public class ProfitForecastCheckReviewCompletionRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the profit forecast (the nrfid)
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32",
            ParameterType = "Path", IsRequired = true,
            Description = "The id of the profit forecast.")]
        public int Id { get; set; }

        /// <summary>
        /// Optional parameter to filter the review status based on each resource/NRF-Responsible.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32",
            ParameterType = "Query", IsRequired = false,
            Description = "Filter the review status on a specific resource.")]
        public int? ResourceId { get; set; }
    }

}
