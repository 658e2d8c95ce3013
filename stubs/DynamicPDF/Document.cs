// Stand-in for ceTe DynamicPDF's document model (ceTe.DynamicPDF: Document, Page, PageDimensions, PageMode,
// EmbeddedFile) (no registry serves DynamicPDF). Draw writes the pages with PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ceTe.DynamicPDF
{
    public enum PageMode
    {
        UseNone,
        UseOutlines,
        UseThumbs,
        FullScreen,
        UseAttachments,
        /// <summary>Opens with the attachments panel shown (the same as UseAttachments).</summary>
        AttachmentsPanel = UseAttachments,
    }

    /// <summary>A PDF document built page by page; Draw writes it.</summary>
    public class Document
    {
        private static string licenseKey;

        /// <summary>Registers the DynamicPDF licence key for the process (kept; this build does not evaluate it).</summary>
        public static bool AddLicense(string key)
        {
            // Any key that is neither null nor empty gives true here, and the key is never
            // checked. DynamicPDF's AddLicense returns false for a key it does not accept.
            licenseKey = key;
            return !string.IsNullOrEmpty(key);
        }

        internal static string LicenseKey => licenseKey;

        public PageList Pages { get; } = new PageList();

        public EmbeddedFileList EmbeddedFiles { get; } = new EmbeddedFileList();

        public PageMode InitialPageMode { get; set; } = PageMode.UseNone;

        public string Producer { get; set; }

        public string Creator { get; set; }

        public string Title { get; set; }

        public string Author { get; set; }

        /// <summary>The document as PDF bytes.</summary>
        public byte[] Draw()
        {
            using (var stream = new MemoryStream())
            {
                Draw(stream);
                return stream.ToArray();
            }
        }

        /// <summary>Writes the document as PDF to the stream.</summary>
        public void Draw(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            DevExpress.Pdf.Native.SystemFontResolver.EnsureInstalled();
            using (var output = new PdfSharp.Pdf.PdfDocument())
            {
                var imports = new Dictionary<Merger.PdfDocument, PdfSharp.Pdf.PdfDocument>();
                try
                {
                    foreach (var page in Pages)
                    {
                        if (page is Merger.ImportedPage imported)
                        {
                            if (!imports.TryGetValue(imported.Source, out var source))
                                imports[imported.Source] = source = imported.Source.OpenForImport();
                            output.AddPage(source.Pages[imported.Index]);
                            if (page.Elements.Count > 0)
                                DrawElements(output.Pages[output.PageCount - 1], page);
                            continue;
                        }
                        var pdfPage = output.AddPage();
                        pdfPage.Width = XUnit.FromPoint(page.Dimensions.Width);
                        pdfPage.Height = XUnit.FromPoint(page.Dimensions.Height);
                        DrawElements(pdfPage, page);
                    }
                    foreach (var file in EmbeddedFiles)
                    {
                        using (var data = new MemoryStream(file.Data))
                            output.AddEmbeddedFile(file.Name, data);
                    }
                    if (InitialPageMode == PageMode.UseAttachments)
                        output.PageMode = PdfPageMode.UseAttachments;
                    else if (InitialPageMode == PageMode.UseOutlines)
                        output.PageMode = PdfPageMode.UseOutlines;
                    else if (InitialPageMode == PageMode.UseThumbs)
                        output.PageMode = PdfPageMode.UseThumbs;
                    else if (InitialPageMode == PageMode.FullScreen)
                        output.PageMode = PdfPageMode.FullScreen;
                    if (Title != null) output.Info.Title = Title;
                    if (Author != null) output.Info.Author = Author;
                    if (Creator != null) output.Info.Creator = Creator;
                    if (Producer != null) output.Info.Elements.SetString("/Producer", Producer);
                    if (output.PageCount == 0)
                        output.AddPage();
                    output.Save(stream, false);
                }
                finally
                {
                    foreach (var source in imports.Values)
                        source.Dispose();
                }
            }
        }

        private static void DrawElements(PdfPage pdfPage, Page page)
        {
            using (var graphics = XGraphics.FromPdfPage(pdfPage))
            {
                foreach (var element in page.Elements)
                    element.Draw(graphics, page.Dimensions);
            }
        }
    }

    /// <summary>A page: its size and margins, and the elements drawn on it (positions relative to the margins).</summary>
    public class Page
    {
        public Page()
            : this(new PageDimensions(612, 792, 50))
        {
        }

        public Page(PageDimensions dimensions)
        {
            Dimensions = dimensions;
        }

        public PageDimensions Dimensions { get; set; }

        public Group Elements { get; } = new Group();
    }

    /// <summary>A page size in points, with margins.</summary>
    public class PageDimensions
    {
        public PageDimensions(float width, float height)
            : this(width, height, 0)
        {
        }

        public PageDimensions(float width, float height, float margins)
        {
            Width = width;
            Height = height;
            LeftMargin = TopMargin = RightMargin = BottomMargin = margins;
        }

        public float Width { get; set; }

        public float Height { get; set; }

        public float LeftMargin { get; set; }

        public float TopMargin { get; set; }

        public float RightMargin { get; set; }

        public float BottomMargin { get; set; }

        public float Body => Width - LeftMargin - RightMargin;
    }

    public abstract class PageElement
    {
        internal abstract void Draw(XGraphics graphics, PageDimensions dimensions);
    }

    public class Group : List<PageElement>
    {
    }

    public class PageList : List<Page>
    {
    }

    /// <summary>A file embedded in the PDF (shown in the viewer's attachments panel).</summary>
    public class EmbeddedFile
    {
        public EmbeddedFile(byte[] data, string fileName, DateTime dateModified)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
            Name = fileName;
            DateModified = dateModified;
        }

        public byte[] Data { get; }

        public string Name { get; }

        public DateTime DateModified { get; }
    }

    public class EmbeddedFileList : List<EmbeddedFile>
    {
    }
}

namespace ceTe.DynamicPDF.ReportWriter
{
    // The report writer of DynamicPDF; the handlers import its namespace and use none of its types.
    internal static class NamespaceHolder
    {
    }
}
