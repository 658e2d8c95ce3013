// Stand-in for DevExpress's rich text import/export dispatch, plain text and MHT formats (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    internal static class DocumentFormats
    {
        public static List<Elem> Import(Document document, Stream stream, DocumentFormat format, out SectionCollection sections)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            sections = null;
            switch (format)
            {
                case DocumentFormat.Html:
                    return HtmlFormat.Import(document, stream);
                case DocumentFormat.PlainText:
                    return ImportText(stream, document.Server.Options.Import.PlainText.Encoding);
                case DocumentFormat.Mht:
                    return HtmlFormat.Import(document, MhtToHtml(stream));
                case DocumentFormat.OpenXml:
                    return OpenXmlFormat.Import(stream, out sections);
                case DocumentFormat.Rtf:
                    return RtfImport.Import(stream);
                case DocumentFormat.OpenDocument:
                    return OdtFormat.Import(stream);
                default:
                    // Any format other than these six throws here, while DevExpress also loads
                    // further formats such as Word 97-2003 DOC files.
                    throw new NotSupportedException($"Loading {format} documents is not supported by this build; use DOCX, ODT, HTML, MHT, RTF or plain text.");
            }
        }

        public static void Export(Document document, Stream stream, DocumentFormat format)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            var options = document.Server.Options;
            switch (format)
            {
                case DocumentFormat.Html:
                    HtmlFormat.Export(document, stream, options.Export.Html);
                    break;
                case DocumentFormat.PlainText:
                    var encoding = options.Export.PlainText.Encoding ?? Encoding.UTF8;
                    var bytes = encoding.GetBytes(document.Text);
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case DocumentFormat.Mht:
                    ExportMht(document, stream, options.Export.Html);
                    break;
                case DocumentFormat.OpenXml:
                    OpenXmlFormat.Export(document, stream);
                    break;
                case DocumentFormat.Rtf:
                    RtfFormat.Export(document, stream);
                    break;
                case DocumentFormat.OpenDocument:
                    OdtFormat.Export(document, stream);
                    break;
                default:
                    // Saving is likewise limited to these six formats, while DevExpress can also
                    // write further formats such as DOC.
                    throw new NotSupportedException($"Saving {format} documents is not supported by this build; use DOCX, ODT, HTML, MHT, RTF or plain text.");
            }
        }

        private static List<Elem> ImportText(Stream stream, Encoding encoding)
        {
            using var reader = new StreamReader(stream, encoding ?? Encoding.UTF8, detectEncodingFromByteOrderMarks: true, 4096, leaveOpen: true);
            var list = Document.TextToElems(reader.ReadToEnd(), null);
            list.Add(Elem.Para());
            return list;
        }

        /// <summary>Takes the HTML part of a MIME HTML file, with its images put in as data URIs.</summary>
        private static string MhtToHtml(Stream stream)
        {
            string text;
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, leaveOpen: true))
                text = reader.ReadToEnd();
            var boundary = Regex.Match(text, "boundary=\"?([^\";\\r\\n]+)\"?", RegexOptions.IgnoreCase);
            if (!boundary.Success)
                return text;
            string html = null;
            var resources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var part in text.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None).Skip(1))
            {
                var split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                var sepLength = 4;
                if (split < 0) { split = part.IndexOf("\n\n", StringComparison.Ordinal); sepLength = 2; }
                if (split < 0) continue;
                var headers = part.Substring(0, split);
                var body = part.Substring(split + sepLength);
                var type = Regex.Match(headers, @"Content-Type:\s*([^;\r\n]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
                var transfer = Regex.Match(headers, @"Content-Transfer-Encoding:\s*([^\r\n]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
                if (type.Equals("text/html", StringComparison.OrdinalIgnoreCase) && html == null)
                {
                    html = transfer.Equals("base64", StringComparison.OrdinalIgnoreCase)
                        ? Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(body, @"\s", "")))
                        : transfer.Equals("quoted-printable", StringComparison.OrdinalIgnoreCase) ? DecodeQuotedPrintable(body) : body;
                }
                else if (type.StartsWith("image/", StringComparison.OrdinalIgnoreCase) && transfer.Equals("base64", StringComparison.OrdinalIgnoreCase))
                {
                    var uri = "data:" + type + ";base64," + Regex.Replace(body, @"\s", "");
                    var location = Regex.Match(headers, @"Content-Location:\s*([^\r\n]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
                    var id = Regex.Match(headers, @"Content-ID:\s*<?([^>\r\n]+)>?", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
                    if (location.Length > 0) resources[location] = uri;
                    if (id.Length > 0) resources["cid:" + id] = uri;
                }
            }
            html ??= string.Empty;
            foreach (var resource in resources)
                html = html.Replace(resource.Key, resource.Value);
            return html;
        }

        private static string DecodeQuotedPrintable(string body)
        {
            body = Regex.Replace(body, "=\r?\n", "");
            var bytes = new List<byte>();
            for (var i = 0; i < body.Length; i++)
            {
                if (body[i] == '=' && i + 2 < body.Length && Uri.IsHexDigit(body[i + 1]) && Uri.IsHexDigit(body[i + 2]))
                {
                    bytes.Add(Convert.ToByte(body.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                    bytes.AddRange(Encoding.UTF8.GetBytes(body[i].ToString()));
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        private static void ExportMht(Document document, Stream stream, Export.HtmlDocumentExporterOptions options)
        {
            using var html = new MemoryStream();
            HtmlFormat.Export(document, html, options);
            const string boundary = "----=_NextPart_Document";
            var sb = new StringBuilder();
            sb.Append("MIME-Version: 1.0\r\n");
            sb.Append($"Content-Type: multipart/related; boundary=\"{boundary}\"; type=\"text/html\"\r\n\r\n");
            sb.Append($"--{boundary}\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\n\r\n");
            sb.Append(Convert.ToBase64String(html.ToArray(), Base64FormattingOptions.InsertLineBreaks));
            sb.Append($"\r\n\r\n--{boundary}--\r\n");
            var bytes = Encoding.ASCII.GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
