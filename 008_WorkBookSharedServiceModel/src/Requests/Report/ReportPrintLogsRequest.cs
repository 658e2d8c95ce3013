/*
 * Four GET requests for reading logs: report print log entries, either one by id or a filtered
 * list, and report link download log entries in the same two forms. The list requests share one
 * set of optional filters: lists of report ids and user ids, and a date range on the print start.
 * The print log list adds the Automatic and Completed flags. Every filter is optional, so a
 * request with none set asks for the unfiltered list.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/report/logs", Verbs = "GET", Summary = "Get a list of report print log entries")]
    public class ReportPrintLogsRequest :
        IReturn<List<ReportPrintLog>>
    {
        /// <summary>
        /// Optional list that narrows the results to prints of these reports.
        /// </summary>
        [ApiMember(Name = "ReportIds", IsRequired = false, DataType = "array", Description = "List of report ids to filter for")]
        public List<int> ReportIds { get; set; }

        /// <summary>
        /// Optional list that narrows the results to prints by these users.
        /// </summary>
        [ApiMember(Name = "UserIds", IsRequired = false, DataType = "array", Description = "List of user ids to filter for")]
        public List<int> UserIds { get; set; }

        /// <summary>
        /// Three-way filter: true keeps only automatic prints, false keeps only non-automatic ones,
        /// and null includes all.
        /// </summary>
        [ApiMember(Name = "Automatic", IsRequired = false, DataType = "boolean", Description = "Filter for automatic report prints (create link for report). Defaults to include all")]
        public bool? Automatic { get; set; }

        /// <summary>
        /// Three-way filter: true keeps completed prints, false keeps those that did not complete,
        /// and null includes both.
        /// </summary>
        [ApiMember(Name = "Completed", IsRequired = false, DataType = "boolean", Description = "Filter for report prints which successfully completed or not. Defaults to include all")]
        public bool? Completed { get; set; }

        /// <summary>
        /// Lower bound on the print start time; it can be sent without PrintDateTo to get an
        /// open-ended range.
        /// </summary>
        [ApiMember(Name = "PrintDateFrom", IsRequired = false, DataType = "string", Format = "date-time", Description = "Filter on print start date after this time")]
        public DateTime? PrintDateFrom { get; set; }

        /// <summary>
        /// Upper bound on the print start time; it can be sent without PrintDateFrom.
        /// </summary>
        [ApiMember(Name = "PrintDateTo", IsRequired = false, DataType = "string", Format = "date-time", Description = "Filter on print start date before this time")]
        public DateTime? PrintDateTo { get; set; }
    }

    /// <summary>
    /// GET request for one link download log entry, with its id taken from the path.
    /// </summary>
    [Route("/report/log/link/{Id}", Verbs = "GET", Summary = "Get a report link download log entry by id")]
    public class ReportLinkLogVisualizationRequest :
        IReturn<ReportLinkLogVisualization>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "Id of the report link download log entry to get")]
        public int Id { get; set; }
    }

    /// <summary>
    /// List form of the link download log, filtered like ReportPrintLogsRequest but without the
    /// Automatic and Completed flags.
    /// </summary>
    [Route("/report/log/links", Verbs = "GET", Summary = "Get a list of report link download log entries")]
    public class ReportLinkLogsVisualizationRequest :
        IReturn<List<ReportLinkLogVisualization>>
    {
        /// <summary>
        /// Optional list that narrows the results to downloads of these reports.
        /// </summary>
        [ApiMember(Name = "ReportIds", IsRequired = false, DataType = "array", Description = "List of report ids to filter for")]
        public List<int> ReportIds { get; set; }

        /// <summary>
        /// Optional list that narrows the results to these users.
        /// </summary>
        [ApiMember(Name = "UserIds", IsRequired = false, DataType = "array", Description = "List of user ids to filter for")]
        public List<int> UserIds { get; set; }

        /// <summary>
        /// Lower bound of the optional date range; either bound may be sent on its own.
        /// </summary>
        [ApiMember(Name = "PrintDateFrom", IsRequired = false, DataType = "string", Format = "date-time", Description = "Filter on print start date after this time")]
        public DateTime? PrintDateFrom { get; set; }

        /// <summary>
        /// Upper bound of the optional date range.
        /// </summary>
        [ApiMember(Name = "PrintDateTo", IsRequired = false, DataType = "string", Format = "date-time", Description = "Filter on print start date before this time")]
        public DateTime? PrintDateTo { get; set; }
    }
}
