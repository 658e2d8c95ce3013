/*
 * Declares four GET requests for a job's purchase data. Each Route maps one to a path under the
 * job's purchases visualization, and each IReturn tells typed clients which list to deserialize.
 * All take the job from the {JobId} route segment and a nullable From/To window from the query
 * string; the full listing also takes ShowSettled. The classes hold no logic, so values reach the
 * handler as sent.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    /// <summary>
    /// Gets job purchase data for the visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/purchases/all", "GET", Summary = "Get records for the grid")]
    public class ExpendituresPurchasesAllRequest : IReturn<List<ExpendituresPurchasesAll>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// From and To are independent; the DTO does not check that From comes before To.
        /// </summary>
        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }

        /// <summary>
        /// A non-nullable bool, so leaving it out of the query string binds false.
        /// </summary>
        [ApiMember(Name = "ShowSettled", Description = "Show/Hide settled Po's", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowSettled { get; set; }
    }

    /// <summary>
    /// The task and activity groupings take the same inputs and differ only in route and response
    /// type.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/purchases/task", "GET", Summary = "Gets job purchases data grouped by task")]
    public class ExpendituresPurchasesTaskSumVisualizationRequest : IReturn<List<ExpendituresPurchasesTaskSumVisualization>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Marked optional here, while the other purchase requests mark their dates required.
        /// Either way the DTO accepts a missing value as null.
        /// </summary>
        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    [Route("/job/{JobId}/Expenditure/visualization/purchases/activity", "GET", Summary = "Gets job purchases data grouped by activity")]
    public class ExpendituresPurchasesActivitySumVisualizationRequest : IReturn<List<ExpendituresPurchasesActivitySumVisualization>>
    {
        /// <summary>
        /// The {JobId} route segment fills this property; the ParameterType in ApiMember only
        /// affects the generated docs, not where the value is read from.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Gets job purchase data grouped by creditors for the visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/purchases/creditor", "GET", Summary = "Get records for the grid")]
    public class ExpendituresPurchasesCreditorSumRequest : IReturn<List<ExpendituresPurchasesCreditorSum>>
    {
        /// <summary>
        /// Has the same job-and-window shape as the activity request and returns creditor sums.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }
}
