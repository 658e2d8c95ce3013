/*
 * Declares seven GET requests behind the job's expenditure summary views. Each Route binds one to
 * a path under the summary visualization, and each IReturn tells a client which list to
 * deserialize. Every one takes the job from the route and a ShowInCompanyCurrency switch from the
 * query string; four of them also take a ShowType. There are no date filters and no logic, so each
 * request is a plain carrier of these values to its handler.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    /// <summary>
    /// Gets job expenditure data for grid visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/Summary/simple", "GET", Summary = "Get records for the grid")]
    public class ExpenditureSummarySimpleRequest : IReturn<List<ExpenditureSummarySimple>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Nullable with no DataType, so an omitted ShowType arrives as null; the DTO does not
        /// limit which integers are accepted.
        /// </summary>
        [ApiMember(Name = "ShowType", Description = "The selected showtype", IsRequired = true, ParameterType = "query")]
        public int? ShowType { get; set; }

        /// <summary>
        /// A plain bool, so an omitted key binds false; a client has no way to send "unspecified".
        /// </summary>
        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }
    }

    /// <summary>
    /// Request for ExpenditureSummarySimpleTaskVisualization
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/Summary/by/tasks", "GET", Summary = "Gets expenditures summary grouped by task")]
    public class ExpenditureSummarySimpleTaskVisualizationRequest : IReturn<List<JobExpendituresTaskSummaryCurrencyVisualization>>
    {
        /// <summary>
        /// This request has no ShowType, so apart from the job only the currency switch reaches its
        /// handler.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }
    }

    /// <summary>
    /// Gets job expenditure data for grid visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/Summary/Advanced", "GET", Summary = "Get records for the grid")]
    public class ExpenditureSummaryAdvancedRequest : IReturn<List<ExpenditureSummaryAdvanced>>
    {
        /// <summary>
        /// Takes the same three inputs as the simple summary, so a client can move between the
        /// simple and advanced views by changing only the route.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "ShowType", Description = "The selected showtype", IsRequired = true, ParameterType = "query")]
        public int? ShowType { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }
    }


    /// <summary>
    /// The pricecost route and the pricesale route below take identical inputs and differ only in
    /// path and response type.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/Summary/pricecost", "GET", Summary = "Get records for the grid")]
    public class ExpenditureSummaryPlannedRequest : IReturn<List<ExpenditureSummaryPlanned>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "ShowType", Description = "The selected showtype", IsRequired = true, ParameterType = "query")]
        public int? ShowType { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }
    }

    /// <summary>
    /// ServiceStack matches routes case-insensitively, so this lowercase path binds the same way as
    /// its capitalised neighbours.
    /// </summary>
    [Route("/job/{JobId}/expenditure/visualization/summary/pricesale", "GET", Summary = "Get records for the grid")]
    public class ExpenditureSummaryPlannedSaleVisualizationRequest : IReturn<List<ExpenditureSummaryPlannedSaleVisualization>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// ShowType is passed through unchanged; the DTO sets no default, so the handler decides
        /// what null means.
        /// </summary>
        [ApiMember(Name = "ShowType", Description = "The selected showtype", IsRequired = true, ParameterType = "query")]
        public int? ShowType { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }
    }

    /// <summary>
    /// Gets job expenditure data for grid visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/Summary/hourscost", "GET", Summary = "Get records for the expenditures summary hours and cost")]
    public class ExpenditureSummaryHoursAndCostRequest : IReturn<List<JobExpenseSummaryHoursAndCost>>
    {
        /// <summary>
        /// This request and the phase request below take only the job and the currency switch.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }
    }

    /// <summary>
    /// Gets phases for expenditures
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/summary/expenditure", "GET", Summary = "Get records for the expenditures phases")]
    public class ExpenditureSummaryExpenditurePhaseRequest : IReturn<List<JobExpensePhaseVisualization>>
    {

        /// <summary>
        /// ParameterType says path here, which matches where the route places {JobId}; the value
        /// binds from the route in any case.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }

    }
}
