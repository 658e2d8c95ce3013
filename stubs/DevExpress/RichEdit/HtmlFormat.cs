// Stand-in for DevExpress's rich text HTML import and export, done with AngleSharp (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Export.Html;
using DevExpress.Office.Utils;
using Document = DevExpress.XtraRichEdit.API.Native.Document;

namespace DevExpress.XtraRichEdit
{
    internal static class HtmlFormat
    {
        private static readonly HashSet<string> BlockTags = new(StringComparer.OrdinalIgnoreCase)
        {
            "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "blockquote", "pre",
            "address", "section", "article", "header", "footer", "dl", "dt", "dd", "center", "form",
        };

        private static readonly HashSet<string> SkippedTags = new(StringComparer.OrdinalIgnoreCase)
        {
            "head", "script", "style", "title", "meta", "link", "noscript", "template",
        };

        public static List<Elem> Import(Document document, Stream stream)
        {
            var parsed = new HtmlParser().ParseDocument(stream);
            return Import(parsed);
        }

        public static List<Elem> Import(Document document, string html) => Import(new HtmlParser().ParseDocument(html));

        private static List<Elem> Import(IHtmlDocument html)
        {
            var list = new List<Elem>();
            if (html.Body != null)
                Walk(html.Body, new CharFormat(), null, list, false, false);
            if (list.Count == 0 || list[list.Count - 1].Kind != ElemKind.ParaEnd)
                list.Add(Elem.Para());
            return list;
        }

        private static void BreakParagraph(List<Elem> list)
        {
            if (list.Count > 0 && list[list.Count - 1].IsContent)
                list.Add(Elem.Para());
        }

        private static void Walk(INode node, CharFormat format, Hyperlink link, List<Elem> list, bool pre, bool inTable)
        {
            foreach (var child in node.ChildNodes)
            {
                if (child is IText text)
                {
                    AddText(text.Data, format, link, list, pre);
                    continue;
                }
                if (child is not IElement element)
                    continue;
                var tag = element.LocalName;
                if (SkippedTags.Contains(tag))
                    continue;
                var f = ApplyElementFormat(element, format);
                switch (tag)
                {
                    case "br":
                        list.Add(Elem.Para());
                        break;
                    case "hr":
                        BreakParagraph(list);
                        list.Add(Elem.Para());
                        break;
                    case "img":
                        // Only a base64 data URI in src yields a picture here, and any other
                        // source falls back to the alt text, whereas DevExpress also loads images
                        // from file paths and web addresses.
                        var image = ReadImage(element.GetAttribute("src"));
                        if (image != null)
                            list.Add(Elem.Img(image, f, link));
                        else if (!string.IsNullOrEmpty(element.GetAttribute("alt")))
                            AddText(element.GetAttribute("alt"), f, link, list, false);
                        break;
                    case "a":
                        var href = element.GetAttribute("href");
                        Walk(element, f, string.IsNullOrEmpty(href) ? link : new Hyperlink { NavigateUri = href }, list, pre, inTable);
                        break;
                    // A table met inside a table cell is flattened into that cell's paragraphs
                    // here, while DevExpress keeps nested tables as tables.
                    case "table" when !inTable && element is IHtmlTableElement table:
                        ImportTable(table, f, link, list);
                        break;
                    default:
                        var block = BlockTags.Contains(tag) || (inTable && tag is "table" or "tr");
                        if (block) BreakParagraph(list);
                        Walk(element, f, link, list, pre || tag == "pre", inTable);
                        if (block) BreakParagraph(list);
                        break;
                }
            }
        }

        private static void ImportTable(IHtmlTableElement table, CharFormat format, Hyperlink link, List<Elem> list)
        {
            var rows = table.Rows.ToList();
            if (rows.Count == 0)
                return;
            // Each cell here takes exactly one grid slot, so colspan and rowspan are ignored and
            // short rows are padded with empty cells, whereas DevExpress builds merged cells from
            // those attributes.
            var columns = Math.Max(1, rows.Max(r => r.Cells.Length));
            BreakParagraph(list);
            var model = new Table(null, rows.Count, columns);
            list.Add(model.Start);
            for (var r = 0; r < rows.Count; r++)
            {
                var cells = rows[r].Cells;
                for (var c = 0; c < columns; c++)
                {
                    if (c < cells.Length)
                    {
                        var cellList = new List<Elem>();
                        Walk(cells[c], ApplyElementFormat(cells[c], format), link, cellList, false, true);
                        while (cellList.Count > 0 && cellList[cellList.Count - 1].Kind == ElemKind.ParaEnd)
                            cellList.RemoveAt(cellList.Count - 1);
                        list.AddRange(cellList);
                    }
                    list.Add(model.CellEnds[r, c]);
                }
                list.Add(model.RowEnds[r]);
            }
            list.Add(model.End);
        }

        private static void AddText(string data, CharFormat format, Hyperlink link, List<Elem> list, bool pre)
        {
            if (pre)
            {
                list.AddRange(Document.TextToElems(data, format).Select(e => { e.Link = e.Kind == ElemKind.Char ? link : null; return e; }));
                return;
            }
            foreach (var ch in data)
            {
                var c = ch == '\u00A0' ? ' ' : ch;
                if (char.IsWhiteSpace(ch) && ch != '\u00A0')
                {
                    // Whitespace collapses to one space, and none at the start of a paragraph.
                    if (list.Count == 0 || list[list.Count - 1].Kind != ElemKind.Char || list[list.Count - 1].Ch == ' ')
                        continue;
                    c = ' ';
                }
                list.Add(Elem.Char(c, format, link));
            }
        }

        private static OfficeImage ReadImage(string src)
        {
            if (string.IsNullOrEmpty(src) || !src.StartsWith("data:", StringComparison.OrdinalIgnoreCase))
                return null;
            var comma = src.IndexOf(',');
            if (comma < 0 || src.IndexOf(";base64", 0, comma, StringComparison.OrdinalIgnoreCase) < 0)
                return null;
            try
            {
                return new OfficeImage(Convert.FromBase64String(src.Substring(comma + 1)));
            }
            catch (Exception ex) when (ex is FormatException || ex is ImageMagick.MagickException)
            {
                return null;
            }
        }

        private static CharFormat ApplyElementFormat(IElement element, CharFormat format)
        {
            var f = format.Clone();
            switch (element.LocalName)
            {
                case "b": case "strong": case "th": f.Bold = true; break;
                case "i": case "em": f.Italic = true; break;
                case "u": case "ins": f.Underline = true; break;
                case "h1": f.Bold = true; f.FontSize = 24; break;
                case "h2": f.Bold = true; f.FontSize = 18; break;
                case "h3": f.Bold = true; f.FontSize = 14; break;
                case "font":
                    if (element.GetAttribute("face") is { Length: > 0 } face) f.FontName = face.Split(',')[0].Trim().Trim('\'', '"');
                    if (element.GetAttribute("color") is { Length: > 0 } fc && ParseColor(fc) is { } fcolor) f.ForeColor = fcolor;
                    break;
            }
            var style = element.GetAttribute("style");
            if (string.IsNullOrEmpty(style))
                return f;
            foreach (var declaration in style.Split(';'))
            {
                var colon = declaration.IndexOf(':');
                if (colon < 0) continue;
                var name = declaration.Substring(0, colon).Trim().ToLowerInvariant();
                var value = declaration.Substring(colon + 1).Trim();
                switch (name)
                {
                    case "font-family":
                        f.FontName = value.Split(',')[0].Trim().Trim('\'', '"');
                        break;
                    case "font-size":
                        if (ParseFontSize(value) is { } size) f.FontSize = size;
                        break;
                    case "color":
                        if (ParseColor(value) is { } color) f.ForeColor = color;
                        break;
                    case "font-weight":
                        f.Bold = value.Equals("bold", StringComparison.OrdinalIgnoreCase) || value.Equals("bolder", StringComparison.OrdinalIgnoreCase) ||
                                 (int.TryParse(value, out var weight) && weight >= 600);
                        break;
                    case "font-style":
                        f.Italic = value.StartsWith("italic", StringComparison.OrdinalIgnoreCase) || value.StartsWith("oblique", StringComparison.OrdinalIgnoreCase);
                        break;
                    case "text-decoration":
                    case "text-decoration-line":
                        f.Underline = value.IndexOf("underline", StringComparison.OrdinalIgnoreCase) >= 0;
                        break;
                }
            }
            return f;
        }

        private static float? ParseFontSize(string value)
        {
            value = value.Trim().ToLowerInvariant();
            float number;
            if (value.EndsWith("pt") && float.TryParse(value.Substring(0, value.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            if (value.EndsWith("px") && float.TryParse(value.Substring(0, value.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number * 72f / 96f;
            if (value.EndsWith("em") && float.TryParse(value.Substring(0, value.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number * 12f;
            return null;
        }

        private static Color? ParseColor(string value)
        {
            value = value.Trim();
            try
            {
                if (value.StartsWith("#") && value.Length == 4)
                    value = "#" + string.Concat(value.Skip(1).Select(c => new string(c, 2)));
                if (value.StartsWith("rgb", StringComparison.OrdinalIgnoreCase))
                {
                    var parts = value.Substring(value.IndexOf('(') + 1).TrimEnd(')').Split(',');
                    return Color.FromArgb(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()), int.Parse(parts[2].Trim()));
                }
                var color = ColorTranslator.FromHtml(value);
                return color.IsEmpty ? null : color;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Of the exporter options, only FontUnit is read here, in WriteParagraph, and images are
        /// always inlined as data URIs; DevExpress also applies its other HTML export settings,
        /// such as where CSS goes and whether images are embedded.
        /// </summary>
        public static void Export(Document document, Stream stream, HtmlDocumentExporterOptions options)
        {
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />\r\n</head>\r\n<body>\r\n");
            foreach (var block in Blocks.Read(document))
            {
                if (block is ParaBlock para)
                    WriteParagraph(document, para, options, sb);
                else if (block is TableBlock table)
                    WriteTable(document, table, options, sb);
            }
            sb.Append("</body>\r\n</html>\r\n");
            var bytes = Encoding.UTF8.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void WriteTable(Document document, TableBlock block, HtmlDocumentExporterOptions options, StringBuilder sb)
        {
            var t = block.Table;
            var width = t.PreferredWidthType == WidthType.FiftiethsOfPercent ? $"width:{t.PreferredWidth / 50f:0.##}%;" : string.Empty;
            sb.Append($"<table style=\"border-collapse:collapse;{width}\">\r\n");
            for (var r = 0; r < block.Rows.Count; r++)
            {
                var rowModel = r < t.Rows.Count ? t.Rows[r] : null;
                var height = rowModel != null && rowModel.HeightType != HeightType.Auto
                    ? $" style=\"height:{Units.DocumentsToPointsF(rowModel.Height):0.##}pt\"" : string.Empty;
                sb.Append($"<tr{height}>");
                var cells = block.Rows[r];
                for (var c = 0; c < cells.Count; c++)
                {
                    sb.Append("<td style=\"");
                    sb.Append(Border("top", r == 0 ? t.Borders.Top : t.Borders.InsideHorizontalBorder));
                    sb.Append(Border("bottom", r == block.Rows.Count - 1 ? t.Borders.Bottom : t.Borders.InsideHorizontalBorder));
                    sb.Append(Border("left", c == 0 ? t.Borders.Left : t.Borders.InsideVerticalBorder));
                    sb.Append(Border("right", c == cells.Count - 1 ? t.Borders.Right : t.Borders.InsideVerticalBorder));
                    sb.Append("vertical-align:top;\">");
                    foreach (var para in cells[c])
                        WriteParagraph(document, para, options, sb);
                    sb.Append("</td>");
                }
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table>\r\n");
        }

        private static string Border(string side, TableBorder border) =>
            border.LineStyle == TableBorderLineStyle.None
                ? $"border-{side}:none;"
                : $"border-{side}:{Math.Max(border.LineThickness, 0.5f).ToString("0.##", CultureInfo.InvariantCulture)}pt {(border.LineStyle == TableBorderLineStyle.Double ? "double" : border.LineStyle == TableBorderLineStyle.Dashed ? "dashed" : border.LineStyle == TableBorderLineStyle.Dotted ? "dotted" : "solid")} {ColorTranslator.ToHtml(Color.FromArgb(border.LineColor.ToArgb()))};";

        private static void WriteParagraph(Document document, ParaBlock para, HtmlDocumentExporterOptions options, StringBuilder sb)
        {
            sb.Append("<p style=\"margin:0;\">");
            if (para.Elems.Count == 0)
                sb.Append("&nbsp;");
            Hyperlink open = null;
            foreach (var run in Blocks.Runs(para.Elems))
            {
                var first = run[0];
                if (first.Link != open)
                {
                    if (open != null) sb.Append("</a>");
                    open = first.Link;
                    if (open != null) sb.Append($"<a href=\"{WebUtility.HtmlEncode(open.NavigateUri ?? string.Empty)}\">");
                }
                if (first.Kind == ElemKind.Image)
                {
                    var size = first.Image.SizeInOriginalUnits;
                    sb.Append($"<img src=\"data:{first.Image.MimeType};base64,{Convert.ToBase64String(first.Image.GetPngBytes())}\" width=\"{size.Width}\" height=\"{size.Height}\" />");
                    continue;
                }
                var f = document.Resolve(first.Format, para.Table);
                var fontSize = options.FontUnit == HtmlFontUnit.Pixel
                    ? (f.FontSize.GetValueOrDefault(11f) * 96f / 72f).ToString("0.##", CultureInfo.InvariantCulture) + "px"
                    : f.FontSize.GetValueOrDefault(11f).ToString("0.##", CultureInfo.InvariantCulture) + "pt";
                sb.Append("<span style=\"");
                sb.Append($"font-family:'{f.FontName}';font-size:{fontSize};");
                if (f.ForeColor is { } color) sb.Append($"color:{ColorTranslator.ToHtml(Color.FromArgb(color.ToArgb()))};");
                if (f.Bold == true) sb.Append("font-weight:bold;");
                if (f.Italic == true) sb.Append("font-style:italic;");
                if (f.Underline == true) sb.Append("text-decoration:underline;");
                sb.Append("\">");
                var text = new string(run.Select(e => e.Ch).ToArray());
                var encoded = WebUtility.HtmlEncode(text).Replace("\t", "&#9;");
                // Runs of spaces keep their width, as the source document shows them.
                sb.Append(encoded.Replace("  ", " &nbsp;"));
                sb.Append("</span>");
            }
            if (open != null) sb.Append("</a>");
            sb.Append("</p>\r\n");
        }
    }
}
