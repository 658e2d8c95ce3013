// Stand-in for DevExpress's CSV, text, HTML and MHT exports of a report (no registry serves DevExpress): the laid-out
// pages' text items as separated lines (grouped into lines as the RTF export groups them), or as an HTML page per report
// page with each item placed where it stands on the page, or that HTML in a MIME web archive.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    internal static class TextWriters
    {
        /// <summary>Pixels (96 per inch) per hundredth of an inch.</summary>
        private const float PixelScale = 0.96f;

        public static void WriteSeparated(ReportDocument document, string separator, Encoding encoding, bool quote, Stream stream)
        {
            var text = new StringBuilder();
            foreach (var page in document.Pages)
                foreach (var line in RtfWriter.Lines(page.Items))
                    text.Append(string.Join(separator, line.Select(i => quote ? Quote(i.Text, separator) : i.Text ?? string.Empty))).Append("\r\n");
            var bytes = (encoding ?? Encoding.UTF8).GetBytes(text.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Quote(string value, string separator)
        {
            value = value ?? string.Empty;
            if (value.Contains(separator) || value.Contains("\"") || value.Contains("\n") || value.Contains("\r"))
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }

        /// <summary>
        /// Only text items are emitted here, with no colors, borders, backgrounds or pictures,
        /// which DevExpress's HTML and MHT exports include.
        /// </summary>
        public static string Html(ReportDocument document, string title)
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(title ?? string.Empty)).Append("</title></head><body>\r\n");
            foreach (var page in document.Pages)
            {
                html.Append("<div style=\"position:relative;width:").Append(Px(page.Width)).Append("px;height:").Append(Px(page.Height))
                    .Append("px;page-break-after:always\">\r\n");
                foreach (var item in page.Items)
                {
                    var font = item.Font ?? XtraReport.DefaultFont;
                    html.Append("<div style=\"position:absolute;left:").Append(Px(item.Bounds.X)).Append("px;top:").Append(Px(item.Bounds.Y))
                        .Append("px;width:").Append(Px(item.Bounds.Width)).Append("px;font-family:'").Append(WebUtility.HtmlEncode(font.FontFamily.Name))
                        .Append("';font-size:").Append(font.SizeInPoints.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("pt")
                        .Append(font.Bold ? ";font-weight:bold" : string.Empty).Append(font.Italic ? ";font-style:italic" : string.Empty)
                        .Append(font.Underline ? ";text-decoration:underline" : string.Empty).Append(";white-space:pre-wrap\">")
                        .Append(WebUtility.HtmlEncode(item.Text ?? string.Empty)).Append("</div>\r\n");
                }
                html.Append("</div>\r\n");
            }
            html.Append("</body></html>");
            return html.ToString();
        }

        private static int Px(float hundredthsOfAnInch) => (int)Math.Round(hundredthsOfAnInch * PixelScale);

        public static void WriteHtml(ReportDocument document, string title, Stream stream)
        {
            var bytes = new UTF8Encoding(false).GetBytes(Html(document, title));
            stream.Write(bytes, 0, bytes.Length);
        }

        public static void WriteMht(ReportDocument document, string title, Stream stream)
        {
            var boundary = "----=_NextPart_" + Guid.NewGuid().ToString("N");
            var body = Convert.ToBase64String(new UTF8Encoding(false).GetBytes(Html(document, title)), Base64FormattingOptions.InsertLineBreaks);
            var mht = new StringBuilder();
            mht.Append("MIME-Version: 1.0\r\n")
               .Append("Content-Type: multipart/related; boundary=\"").Append(boundary).Append("\"; type=\"text/html\"\r\n\r\n")
               .Append("--").Append(boundary).Append("\r\n")
               .Append("Content-Type: text/html; charset=\"utf-8\"\r\n")
               .Append("Content-Transfer-Encoding: base64\r\n")
               .Append("Content-Location: file:///report.html\r\n\r\n")
               .Append(body).Append("\r\n\r\n")
               .Append("--").Append(boundary).Append("--\r\n");
            var bytes = Encoding.ASCII.GetBytes(mht.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
