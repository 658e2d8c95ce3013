/*
 * Renders a buffered file into one ImageMagick image, which PreviewDataFactory then resizes and
 * encodes. CreatePreview dispatches on FileFormat. Word, RTF and text files go through
 * DocumentPreviewFactory and are cut to 2400 pixels of height. PDFs go through a page processor
 * chosen by the Azure flag and yield only their first page, images are decoded directly, and other
 * formats give null. PDF failures do not throw; they produce an image of the error text, made by
 * the routine that also renders arbitrary text.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using ImageMagick;
using ServiceStack.Data;
using ServiceStack.Web;
using WorkBook.Shared.Media;
using WorkBook.RestEngine.Helpers;

namespace WorkBook.Documents.Preview.Module.Services.Logic
{
    public class PreviewFileFactory
    {
        private readonly IDbConnectionFactory _dbConnectionFactory;
        private readonly IRequiresRequest _requestProvider;
        private readonly bool _serverRunningAzure;
        /// <summary>
        /// Height limit in pixels for rendered documents; not applied to PDFs or images.
        /// </summary>
        private const int maxSize = 2400;

        public PreviewFileFactory(IDbConnectionFactory dbConnectionFactory, IRequiresRequest requestProvider,
            bool serverRunningAzure)
        {
            _dbConnectionFactory = dbConnectionFactory;
            _requestProvider = requestProvider;
            _serverRunningAzure = serverRunningAzure;
        }

        public async Task<MagickImage> CreatePreview(Stream stream, FileFormat format)
        {

            switch (format)
            {
                case FileFormat.Doc:
                    return CreatePreviewForDocument(stream, "doc");
                case FileFormat.OpenXml:
                    return CreatePreviewForDocument(stream, "docx");
                case FileFormat.Pdf:
                    return await CreatePreviewForPDF(stream);
                case FileFormat.Rtf:
                    return CreatePreviewForDocument(stream, "rtf");
                case FileFormat.TextDocument:
                    return CreatePreviewForDocument(stream, "txt");
                case FileFormat.Image:
                    // ImageMagick detects the encoding from the bytes; for multi-frame files only
                    // the first frame is read.
                    return new MagickImage(stream);
                default:
                    // Svg and any other value return null, which the caller turns into an empty
                    // preview.
                    return null;
            }
        }

        public ImageMagick.MagickImage CreatePreview(string text)
        {

            return CreateImageWithText(text);
        }

        private MagickImage CreatePreviewForDocument(Stream source, string format)
        {
            var result = CreatePreviewImage(source, format);

            // Keeps the top rows, e.g. a 1200x5000 document render becomes 1200x2400.
            if (result != null && result.Height > maxSize)
                result.Crop(result.Width, maxSize);

            return result;
        }

        private MagickImage CreatePreviewImage(Stream source, string format)
        {

            using (var factory = new DocumentPreviewFactory())
            {
                if (format == "pdf")
                {
                    factory.LoadPdfDocument(source, CreatePdfPagesProcessor());
                }
                else
                {
                    factory.LoadDocument(source, format);
                }
                return factory.CreatePreview();
            }
            
        }
        /// <summary>
        /// On Azure, PDFs go to a processor addressed from the current request URI. It gets a
        /// delegate that makes a one-time token from the database only when called. Elsewhere an
        /// inline processor is used.
        /// </summary>
        private IPdfPagesProcessor CreatePdfPagesProcessor()
        {
            if (_serverRunningAzure)
            {
                return PdfProcessorsFactory.CreatePdfProcessorInAzure(_requestProvider.Request.AbsoluteUri, async () =>
                {
                    return await OneTimeTokenHelpers.CreateOneTimeTokenForPdfProcessingOnReportServer(_dbConnectionFactory);
                });
            }

            return PdfProcessorsFactory.CreateInlinePdfProcessor();
        }

        private async Task<MagickImage> CreatePreviewForPDF(Stream source)
        {
            try
            {
                MagickImage result = null;
                // result stays null if the processor never invokes the callback.
                await CreatePdfPagesProcessor().ProcessFirstPage(source, stream => { result = new MagickImage(stream); });

                return result;
            }
            catch (MagickCorruptImageErrorException ex)
            {

                // Corrupt-image errors are caught before the general handler and get their own
                // message; both messages show only the exception type name.
                return CreateImageWithText("Preview generation failed. Image is corrupted. Please upload the correct file. " + Environment.NewLine + "Fail reason " +
                                               ex.GetType().Name);
            }
            catch (Exception ex)
            {
                return CreateImageWithText("Preview generation failed. Please try and download the file instead." + Environment.NewLine + "Fail reason " +
                                           ex.GetType().Name);
            }
        }

        private MagickImage CreateImageWithText(string text = null)
        {
            if (string.IsNullOrEmpty(text)) text = "N/A";

            // A 10x10 canvas is stretched to the measured text size plus 20 px of width and 10 px
            // of height, e.g. text measuring 200x15 gives a 220x25 image.
            var image = new MagickImage(new MagickColor(135, 205, 222), 10, 10);
            var metrics = image.FontTypeMetrics(text);
            var geometry = new MagickGeometry((uint)metrics.TextWidth + 20, (uint)metrics.TextHeight + 10);
            // Without this the scale would keep the square aspect and not match the text box.
            geometry.IgnoreAspectRatio = true;
            image.Quality = 10;
            image.Scale(geometry);
            image.Annotate(text, geometry,  Gravity.Center);

            return image;
        }
    }

    /// <summary>
    /// Svg is handled only by PreviewDataFactory; CreatePreview has no case for it.
    /// </summary>
    public enum FileFormat
    {
        Doc = 0,
        OpenXml,
        Pdf,
        Rtf,
        TextDocument,
        Image,
        Svg
    }
}
