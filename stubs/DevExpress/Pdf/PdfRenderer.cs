// Stand-in for DevExpress's PDF page rendering: PDFium (through Docnet.Core) draws the page, ImageMagick holds the bitmap (no registry serves DevExpress).
using System;
using Docnet.Core;
using Docnet.Core.Models;
using ImageMagick;

namespace DevExpress.Pdf.Native
{
    internal static class PdfRenderer
    {
        public static int PageCount(byte[] pdf)
        {
            using var reader = DocLib.Instance.GetDocReader(pdf, new PageDimensions(1.0));
            return reader.GetPageCount();
        }

        /// <summary>Renders a zero-based page, scaled so that its longer edge has the given length in pixels.</summary>
        public static MagickImage RenderToEdge(byte[] pdf, int pageIndex, int largestEdgeLength)
        {
            double width, height;
            using (var reader = DocLib.Instance.GetDocReader(pdf, new PageDimensions(1.0)))
            using (var page = reader.GetPageReader(pageIndex))
            {
                width = page.GetPageWidth();
                height = page.GetPageHeight();
            }
            // PDFium rounds the pixel size down, so the scale carries a little under one pixel extra.
            return Render(pdf, pageIndex, (largestEdgeLength + 0.5) / Math.Max(1.0, Math.Max(width, height)));
        }

        /// <summary>Renders a zero-based page at the given scale (1.0 = 72 dpi) on a white background.</summary>
        public static MagickImage Render(byte[] pdf, int pageIndex, double scale)
        {
            using var reader = DocLib.Instance.GetDocReader(pdf, new PageDimensions(scale));
            using var page = reader.GetPageReader(pageIndex);
            var width = page.GetPageWidth();
            var height = page.GetPageHeight();
            var pixels = page.GetImage();
            var image = new MagickImage();
            image.ReadPixels(pixels, new PixelReadSettings((uint)width, (uint)height, StorageType.Char, PixelMapping.BGRA));
            image.BackgroundColor = MagickColors.White;
            image.Alpha(AlphaAction.Remove);
            return image;
        }
    }
}
