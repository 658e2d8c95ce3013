/*
 * Talks to a report server over HTTP. Two methods post a PDF to an export endpoint and return the
 * response body, and GetReportPdf fetches a PDF without sending a body. Each request calls the
 * token provider once and sends the token both in the query string and in a token header.
 * Responses are fully buffered into a MemoryStream rewound to 0, and a non-success status surfaces
 * as the WebException from GetResponseAsync.
 */
using System.Net;

namespace FennoRel.Shared.Media
{
    internal class ReportServerAccessor : IPdfPageImageExtractor, IReportPdfExporter
    {
        private readonly Uri _originalRequestUrl;
        private readonly Func<Task<string>> _tokenProvider;

        public ReportServerAccessor(Uri baseUrl, Func<Task<string>> tokenProvider)
        {
            _originalRequestUrl = baseUrl ?? throw new ArgumentNullException(nameof(baseUrl));
            _tokenProvider = tokenProvider ?? throw new ArgumentNullException(nameof(tokenProvider));
        }
        
        public Task<MemoryStream> ExtractAllPagesAsZipFileWithImages(Stream pdfStream) 
            => GetResponseFromReportServer(pdfStream, "/Report/PDFExportZip.ashx", "application/zip");
        
        public Task<MemoryStream> ExtractFirstPageAsImage(Stream pdfStream) 
            => GetResponseFromReportServer(pdfStream, "/Report/PDFExport.ashx", "image/png");

        private async Task<MemoryStream> GetResponseFromReportServer(Stream pdfStream, string endpoint,
            string contentType)
        {
            var request = await MakeRequest(pdfStream, endpoint, contentType);
            return await ReadResponseStream(request);
        }

        private async Task<HttpWebRequest> MakeRequest(Stream pdfStream, string endpoint, string contentType)
        {
            string token = await _tokenProvider();
            // The endpoint starts with "/", so Uri resolution drops any path in the base URL and
            // keeps only its scheme, host and port.
            Uri newRequestUrl = new(_originalRequestUrl, endpoint + "?token=" + token);

            var request = (HttpWebRequest)WebRequest.Create(newRequestUrl);
            // The expected response type passed in is what goes out as the Content-Type of the
            // uploaded PDF body.
            request.ContentType = contentType;
            request.Method = "POST";
            request.Headers.Add("token", token);

            using var dataStream = await request.GetRequestStreamAsync();
            // Rewinds the caller's stream so the whole PDF is sent even after earlier reads, which
            // requires a seekable stream.
            pdfStream.Seek(0, SeekOrigin.Begin);
            await pdfStream.CopyToAsync(dataStream);

            dataStream.Close();

            return request;
        }

        private static async Task<MemoryStream> ReadResponseStream(HttpWebRequest request)
        {
            using var response = (HttpWebResponse)await request.GetResponseAsync();
            using var responseStream = response.GetResponseStream();

            var result = new MemoryStream();
            await responseStream.CopyToAsync(result);
            result.Seek(0, SeekOrigin.Begin);

            return result;
        }

        public async Task<MemoryStream> GetReportPdf()
        {
            var token = await _tokenProvider();
            string endpoint = "/Report/PDF.aspx";

            // No Method is set, so the request uses the HttpWebRequest default of GET.
            var request = (HttpWebRequest)WebRequest.Create(new Uri(_originalRequestUrl,endpoint + "?token=" + token));

            request.Headers.Add("token", token);

            return await ReadResponseStream(request);
        }
    }
}
