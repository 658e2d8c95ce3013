// Stand-in for DevExpress's DevExpress.XtraRichEdit.API.Native.Document (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// The document as one sequence of elements (characters, paragraph marks, images, table
    /// markers) ending in a paragraph mark that always stays.
    /// </summary>
    public class Document
    {
        private readonly RichEditDocumentServer _server;
        private DocumentPosition _caret;

        internal Document(RichEditDocumentServer server)
        {
            _server = server;
            Items = new List<Elem> { Elem.Para() };
            Images = new DocumentImageCollection(this);
            Tables = new TableCollection(this);
            Hyperlinks = new HyperlinkCollection(this);
        }

        internal List<Elem> Items { get; private set; }

        internal RichEditDocumentServer Server => _server;

        public DocumentImageCollection Images { get; }
        public TableCollection Tables { get; }
        public HyperlinkCollection Hyperlinks { get; }
        public SectionCollection Sections { get; private set; } = new();
        public DefaultCharacterProperties DefaultCharacterProperties { get; } = new();

        public DocumentRange Range => RangeBetween(Items[0], Items[Items.Count - 1]);

        /// <summary>Where the caret was put when the document was created or loaded: its start.</summary>
        public DocumentPosition CaretPosition => _caret ??= new DocumentPosition(this, Items[0]);

        /// <summary>True when no paragraph holds text or an image.</summary>
        public bool IsEmpty => !Items.Any(e => e.IsContent);

        public string Text
        {
            get
            {
                var sb = new StringBuilder();
                for (var i = 0; i < Items.Count - 1; i++)
                {
                    var e = Items[i];
                    switch (e.Kind)
                    {
                        case ElemKind.Char: sb.Append(e.Ch); break;
                        case ElemKind.Image: sb.Append('\uFFFC'); break;
                        case ElemKind.ParaEnd:
                        case ElemKind.CellEnd: sb.Append("\r\n"); break;
                    }
                }
                return sb.ToString();
            }
            set
            {
                // Setting the text replaces the document's content with that plain text.
                Reset(new List<Elem>());
                if (!string.IsNullOrEmpty(value))
                    AppendText(value);
            }
        }

        public string HtmlText
        {
            get
            {
                using var ms = new MemoryStream();
                HtmlFormat.Export(this, ms, _server.Options.Export.Html);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        internal void Reset(List<Elem> items, SectionCollection sections = null)
        {
            if (items.Count == 0 || items[items.Count - 1].Kind != ElemKind.ParaEnd)
                items.Add(Elem.Para());
            Items = items;
            Adopt(items);
            if (sections != null)
                Sections = sections;
            _caret = null;
            PageBackColor = null;
        }

        /// <summary>Replaces the document's content with the document read from the stream in the given format.</summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var items = DocumentFormats.Import(this, stream, format, out var sections);
            Reset(items, sections);
        }

        /// <summary>The colour of the pages the document is shown on (null: the viewer's own); a loaded document has none.</summary>
        public System.Drawing.Color? PageBackColor { get; set; }

#if NETFRAMEWORK
        /// <summary>Shows the pages in the given colour (the browser runtime's colour type, as the client passes it).</summary>
        public void SetPageBackground(System.Windows.Media.Color color)
        {
            PageBackColor = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
#endif

        private void Adopt(List<Elem> elems)
        {
            foreach (var e in elems)
                if (e.Kind == ElemKind.TableStart)
                    e.Table._document = this;
        }

        internal int IndexOf(Elem e)
        {
            var i = Items.IndexOf(e);
            // A position on deleted content moves to what followed it, as an offset would.
            while (i < 0 && e.MovedTo != null)
            {
                e = e.MovedTo;
                i = Items.IndexOf(e);
            }
            if (i < 0)
                throw new InvalidOperationException("The position no longer belongs to the document.");
            return i;
        }

        internal Elem After(Elem e) => Items[Math.Min(IndexOf(e) + 1, Items.Count - 1)];

        internal DocumentRange RangeBetween(Elem start, Elem end) =>
            new(new DocumentPosition(this, start), new DocumentPosition(this, end));

        internal DocumentRange RangeOf(Elem e) => RangeBetween(e, After(e));

        internal void ForEachInRange(DocumentRange range, Action<Elem> action)
        {
            var start = range.Start.ToInt();
            var end = range.End.ToInt();
            for (var i = start; i < end; i++)
                action(Items[i]);
        }

        /// <summary>Inserts the elements before the position's element and returns their range.</summary>
        internal DocumentRange InsertElems(DocumentPosition position, List<Elem> elems)
        {
            if (position.Document != this)
                throw new ArgumentException("The position belongs to another document.", nameof(position));
            var index = IndexOf(position.Anchor);
            Items.InsertRange(index, elems);
            Adopt(elems);
            return elems.Count == 0 ? RangeBetween(position.Anchor, position.Anchor) : RangeBetween(elems[0], position.Anchor);
        }

        private CharFormat FormatBefore(DocumentPosition position)
        {
            var index = IndexOf(position.Anchor);
            for (var i = index - 1; i >= 0; i--)
            {
                if (Items[i].Kind == ElemKind.Char)
                    return Items[i].Format;
                if (Items[i].Kind != ElemKind.Image)
                    break;
            }
            return position.Anchor.Kind == ElemKind.Char ? position.Anchor.Format : null;
        }

        internal static List<Elem> TextToElems(string text, CharFormat format)
        {
            var list = new List<Elem>();
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '\r')
                {
                    if (i + 1 < text.Length && text[i + 1] == '\n') i++;
                    list.Add(Elem.Para());
                }
                else if (c == '\n')
                    list.Add(Elem.Para());
                else
                    list.Add(Elem.Char(c, format));
            }
            return list;
        }

        public DocumentRange InsertText(DocumentPosition position, string text) =>
            InsertElems(position, TextToElems(text ?? string.Empty, FormatBefore(position)));

        public DocumentRange AppendText(string text) => InsertText(Range.End, text);

        /// <summary>Inserts an empty table of that size at the position (the older form of Tables.Create).</summary>
        public Table InsertTable(DocumentPosition position, int rowCount, int columnCount) =>
            Tables.Create(position, rowCount, columnCount);

        /// <summary>Adds the content of the stream (in that format) at the end of the document.</summary>
        public DocumentRange AppendDocumentContent(Stream stream, DocumentFormat format) =>
            InsertDocumentContent(Range.End, stream, format);

        /// <summary>Adds the HTML's content at the end of the document, with its own formatting.</summary>
        public DocumentRange AppendHtmlText(string htmlText) =>
            InsertHtmlText(Range.End, htmlText, InsertOptions.KeepSourceFormatting);

        /// <summary>Writes the document to the stream in that format.</summary>
        public void SaveDocument(Stream stream, DocumentFormat format) => DocumentFormats.Export(this, stream, format);

        /// <summary>The position before the element at that offset (0 is the start); an offset past the end gives the end.</summary>
        public DocumentPosition CreatePosition(int start) =>
            new DocumentPosition(this, Items[Math.Max(0, Math.Min(start, Items.Count - 1))]);

        public DocumentRange InsertDocumentContent(DocumentPosition position, Stream stream, DocumentFormat format) =>
            InsertDocumentContent(position, stream, format, InsertOptions.KeepSourceFormatting);

        public DocumentRange InsertDocumentContent(DocumentPosition position, Stream stream, DocumentFormat format, InsertOptions options)
        {
            var imported = DocumentFormats.Import(this, stream, format, out _);
            return InsertElems(position, Trim(imported, options));
        }

        public DocumentRange InsertHtmlText(DocumentPosition position, string htmlText, InsertOptions options)
        {
            var imported = HtmlFormat.Import(this, htmlText ?? string.Empty);
            return InsertElems(position, Trim(imported, options));
        }

        /// <summary>Drops the closing paragraph mark of inserted content, and its formatting for KeepTextOnly.</summary>
        private static List<Elem> Trim(List<Elem> imported, InsertOptions options)
        {
            if (imported.Count > 0 && imported[imported.Count - 1].Kind == ElemKind.ParaEnd)
                imported.RemoveAt(imported.Count - 1);
            if (options == InsertOptions.KeepTextOnly)
                foreach (var e in imported)
                    e.Format = null;
            return imported;
        }

        public void Delete(DocumentRange range)
        {
            var start = range.Start.ToInt();
            var end = Math.Min(range.End.ToInt(), Items.Count - 1);
            var next = Items[end];
            for (var i = end - 1; i >= start; i--)
            {
                if (!Items[i].IsTableMarker)
                {
                    Items[i].MovedTo = next;
                    Items.RemoveAt(i);
                }
            }
        }

        public void Replace(DocumentRange range, string text)
        {
            var startElem = Items[range.Start.ToInt()];
            var inserted = InsertText(range.Start, text);
            // The old content now starts at the element the range started with.
            Delete(RangeBetween(startElem, range.End.Anchor));
        }

        public DocumentRange[] FindAll(string text, SearchOptions options) => FindAll(text, options, Range);

        public DocumentRange[] FindAll(string text, SearchOptions options, DocumentRange range)
        {
            if (string.IsNullOrEmpty(text))
                return Array.Empty<DocumentRange>();
            var start = range.Start.ToInt();
            var end = range.End.ToInt();
            var chars = new char[Items.Count];
            for (var i = 0; i < Items.Count; i++)
                chars[i] = Items[i].Kind switch { ElemKind.Char => Items[i].Ch, ElemKind.ParaEnd => '\n', _ => '\0' };
            var haystack = new string(chars);
            var comparison = (options & SearchOptions.CaseSensitive) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var found = new List<DocumentRange>();
            var at = start;
            while (at <= end - text.Length)
            {
                var hit = haystack.IndexOf(text, at, end - at, comparison);
                if (hit < 0) break;
                var after = hit + text.Length;
                var whole = (options & SearchOptions.WholeWord) == 0 ||
                            ((hit == 0 || !IsWordChar(haystack[hit - 1])) && (after >= haystack.Length || !IsWordChar(haystack[after])));
                if (whole)
                {
                    found.Add(RangeBetween(Items[hit], Items[after]));
                    at = after;
                }
                else
                    at = hit + 1;
            }
            return found.ToArray();
        }

        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';

        public int ReplaceAll(string searchString, string replaceWith, SearchOptions options)
        {
            var ranges = FindAll(searchString, options);
            foreach (var r in ranges)
                Replace(r, replaceWith ?? string.Empty);
            return ranges.Length;
        }

        /// <summary>Replaces the matches that lie within range; answers their number.</summary>
        public int ReplaceAll(string searchString, string replaceWith, SearchOptions options, DocumentRange range)
        {
            var ranges = FindAll(searchString, options)
                .Where(r => r.Start.ToInt() >= range.Start.ToInt() && r.End.ToInt() <= range.End.ToInt())
                .ToArray();
            foreach (var r in ranges)
                Replace(r, replaceWith ?? string.Empty);
            return ranges.Length;
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new(range);

        public void EndUpdateCharacters(CharacterProperties properties)
        {
            ForEachInRange(properties.Range, e =>
            {
                if (e.Kind != ElemKind.Char && e.Kind != ElemKind.Image) return;
                var f = e.Format?.Clone() ?? new CharFormat();
                if (properties.FontName != null) f.FontName = properties.FontName;
                if (properties.FontSize.HasValue) f.FontSize = properties.FontSize;
                if (properties.Bold.HasValue) f.Bold = properties.Bold;
                if (properties.Italic.HasValue) f.Italic = properties.Italic;
                if (properties.ForeColor.HasValue) f.ForeColor = properties.ForeColor;
                e.Format = f;
            });
        }

        /// <summary>The formatting a character is shown with: its own, else its table's style, else the default.</summary>
        internal CharFormat Resolve(CharFormat own, Table table)
        {
            var d = DefaultCharacterProperties.Format;
            var s = table?.Style.Format;
            return new CharFormat
            {
                FontName = own?.FontName ?? s?.FontName ?? d.FontName,
                FontSize = own?.FontSize ?? s?.FontSize ?? d.FontSize,
                Bold = own?.Bold ?? false,
                Italic = own?.Italic ?? false,
                Underline = own?.Underline ?? false,
                ForeColor = own?.ForeColor ?? s?.ForeColor ?? d.ForeColor,
            };
        }
    }
}
