// Stand-in for DevExpress's image export of a report (no registry serves DevExpress): the report's PDF pages rendered
// by the document-processing stand-in's PDF renderer at the options' resolution, one page under the other in a single
// file (only the first page when each page would go to a file of its own), saved in the options' format.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.Drawing;
using DevExpress.Pdf.Native;
using ImageMagick;

namespace DevExpress.XtraReports.Native
{
    internal static class ImageWriter
    {
        public static void Write(byte[] pdf, ImageExportOptions options, Stream stream)
        {
            var count = PdfRenderer.PageCount(pdf);
            var pages = Enumerable.Range(1, count).Where(p => PdfWriter.InRange(options.PageRange, p)).Select(p => p - 1).ToList();
            if (pages.Count == 0)
                throw new ArgumentException($"The page range \"{options.PageRange}\" selects no page.", nameof(options));
            var scale = options.Resolution / 72.0;
            using (var images = new MagickImageCollection())
            {
                foreach (var index in pages)
                {
                    images.Add(PdfRenderer.Render(pdf, index, scale));
                    if (options.ExportMode == ImageExportMode.DifferentFiles) break;
                }
                using (var result = images.Count == 1 ? (MagickImage)images[0].Clone() : (MagickImage)images.AppendVertically())
                {
                    result.Density = new Density(options.Resolution, options.Resolution, DensityUnit.PixelsPerInch);
                    result.Write(stream, (options.Format ?? DXImageFormat.Png).RequireMagickFormat());
                }
            }
        }
    }
}
