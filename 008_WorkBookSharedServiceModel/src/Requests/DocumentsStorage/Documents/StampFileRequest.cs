/*
 * Carries in-process data for stamping a file. The request is hidden from metadata and rejects any
 * caller outside the process.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Restrict(
        VisibilityTo = RequestAttributes.None,
        AccessTo = RequestAttributes.InProcess)]
    public class StampFileRequest : IReturn<HttpResult>
    {
        public System.IO.Stream DataStream { get; set; }
        public int StorageProviderId { get; set; }
        public string DirectoryPath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Derived rather than stored. "Report.PDF" yields ".bmp" and "photo.png" yields "". The
        /// suffix test has no dot, so a name ending in "xpdf" also matches.
        /// </summary>
        public string FileExtension { get { return FileName.EndsWithIgnoreCase("pdf") ? ".bmp" : ""; } }
    }
}
