// Stand-in for DevExpress's PDF export of a report (no registry serves DevExpress): writes the laid-out pages with
// PDFsharp (served), fonts found through the document-processing stand-in's font lookup.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.Native
{
    /// <summary>
    /// Only the pages' text items and the report watermark are drawn in this stub, whereas
    /// DevExpress's PDF export also renders control colors, borders, backgrounds and pictures.
    /// </summary>
    internal static class PdfWriter
    {
        /// <summary>Points per hundredth of an inch.</summary>
        private const double Scale = 0.72;

        /// <summary>The pages with their page numbers: running on, or starting again with each report's pages.</summary>
        public static List<(ReportPage Page, int Number)> Number(IEnumerable<ReportPage> pages, bool continuous)
        {
            var numbered = new List<(ReportPage, int)>();
            XtraReport previous = null;
            var number = 0;
            foreach (var page in pages)
            {
                if (!continuous && numbered.Count > 0 && page.Report != previous)
                    number = 0;
                previous = page.Report;
                numbered.Add((page, ++number));
            }
            return numbered;
        }

        public static void Write(List<(ReportPage Page, int Number)> pages, PdfExportOptions options, Stream stream)
        {
            DevExpress.Pdf.Native.SystemFontResolver.EnsureInstalled();
            using (var pdf = new PdfDocument())
            {
                var info = options?.DocumentOptions;
                if (info != null)
                {
                    if (info.Title != null) pdf.Info.Title = info.Title;
                    if (info.Author != null) pdf.Info.Author = info.Author;
                    if (info.Application != null) pdf.Info.Creator = info.Application;
                    if (info.Subject != null) pdf.Info.Subject = info.Subject;
                }
                foreach (var (page, pageNumber) in pages)
                {
                    var pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromPoint(page.Width * Scale);
                    pdfPage.Height = XUnit.FromPoint(page.Height * Scale);
                    using (var graphics = XGraphics.FromPdfPage(pdfPage))
                    {
                        var watermark = page.Report?.Watermark;
                        var marked = HasWatermark(watermark) && InRange(watermark.PageRange, pageNumber);
                        if (marked && watermark.ShowBehind)
                            DrawWatermark(graphics, watermark, pdfPage);
                        foreach (var item in page.Items)
                        {
                            var font = item.Font ?? new Font("Arial", 9.75f);
                            var xfont = new XFont(font.FontFamily.Name, font.SizeInPoints, Style(font.Style));
                            var bounds = new XRect(item.Bounds.X * Scale, item.Bounds.Y * Scale, item.Bounds.Width * Scale, item.Bounds.Height * Scale);
                            // Every item is drawn in black and top-left aligned in this stub,
                            // whereas DevExpress applies each control's ForeColor and
                            // TextAlignment.
                            graphics.DrawString(item.Text, xfont, XBrushes.Black, bounds, XStringFormats.TopLeft);
                        }
                        if (marked && !watermark.ShowBehind)
                            DrawWatermark(graphics, watermark, pdfPage);
                    }
                }
                if (pdf.PageCount == 0)
                    pdf.AddPage();
                if (options != null && options.ShowPrintDialogOnOpen)
                {
                    var print = new PdfDictionary(pdf);
                    print.Elements.SetName("/S", "/JavaScript");
                    print.Elements.SetString("/JS", "this.print({bUI: true});");
                    pdf.Internals.Catalog.Elements["/OpenAction"] = print;
                }
                pdf.Save(stream, false);
            }
        }

        private static bool HasWatermark(Watermark watermark) =>
            watermark != null && (watermark.Image != null || !string.IsNullOrEmpty(watermark.Text));

        private static void DrawWatermark(XGraphics graphics, Watermark watermark, PdfPage page)
        {
            var pageWidth = page.Width.Point;
            var pageHeight = page.Height.Point;
            if (watermark.Image != null)
            {
                using (var png = new MemoryStream())
                {
                    watermark.Image.Save(png, ImageFormat.Png);
                    png.Position = 0;
                    // ImageTransparency is ignored here, so the picture is drawn opaque, whereas
                    // DevExpress blends the watermark image by that setting.
                    using (var image = XImage.FromStream(png))
                    {
                        var width = image.PointWidth;
                        var height = image.PointHeight;
                        if (watermark.ImageViewMode == ImageViewMode.Stretch)
                        {
                            graphics.DrawImage(image, 0, 0, pageWidth, pageHeight);
                            return;
                        }
                        if (watermark.ImageViewMode == ImageViewMode.Zoom)
                        {
                            var zoom = Math.Min(pageWidth / width, pageHeight / height);
                            width *= zoom;
                            height *= zoom;
                        }
                        if (watermark.ImageTiling)
                        {
                            for (var ty = 0.0; ty < pageHeight; ty += height)
                                for (var tx = 0.0; tx < pageWidth; tx += width)
                                    graphics.DrawImage(image, tx, ty, width, height);
                            return;
                        }
                        var (x, y) = Align(watermark.ImageAlign, pageWidth, pageHeight, width, height);
                        graphics.DrawImage(image, x, y, width, height);
                    }
                }
            }
            if (!string.IsNullOrEmpty(watermark.Text))
            {
                // The watermark text is fixed here as bold 48-point Arial in light gray, laid
                // level across the page centre, whereas DevExpress takes the watermark's Font,
                // ForeColor, TextDirection and TextTransparency.
                var font = new XFont("Arial", 48, XFontStyleEx.Bold);
                graphics.DrawString(watermark.Text, font, XBrushes.LightGray, new XRect(0, 0, pageWidth, pageHeight), XStringFormats.Center);
            }
        }

        private static (double X, double Y) Align(ContentAlignment alignment, double pageWidth, double pageHeight, double width, double height)
        {
            var name = alignment.ToString();
            var x = name.EndsWith("Left") ? 0 : name.EndsWith("Right") ? pageWidth - width : (pageWidth - width) / 2;
            var y = name.StartsWith("Top") ? 0 : name.StartsWith("Bottom") ? pageHeight - height : (pageHeight - height) / 2;
            return (x, y);
        }

        /// <summary>Whether the page (1-based) is in the range, e.g. "1,3-5"; an empty range takes every page.</summary>
        internal static bool InRange(string range, int pageNumber)
        {
            if (string.IsNullOrWhiteSpace(range))
                return true;
            foreach (var part in range.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var bounds = part.Split('-');
                if (!int.TryParse(bounds[0].Trim(), out var from))
                    continue;
                var to = bounds.Length > 1 && int.TryParse(bounds[1].Trim(), out var t) ? t : from;
                if (pageNumber >= from && pageNumber <= to)
                    return true;
            }
            return false;
        }

        private static XFontStyleEx Style(FontStyle style)
        {
            var result = XFontStyleEx.Regular;
            if ((style & FontStyle.Bold) != 0) result |= XFontStyleEx.Bold;
            if ((style & FontStyle.Italic) != 0) result |= XFontStyleEx.Italic;
            if ((style & FontStyle.Underline) != 0) result |= XFontStyleEx.Underline;
            if ((style & FontStyle.Strikeout) != 0) result |= XFontStyleEx.Strikeout;
            return result;
        }
    }
}
