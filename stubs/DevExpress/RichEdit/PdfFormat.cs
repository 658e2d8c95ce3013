// Stand-in for DevExpress's rich text PDF export: the document laid out on pages with PDFsharp (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Office.Utils;
using DevExpress.Pdf.Native;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraRichEdit
{
    internal sealed class PdfFormat
    {
        private sealed class Piece
        {
            public string Text;
            public XFont Font;
            public XBrush Brush;
            public OfficeImage Image;
            public double Width;
            public double Height;
        }

        private sealed class Line
        {
            public readonly List<Piece> Pieces = new();
            public double Width;
            public double Ascent;
            public double Height;
        }

        private const double CellPadding = 4;
        private readonly Document _document;
        private readonly PdfDocument _pdf = new();
        private readonly Dictionary<string, XFont> _fonts = new();
        private PdfPage _page;
        private XGraphics _gfx;
        private double _y;
        private double _left, _top, _bottom, _width;

        private PdfFormat(Document document) => _document = document;

        public static void Export(Document document, Stream stream, string application)
        {
            SystemFontResolver.EnsureInstalled();
            var exporter = new PdfFormat(document);
            exporter.Run();
            if (!string.IsNullOrEmpty(application))
                exporter._pdf.Info.Creator = application;
            exporter._gfx?.Dispose();
            exporter._pdf.Save(stream, false);
        }

        private void Run()
        {
            NewPage();
            foreach (var block in Blocks.Read(_document))
            {
                if (block is ParaBlock para)
                {
                    foreach (var line in Layout(para, _width))
                    {
                        if (_y + line.Height > _bottom && _y > _top) NewPage();
                        DrawLine(line, _left, _y);
                        _y += line.Height;
                    }
                }
                else if (block is TableBlock table)
                    DrawTable(table);
            }
        }

        private void NewPage()
        {
            _gfx?.Dispose();
            // Every page takes its size and margins from the first section only, while DevExpress
            // lays each section out with its own page setup.
            var section = _document.Sections[0];
            _page = _pdf.AddPage();
            _page.Width = XUnit.FromPoint(Units.DocumentsToPointsF(section.Page.Width));
            _page.Height = XUnit.FromPoint(Units.DocumentsToPointsF(section.Page.Height));
            _gfx = XGraphics.FromPdfPage(_page);
            _left = Units.DocumentsToPointsF(section.Margins.Left);
            _top = Units.DocumentsToPointsF(section.Margins.Top);
            _bottom = _page.Height.Point - Units.DocumentsToPointsF(section.Margins.Bottom);
            _width = Math.Max(36, _page.Width.Point - _left - Units.DocumentsToPointsF(section.Margins.Right));
            _y = _top;
        }

        private XFont Font(CharFormat f)
        {
            var style = XFontStyleEx.Regular;
            if (f.Bold == true) style |= XFontStyleEx.Bold;
            if (f.Italic == true) style |= XFontStyleEx.Italic;
            if (f.Underline == true) style |= XFontStyleEx.Underline;
            var size = Math.Max(1, f.FontSize.GetValueOrDefault(11));
            var key = $"{f.FontName}|{size}|{style}";
            if (!_fonts.TryGetValue(key, out var font))
                _fonts[key] = font = new XFont(f.FontName ?? "Arial", size, style);
            return font;
        }

        private List<Line> Layout(ParaBlock para, double width)
        {
            var lines = new List<Line>();
            var line = new Line();
            void Finish()
            {
                if (line.Height <= 0)
                {
                    var font = Font(_document.Resolve(null, para.Table));
                    line.Height = font.GetHeight();
                    line.Ascent = line.Height * 0.8;
                }
                lines.Add(line);
                line = new Line();
            }
            void Add(Piece piece, double ascent)
            {
                if (line.Pieces.Count > 0 && line.Width + piece.Width > width)
                {
                    if (piece.Text == " ") return;
                    Finish();
                }
                line.Pieces.Add(piece);
                line.Width += piece.Width;
                line.Ascent = Math.Max(line.Ascent, ascent);
                line.Height = Math.Max(line.Height, piece.Height);
            }
            foreach (var run in Blocks.Runs(para.Elems))
            {
                var first = run[0];
                if (first.Kind == ElemKind.Image)
                {
                    var size = first.Image.SizeInOriginalUnits;
                    double w = size.Width * 0.75, h = size.Height * 0.75;
                    var scale = Math.Min(1, Math.Min(width / w, (_bottom - _top) / h));
                    Add(new Piece { Image = first.Image, Width = w * scale, Height = h * scale }, h * scale);
                    continue;
                }
                var f = _document.Resolve(first.Format, para.Table);
                var xfont = Font(f);
                var brush = new XSolidBrush(XColor.FromArgb(f.ForeColor?.ToArgb() ?? unchecked((int)0xFF000000)));
                var lineHeight = xfont.GetHeight();
                // Tabs become single spaces and only character formatting is used, so every line
                // starts at the left margin; DevExpress also lays out paragraph alignment, indents
                // and spacing.
                var text = new string(run.Select(e => e.Ch == '\t' ? ' ' : e.Ch).ToArray());
                foreach (var token in Tokens(text))
                {
                    var tokenWidth = _gfx.MeasureString(token, xfont).Width;
                    if (tokenWidth > width && token != " ")
                    {
                        // A word wider than the line is broken where it reaches the edge.
                        var start = 0;
                        for (var end = 1; end <= token.Length; end++)
                        {
                            var part = token.Substring(start, end - start);
                            if (_gfx.MeasureString(part, xfont).Width > width - line.Width && end - start > 1)
                            {
                                var fit = token.Substring(start, end - 1 - start);
                                Add(new Piece { Text = fit, Font = xfont, Brush = brush, Width = _gfx.MeasureString(fit, xfont).Width, Height = lineHeight }, lineHeight * 0.8);
                                Finish();
                                start = end - 1;
                            }
                        }
                        var rest = token.Substring(start);
                        Add(new Piece { Text = rest, Font = xfont, Brush = brush, Width = _gfx.MeasureString(rest, xfont).Width, Height = lineHeight }, lineHeight * 0.8);
                    }
                    else
                        Add(new Piece { Text = token, Font = xfont, Brush = brush, Width = tokenWidth, Height = lineHeight }, lineHeight * 0.8);
                }
            }
            if (line.Pieces.Count > 0 || lines.Count == 0)
                Finish();
            return lines;
        }

        private static IEnumerable<string> Tokens(string text)
        {
            var start = 0;
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] != ' ') continue;
                if (i > start) yield return text.Substring(start, i - start);
                yield return " ";
                start = i + 1;
            }
            if (start < text.Length) yield return text.Substring(start);
        }

        private void DrawLine(Line line, double x, double y)
        {
            foreach (var piece in line.Pieces)
            {
                if (piece.Image != null)
                {
                    using var ms = new MemoryStream(piece.Image.GetPngBytes());
                    using var image = XImage.FromStream(ms);
                    _gfx.DrawImage(image, x, y + line.Ascent - piece.Height, piece.Width, piece.Height);
                }
                else if (piece.Text != " ")
                    _gfx.DrawString(piece.Text, piece.Font, piece.Brush, x, y + line.Ascent, XStringFormats.BaseLineLeft);
                x += piece.Width;
            }
        }

        private void DrawTable(TableBlock block)
        {
            var t = block.Table;
            var tableWidth = t.PreferredWidthType == WidthType.FiftiethsOfPercent ? _width * Math.Min(100, t.PreferredWidth / 50f) / 100 : _width;
            for (var r = 0; r < block.Rows.Count; r++)
            {
                var cells = block.Rows[r];
                if (cells.Count == 0) continue;
                // Every cell in a row gets an equal share of the table width, while DevExpress
                // uses the table's own column widths.
                var columnWidth = tableWidth / cells.Count;
                var layouts = cells.Select(cell => cell.SelectMany(p => Layout(p, Math.Max(1, columnWidth - 2 * CellPadding))).ToList()).ToList();
                var height = layouts.Max(l => l.Sum(x => x.Height)) + 2 * CellPadding;
                var rowModel = r < t.Rows.Count ? t.Rows[r] : null;
                if (rowModel != null && rowModel.HeightType == HeightType.Exact)
                    height = Units.DocumentsToPointsF(rowModel.Height);
                else if (rowModel != null && rowModel.HeightType == HeightType.AtLeast)
                    height = Math.Max(height, Units.DocumentsToPointsF(rowModel.Height));
                if (_y + height > _bottom && _y > _top) NewPage();
                for (var c = 0; c < cells.Count; c++)
                {
                    var x = _left + c * columnWidth;
                    var y = _y + (rowModel?.HeightType == HeightType.Exact ? 0 : CellPadding);
                    foreach (var line in layouts[c])
                    {
                        if (y + line.Height > _y + height) break;
                        DrawLine(line, x + CellPadding, y);
                        y += line.Height;
                    }
                    DrawBorder(r == 0 ? t.Borders.Top : t.Borders.InsideHorizontalBorder, x, _y, x + columnWidth, _y);
                    DrawBorder(r == block.Rows.Count - 1 ? t.Borders.Bottom : t.Borders.InsideHorizontalBorder, x, _y + height, x + columnWidth, _y + height);
                    DrawBorder(c == 0 ? t.Borders.Left : t.Borders.InsideVerticalBorder, x, _y, x, _y + height);
                    DrawBorder(c == cells.Count - 1 ? t.Borders.Right : t.Borders.InsideVerticalBorder, x + columnWidth, _y, x + columnWidth, _y + height);
                }
                _y += height;
            }
        }

        private void DrawBorder(TableBorder border, double x1, double y1, double x2, double y2)
        {
            if (border.LineStyle == TableBorderLineStyle.None) return;
            var pen = new XPen(XColor.FromArgb(border.LineColor.ToArgb()), Math.Max(0.25, border.LineThickness));
            if (border.LineStyle == TableBorderLineStyle.Dashed) pen.DashStyle = XDashStyle.Dash;
            if (border.LineStyle == TableBorderLineStyle.Dotted) pen.DashStyle = XDashStyle.Dot;
            _gfx.DrawLine(pen, x1, y1, x2, y2);
        }
    }
}
