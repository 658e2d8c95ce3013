// Stand-in for ceTe DynamicPDF's TextArea page element (ceTe.DynamicPDF.PageElements) (no registry serves DynamicPDF):
// wrapped text in a rectangle, written with PDFsharp.
using System;
using System.Collections.Generic;
using PdfSharp.Drawing;

namespace ceTe.DynamicPDF.PageElements
{
    /// <summary>Text wrapped into a rectangle (x and y from the page's margins), Helvetica-like 12 pt by default.</summary>
    public class TextArea : PageElement
    {
        public TextArea(string text, float x, float y, float width, float height)
        {
            Text = text;
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public string Text { get; set; }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public string FontName { get; set; } = "Arial";

        public float FontSize { get; set; } = 12;

        /// <summary>The height the wrapped text needs at the area's width.</summary>
        public float GetRequiredHeight()
        {
            DevExpress.Pdf.Native.SystemFontResolver.EnsureInstalled();
            using (var graphics = XGraphics.CreateMeasureContext(new XSize(Math.Max(Width, 1), 14400), XGraphicsUnit.Point, XPageDirection.Downwards))
            {
                var font = new XFont(FontName, FontSize);
                var lineHeight = font.GetHeight();
                var lines = 0;
                foreach (var paragraph in (Text ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
                    lines += Wrap(graphics, font, paragraph).Count;
                return (float)(Math.Max(lines, 1) * lineHeight);
            }
        }

        internal override void Draw(XGraphics graphics, PageDimensions dimensions)
        {
            var font = new XFont(FontName, FontSize);
            var lineHeight = font.GetHeight();
            var x = dimensions.LeftMargin + X;
            double y = dimensions.TopMargin + Y;
            var bottom = Height > 0 ? y + Height : double.MaxValue;
            foreach (var paragraph in (Text ?? string.Empty).Replace("\r\n", "\n").Split('\n'))
            {
                foreach (var line in Wrap(graphics, font, paragraph))
                {
                    if (y + lineHeight > bottom + 0.01)
                        return;
                    graphics.DrawString(line, font, XBrushes.Black, new XRect(x, y, Width, lineHeight), XStringFormats.TopLeft);
                    y += lineHeight;
                }
            }
        }

        /// <summary>The paragraph broken into lines at spaces so each fits the width (a long word keeps its own line).</summary>
        private List<string> Wrap(XGraphics graphics, XFont font, string paragraph)
        {
            var lines = new List<string>();
            var current = string.Empty;
            foreach (var word in paragraph.Split(' '))
            {
                var candidate = current.Length == 0 ? word : current + " " + word;
                if (current.Length > 0 && graphics.MeasureString(candidate, font).Width > Width)
                {
                    lines.Add(current);
                    current = word;
                }
                else
                {
                    current = candidate;
                }
            }
            lines.Add(current);
            return lines;
        }
    }
}
