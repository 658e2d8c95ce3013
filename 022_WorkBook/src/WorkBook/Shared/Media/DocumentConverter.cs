/*
 * Converts a document stream from one named format to another using a DevExpress
 * RichEditDocumentServer. If the two format strings match ignoring case, the input is only copied.
 * Otherwise the input is imported in one of three ways: as PDF through a lazily built
 * IPdfPagesProcessor, as an image, or through DocumentFormatHelpers. The document is then given an
 * Arial 10 default font and half-inch side margins. It is exported to PDF, to an image through a
 * printing link, or to a DocumentFormatHelpers format. The result is a new MemoryStream, rewound
 * to the start, which the caller owns.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export.Html;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace WorkBook.Shared.Media;
public class DocumentConverter
{
    /// <summary>
    /// The factory runs only when Value is first read, which happens only for PDF input. It may
    /// return null, and that case is checked before use.
    /// </summary>
    private readonly Lazy<IPdfPagesProcessor> pdfProcessor;

    public DocumentConverter(Func<IPdfPagesProcessor> pdfProcessor)
    {
        this.pdfProcessor = new Lazy<IPdfPagesProcessor>(pdfProcessor);
    }

    public async Task<MemoryStream> ConvertDocument(Stream inputStream, string fromFormat, string toFormat)
    {
        if (fromFormat == null)
        {
            throw new ArgumentNullException(nameof(fromFormat));
        }

        if (toFormat == null)
        {
            throw new ArgumentNullException(nameof(toFormat));
        }

        // The raw strings are compared here, before any normalization. "PDF" and "pdf" take the
        // copy path, but ".pdf" and "pdf" go through a full load and export.
        if (fromFormat.Equals(toFormat, StringComparison.OrdinalIgnoreCase))
        {
            return await inputStream.CopyToNewMemoryStream();
        }

        using var documentServer = new RichEditDocumentServer();
        documentServer.Options.Export.Html.EmbedImages = true;
        documentServer.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Inline;
        documentServer.Options.Export.PlainText.Encoding = Encoding.UTF8;
        documentServer.Options.Import.PlainText.Encoding = Encoding.UTF8;
        // Format names are lowercased and stripped of leading dots before matching, so ".PDF" is
        // read as "pdf".
        if (fromFormat.ToLower().TrimStart('.') == "pdf")
        {
            if (pdfProcessor.Value == null)
            {
                throw new InvalidOperationException("Conversion from pdf requires IPdfPagesProcessor");
            }

            await documentServer.ConvertPdfToDocumentAsync(pdfProcessor.Value, inputStream);
        }
        else if (new[] { "jpeg", "jpg", "png", "gif", "tiff", "emf", "bmp" }.Contains(fromFormat.ToLower().TrimStart('.')))
        {
            documentServer.ConvertImageToDocument(inputStream);
        }
        else
        {
            // Any name that is not PDF, an image or a known text format makes
            // DocumentFormatFromString throw ArgumentException.
            documentServer.LoadDocument(inputStream, DocumentFormatHelpers.DocumentFormatFromString(fromFormat));
        }

        // These defaults are applied after loading, so they cover every input path before export.
        documentServer.Document.DefaultCharacterProperties.FontName = "Arial";
        documentServer.Document.DefaultCharacterProperties.FontSize = 10;
        documentServer.Options.Export.Html.FontUnit = HtmlFontUnit.Pixel;

        foreach (var section in documentServer.Document.Sections)
        {
            // Only the left and right margins of each section are changed; the top and bottom keep
            // their loaded values.
            section.Margins.Left = DevExpress.Office.Utils.Units.InchesToDocumentsF(0.5f);
            section.Margins.Right = DevExpress.Office.Utils.Units.InchesToDocumentsF(0.5f);
        }

        var mem = new MemoryStream();
        switch (toFormat.ToLower().TrimStart('.'))
        {
            case "pdf":
                var exportOptions = new PdfExportOptions();
                exportOptions.DocumentOptions.Application = "WorkBook";
                documentServer.ExportToPdf(mem, exportOptions);
                break;
            case "jpg":
            case "png":
            case "gif":
            case "emf":
            case "jpeg":
            case "tiff":
                // Image output prints the document server through a link on A4 pages and exports
                // that printed document as an image.
                using (var printingSystem = new PrintingSystemBase())
                {
                    using (var printableLink = new PrintableComponentLinkBase(printingSystem))
                    {
                        printableLink.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                        printableLink.Component = documentServer;
                        printableLink.CreateDocument();
                        // The normalized name is passed, so ".JPG" becomes "jpg" and maps to Jpeg.
                        printableLink.ExportToImage(mem, new ImageExportOptions(GetImageFormatFromString(toFormat.ToLower().TrimStart('.'))));
                    }
                }
                break;
            default:
                documentServer.SaveDocument(mem, DocumentFormatHelpers.DocumentFormatFromString(toFormat));
                break;
        }

        // Native image handles are released after export. The server itself is disposed by the
        // using declaration when the method returns.
        foreach (var image in documentServer.Document.Images)
        {
            image?.Image?.NativeImage?.Dispose();
        }
        // The stream is rewound so the caller reads from the first byte.
        mem.Seek(0, SeekOrigin.Begin);
        return mem;
    }
    /// <summary>
    /// Expects a lowercased name without a dot. Any name outside the switch yields null.
    /// </summary>
    private DXImageFormat GetImageFormatFromString(string file)
    {
        switch (file)
        {
            case "jpeg":
            case "jpg":
                return DXImageFormat.Jpeg;
            case "png":
                return DXImageFormat.Png;
            case "gif":
                return DXImageFormat.Gif;
            case "tiff":
                return DXImageFormat.Tiff;
            case "emf":
                return DXImageFormat.Emf;
            default:
                return null;
        }
    }
}
