// Stand-in for DevExpress's PDF document information writing: an incremental update that gives the PDF its own Producer (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Pdf.Native
{
    /// <summary>
    /// PDFsharp writes its own name into /Producer on save, so the saved file gets an incremental
    /// update: a new document information dictionary and a cross-reference section pointing to it.
    /// </summary>
    internal static class PdfInfoUpdate
    {
        public static byte[] Apply(byte[] pdf, IDictionary<string, string> info)
        {
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            var text = latin1.GetString(pdf);
            var trailerAt = text.LastIndexOf("trailer", StringComparison.Ordinal);
            var startXrefAt = text.LastIndexOf("startxref", StringComparison.Ordinal);
            if (trailerAt < 0 || startXrefAt < 0)
                throw new InvalidDataException("The PDF has no trailer to update.");
            var trailer = text.Substring(trailerAt, startXrefAt - trailerAt);
            var size = int.Parse(Regex.Match(trailer, @"/Size\s+(\d+)").Groups[1].Value, CultureInfo.InvariantCulture);
            var root = Regex.Match(trailer, @"/Root\s+(\d+\s+\d+\s+R)").Groups[1].Value;
            var id = Regex.Match(trailer, @"/ID\s*(\[[^\]]*\])").Groups[1].Value;
            var previous = Regex.Match(text.Substring(startXrefAt), @"startxref\s+(\d+)").Groups[1].Value;

            var sb = new StringBuilder();
            if (!text.EndsWith("\n", StringComparison.Ordinal)) sb.Append('\n');
            var objectOffset = pdf.Length + sb.Length;
            sb.Append(size).Append(" 0 obj\n<<");
            foreach (var entry in info)
                if (entry.Value != null)
                    sb.Append('/').Append(entry.Key).Append(' ').Append(PdfString(entry.Value));
            sb.Append(">>\nendobj\n");
            var xrefOffset = pdf.Length + latin1.GetByteCount(sb.ToString());
            sb.Append("xref\n0 1\n0000000000 65535 f \n").Append(size).Append(" 1\n")
              .Append(objectOffset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            sb.Append("trailer\n<</Size ").Append(size + 1).Append("/Root ").Append(root).Append("/Info ").Append(size).Append(" 0 R");
            if (id.Length > 0) sb.Append("/ID").Append(id);
            sb.Append("/Prev ").Append(previous).Append(">>\nstartxref\n").Append(xrefOffset).Append("\n%%EOF\n");

            var update = latin1.GetBytes(sb.ToString());
            var result = new byte[pdf.Length + update.Length];
            Buffer.BlockCopy(pdf, 0, result, 0, pdf.Length);
            Buffer.BlockCopy(update, 0, result, pdf.Length, update.Length);
            return result;
        }

        /// <summary>ASCII text as a literal string, anything else as UTF-16BE with a byte order mark.</summary>
        private static string PdfString(string value)
        {
            var ascii = true;
            foreach (var c in value)
                if (c > 126 || c < 32) { ascii = false; break; }
            if (ascii)
                return "(" + value.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
            var hex = new StringBuilder("<FEFF");
            foreach (var b in Encoding.BigEndianUnicode.GetBytes(value))
                hex.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            return hex.Append('>').ToString();
        }
    }
}
