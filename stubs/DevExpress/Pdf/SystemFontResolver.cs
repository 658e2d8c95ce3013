// Stand-in for DevExpress's font lookup: PDFsharp gets font files from the machine's font folders (no registry serves DevExpress).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace DevExpress.Pdf.Native
{
    /// <summary>
    /// Finds TrueType files for a family in the usual font folders. A family that is not
    /// installed falls back to Liberation Sans, DejaVu Sans or the first font found; with no fonts
    /// at all, text output fails.
    /// </summary>
    internal sealed class SystemFontResolver : IFontResolver
    {
        private static readonly object Sync = new();
        private static bool _installed;
        private readonly Dictionary<string, string> _files;

        private SystemFontResolver(Dictionary<string, string> files) => _files = files;

        public static void EnsureInstalled()
        {
            lock (Sync)
            {
                if (_installed) return;
                _installed = true;
                if (GlobalFontSettings.FontResolver != null) return;
                var files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var folders = new List<string> { "/usr/share/fonts", "/usr/local/share/fonts", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
                var windows = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                if (!string.IsNullOrEmpty(windows)) folders.Add(windows);
                foreach (var folder in folders.Where(Directory.Exists))
                {
                    foreach (var file in Directory.EnumerateFiles(folder, "*.*", SearchOption.AllDirectories))
                    {
                        var ext = Path.GetExtension(file);
                        if (!ext.Equals(".ttf", StringComparison.OrdinalIgnoreCase) && !ext.Equals(".otf", StringComparison.OrdinalIgnoreCase)) continue;
                        var key = Normalize(Path.GetFileNameWithoutExtension(file));
                        if (!files.ContainsKey(key)) files[key] = file;
                    }
                }
                GlobalFontSettings.FontResolver = new SystemFontResolver(files);
            }
        }

        private static string Normalize(string name) => new string(name.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();

        private static IEnumerable<string> Suffixes(bool bold, bool italic)
        {
            if (bold && italic) return new[] { "bolditalic", "boldoblique", "bi", "z" };
            if (bold) return new[] { "bold", "bd", "b" };
            if (italic) return new[] { "italic", "oblique", "i" };
            return new[] { "", "regular", "book", "roman", "r" };
        }

        private string Find(string family, bool bold, bool italic)
        {
            var baseName = Normalize(family);
            foreach (var suffix in Suffixes(bold, italic))
                if (_files.TryGetValue(baseName + suffix, out var file))
                    return file;
            return null;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            foreach (var family in new[] { familyName, "Liberation Sans", "DejaVu Sans", "Arial", "FreeSans" })
            {
                var file = Find(family, bold, italic);
                if (file != null) return new FontResolverInfo(file);
                file = Find(family, false, false);
                if (file != null) return new FontResolverInfo(file, bold, italic);
            }
            var any = _files.Values.OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
            return any == null ? null : new FontResolverInfo(any, bold, italic);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName);
    }
}
