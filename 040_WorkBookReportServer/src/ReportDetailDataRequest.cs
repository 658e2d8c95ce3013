/*
 * Defines the POST body for /Report/Detail/Data, whose reply is typed as a string.
 */
using ServiceStack;

namespace WorkBook.Report.Server
{
    [Route("/Report/Detail/Data", "POST")]
    public class ReportDetailDataRequest : IReturn<string>
    {
        public int ReportParameterDataId { get; set; }
        public string RequestName { get; set; }
        /// <summary>
        /// Nullable, so a request may leave the parent id out.
        /// </summary>
        public int? ParentReportParameterDataId { get; set; }
    }
}
