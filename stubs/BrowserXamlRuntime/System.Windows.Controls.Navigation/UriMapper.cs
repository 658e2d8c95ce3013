// Stand-in for UriMapper and UriMapping of the browser-hosted XAML runtime's navigation (System.Windows.Navigation),
// which WPF lacks (the mapping is nested in the mapper here): a mapping's Uri is a pattern whose {name} parts stand
// for any text, and MapUri puts the text they matched into the same {name} parts of MappedUri; the mapper uses the
// first mapping that matches.
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Windows.Markup;

namespace System.Windows.Navigation
{
    [ContentProperty("UriMappings")]
    public class UriMapper
    {
        // Nested: the client's own Infrastructure.View.UriMapper.UriMapping takes the name beside this namespace.
        public class UriMapping
        {
            public Uri Uri { get; set; }

            public Uri MappedUri { get; set; }

            /// <summary>The mapped address of an address that matches the pattern, else null.</summary>
            public Uri MapUri(Uri uri)
            {
                if (uri == null || Uri == null || MappedUri == null)
                    return null;
                var names = new Collection<string>();
                var pattern = Regex.Replace(Regex.Escape(Uri.OriginalString), @"\\\{(\w+)}", m =>
                {
                    names.Add(m.Groups[1].Value);
                    return "(?<" + m.Groups[1].Value + ">.*?)";
                });
                var match = Regex.Match(uri.OriginalString, "^" + pattern + "$", RegexOptions.IgnoreCase);
                if (!match.Success)
                    return null;
                var mapped = MappedUri.OriginalString;
                foreach (var name in names)
                    mapped = mapped.Replace("{" + name + "}", match.Groups[name].Value);
                return new Uri(mapped, UriKind.RelativeOrAbsolute);
            }
        }

        private readonly Collection<UriMapping> uriMappings = new Collection<UriMapping>();

        public Collection<UriMapping> UriMappings
        {
            get { return uriMappings; }
        }

        /// <summary>The address as the first matching mapping maps it; an address no mapping matches is kept.</summary>
        public Uri MapUri(Uri uri)
        {
            foreach (var mapping in uriMappings)
            {
                var mapped = mapping.MapUri(uri);
                if (mapped != null)
                    return mapped;
            }
            return uri;
        }
    }
}
