// Stand-in for DevExpress's DevExpress.Pdf.PdfGraphics: drawing recorded in 96-dpi units from the page's top-left corner and put on a page with PDFsharp (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Pdf.Native;
using PdfSharp.Drawing;

namespace DevExpress.Pdf
{
    public enum PdfGraphicsTextOrigin
    {
        TopLeftCorner = 0,
        Baseline = 1,
    }

    public class PdfStringFormat
    {
        public static PdfStringFormat GenericDefault => new();
        public static PdfStringFormat GenericTypographic => new();
    }

    public class PdfGraphics : IDisposable
    {
        private const double WorldToPoints = 72.0 / 96.0;
        private readonly PdfDocumentProcessor _processor;
        private readonly List<Action<XGraphics>> _operations = new();
        private XGraphics _measure;

        internal PdfGraphics(PdfDocumentProcessor processor)
        {
            _processor = processor;
            SystemFontResolver.EnsureInstalled();
        }

        /// <summary>Which point of the text the DrawString location gives.</summary>
        public PdfGraphicsTextOrigin TextOrigin { get; set; } = PdfGraphicsTextOrigin.TopLeftCorner;

        private static XFont ToXFont(DXFont font)
        {
            var style = XFontStyleEx.Regular;
            if ((font.Style & DXFontStyle.Bold) != 0) style |= XFontStyleEx.Bold;
            if ((font.Style & DXFontStyle.Italic) != 0) style |= XFontStyleEx.Italic;
            if ((font.Style & DXFontStyle.Underline) != 0) style |= XFontStyleEx.Underline;
            if ((font.Style & DXFontStyle.Strikeout) != 0) style |= XFontStyleEx.Strikeout;
            return new XFont(font.Name, font.SizeInPoints, style);
        }

        private static XColor ToXColor(Color color) => XColor.FromArgb(color.A, color.R, color.G, color.B);

        /// <summary>The size of the text in 96-dpi units.</summary>
        public SizeF MeasureString(string text, DXFont font, PdfStringFormat format)
        {
            // The format argument is ignored in this stub, so GenericDefault and
            // GenericTypographic measure alike, while DevExpress measures the text according to
            // the format it is given.
            _measure ??= XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
            var size = _measure.MeasureString(text ?? string.Empty, ToXFont(font));
            return new SizeF((float)(size.Width / WorldToPoints), (float)(size.Height / WorldToPoints));
        }

        public SizeF MeasureString(string text, DXFont font) => MeasureString(text, font, PdfStringFormat.GenericDefault);

        public void DrawString(string text, DXFont font, DXBrush brush, PointF location)
        {
            var origin = TextOrigin;
            // A brush that is not a DXSolidBrush gives black text in this stub, whereas DevExpress
            // also draws with gradient brushes such as DXLinearGradientBrush.
            var color = (brush as DXSolidBrush)?.Color ?? Color.Black;
            _operations.Add(g => g.DrawString(text ?? string.Empty, ToXFont(font), new XSolidBrush(ToXColor(color)),
                location.X * WorldToPoints, location.Y * WorldToPoints,
                origin == PdfGraphicsTextOrigin.Baseline ? XStringFormats.BaseLineLeft : XStringFormats.TopLeft));
        }

        public void FillRectangle(DXBrush brush, RectangleF rect)
        {
            // Any brush other than a DXSolidBrush fills black in this stub, whereas DevExpress
            // also fills with gradient brushes.
            var color = (brush as DXSolidBrush)?.Color ?? Color.Black;
            _operations.Add(g => g.DrawRectangle(new XSolidBrush(ToXColor(color)), rect.X * WorldToPoints, rect.Y * WorldToPoints, rect.Width * WorldToPoints, rect.Height * WorldToPoints));
        }

        public void DrawRectangle(DXPen pen, RectangleF rect)
        {
            var xpen = ToXPen(pen);
            _operations.Add(g => g.DrawRectangle(xpen, rect.X * WorldToPoints, rect.Y * WorldToPoints, rect.Width * WorldToPoints, rect.Height * WorldToPoints));
        }

        public void DrawLine(DXPen pen, float x1, float y1, float x2, float y2)
        {
            var xpen = ToXPen(pen);
            _operations.Add(g => g.DrawLine(xpen, x1 * WorldToPoints, y1 * WorldToPoints, x2 * WorldToPoints, y2 * WorldToPoints));
        }

        private static XPen ToXPen(DXPen pen)
        {
            var xpen = new XPen(ToXColor(pen.Color), pen.Width * WorldToPoints);
            xpen.DashStyle = pen.DashStyle switch
            {
                DXDashStyle.Dash => XDashStyle.Dash,
                DXDashStyle.Dot => XDashStyle.Dot,
                DXDashStyle.DashDot => XDashStyle.DashDot,
                DXDashStyle.DashDotDot => XDashStyle.DashDotDot,
                _ => XDashStyle.Solid,
            };
            return xpen;
        }

        /// <summary>Draws everything recorded so far over the page's content.</summary>
        public void AddToPageForeground(PdfPage page)
        {
            using (var g = XGraphics.FromPdfPage(page.Page, XGraphicsPdfPageOptions.Append))
            {
                foreach (var operation in _operations)
                    operation(g);
            }
            _processor?.MarkChanged();
        }

        public void Dispose()
        {
            _measure?.Dispose();
            _measure = null;
        }
    }
}
