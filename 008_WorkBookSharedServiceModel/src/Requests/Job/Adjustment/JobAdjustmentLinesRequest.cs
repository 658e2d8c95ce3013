/*
 * One request DTO serves three verbs on /job/{JobId}/adjustment/lines: GET lists the saved lines,
 * DELETE removes line data and POST sets a completion rate on several lines. JobId always comes
 * from the path. The other nullable query members are filters, and each description says which
 * verb it applies to, so a handler must check which of them are set for the verb in use. All three
 * routes share IReturn<List<JobAdjustmentLine>>, so typed clients deserialize every reply as a
 * line list.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    /// <summary>
    /// The three Route attributes share one path and differ only by verb, so ServiceStack
    /// dispatches to the service method named for the HTTP verb.
    /// </summary>
    [Route("/job/{JobId}/adjustment/lines", "GET", Summary = "Get all saved price lines linked to the adjustment.")]
	[Route("/job/{JobId}/adjustment/lines", "DELETE", Summary = "Deletes all saved line data linked to a price quote.")]
	[Route("/job/{JobId}/adjustment/lines", "POST", Summary = "Adds a completion rate to multiple lines.")]
    public class JobAdjustmentLinesRequest : IReturn<List<JobAdjustmentLine>>
    {
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "Job id to return lines from")]
        public int JobId { get; set; }

        [ApiMember(Name = "AdjustmentId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Filter action on adjustment id. Only usable for returning created adjustments.")]
        public int? AdjustmentId { get; set; }

		[ApiMember(Name = "AdjustmentNumber", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Filter action on adjustment number. Only usable creating or editing lines.")]
		public int? AdjustmentNumber { get; set; }

		[ApiMember(Name = "PriceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Filter action on price id. Only usable for deleting adjustments.")]
		public int? PriceId { get; set; }

        /// <summary>
        /// CompletionRate binds as a nullable decimal, so a fractional rate such as 12.5 is kept.
        /// </summary>
        [ApiMember(Name = "CompletionRate", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The completion rate of the line(s). Only usable for setting completion rate on adjustments.")]
        public decimal? CompletionRate { get; set; }

        [ApiMember(Name = "PhaseNumber", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Filter action on phase id. Only usable for setting completion rate on adjustments.")]
        public int? PhaseNumber { get; set; }

        /// <summary>
        /// Id here is a price line id filter read from the query, not a path segment; the path
        /// carries only JobId.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "Filter action on price line id. Only usable for setting completion rate on adjustments.")]
        public int? Id { get; set; }

        [ApiMember(Name = "Date", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "Query", Description = "Filter PQ's up until this date. Only usable for setting completion rate on adjustments.")]
        public DateTime? Date { get; set; }
    }
}
