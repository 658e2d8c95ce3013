/*
 * ServiceStack request for the POST route /Report/{ReportId}/Design. It returns a Guid token that
 * the caller uses to open the online report editor on a layout of that report.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Report Online Editor request
    /// </summary>
    [Route("/Report/{ReportId}/Design", "POST", Summary = "Returns a token to be used for opening the online report editor")]
    public class ReportDesignRequest : IReturn<Guid>
    {
        /// <summary>
        /// Filled from the {ReportId} segment of the route.
        /// </summary>
        [ApiMember(Name = "ReportId", ParameterType = "path", Description = "The report to open in the designer", IsRequired = true)]
        public int ReportId { get; set; }

        /// <summary>
        /// Nullable: when it is left out, the description says a blank layout is created rather
        /// than an existing one being opened.
        /// </summary>
        [ApiMember(Name = "LayoutId", ParameterType = "query", Description = "The layout to modify, if none specified a blank layout will be created", IsRequired = false)]
        public int? LayoutId { get; set; }

        /// <summary>
        /// Plain bool, so an omitted query value arrives as false.
        /// </summary>
        [ApiMember(Name = "Copy", ParameterType = "query", Description = "If the layout to modify should be a copy or the orginal", IsRequired = false)]
        public bool Copy { get; set; }

        /// <summary>
        /// Also a plain bool, so an omitted value arrives as false.
        /// </summary>
        [ApiMember(Name = "Custom", ParameterType = "query", Description = "If the layout should be a Custom or Standard layout", IsRequired = false)]
        public bool Custom { get; set; }
    }
}
