// Stand-in for DevExpress's DevExpress.Drawing fonts, brushes and pens (no registry serves DevExpress).
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8,
    }

    public enum DXGraphicsUnit
    {
        World = 0,
        Display = 1,
        Pixel = 2,
        Point = 3,
        Inch = 4,
        Document = 5,
        Millimeter = 6,
    }

    public enum DXDashStyle
    {
        Solid = 0,
        Dash = 1,
        Dot = 2,
        DashDot = 3,
        DashDotDot = 4,
    }

    public class DXFont : IDisposable
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular, DXGraphicsUnit unit = DXGraphicsUnit.Point)
        {
            Name = name;
            Size = size;
            Style = style;
            Unit = unit;
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;

        /// <summary>The font size in points, whatever unit it was given in.</summary>
        internal float SizeInPoints => Unit switch
        {
            DXGraphicsUnit.Point => Size,
            DXGraphicsUnit.Pixel or DXGraphicsUnit.Display or DXGraphicsUnit.World => Size * 72f / 96f,
            DXGraphicsUnit.Inch => Size * 72f,
            DXGraphicsUnit.Document => Size * 72f / 300f,
            DXGraphicsUnit.Millimeter => Size * 72f / 25.4f,
            _ => Size,
        };

        public void Dispose() { }
    }

    public abstract class DXBrush : IDisposable
    {
        public void Dispose() { }
    }

    public class DXSolidBrush : DXBrush
    {
        public DXSolidBrush(Color color) => Color = color;

        public Color Color { get; set; }
    }

    public class DXPen : IDisposable
    {
        public DXPen(Color color, float width = 1f)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; set; }
        public float Width { get; set; }
        public DXDashStyle DashStyle { get; set; }

        public void Dispose() { }
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// This stub defines only six paper kinds, while DevExpress's DXPaperKind follows the full set
    /// of System.Drawing.Printing.PaperKind; the six numbers here are the same as in PaperKind.
    /// </summary>
    public enum DXPaperKind
    {
        Custom = 0,
        Letter = 1,
        Legal = 5,
        A3 = 8,
        A4 = 9,
        A5 = 11,
    }

    internal static class PaperSizes
    {
        /// <summary>Width and height in points.</summary>
        internal static (double Width, double Height) InPoints(DXPaperKind kind) => kind switch
        {
            DXPaperKind.A4 => (595.28, 841.89),
            DXPaperKind.A3 => (841.89, 1190.55),
            DXPaperKind.A5 => (419.53, 595.28),
            DXPaperKind.Legal => (612, 1008),
            _ => (612, 792),
        };
    }
}
