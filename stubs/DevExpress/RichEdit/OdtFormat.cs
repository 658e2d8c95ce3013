// Stand-in for DevExpress's rich text OpenDocument (ODT) import and export (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Office.Utils;
using Document = DevExpress.XtraRichEdit.API.Native.Document;

namespace DevExpress.XtraRichEdit
{
    internal static class OdtFormat
    {
        private static readonly XNamespace Office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
        private static readonly XNamespace Text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
        private static readonly XNamespace Style = "urn:oasis:names:tc:opendocument:xmlns:style:1.0";
        private static readonly XNamespace Fo = "urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0";
        private static readonly XNamespace TableNs = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        private static readonly XNamespace Draw = "urn:oasis:names:tc:opendocument:xmlns:drawing:1.0";
        private static readonly XNamespace XLink = "http://www.w3.org/1999/xlink";
        private static readonly XNamespace Svg = "urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0";
        private static readonly XNamespace Manifest = "urn:oasis:names:tc:opendocument:xmlns:manifest:1.0";

        /// <summary>
        /// Only the text properties of named styles are read, so paragraph alignment, indents and
        /// spacing are lost on load, unlike DevExpress, which keeps paragraph formatting from ODT.
        /// content.xml is read after styles.xml, so a same-named automatic style replaces the
        /// shared one.
        /// </summary>
        public static List<Elem> Import(Stream stream)
        {
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            using var zip = new ZipArchive(copy, ZipArchiveMode.Read);
            var contentEntry = zip.GetEntry("content.xml") ?? throw new InvalidDataException("The document has no content.xml.");
            XDocument content;
            using (var s = contentEntry.Open())
                content = XDocument.Load(s);
            var styles = new Dictionary<string, CharFormat>();
            foreach (var part in new[] { "styles.xml", "content.xml" })
            {
                var entry = zip.GetEntry(part);
                if (entry == null) continue;
                using var s = entry.Open();
                foreach (var style in XDocument.Load(s).Descendants(Style + "style"))
                {
                    var name = (string)style.Attribute(Style + "name");
                    var props = style.Element(Style + "text-properties");
                    if (name == null || props == null) continue;
                    var f = new CharFormat();
                    if ((string)props.Attribute(Fo + "font-weight") == "bold") f.Bold = true;
                    if ((string)props.Attribute(Fo + "font-style") == "italic") f.Italic = true;
                    if (props.Attribute(Style + "text-underline-style") is { } u) f.Underline = u.Value != "none";
                    if ((string)props.Attribute(Style + "font-name") is { } font) f.FontName = font;
                    if ((string)props.Attribute(Fo + "font-size") is { } size && size.EndsWith("pt") &&
                        float.TryParse(size.Substring(0, size.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture, out var pt)) f.FontSize = pt;
                    if ((string)props.Attribute(Fo + "color") is { } color) { try { f.ForeColor = ColorTranslator.FromHtml(color); } catch (Exception) { } }
                    styles[name] = f;
                }
            }
            var list = new List<Elem>();
            var body = content.Root?.Element(Office + "body")?.Element(Office + "text") ?? throw new InvalidDataException("The document has no text body.");
            foreach (var block in body.Elements())
                ReadBlock(block, zip, styles, list);
            if (list.Count == 0 || list[list.Count - 1].Kind != ElemKind.ParaEnd)
                list.Add(Elem.Para());
            return list;
        }

        private static void ReadBlock(XElement block, ZipArchive zip, Dictionary<string, CharFormat> styles, List<Elem> list)
        {
            if (block.Name == Text + "p" || block.Name == Text + "h")
            {
                ReadInline(block, zip, styles, StyleOf(block, styles, null), null, list);
                list.Add(Elem.Para());
            }
            else if (block.Name == Text + "list" || block.Name == Text + "list-item" || block.Name == Text + "section")
            {
                // Lists and sections are flattened into plain paragraphs, so bullets and numbering
                // are lost, unlike DevExpress, which imports list numbering.
                foreach (var child in block.Elements())
                    ReadBlock(child, zip, styles, list);
            }
            else if (block.Name == TableNs + "table")
            {
                var rows = block.Descendants(TableNs + "table-row").ToList();
                if (rows.Count == 0) return;
                // Column spans are not read, so merged cells split apart, unlike DevExpress. Each
                // table-cell counts as one column and covered cells are skipped. A 2-cell row in a
                // 3-column table gets an empty third cell.
                var columns = Math.Max(1, rows.Max(r => r.Elements(TableNs + "table-cell").Count()));
                var table = new API.Native.Table(null, rows.Count, columns);
                list.Add(table.Start);
                for (var r = 0; r < rows.Count; r++)
                {
                    var cells = rows[r].Elements(TableNs + "table-cell").ToList();
                    for (var c = 0; c < columns; c++)
                    {
                        if (c < cells.Count)
                        {
                            var cellList = new List<Elem>();
                            foreach (var p in cells[c].Elements())
                                ReadBlock(p, zip, styles, cellList);
                            while (cellList.Count > 0 && cellList[cellList.Count - 1].Kind == ElemKind.ParaEnd) cellList.RemoveAt(cellList.Count - 1);
                            // Markers of a table nested in the cell are dropped, so its text lands
                            // flat in this cell, unlike DevExpress, which keeps nested tables.
                            list.AddRange(cellList.Where(e => !e.IsTableMarker));
                        }
                        list.Add(table.CellEnds[r, c]);
                    }
                    list.Add(table.RowEnds[r]);
                }
                list.Add(table.End);
            }
        }

        private static CharFormat StyleOf(XElement element, Dictionary<string, CharFormat> styles, CharFormat inherited)
        {
            var name = (string)element.Attribute(Text + "style-name");
            if (name == null || !styles.TryGetValue(name, out var own))
                return inherited;
            var f = inherited?.Clone() ?? new CharFormat();
            f.FontName = own.FontName ?? f.FontName;
            f.FontSize = own.FontSize ?? f.FontSize;
            f.Bold = own.Bold ?? f.Bold;
            f.Italic = own.Italic ?? f.Italic;
            f.Underline = own.Underline ?? f.Underline;
            f.ForeColor = own.ForeColor ?? f.ForeColor;
            return f;
        }

        private static void ReadInline(XElement element, ZipArchive zip, Dictionary<string, CharFormat> styles, CharFormat format, Hyperlink link, List<Elem> list)
        {
            foreach (var node in element.Nodes())
            {
                if (node is XText t)
                {
                    foreach (var ch in t.Value) list.Add(Elem.Char(ch, format, link));
                    continue;
                }
                if (node is not XElement e) continue;
                // A text:line-break becomes a paragraph end, unlike DevExpress, which keeps a line
                // break character inside the paragraph.
                if (e.Name == Text + "span")
                    ReadInline(e, zip, styles, StyleOf(e, styles, format), link, list);
                else if (e.Name == Text + "a")
                    ReadInline(e, zip, styles, format, new Hyperlink { NavigateUri = (string)e.Attribute(XLink + "href") }, list);
                else if (e.Name == Text + "s")
                    for (var i = 0; i < ((int?)e.Attribute(Text + "c") ?? 1); i++) list.Add(Elem.Char(' ', format, link));
                else if (e.Name == Text + "tab")
                    list.Add(Elem.Char('\t', format, link));
                else if (e.Name == Text + "line-break")
                    list.Add(Elem.Para());
                else if (e.Name == Draw + "frame")
                {
                    // Only pictures stored in the zip are read, and the frame's svg:width and
                    // svg:height are ignored.
                    var href = (string)e.Element(Draw + "image")?.Attribute(XLink + "href");
                    var entry = href == null ? null : zip.GetEntry(href);
                    if (entry == null) continue;
                    using var s = entry.Open();
                    using var ms = new MemoryStream();
                    s.CopyTo(ms);
                    list.Add(Elem.Img(new OfficeImage(ms.ToArray()), format, link));
                }
            }
        }

        /// <summary>
        /// Writes only mimetype, content.xml, the manifest and pictures, with each distinct
        /// character format as an automatic style. Section page size and margins are not written,
        /// unlike DevExpress, whose ODT export keeps page settings.
        /// </summary>
        public static void Export(Document document, Stream stream)
        {
            var styleNames = new Dictionary<string, string>();
            var automatic = new XElement(Office + "automatic-styles");
            var images = new List<(string Path, byte[] Bytes, string Mime)>();
            string StyleFor(CharFormat f)
            {
                var key = $"{f.FontName}|{f.FontSize}|{f.Bold}|{f.Italic}|{f.Underline}|{f.ForeColor?.ToArgb()}";
                if (styleNames.TryGetValue(key, out var name)) return name;
                name = "T" + (styleNames.Count + 1);
                styleNames[key] = name;
                var props = new XElement(Style + "text-properties",
                    new XAttribute(Style + "font-name", f.FontName ?? "Calibri"),
                    new XAttribute(Fo + "font-family", f.FontName ?? "Calibri"),
                    new XAttribute(Fo + "font-size", f.FontSize.GetValueOrDefault(11).ToString("0.##", CultureInfo.InvariantCulture) + "pt"));
                if (f.Bold == true) props.Add(new XAttribute(Fo + "font-weight", "bold"));
                if (f.Italic == true) props.Add(new XAttribute(Fo + "font-style", "italic"));
                if (f.Underline == true) props.Add(new XAttribute(Style + "text-underline-style", "solid"));
                if (f.ForeColor is { } c) props.Add(new XAttribute(Fo + "color", $"#{c.R:x2}{c.G:x2}{c.B:x2}"));
                automatic.Add(new XElement(Style + "style", new XAttribute(Style + "name", name), new XAttribute(Style + "family", "text"), props));
                return name;
            }
            XElement Paragraph(ParaBlock para)
            {
                var p = new XElement(Text + "p");
                foreach (var run in Blocks.Runs(para.Elems))
                {
                    XElement target = p;
                    if (run[0].Link?.NavigateUri is { } uri)
                    {
                        target = new XElement(Text + "a", new XAttribute(XLink + "type", "simple"), new XAttribute(XLink + "href", uri));
                        p.Add(target);
                    }
                    if (run[0].Kind == ElemKind.Image)
                    {
                        var image = run[0].Image;
                        var path = $"Pictures/image{images.Count + 1}{(image.MimeType == "image/jpeg" ? ".jpg" : ".png")}";
                        images.Add((path, image.GetPngBytes(), image.MimeType));
                        var size = image.SizeInOriginalUnits;
                        // Treats SizeInOriginalUnits as 96-dpi pixels, so a width of 192 gives
                        // 2in.
                        target.Add(new XElement(Draw + "frame",
                            new XAttribute(Text + "anchor-type", "as-char"),
                            new XAttribute(Svg + "width", (size.Width / 96.0).ToString("0.###", CultureInfo.InvariantCulture) + "in"),
                            new XAttribute(Svg + "height", (size.Height / 96.0).ToString("0.###", CultureInfo.InvariantCulture) + "in"),
                            new XElement(Draw + "image", new XAttribute(XLink + "href", path), new XAttribute(XLink + "type", "simple"))));
                        continue;
                    }
                    var span = new XElement(Text + "span", new XAttribute(Text + "style-name", StyleFor(document.Resolve(run[0].Format, para.Table))));
                    var sb = new StringBuilder();
                    void Flush() { if (sb.Length > 0) { span.Add(new XText(sb.ToString())); sb.Clear(); } }
                    foreach (var e in run)
                    {
                        // Leading and repeated spaces become text:s elements so they survive ODF
                        // whitespace collapsing. For example, "a  b" is written as "a ", text:s,
                        // "b".
                        if (e.Ch == '\t') { Flush(); span.Add(new XElement(Text + "tab")); }
                        else if (e.Ch == ' ' && (sb.Length == 0 || sb[sb.Length - 1] == ' ')) { Flush(); span.Add(new XElement(Text + "s")); }
                        else sb.Append(e.Ch);
                    }
                    Flush();
                    target.Add(span);
                }
                return p;
            }
            var bodyText = new XElement(Office + "text");
            foreach (var block in Blocks.Read(document))
            {
                if (block is ParaBlock para)
                    bodyText.Add(Paragraph(para));
                else if (block is TableBlock table)
                {
                    // Tables are written without borders, column widths or row heights, unlike the
                    // DOCX export.
                    var columns = table.Rows.Count > 0 ? table.Rows.Max(r => r.Count) : 1;
                    var t = new XElement(TableNs + "table", new XElement(TableNs + "table-column", new XAttribute(TableNs + "number-columns-repeated", columns)));
                    foreach (var row in table.Rows)
                        t.Add(new XElement(TableNs + "table-row", row.Select(cell =>
                            new XElement(TableNs + "table-cell", new XAttribute(Office + "value-type", "string"),
                                cell.Count == 0 ? new object[] { new XElement(Text + "p") } : cell.Select(Paragraph).Cast<object>().ToArray()))));
                    bodyText.Add(t);
                }
            }
            var content = new XDocument(new XElement(Office + "document-content",
                new XAttribute(XNamespace.Xmlns + "office", Office), new XAttribute(XNamespace.Xmlns + "text", Text),
                new XAttribute(XNamespace.Xmlns + "style", Style), new XAttribute(XNamespace.Xmlns + "fo", Fo),
                new XAttribute(XNamespace.Xmlns + "table", TableNs), new XAttribute(XNamespace.Xmlns + "draw", Draw),
                new XAttribute(XNamespace.Xmlns + "xlink", XLink), new XAttribute(XNamespace.Xmlns + "svg", Svg),
                new XAttribute(Office + "version", "1.2"),
                automatic, new XElement(Office + "body", bodyText)));
            var manifest = new XDocument(new XElement(Manifest + "manifest",
                new XAttribute(XNamespace.Xmlns + "manifest", Manifest), new XAttribute(Manifest + "version", "1.2"),
                new XElement(Manifest + "file-entry", new XAttribute(Manifest + "full-path", "/"), new XAttribute(Manifest + "media-type", "application/vnd.oasis.opendocument.text")),
                new XElement(Manifest + "file-entry", new XAttribute(Manifest + "full-path", "content.xml"), new XAttribute(Manifest + "media-type", "text/xml")),
                images.Select(i => new XElement(Manifest + "file-entry", new XAttribute(Manifest + "full-path", i.Path), new XAttribute(Manifest + "media-type", i.Mime)))));
            using var buffer = new MemoryStream();
            using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, leaveOpen: true))
            {
                // The mimetype entry comes first and uncompressed, as the format requires.
                using (var w = new StreamWriter(zip.CreateEntry("mimetype", CompressionLevel.NoCompression).Open(), new UTF8Encoding(false)))
                    w.Write("application/vnd.oasis.opendocument.text");
                using (var s = zip.CreateEntry("content.xml").Open())
                    content.Save(s);
                using (var s = zip.CreateEntry("META-INF/manifest.xml").Open())
                    manifest.Save(s);
                foreach (var image in images)
                    using (var s = zip.CreateEntry(image.Path).Open())
                        s.Write(image.Bytes, 0, image.Bytes.Length);
            }
            buffer.Position = 0;
            buffer.CopyTo(stream);
        }
    }
}
