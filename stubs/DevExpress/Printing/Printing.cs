// Stand-in for DevExpress's printing export (DevExpress.XtraPrinting and DevExpress.XtraPrintingLinks) (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraRichEdit;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Pdf.Native;
using ImageMagick;

namespace DevExpress.XtraPrinting
{
    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Title { get; set; }
        public string Producer { get; set; }
        public string Subject { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new();

        /// <summary>The PDF opens the print dialog when it is opened (an open action).</summary>
        public bool ShowPrintDialogOnOpen { get; set; }
    }

    public enum ImageExportMode
    {
        SingleFile = 0,
        SingleFilePageByPage = 1,
        DifferentFiles = 2,
    }

    public class ImageExportOptions
    {
        public ImageExportOptions() { }

        public ImageExportOptions(DXImageFormat format) => Format = format;

        public DXImageFormat Format { get; set; } = DXImageFormat.Png;
        public ImageExportMode ExportMode { get; set; } = ImageExportMode.SingleFile;
        /// <summary>Dots per inch of the exported image.</summary>
        public int Resolution { get; set; } = 96;
        /// <summary>Pages to export, e.g. "1,3-5"; empty for all.</summary>
        public string PageRange { get; set; } = string.Empty;
    }

    /// <summary>Holds the pages a link creates, as a PDF.</summary>
    public class PrintingSystemBase : IDisposable
    {
        internal byte[] Pages { get; set; }

        public void Dispose() => Pages = null;
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    /// <summary>Lays out a component (a rich text server) on pages and exports them.</summary>
    public class PrintableComponentLinkBase : IDisposable
    {
        private readonly PrintingSystemBase _printingSystem;

        public PrintableComponentLinkBase(PrintingSystemBase printingSystem) =>
            _printingSystem = printingSystem ?? throw new ArgumentNullException(nameof(printingSystem));

        public object Component { get; set; }

        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;

        public void CreateDocument() => CreateDocument(true);

        /// <summary>
        /// buildPagesInBackground is ignored in this stub, which always builds the pages before the
        /// call returns, whereas DevExpress can build them in the background.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            // Only a RichEditDocumentServer is accepted in this stub, whereas a DevExpress link
            // prints any IBasePrintable component.
            if (Component is not RichEditDocumentServer server)
                throw new NotSupportedException("Only a RichEditDocumentServer can be printed by this build.");
            var page = server.Document.Sections[0].Page;
            var (width, height, kind) = (page.Width, page.Height, page.PaperKind);
            page.PaperKind = PaperKind;
            try
            {
                using var pdf = new MemoryStream();
                server.ExportToPdf(pdf);
                _printingSystem.Pages = pdf.ToArray();
            }
            finally
            {
                page.PaperKind = kind;
                page.Width = width;
                page.Height = height;
            }
        }

        public void ExportToImage(Stream stream, ImageExportOptions options)
        {
            if (_printingSystem.Pages == null)
                CreateDocument(false);
            var pdf = _printingSystem.Pages;
            var count = PdfRenderer.PageCount(pdf);
            var pages = SelectPages(options.PageRange, count);
            var scale = options.Resolution / 72.0;
            using var images = new MagickImageCollection();
            foreach (var index in pages)
            {
                images.Add(PdfRenderer.Render(pdf, index, scale));
                if (options.ExportMode == ImageExportMode.DifferentFiles) break;
            }
            using var result = images.Count == 1 ? (MagickImage)images[0].Clone() : (MagickImage)images.AppendVertically();
            result.Density = new Density(options.Resolution, options.Resolution, DensityUnit.PixelsPerInch);
            result.Write(stream, (options.Format ?? DXImageFormat.Png).RequireMagickFormat());
        }

        private static List<int> SelectPages(string range, int count)
        {
            var pages = new List<int>();
            if (string.IsNullOrWhiteSpace(range))
                return Enumerable.Range(0, count).ToList();
            foreach (var part in range.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var bounds = part.Split('-');
                if (int.TryParse(bounds[0].Trim(), out var from))
                {
                    var to = bounds.Length > 1 && int.TryParse(bounds[1].Trim(), out var t) ? t : from;
                    for (var p = from; p <= to; p++)
                        if (p >= 1 && p <= count && !pages.Contains(p - 1))
                            pages.Add(p - 1);
                }
            }
            if (pages.Count == 0)
                throw new ArgumentException($"The page range \"{range}\" selects no page.", nameof(range));
            return pages;
        }

        public void Dispose() { }
    }
}
