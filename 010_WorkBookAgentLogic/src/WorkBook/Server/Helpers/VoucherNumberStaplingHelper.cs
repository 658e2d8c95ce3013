// Written for the build: the voucher-number stamp that VoucherHelper imports from WorkBook.Server.Helpers (no part holds
// it). Members as VoucherHelper calls them; the stamp is drawn as 030's voucher stamp (VoucherDocument.StampPdf with
// 022's PdfDocumentStamper) draws it on a PDF: the voucher number at the top right of the first page, then the
// additional information in a dashed label box, red at 60 % opacity, 25 points from the edges.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Pdf;

namespace WorkBook.Server.Helpers
{
    public static class VoucherNumberStaplingHelper
    {
        private const int DefaultMargin = 25;
        private const decimal DefaultTransparency = 0.6M;

        /// <summary>Only PDF files are stamped by the agents; any other file is uploaded as it is.</summary>
        public static bool SupportedFileType(string fileName)
        {
            return string.Equals(Path.GetExtension(fileName ?? string.Empty), ".pdf", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the stamped PDF, rewound; the caller owns it. The company name is what the voucher belongs to; the
        /// stamp shows the voucher number (when drawVoucherNumber) and the additional information only.
        /// </summary>
        public static MemoryStream Staple(string voucherNumber, string companyName, IDictionary<string, string> additionalInformation, bool drawVoucherNumber, string fileName, Stream fileStream)
        {
            using (var processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(fileStream);
                processor.Document.Producer = "WorkBook Voucher Stamp";

                if (processor.Document.Pages.Count >= 1)
                {
                    var page = processor.Document.Pages[0];
                    using (var graphics = processor.CreateGraphics())
                    {
                        var color = Color.FromArgb((int)(DefaultTransparency * 255), Color.Red);
                        var brush = new DXSolidBrush(color);
                        var margin = DefaultMargin / 72f * 96f;
                        var position = new PointF((float)page.CropBox.Right / 72f * 96f - margin, (float)page.CropBox.Bottom / 72f * 96f + margin);

                        if (drawVoucherNumber && !string.IsNullOrWhiteSpace(voucherNumber))
                        {
                            var stampFont = new DXFont("Arial Black", 36f, DXFontStyle.Bold, DXGraphicsUnit.Point);
                            var size = graphics.MeasureString(voucherNumber, stampFont, PdfStringFormat.GenericDefault);
                            graphics.DrawString(voucherNumber, stampFont, brush, new PointF(position.X - size.Width, position.Y));
                            position.Y += size.Height;
                        }

                        if (additionalInformation != null && additionalInformation.Count > 0)
                        {
                            var labelFont = new DXFont("Arial", 8f, DXFontStyle.Regular, DXGraphicsUnit.Point);
                            var valueFont = new DXFont("Arial", 10f, DXFontStyle.Bold, DXGraphicsUnit.Point);
                            var lines = additionalInformation.Select(x => new { x.Key, x.Value, KeySize = graphics.MeasureString(x.Key, labelFont), ValueSize = graphics.MeasureString(x.Value, valueFont) }).ToList();
                            var width = lines.Max(x => System.Math.Max(x.KeySize.Width, x.ValueSize.Width));
                            var height = lines.Sum(x => x.KeySize.Height + x.ValueSize.Height) + (lines.Count - 1) * 5;
                            var box = new RectangleF(position.X - width - 10, position.Y, width + 10, height + 10);
                            graphics.FillRectangle(new DXSolidBrush(Color.FromArgb((int)(255 * DefaultTransparency), Color.White)), box);
                            graphics.DrawRectangle(new DXPen(color) { DashStyle = DXDashStyle.Dash, Width = 2f }, box);

                            position = new PointF(box.Left + 5, box.Top + 5);
                            graphics.TextOrigin = PdfGraphicsTextOrigin.TopLeftCorner;
                            foreach (var line in lines)
                            {
                                graphics.DrawString(line.Key, labelFont, brush, position);
                                position.Y += line.KeySize.Height;
                                graphics.DrawString(line.Value, valueFont, brush, position);
                                position.Y += line.ValueSize.Height + 5;
                            }
                        }

                        graphics.AddToPageForeground(page);
                    }
                }

                var result = new MemoryStream();
                processor.SaveDocument(result);
                result.Seek(0, SeekOrigin.Begin);
                return result;
            }
        }
    }
}
