/*
 * Declares ServiceStack request DTOs for pipeline charts: a funnel over a date range, the jobs and
 * overall economy of one pipeline or one customer job, and three forecast views. The three
 * forecast requests carry the same five filters: a company id list, a required start date, a
 * dimension number, a dimension id string and a dimension detail id. A caller can therefore reuse
 * one set of filter values across them. Four routes name no verbs, so ServiceStack matches them
 * for any HTTP method.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline.Visualization
{
    /// <summary>
    /// Neither date has a placeholder in the template, so both are read from the query string. An
    /// omitted date stays null, the case the descriptions map to the current month's first and last
    /// day.
    /// </summary>
    [Route("/pipeline/visualization/funnel", Verbs="GET")]
    public class PipelineVisualizationFunnelRequest : IReturn<List<PipelineVisualizationFunnel>>
    {
        [ApiMember(Name="StartDate", DataType = "string", Format = "date-time", ParameterType = "Path", IsRequired = true, Description = "Filter from date. If null use first date current of month. ")]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name= "EndDate", DataType= "string", Format = "date-time", ParameterType = "Path", IsRequired = true, Description = "Filter from date. If null use end date of current month.")]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// PipelineId always comes from the path segment.
    /// </summary>
    [Route("/pipeline/{PipelineId}/visualization/jobs", Verbs = "GET")]
    public class PipelineJobsRequest : IReturn<List<PipelineJobVisualization>>
    {
        [ApiMember(Name="PipelineId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
        public int PipelineId { get; set; }

        /// <summary>
        /// ShowAllCustomerJobs is a plain bool, so leaving it out gives false.
        /// </summary>
        [ApiMember(Name="ShowAllCustomerJobs", DataType = "boolean", ParameterType = "Query", IsRequired = false)]
        public bool ShowAllCustomerJobs { get; set; }
    }

    /// <summary>
    /// Neither id is in the template, and both are non-nullable ints, so an omitted one binds as 0
    /// instead of null.
    /// </summary>
    [Route("/pipeline/visualization/joboveralleconomy", Verbs = "GET")]
    public class PipelineJobOverallEconomyVisualizationRequest : IReturn<JobOverallEconomyVisualization>
    {
        [ApiMember(Name="CustomerId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
        public int CustomerId { get; set; }
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
        public int JobId { get; set; }
    }

    /// <summary>
    /// No verb is listed, so this route answers any HTTP method, not only GET.
    /// </summary>
    [Route("/pipeline/{PipelineId}/visualization/joboveralleconomies")]
    public class PipelineJobOverallEconomiesVisualizationRequest : IReturn<List<JobOverallEconomyVisualization>>
    {
        [ApiMember(Name = "PipelineId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true)]
        public int PipelineId { get; set; }
    }

    /// <summary>
    /// Start is a non-nullable DateTime, so an omitted value binds as DateTime.MinValue. CompanyId
    /// is a list, so one request can cover several companies, and it stays null when none are sent.
    /// </summary>
    [Route("/pipeline/visualization/12monthestimate")]
    public class Pipeline12MonthEstimateVisualizationRequest : IReturn<List<Pipeline12MonthEstimateVisualization>>
    {
        [ApiMember(Name = "CompanyId", DataType = "array", ParameterType = "Query", IsRequired = false)]
        public List<int> CompanyId { get; set; }
        [ApiMember(Name = "Start", DataType = "string", Format="date-time", ParameterType = "Query", IsRequired = true)]
        public DateTime Start { get; set; }
        [ApiMember(Name = "DimensionNumber", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false)]
        public int? DimensionNumber { get; set; }
        /// <summary>
        /// DimensionIds is a plain string rather than a list, so how several ids are separated is
        /// up to the code that reads it.
        /// </summary>
        [ApiMember(Name = "DimensionIds", DataType = "string", ParameterType = "Query", IsRequired = false)]
        public string DimensionIds { get; set; }
        [ApiMember(Name = "DimensionDetailId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false)]
        public int? DimensionDetailId { get; set; }
    }

    /// <summary>
    /// Takes the same five filters as the 12-month estimate, so one query string can serve both
    /// routes.
    /// </summary>
    [Route("/pipeline/visualization/projects", Summary = "Returns a visualized list of all Pipeline Projects")]
    public class PipelineForecastProjectsVisualizationRequest : IReturn<List<PipelineForecastProjectsVisualization>>
    {
        [ApiMember(Name = "CompanyId", DataType = "array", ParameterType = "Query", IsRequired = false)]
        public List<int> CompanyId { get; set; }
        [ApiMember(Name = "Start", DataType = "string", Format = "date-time", ParameterType = "Query", IsRequired = true)]
        public DateTime Start { get; set; }
        [ApiMember(Name = "DimensionNumber", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false)]
        public int? DimensionNumber { get; set; }
        [ApiMember(Name = "DimensionIds", DataType = "string", ParameterType = "Query", IsRequired = false)]
        public string DimensionIds { get; set; }
        [ApiMember(Name = "DimensionDetailId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false)]
        public int? DimensionDetailId { get; set; }

    }

    /// <summary>
    /// Repeats the same five filters, and like the two routes above it matches any HTTP method.
    /// </summary>
    [Route("/pipeline/visualization/jobs", Summary = "Returns a visualized list of all Pipeline Jobs")]
    public class PipelineForecastJobsVisualizationRequest : IReturn<List<PipelineForecastJobsVisualization>>
    {
        [ApiMember(Name = "CompanyId", DataType = "array", ParameterType = "Path", IsRequired = false)]
        public List<int> CompanyId { get; set; }
        [ApiMember(Name = "Start", DataType = "string", Format = "date-time", ParameterType = "Path", IsRequired = true)]
        public DateTime Start { get; set; }
        [ApiMember(Name = "DimensionNumber", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = false)]
        public int? DimensionNumber { get; set; }
        [ApiMember(Name = "DimensionIds", DataType = "string", ParameterType = "Query", IsRequired = false)]
        public string DimensionIds { get; set; }
        [ApiMember(Name = "DimensionDetailId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = false)]
        public int? DimensionDetailId { get; set; }
    }

}
