/*
 * Renders the first page of a PDF posted in the request body as a PNG image. It first spends a
 * type-2 one-time token read from the request. The token row is deleted before the body is read,
 * so it cannot be used again even if rendering fails. A missing or unknown token ends with a bare
 * 404. If the page fails to render, the error is logged and a small white placeholder PNG is sent
 * instead. An out-of-memory error unloads the app domain and then rethrows.
 */
using DevExpress.Pdf;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Linq;
using System.Web;
using WorkBook.Report.Server;

namespace WorkBook.Report.WebSite
{
    public class PDFExport : IHttpHandler
    {
        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a new handler instance for each request.
                return false;
            }
        }

        public PDFExport()
        {
            // The logger comes from the ServiceStack container, so this handler can only be built
            // after the app host has started.
            _logger = ServiceStack.HostContext.Resolve<ILoggerFactory>().CreateLogger<PDFExport>();
        }

        public void ProcessRequest(HttpContext context)
        {
            using (var dataContext = new ReportServerDataClassesDataContext(new SqlConnection(Helpers.GetConnectionString(context))))
            {
                //Get Token
                if (context.Request["token"] != null)
                {
                    // Request["token"] searches the query string, form, cookies and server
                    // variables in turn. The token must also have type 2.
                    var token = dataContext.OneTimeTokens.SingleOrDefault(x => x.TokenType == 2 && x.TokenId == Guid.Parse(context.Request["token"]));
                    if (token == null)
                    {
                        context.Response.StatusCode = 404;
                        return;
                    }

                    //Delete token
                    dataContext.OneTimeTokens.DeleteOnSubmit(token);
                    // The delete is sent to the database at once, before any PDF work starts.
                    dataContext.SubmitChanges();
                }
                else
                {
                    context.Response.StatusCode = 404;
                    return;
                }
            }

            // Passing true turns off the request length limit for this body stream.
            using (var body = context.Request.GetBufferlessInputStream(true))
            {
                // The document is loaded from a seekable stream; a forward-only body is copied
                // into a MemoryStream first.
                var seekableBody = body.CanSeek ? body : body.CopyToNewMemoryStream();
                try
                {
                    using (var ProcessPDF = new PdfDocumentProcessor())
                    {
                        ProcessPDF.LoadDocument(seekableBody);

                        // The content type is set before rendering, so the placeholder is also
                        // sent as image/png.
                        context.Response.ContentType = "image/png";
                        try
                        {
                            // Renders page index 0 with its longest edge at 2338 pixels.
                            ProcessPDF.WritePageAsPngToStream(0, MediaHelpers.A4_200ppi, context.Response.OutputStream);
                        }
                        catch (Exception e)
                        {
                            _logger.LogError(e, "Error processing pdf file");
                            MediaHelpers.WriteEmptyPlaceholderToStream(context.Response.OutputStream);
                        }
                    }
                }
                catch (OutOfMemoryException)
                {
                    // Unloading the app domain makes ASP.NET start a fresh one. The rethrow still
                    // fails this request.
                    HttpRuntime.UnloadAppDomain();
                    throw;
                }
            }
        }
    }
}
