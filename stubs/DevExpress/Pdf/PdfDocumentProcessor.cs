// Stand-in for DevExpress's DevExpress.Pdf.PdfDocumentProcessor and its document model, done with PDFsharp (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Drawing;
using DevExpress.Pdf.Native;
using PdfSharp.Pdf.IO;
using SharpDocument = PdfSharp.Pdf.PdfDocument;
using SharpPage = PdfSharp.Pdf.PdfPage;

namespace DevExpress.Pdf
{
    public class PdfRectangle
    {
        public PdfRectangle(double left, double bottom, double right, double top)
        {
            Left = left;
            Bottom = bottom;
            Right = right;
            Top = top;
        }

        public double Left { get; }
        public double Bottom { get; }
        public double Right { get; }
        public double Top { get; }
        public double Width => Right - Left;
        public double Height => Top - Bottom;
    }

    public class PdfPage
    {
        internal PdfPage(SharpPage page) => Page = page;

        internal SharpPage Page { get; }

        public PdfRectangle MediaBox => ToRectangle(Page.MediaBox);

        /// <summary>The crop box, or the media box where the page sets none.</summary>
        public PdfRectangle CropBox => Page.HasCropBox ? ToRectangle(Page.CropBox) : MediaBox;

        private static PdfRectangle ToRectangle(PdfSharp.Pdf.PdfRectangle r) => new(r.X1, r.Y1, r.X2, r.Y2);
    }

    public class PdfDocument
    {
        internal PdfDocument(SharpDocument document) => Document = document;

        internal SharpDocument Document { get; }

        public string Producer { get; set; }

        public string Creator
        {
            get => Document.Info.Creator;
            set => Document.Info.Creator = value;
        }

        public string Title
        {
            get => Document.Info.Title;
            set => Document.Info.Title = value;
        }

        public IList<PdfPage> Pages
        {
            get
            {
                var pages = new List<PdfPage>();
                foreach (var page in Document.Pages)
                    pages.Add(new PdfPage(page));
                return pages;
            }
        }
    }

    /// <summary>Loads, merges, draws on, renders and saves PDF documents.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument _document;
        private byte[] _loadedBytes;
        private bool _changed;

        public PdfDocument Document => _document;

        public void CreateEmptyDocument()
        {
            _document = new PdfDocument(new SharpDocument());
            _loadedBytes = null;
        }

        public void LoadDocument(Stream stream) => LoadDocument(stream, false);

        /// <summary>The document is read whole, so the stream may be closed afterwards either way.</summary>
        public void LoadDocument(Stream stream, bool detachStreamAfterLoadComplete)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            _loadedBytes = ms.ToArray();
            _changed = false;
            ms.Position = 0;
            var document = PdfReader.Open(ms, PdfDocumentOpenMode.Modify);
            _document = new PdfDocument(document) { Producer = document.Info.Producer };
        }

        public void LoadDocument(string path)
        {
            using var stream = File.OpenRead(path);
            LoadDocument(stream, true);
        }

        public void AppendDocument(Stream stream)
        {
            if (_document == null) CreateEmptyDocument();
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            ms.Position = 0;
            using var source = PdfReader.Open(ms, PdfDocumentOpenMode.Import);
            foreach (var page in source.Pages)
                _document.Document.AddPage(page);
            _changed = true;
        }

        public void SaveDocument(Stream stream)
        {
            RequireDocument();
            var info = _document.Document.Info;
            var entries = new Dictionary<string, string>
            {
                ["Producer"] = _document.Producer,
                ["Creator"] = NullIfEmpty(info.Creator),
                ["Title"] = NullIfEmpty(info.Title),
                ["Author"] = NullIfEmpty(info.Author),
                ["Subject"] = NullIfEmpty(info.Subject),
            };
            using var saved = new MemoryStream();
            _document.Document.Save(saved, false);
            var bytes = _document.Producer == null ? saved.ToArray() : PdfInfoUpdate.Apply(saved.ToArray(), entries);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string NullIfEmpty(string value) => string.IsNullOrEmpty(value) ? null : value;

        public void SaveDocument(string path)
        {
            using var stream = File.Create(path);
            SaveDocument(stream);
        }

        public PdfGraphics CreateGraphics() => new(this);

        internal void MarkChanged() => _changed = true;

        /// <summary>Renders a page (numbered from 1) so that its longer edge has the given length in pixels.</summary>
        public DXBitmap CreateDXBitmap(int pageNumber, int largestEdgeLength)
        {
            RequireDocument();
            if (pageNumber < 1 || pageNumber > _document.Document.PageCount)
                throw new ArgumentOutOfRangeException(nameof(pageNumber));
            return new DXBitmap(PdfRenderer.RenderToEdge(ToBytes(), pageNumber - 1, largestEdgeLength));
        }

#if NETFRAMEWORK
        /// <summary>Renders a page (numbered from 1) as a GDI+ bitmap whose longer edge has the given length in pixels
        /// (.NET Framework: the report web site, 025, writes it out as PNG).</summary>
        public System.Drawing.Bitmap CreateBitmap(int pageNumber, int largestEdgeLength)
        {
            RequireDocument();
            if (pageNumber < 1 || pageNumber > _document.Document.PageCount)
                throw new ArgumentOutOfRangeException(nameof(pageNumber));
            using var image = PdfRenderer.RenderToEdge(ToBytes(), pageNumber - 1, largestEdgeLength);
            using var png = new MemoryStream(image.ToByteArray(ImageMagick.MagickFormat.Png));
            using var decoded = new System.Drawing.Bitmap(png);
            return new System.Drawing.Bitmap(decoded);
        }

#endif
        internal byte[] ToBytes()
        {
            if (!_changed && _loadedBytes != null)
                return _loadedBytes;
            using var ms = new MemoryStream();
            _document.Document.Save(ms, false);
            return ms.ToArray();
        }

        private void RequireDocument()
        {
            if (_document == null)
                throw new InvalidOperationException("No document is loaded.");
        }

        public void Dispose()
        {
            _document?.Document.Dispose();
            _document = null;
        }
    }
}
