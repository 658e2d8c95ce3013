/*
 * Request with no route attribute that returns a report as a MemoryStream for the given ReportId.
 */
using System.IO;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Api(Description = "Should only be used internaly")]
    public class ReportDownloadRequest : IReturn<MemoryStream>
    {
        public int ReportId { get; set; }
    }
}
