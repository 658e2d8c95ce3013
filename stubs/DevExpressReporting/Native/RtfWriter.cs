// Stand-in for DevExpress's RTF export of a report (no registry serves DevExpress): writes the laid-out pages as RTF,
// each page's text items line by line (items on the same line separated by tabs), a page break between pages and the
// watermark text at the head of the pages it marks when watermarks are exported.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    /// <summary>
    /// Text is written line by line with tabs, and the watermark only as a text paragraph, in this
    /// stub, whereas DevExpress's RTF export keeps each control's position on the page, its colors
    /// and pictures.
    /// </summary>
    internal static class RtfWriter
    {
        public static void Write(ReportDocument document, XtraReport report, RtfExportOptions options, Stream stream)
        {
            var fonts = new List<string> { "Arial" };
            foreach (var item in document.Pages.SelectMany(p => p.Items))
            {
                var name = (item.Font ?? XtraReport.DefaultFont).FontFamily.Name;
                if (!fonts.Contains(name)) fonts.Add(name);
            }

            var rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl");
            for (var i = 0; i < fonts.Count; i++)
                rtf.Append(@"{\f").Append(i).Append(@"\fnil ").Append(Escape(fonts[i])).Append(";}");
            rtf.Append(@"}{\colortbl;\red0\green0\blue0;\red192\green192\blue192;}").Append("\r\n");

            var watermark = report.Watermark;
            var exportWatermark = (options?.ExportWatermarks ?? true) && watermark != null && !string.IsNullOrEmpty(watermark.Text);
            var pageNumber = 0;
            foreach (var page in document.Pages)
            {
                pageNumber++;
                if (pageNumber > 1)
                    rtf.Append(@"\page").Append("\r\n");
                if (exportWatermark && PdfWriter.InRange(watermark.PageRange, pageNumber))
                    rtf.Append(@"\pard\qc\cf2\f0\fs48\b ").Append(Escape(watermark.Text)).Append(@"\b0\cf1\par").Append("\r\n");

                foreach (var line in Lines(page.Items))
                {
                    rtf.Append(@"\pard\ql");
                    var first = true;
                    foreach (var item in line)
                    {
                        var font = item.Font ?? XtraReport.DefaultFont;
                        if (!first) rtf.Append(@"\tab");
                        first = false;
                        rtf.Append(@"\f").Append(fonts.IndexOf(font.FontFamily.Name))
                           .Append(@"\fs").Append((int)Math.Round(font.SizeInPoints * 2))
                           .Append(font.Bold ? @"\b" : @"\b0")
                           .Append(font.Italic ? @"\i" : @"\i0")
                           .Append(font.Underline ? @"\ul " : @"\ulnone ")
                           .Append(Escape(item.Text));
                    }
                    rtf.Append(@"\par").Append("\r\n");
                }
            }
            rtf.Append("}");

            var bytes = Encoding.ASCII.GetBytes(rtf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The page's items in reading order, grouped into lines by their top edge.</summary>
        internal static IEnumerable<List<ReportTextItem>> Lines(IEnumerable<ReportTextItem> items)
        {
            List<ReportTextItem> line = null;
            var top = 0f;
            foreach (var item in items.OrderBy(i => i.Bounds.Y).ThenBy(i => i.Bounds.X))
            {
                if (line == null || Math.Abs(item.Bounds.Y - top) >= 1f)
                {
                    if (line != null) yield return line;
                    line = new List<ReportTextItem>();
                    top = item.Bounds.Y;
                }
                line.Add(item);
            }
            if (line != null) yield return line;
        }

        private static string Escape(string text)
        {
            var result = new StringBuilder();
            foreach (var c in text ?? string.Empty)
            {
                if (c == '\\' || c == '{' || c == '}') result.Append('\\').Append(c);
                else if (c == '\n') result.Append(@"\line ");
                else if (c == '\r') continue;
                else if (c == '\t') result.Append(@"\tab ");
                else if (c > 127) result.Append(@"\u").Append((short)c).Append('?');
                else result.Append(c);
            }
            return result.ToString();
        }
    }
}
