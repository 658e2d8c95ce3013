// Stand-in for ceTe DynamicPDF's Merger (PdfDocument, MergeDocument) (no registry serves DynamicPDF): pages of
// existing PDFs are imported with PDFsharp.
using System;
using System.IO;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace ceTe.DynamicPDF.Merger
{
    /// <summary>An existing PDF (its bytes), whose pages can be merged.</summary>
    public class PdfDocument
    {
        public PdfDocument(byte[] data)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
            using (var document = OpenForImport())
                PageCount = document.PageCount;
        }

        /// <summary>Reads the whole stream (from its start when it can seek).</summary>
        public PdfDocument(Stream stream)
            : this(ReadAll(stream))
        {
        }

        internal byte[] Data { get; }

        public int PageCount { get; }

        /// <summary>The files embedded in the PDF (its /EmbeddedFiles name tree).</summary>
        internal List<EmbeddedFile> ReadEmbeddedFiles()
        {
            var files = new List<EmbeddedFile>();
            using (var document = PdfReader.Open(new MemoryStream(Data, false), PdfDocumentOpenMode.Import))
            {
                var names = document.Internals.Catalog.Elements.GetDictionary("/Names")
                    ?.Elements.GetDictionary("/EmbeddedFiles");
                if (names != null)
                    CollectFiles(names, files);
            }
            return files;
        }

        private static void CollectFiles(PdfDictionary node, List<EmbeddedFile> files)
        {
            var kids = node.Elements.GetArray("/Kids");
            if (kids != null)
            {
                foreach (var kid in kids.Elements)
                    if (Resolve(kid) is PdfDictionary child)
                        CollectFiles(child, files);
            }
            var pairs = node.Elements.GetArray("/Names");
            if (pairs == null)
                return;
            for (var i = 0; i + 1 < pairs.Elements.Count; i += 2)
            {
                var name = (Resolve(pairs.Elements[i]) as PdfString)?.Value;
                var spec = Resolve(pairs.Elements[i + 1]) as PdfDictionary;
                var stream = Resolve(spec?.Elements.GetDictionary("/EF")?.Elements["/F"]) as PdfDictionary;
                if (stream?.Stream == null)
                    continue;
                var fileName = spec.Elements.GetString("/UF");
                if (string.IsNullOrEmpty(fileName))
                    fileName = spec.Elements.GetString("/F");
                files.Add(new EmbeddedFile(stream.Stream.UnfilteredValue, string.IsNullOrEmpty(fileName) ? name : fileName, DateTime.Now));
            }
        }

        private static PdfItem Resolve(PdfItem item) => item is PdfReference reference ? reference.Value : item;

        internal PdfSharp.Pdf.PdfDocument OpenForImport() =>
            PdfReader.Open(new MemoryStream(Data, false), PdfDocumentOpenMode.Import);

        private static byte[] ReadAll(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (stream.CanSeek)
                stream.Position = 0;
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }

    /// <summary>A document that starts with the pages of a PDF; more PDFs and pages can be appended.</summary>
    public class MergeDocument : Document
    {
        /// <summary>An empty document; PDFs are appended with Append.</summary>
        public MergeDocument()
        {
        }

        public MergeDocument(PdfDocument document)
        {
            Append(document);
        }

        /// <summary>A document of the pages of the first PDF followed by those of the second.</summary>
        public static MergeDocument Merge(PdfDocument document1, PdfDocument document2)
        {
            var merged = new MergeDocument(document1);
            merged.Append(document2);
            return merged;
        }

        /// <summary>Appends all pages of the PDF.</summary>
        public void Append(PdfDocument document) => Append(document, null);

        /// <summary>Appends all pages of the PDF and, when the options say so, the files embedded in it.</summary>
        public void Append(PdfDocument document, MergeOptions options)
        {
            if (options != null && options.EmbeddedFiles && document != null)
                EmbeddedFiles.AddRange(document.ReadEmbeddedFiles());
            AppendPages(document);
        }

        private void AppendPages(PdfDocument document)
        {
            if (document == null)
                throw new ArgumentNullException(nameof(document));
            using (var source = document.OpenForImport())
            {
                for (var index = 0; index < source.PageCount; index++)
                {
                    var page = source.Pages[index];
                    Pages.Add(new ImportedPage(document, index, new PageDimensions((float)page.Width.Point, (float)page.Height.Point)));
                }
            }
        }
    }

    /// <summary>What Append takes over from a PDF besides its pages.</summary>
    public class MergeOptions
    {
        /// <summary>Whether the files embedded in the appended PDF are embedded in the result.</summary>
        public bool EmbeddedFiles { get; set; }
    }

    /// <summary>A page taken over from an existing PDF.</summary>
    public class ImportedPage : Page
    {
        internal ImportedPage(PdfDocument source, int index, PageDimensions dimensions)
            : base(dimensions)
        {
            Source = source;
            Index = index;
        }

        internal PdfDocument Source { get; }

        internal int Index { get; }
    }
}
