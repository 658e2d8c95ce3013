/*
 * POST request that prints a report and adds the output to an existing mail draft as an
 * attachment. It returns no response body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Custom service for printing the report and attaching it to a mail draft
    /// </summary>
    [Route("/Report/{Id}/Draft/{DraftId}", "POST", Summary = "Prints a report and attaches it to a existing mail draft as an attachment")]
    public class ReportToDraftAttachmentRequest : IReturnVoid
    {
        /// <summary>
        /// The report to print, taken from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report id", ParameterType = "path")]
        public int Id { get; set; }
        /// <summary>
        /// The existing draft that receives the attachment.
        /// </summary>
        [ApiMember(Name = "DraftId", IsRequired = true, Description = "Mail Draft Id", ParameterType = "path")]
        public int DraftId { get; set; }
        /// <summary>
        /// Null or omitted falls back to PDF; XLSX, RTF, CSV, XLS and TXT are listed as other
        /// sample values.
        /// </summary>
        [ApiMember(Name = "Format", IsRequired = false, Description = "Format that you wish to attach the report as, sample values can be: PDF, XLSX, RTF, CSV, XLS, TXT. Defaults to PDF", ParameterType = "path")]
        public string Format { get; set; }
    }
}
