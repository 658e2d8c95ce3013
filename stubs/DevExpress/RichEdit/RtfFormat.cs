// Stand-in for DevExpress's rich text RTF export (no registry serves DevExpress).
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    internal static class RtfFormat
    {
        public static void Export(Document document, Stream stream)
        {
            var fonts = new List<string>();
            var colors = new List<Color>();
            var body = new StringBuilder();
            foreach (var block in Blocks.Read(document))
            {
                if (block is ParaBlock para)
                    WriteParagraph(document, para, fonts, colors, body);
                else if (block is TableBlock table)
                {
                    foreach (var row in table.Rows)
                    {
                        body.Append("\\trowd");
                        for (var c = 0; c < row.Count; c++)
                            body.Append($"\\cellx{(c + 1) * 9000 / row.Count}");
                        foreach (var cell in row)
                        {
                            body.Append("\\pard\\intbl ");
                            for (var i = 0; i < cell.Count; i++)
                            {
                                if (i > 0) body.Append("\\par ");
                                WriteRuns(document, cell[i], fonts, colors, body);
                            }
                            body.Append("\\cell ");
                        }
                        body.Append("\\row\r\n");
                    }
                    body.Append("\\pard\r\n");
                }
            }
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
            for (var i = 0; i < fonts.Count; i++)
                sb.Append($"{{\\f{i} {fonts[i]};}}");
            sb.Append("}{\\colortbl;");
            foreach (var c in colors)
                sb.Append($"\\red{c.R}\\green{c.G}\\blue{c.B};");
            sb.Append("}\r\n").Append(body).Append('}');
            var bytes = Encoding.ASCII.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        private static void WriteParagraph(Document document, ParaBlock para, List<string> fonts, List<Color> colors, StringBuilder sb)
        {
            // No alignment, indent or spacing is written after the paragraph reset, while
            // DevExpress's RTF keeps the paragraph formatting.
            sb.Append("\\pard ");
            WriteRuns(document, para, fonts, colors, sb);
            sb.Append("\\par\r\n");
        }

        private static void WriteRuns(Document document, ParaBlock para, List<string> fonts, List<Color> colors, StringBuilder sb)
        {
            foreach (var run in Blocks.Runs(para.Elems))
            {
                // Image runs are left out of the RTF in this stub, while DevExpress embeds
                // pictures in it.
                if (run[0].Kind != ElemKind.Char)
                    continue;
                var f = document.Resolve(run[0].Format, para.Table);
                if (!fonts.Contains(f.FontName)) fonts.Add(f.FontName);
                var color = f.ForeColor ?? Color.Black;
                var colorIndex = colors.FindIndex(c => c.ToArgb() == color.ToArgb());
                if (colorIndex < 0) { colors.Add(color); colorIndex = colors.Count - 1; }
                sb.Append($"{{\\f{fonts.IndexOf(f.FontName)}\\fs{(int)(f.FontSize.GetValueOrDefault(11) * 2)}\\cf{colorIndex + 1}");
                if (f.Bold == true) sb.Append("\\b");
                if (f.Italic == true) sb.Append("\\i");
                if (f.Underline == true) sb.Append("\\ul");
                sb.Append(' ');
                foreach (var e in run)
                {
                    var ch = e.Ch;
                    if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                    else if (ch == '\t') sb.Append("\\tab ");
                    else if (ch > 127) sb.Append($"\\u{(short)ch}?");
                    else sb.Append(ch);
                }
                sb.Append('}');
            }
        }
    }
}
