// Stand-in for DevExpress's rich text document model (DevExpress.XtraRichEdit.API.Native) (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Office.Utils;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// The document is held as one flat list of elements, each a character, paragraph mark, image
    /// or table marker, with per-element character formatting whose null fields inherit. Positions,
    /// ranges, images and hyperlinks are views on that list reached through the owning Document. A
    /// position or range asks the Document for its anchor's index each time it is read. The image
    /// collection rescans the list on each Count, indexer or enumeration call.
    /// </summary>
    internal enum ElemKind { Char, ParaEnd, Image, TableStart, CellEnd, RowEnd, TableEnd }

    /// <summary>Character formatting; null members inherit from the table style or the document default.</summary>
    internal sealed class CharFormat
    {
        public string FontName;
        public float? FontSize;
        public bool? Bold;
        public bool? Italic;
        public bool? Underline;
        public Color? ForeColor;

        public CharFormat Clone() => (CharFormat)MemberwiseClone();

        public bool SameAs(CharFormat o) =>
            o != null && FontName == o.FontName && FontSize == o.FontSize && Bold == o.Bold &&
            Italic == o.Italic && Underline == o.Underline && ForeColor == o.ForeColor;
    }

    /// <summary>One position of the document: a character, a paragraph mark, an image or a table marker.</summary>
    internal sealed class Elem
    {
        public ElemKind Kind;
        public char Ch;
        public CharFormat Format;
        public Hyperlink Link;
        public OfficeImage Image;
        public Table Table;
        /// <summary>For a deleted element: the element that followed the deleted stretch.</summary>
        public Elem MovedTo;

        public static Elem Char(char c, CharFormat f, Hyperlink link = null) => new() { Kind = ElemKind.Char, Ch = c, Format = f, Link = link };
        public static Elem Para() => new() { Kind = ElemKind.ParaEnd };
        public static Elem Img(OfficeImage image, CharFormat f = null, Hyperlink link = null) => new() { Kind = ElemKind.Image, Image = image, Format = f, Link = link };
        public bool IsContent => Kind == ElemKind.Char || Kind == ElemKind.Image;
        public bool IsTableMarker => Kind is ElemKind.TableStart or ElemKind.CellEnd or ElemKind.RowEnd or ElemKind.TableEnd;
    }

    /// <summary>A live position: it stays before the same element while the document changes around it.</summary>
    public class DocumentPosition
    {
        internal DocumentPosition(Document document, Elem anchor)
        {
            Document = document;
            Anchor = anchor;
        }

        internal Document Document { get; }
        internal Elem Anchor { get; }

        public int ToInt() => Document.IndexOf(Anchor);

        public override string ToString() => ToInt().ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(DocumentPosition start, DocumentPosition end)
        {
            Start = start;
            End = end;
        }

        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.ToInt() - Start.ToInt();
    }

    [Flags]
    public enum SearchOptions
    {
        None = 0,
        CaseSensitive = 1,
        WholeWord = 2,
    }

    public enum InsertOptions
    {
        KeepSourceFormatting = 0,
        UseDestinationStyles = 1,
        KeepTextOnly = 2,
    }

    public class CharacterPropertiesBase
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public Color? ForeColor { get; set; }
    }

    /// <summary>Formatting applied to a range between BeginUpdateCharacters and EndUpdateCharacters.</summary>
    public class CharacterProperties : CharacterPropertiesBase
    {
        internal CharacterProperties(DocumentRange range) => Range = range;

        internal DocumentRange Range { get; }
    }

    /// <summary>The document-wide default formatting.</summary>
    public class DefaultCharacterProperties
    {
        internal CharFormat Format { get; } = new() { FontName = "Calibri", FontSize = 11f, ForeColor = Color.Black };

        public string FontName { get => Format.FontName; set => Format.FontName = value; }
        public float? FontSize { get => Format.FontSize; set => Format.FontSize = value; }
        public bool? Bold { get => Format.Bold; set => Format.Bold = value; }
        public Color? ForeColor { get => Format.ForeColor; set => Format.ForeColor = value; }
    }

    public class Hyperlink
    {
        public string NavigateUri { get; set; }
        /// <summary>The window or frame the link opens in.</summary>
        public string Target { get; set; }
        public DocumentRange Range { get; internal set; }
    }

    public class HyperlinkCollection
    {
        private readonly Document _document;
        private readonly List<Hyperlink> _items = new();

        internal HyperlinkCollection(Document document) => _document = document;

        public int Count => _items.Count;

        public Hyperlink this[int index] => _items[index];

        public Hyperlink Create(DocumentRange range)
        {
            var link = new Hyperlink { Range = range };
            _document.ForEachInRange(range, e => { if (e.IsContent) e.Link = link; });
            _items.Add(link);
            return link;
        }
    }

    public class DocumentImageSource
    {
        private DocumentImageSource(OfficeImage image) => Image = image;

        internal OfficeImage Image { get; }

        public static DocumentImageSource FromStream(System.IO.Stream stream)
        {
            using var ms = new System.IO.MemoryStream();
            stream.CopyTo(ms);
            return new DocumentImageSource(new OfficeImage(ms.ToArray()));
        }

        public static DocumentImageSource FromImage(OfficeImage image) => new(image);
    }

    public class DocumentImage
    {
        internal DocumentImage(Document document, Elem elem)
        {
            Document = document;
            Elem = elem;
        }

        internal Document Document { get; }
        internal Elem Elem { get; }

        public OfficeImage Image => Elem.Image;

        public DocumentRange Range => Document.RangeOf(Elem);
    }

    public class DocumentImageCollection : IEnumerable<DocumentImage>
    {
        private readonly Document _document;

        internal DocumentImageCollection(Document document) => _document = document;

        private List<DocumentImage> Snapshot()
        {
            var list = new List<DocumentImage>();
            foreach (var e in _document.Items)
                if (e.Kind == ElemKind.Image)
                    list.Add(new DocumentImage(_document, e));
            return list;
        }

        public int Count => Snapshot().Count;

        public DocumentImage this[int index] => Snapshot()[index];

        public DocumentImage Insert(DocumentPosition position, DocumentImageSource source)
        {
            var elem = Elem.Img(source.Image);
            _document.InsertElems(position, new List<Elem> { elem });
            return new DocumentImage(_document, elem);
        }

        public DocumentImage Append(DocumentImageSource source) => Insert(_document.Range.End, source);

        public IEnumerator<DocumentImage> GetEnumerator() => Snapshot().GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Margins
    {
        /// <summary>Margins in document units (1/300 inch); one inch by default.</summary>
        public float Left { get; set; } = 300f;
        public float Right { get; set; } = 300f;
        public float Top { get; set; } = 300f;
        public float Bottom { get; set; } = 300f;
    }

    public class SectionPage
    {
        private DevExpress.Drawing.Printing.DXPaperKind _paperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter;

        public DevExpress.Drawing.Printing.DXPaperKind PaperKind
        {
            get => _paperKind;
            set
            {
                _paperKind = value;
                var (w, h) = DevExpress.Drawing.Printing.PaperSizes.InPoints(value);
                Width = Units.PointsToDocumentsF((float)w);
                Height = Units.PointsToDocumentsF((float)h);
            }
        }

        /// <summary>Page size in document units (1/300 inch).</summary>
        public float Width { get; set; } = 2550f;
        public float Height { get; set; } = 3300f;
    }

    public class Section
    {
        public Margins Margins { get; } = new();
        public SectionPage Page { get; } = new();
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> _sections = new() { new Section() };

        public int Count => _sections.Count;

        public Section this[int index] => _sections[index];

        public IEnumerator<Section> GetEnumerator() => _sections.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
