/*
 * Spends a type-2 one-time token in the same way as the single-page export. It then streams back a
 * zip with one PNG preview per page of the posted PDF, named 0001.png, 0002.png and so on, with
 * the longest edge at 1169 pixels. MediaHelpers is used by both export handlers. It renders one
 * zero-based page into a memory buffer before copying it out, and writes a 10x10 white PNG when a
 * page fails. Out-of-memory errors unload the app domain and rethrow.
 */
using DevExpress.Pdf;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using WorkBook.Report.Server;

namespace WorkBook.Report.WebSite
{
    public class PDFExportZip : IHttpHandler
    {
        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        public PDFExportZip()
        {
            _logger = ServiceStack.HostContext.Resolve<ILoggerFactory>().CreateLogger<PDFExportZip>();
        }

        public void ProcessRequest(HttpContext context)
        {
            using (var dataContext = new ReportServerDataClassesDataContext(new SqlConnection(Helpers.GetConnectionString(context))))
            {
                //Get Token
                if (context.Request["token"] != null)
                {
                    // The token lookup and delete match PDFExport: a token that is missing,
                    // unknown or of another type gives a 404 and writes nothing.
                    var token = dataContext.OneTimeTokens.SingleOrDefault(x => x.TokenType == 2 && x.TokenId == Guid.Parse(context.Request["token"]));
                    if (token == null)
                    {
                        context.Response.StatusCode = 404;
                        return;
                    }

                    //Delete token
                    dataContext.OneTimeTokens.DeleteOnSubmit(token);
                    dataContext.SubmitChanges();
                }
                else
                {
                    context.Response.StatusCode = 404;
                    return;
                }
            }

            //set output format to Zip
            context.Response.ContentType = "application/zip";

            // The archive is written straight into the response output as entries are added.
            using (var zipStream = new ZipOutputStream(context.Response.OutputStream))
            {
                // Level 0 stores the entries without compression, so the zip is about the size of
                // the PNGs it holds.
                zipStream.SetLevel(0);
                try
                {
                    // This handler reads the buffered Request.InputStream, which applies the
                    // normal request length limit.
                    CreatePreviewForPDF(context.Request.InputStream, zipStream);
                }
                catch (OutOfMemoryException)
                {
                    HttpRuntime.UnloadAppDomain();
                    throw;
                }
                // Setting this just before disposal lets Dispose finish the archive, writing its
                // central directory, while the response output stream stays open for ASP.NET.
                zipStream.IsStreamOwner = false;
            }
        }

        /// <summary>
        /// Writes a png preview of every page of the PDF file into the zip stream
        /// </summary>
        /// <param name="source">The InputStream from the request</param>
        /// <param name="zipStream"></param>
        private void CreatePreviewForPDF(Stream source, ZipOutputStream zipStream)
        {
            // A body that cannot seek is copied into memory before loading.
            var seekableSource = source.CanSeek ? source : source.CopyToNewMemoryStream();
            using (var ProcessPDF = new PdfDocumentProcessor())
            {
                ProcessPDF.LoadDocument(seekableSource);
                // A PDF with no pages gives a valid zip with no entries.
                for (var pageNumber = 0; pageNumber < ProcessPDF.Document.Pages.Count; pageNumber++)
                {
                    // D4 pads the one-based page number: index 0 gives "0001.png" and index 11
                    // gives "0012.png". Above 9999 the name simply grows longer, for example
                    // "10000.png".
                    zipStream.PutNextEntry(new ZipEntry(string.Format("{0:D4}.png", pageNumber + 1)) { DateTime = DateTime.Now });
                    try
                    {
                        // Each PNG is built in a buffer and copied only once it is complete. A
                        // failing page therefore writes nothing before the placeholder, and the
                        // zip still holds one entry per page.
                        ProcessPDF.WritePageAsPngToStream(pageNumber, MediaHelpers.A4_100ppi, zipStream);
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e, "Error creating pdf preview");
                        MediaHelpers.WriteEmptyPlaceholderToStream(zipStream);
                    }

                    // Each entry must be closed before the next PutNextEntry.
                    zipStream.CloseEntry();
                }
            }
        }
    }

    internal static class MediaHelpers
    {
        public const int A4_200ppi = 2338; // 11.69 inch * 200 ppi
        public const int A4_100ppi = 1169; // 11.69 inch * 100 ppi

        /// <summary>
        /// pageNumber is zero-based, and largestEdgeLength is the pixel length given to the longest
        /// side of the bitmap.
        /// </summary>
        public static void WritePageAsPngToStream(this PdfDocumentProcessor processor, int pageNumber, int largestEdgeLength, Stream stream)
        {
            if (pageNumber >= processor.Document.Pages.Count)
            {
                throw new ArgumentOutOfRangeException("pageNumber");
            }

            // CreateBitmap takes a one-based page number, so index 0 renders page 1.
            using (var bitmap = processor.CreateBitmap(pageNumber + 1, largestEdgeLength))
            using (var buffer = new MemoryStream())
            {
                // The PNG is encoded in memory first, so an encoding failure leaves the target
                // stream untouched.
                bitmap.Save(buffer, ImageFormat.Png);
                buffer.WriteTo(stream);
            }
        }

        public static void WriteEmptyPlaceholderToStream(Stream stream)
        {
            //Create placeholder image
            using (var bitmap = new Bitmap(10, 10))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                }
                using (var buffer = new MemoryStream())
                {
                    bitmap.Save(buffer, ImageFormat.Png);
                    buffer.WriteTo(stream);
                }
            }
        }
    }
}
