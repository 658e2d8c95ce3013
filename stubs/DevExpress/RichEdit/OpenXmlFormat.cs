// Stand-in for DevExpress's rich text DOCX import and export, done with DocumentFormat.OpenXml (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Office.Utils;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using ApiTable = DevExpress.XtraRichEdit.API.Native.Table;

namespace DevExpress.XtraRichEdit
{
    internal static class OpenXmlFormat
    {
        private const float TwipsToDocuments = 300f / 1440f;

        /// <summary>
        /// Only body paragraphs and tables are read; headers, footers and footnotes are left out.
        /// Only the last body sectPr fills the one section, so a document with several sections
        /// loads as one, unlike DevExpress.
        /// </summary>
        public static List<Elem> Import(Stream stream, out SectionCollection sections)
        {
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            using var package = WordprocessingDocument.Open(copy, false);
            var main = package.MainDocumentPart ?? throw new InvalidDataException("The document has no main part.");
            var body = main.Document?.Body ?? throw new InvalidDataException("The document has no body.");
            var list = new List<Elem>();
            foreach (var child in body.ChildElements)
            {
                if (child is W.Paragraph p)
                {
                    ReadParagraph(main, p, list);
                    list.Add(Elem.Para());
                }
                else if (child is W.Table t)
                    ReadTable(main, t, list);
            }
            sections = new SectionCollection();
            var sectPr = body.Elements<W.SectionProperties>().LastOrDefault();
            if (sectPr != null)
            {
                var section = sections[0];
                if (sectPr.GetFirstChild<W.PageSize>() is { } size)
                {
                    // Twips become document units, so a 12240-twip width gives 12240 × 300 / 1440
                    // = 2550.
                    if (size.Width?.Value is uint w) section.Page.Width = w * TwipsToDocuments;
                    if (size.Height?.Value is uint h) section.Page.Height = h * TwipsToDocuments;
                }
                if (sectPr.GetFirstChild<W.PageMargin>() is { } margin)
                {
                    if (margin.Left?.Value is uint l) section.Margins.Left = l * TwipsToDocuments;
                    if (margin.Right?.Value is uint r) section.Margins.Right = r * TwipsToDocuments;
                    if (margin.Top?.Value is int top) section.Margins.Top = Math.Abs(top) * TwipsToDocuments;
                    if (margin.Bottom?.Value is int bottom) section.Margins.Bottom = Math.Abs(bottom) * TwipsToDocuments;
                }
            }
            if (list.Count == 0)
                list.Add(Elem.Para());
            return list;
        }

        private static void ReadTable(MainDocumentPart main, W.Table table, List<Elem> list)
        {
            var rows = table.Elements<W.TableRow>().ToList();
            if (rows.Count == 0) return;
            // gridSpan, vMerge and table properties are not read, so merged cells split and
            // borders, widths and row heights reset, unlike DevExpress.
            var columns = Math.Max(1, rows.Max(r => r.Elements<W.TableCell>().Count()));
            var model = new ApiTable(null, rows.Count, columns);
            list.Add(model.Start);
            for (var r = 0; r < rows.Count; r++)
            {
                var cells = rows[r].Elements<W.TableCell>().ToList();
                for (var c = 0; c < columns; c++)
                {
                    if (c < cells.Count)
                    {
                        var first = true;
                        // Only paragraphs are read from a cell, so a nested table is skipped.
                        // Paragraph marks go between paragraphs, with none after the last.
                        foreach (var p in cells[c].Elements<W.Paragraph>())
                        {
                            if (!first) list.Add(Elem.Para());
                            ReadParagraph(main, p, list);
                            first = false;
                        }
                    }
                    list.Add(model.CellEnds[r, c]);
                }
                list.Add(model.RowEnds[r]);
            }
            list.Add(model.End);
        }

        private static void ReadParagraph(MainDocumentPart main, OpenXmlElement paragraph, List<Elem> list, Hyperlink link = null)
        {
            foreach (var child in paragraph.ChildElements)
            {
                switch (child)
                {
                    case W.Run run:
                        ReadRun(main, run, list, link);
                        break;
                    case W.Hyperlink h:
                        var uri = h.Id?.Value is { } id ? main.HyperlinkRelationships.FirstOrDefault(x => x.Id == id)?.Uri?.ToString() : null;
                        ReadParagraph(main, h, list, uri != null ? new Hyperlink { NavigateUri = uri } : link);
                        break;
                    case W.SimpleField or W.InsertedRun or W.SdtRun:
                        ReadParagraph(main, child, list, link);
                        break;
                    case W.SdtContentRun content:
                        ReadParagraph(main, content, list, link);
                        break;
                }
            }
        }

        private static void ReadRun(MainDocumentPart main, W.Run run, List<Elem> list, Hyperlink link)
        {
            var format = ReadFormat(run.RunProperties);
            foreach (var child in run.ChildElements)
            {
                switch (child)
                {
                    case W.Text text:
                        foreach (var ch in text.Text)
                            list.Add(Elem.Char(ch, format, link));
                        break;
                    case W.TabChar:
                        list.Add(Elem.Char('\t', format, link));
                        break;
                    // Every w:br, page breaks included, and every w:cr becomes a paragraph end,
                    // unlike DevExpress, which keeps line and page breaks as characters inside the
                    // paragraph.
                    case W.Break or W.CarriageReturn:
                        list.Add(Elem.Para());
                        break;
                    case W.Drawing drawing:
                        var blip = drawing.Descendants<A.Blip>().FirstOrDefault();
                        if (blip?.Embed?.Value is { } rid && main.GetPartById(rid) is ImagePart part)
                        {
                            using var s = part.GetStream();
                            using var ms = new MemoryStream();
                            s.CopyTo(ms);
                            list.Add(Elem.Img(new OfficeImage(ms.ToArray()), format, link));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Only direct run properties are read; character styles, paragraph styles and document
        /// defaults are not resolved, unlike DevExpress. w:sz counts half points, so "24" gives 12
        /// pt.
        /// </summary>
        private static CharFormat ReadFormat(W.RunProperties props)
        {
            if (props == null) return null;
            var f = new CharFormat();
            if (props.Bold != null) f.Bold = props.Bold.Val?.Value ?? true;
            if (props.Italic != null) f.Italic = props.Italic.Val?.Value ?? true;
            if (props.Underline?.Val != null) f.Underline = props.Underline.Val.Value != W.UnderlineValues.None;
            if (props.RunFonts?.Ascii?.Value is { } font) f.FontName = font;
            if (props.FontSize?.Val?.Value is { } size && float.TryParse(size, out var halfPoints)) f.FontSize = halfPoints / 2f;
            if (props.Color?.Val?.Value is { } color && color != "auto")
            {
                try { f.ForeColor = ColorTranslator.FromHtml("#" + color); } catch (Exception) { }
            }
            return f;
        }

        /// <summary>
        /// No styles part is written, so each run carries the formatting given by Document.Resolve.
        /// Only the first section's page size and margins are written.
        /// </summary>
        public static void Export(Document document, Stream stream)
        {
            using var buffer = new MemoryStream();
            using (var package = WordprocessingDocument.Create(buffer, WordprocessingDocumentType.Document))
            {
                var main = package.AddMainDocumentPart();
                var body = new W.Body();
                main.Document = new W.Document(body);
                var imageCounter = 0u;
                var blocks = Blocks.Read(document);
                foreach (var block in blocks)
                {
                    if (block is ParaBlock para)
                        body.Append(WriteParagraph(document, main, para, ref imageCounter));
                    else if (block is TableBlock table)
                        body.Append(WriteTable(document, main, table, ref imageCounter));
                }
                // The body has to end in a paragraph, not a table.
                if (blocks.Count == 0 || blocks[blocks.Count - 1] is TableBlock)
                    body.Append(new W.Paragraph());
                var section = document.Sections[0];
                body.Append(new W.SectionProperties(
                    new W.PageSize { Width = (UInt32Value)(uint)(section.Page.Width / TwipsToDocuments), Height = (UInt32Value)(uint)(section.Page.Height / TwipsToDocuments) },
                    new W.PageMargin
                    {
                        Left = (UInt32Value)(uint)(section.Margins.Left / TwipsToDocuments),
                        Right = (UInt32Value)(uint)(section.Margins.Right / TwipsToDocuments),
                        Top = (int)(section.Margins.Top / TwipsToDocuments),
                        Bottom = (int)(section.Margins.Bottom / TwipsToDocuments),
                    }));
                main.Document.Save();
            }
            buffer.Position = 0;
            buffer.CopyTo(stream);
        }

        private static W.Table WriteTable(Document document, MainDocumentPart main, TableBlock block, ref uint imageCounter)
        {
            var t = block.Table;
            W.BorderType Border(W.BorderType b, TableBorder border)
            {
                b.Val = border.LineStyle switch
                {
                    TableBorderLineStyle.None => W.BorderValues.None,
                    TableBorderLineStyle.Double => W.BorderValues.Double,
                    TableBorderLineStyle.Dashed => W.BorderValues.Dashed,
                    TableBorderLineStyle.Dotted => W.BorderValues.Dotted,
                    _ => W.BorderValues.Single,
                };
                // w:sz counts eighths of a point, so a LineThickness of 1.5 gives 12, and anything
                // under 0.25 gets the minimum of 2.
                b.Size = (UInt32Value)(uint)Math.Max(2, border.LineThickness * 8);
                b.Color = $"{border.LineColor.R:X2}{border.LineColor.G:X2}{border.LineColor.B:X2}";
                return b;
            }
            // Only a fiftieths-of-percent width is written, where 5000 means full width. Any other
            // width type goes out as auto, unlike DevExpress.
            var properties = new W.TableProperties(
                t.PreferredWidthType == WidthType.FiftiethsOfPercent
                    ? new W.TableWidth { Width = ((int)t.PreferredWidth).ToString(), Type = W.TableWidthUnitValues.Pct }
                    : new W.TableWidth { Width = "0", Type = W.TableWidthUnitValues.Auto },
                new W.TableBorders(
                    Border(new W.TopBorder(), t.Borders.Top),
                    Border(new W.LeftBorder(), t.Borders.Left),
                    Border(new W.BottomBorder(), t.Borders.Bottom),
                    Border(new W.RightBorder(), t.Borders.Right),
                    Border(new W.InsideHorizontalBorder(), t.Borders.InsideHorizontalBorder),
                    Border(new W.InsideVerticalBorder(), t.Borders.InsideVerticalBorder)));
            var table = new W.Table(properties);
            var columns = block.Rows.Count > 0 ? block.Rows.Max(r => r.Count) : 1;
            var grid = new W.TableGrid();
            // Columns get equal shares of a fixed 9000 twips, so 4 columns give 2250 each rather
            // than the table's real widths.
            for (var c = 0; c < columns; c++)
                grid.Append(new W.GridColumn { Width = (9000 / columns).ToString() });
            table.Append(grid);
            for (var r = 0; r < block.Rows.Count; r++)
            {
                var row = new W.TableRow();
                if (r < t.Rows.Count && t.Rows[r].HeightType != HeightType.Auto)
                    row.Append(new W.TableRowProperties(new W.TableRowHeight
                    {
                        Val = (UInt32Value)(uint)(t.Rows[r].Height / TwipsToDocuments),
                        HeightType = t.Rows[r].HeightType == HeightType.Exact ? W.HeightRuleValues.Exact : W.HeightRuleValues.AtLeast,
                    }));
                foreach (var cell in block.Rows[r])
                {
                    var wc = new W.TableCell();
                    foreach (var para in cell)
                        wc.Append(WriteParagraph(document, main, para, ref imageCounter));
                    if (!wc.Elements<W.Paragraph>().Any())
                        wc.Append(new W.Paragraph());
                    row.Append(wc);
                }
                table.Append(row);
            }
            return table;
        }

        private static W.Paragraph WriteParagraph(Document document, MainDocumentPart main, ParaBlock para, ref uint imageCounter)
        {
            var p = new W.Paragraph();
            foreach (var run in Blocks.Runs(para.Elems))
            {
                var first = run[0];
                var f = document.Resolve(first.Format, para.Table);
                var props = new W.RunProperties();
                props.Append(new W.RunFonts { Ascii = f.FontName, HighAnsi = f.FontName, ComplexScript = f.FontName });
                if (f.Bold == true) props.Append(new W.Bold());
                if (f.Italic == true) props.Append(new W.Italic());
                if (f.ForeColor is { } color) props.Append(new W.Color { Val = $"{color.R:X2}{color.G:X2}{color.B:X2}" });
                props.Append(new W.FontSize { Val = ((int)Math.Round(f.FontSize.GetValueOrDefault(11) * 2)).ToString() });
                if (f.Underline == true) props.Append(new W.Underline { Val = W.UnderlineValues.Single });
                var wr = new W.Run(props);
                if (first.Kind == ElemKind.Image)
                    wr.Append(WriteImage(main, first.Image, ++imageCounter));
                else
                {
                    var text = new string(run.Select(e => e.Ch).ToArray());
                    var parts = text.Split('\t');
                    for (var i = 0; i < parts.Length; i++)
                    {
                        if (i > 0) wr.Append(new W.TabChar());
                        if (parts[i].Length > 0) wr.Append(new W.Text(parts[i]) { Space = SpaceProcessingModeValues.Preserve });
                    }
                }
                // Each run gets its own relationship and w:hyperlink, so a link over differently
                // formatted runs becomes adjacent links. Target is not written, and a URI that
                // Uri.TryCreate rejects leaves the run unlinked.
                if (first.Link?.NavigateUri is { Length: > 0 } uri && Uri.TryCreate(uri, UriKind.RelativeOrAbsolute, out var target))
                {
                    var rel = main.AddHyperlinkRelationship(target, target.IsAbsoluteUri);
                    p.Append(new W.Hyperlink(wr) { Id = rel.Id });
                }
                else
                    p.Append(wr);
            }
            return p;
        }

        private static W.Drawing WriteImage(MainDocumentPart main, OfficeImage image, uint id)
        {
            var bytes = image.GetPngBytes();
            var part = main.AddImagePart(image.MimeType == "image/jpeg" ? ImagePartType.Jpeg : ImagePartType.Png);
            using (var ms = new MemoryStream(bytes))
                part.FeedData(ms);
            var rid = main.GetIdOfPart(part);
            // 9525 EMU per pixel at 96 dpi.
            long cx = image.SizeInOriginalUnits.Width * 9525L, cy = image.SizeInOriginalUnits.Height * 9525L;
            var name = "Picture " + id;
            return new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.DocProperties { Id = (UInt32Value)id, Name = name },
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(
                                new PIC.NonVisualDrawingProperties { Id = (UInt32Value)id, Name = name },
                                new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip { Embed = rid }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(
                                new A.Transform2D(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
