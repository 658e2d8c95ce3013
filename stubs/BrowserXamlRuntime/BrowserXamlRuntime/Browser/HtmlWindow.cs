// Stand-in for System.Windows.Browser.HtmlWindow of the browser-hosted XAML runtime (Silverlight's HTML bridge).
namespace System.Windows.Browser
{
    /// <summary>The browser window that shows the page.</summary>
    public sealed class HtmlWindow : HtmlObject
    {
        internal HtmlWindow(HtmlDocument document)
        {
            Document = document;
        }

        internal HtmlDocument Document { get; private set; }

        /// <summary>The fragment of the page's address, without the '#'.</summary>
        public string CurrentBookmark
        {
            get
            {
                var uri = Document.DocumentUri;
                return uri == null ? string.Empty : uri.Fragment.TrimStart('#');
            }
            set { NavigateToBookmark(value); }
        }

        public void Navigate(Uri navigateToUri)
        {
            Navigate(navigateToUri, "_self");
        }

        /// <summary>Opens the address in this window (_self, _top, _parent) or in a new one (any other target).</summary>
        public HtmlWindow Navigate(Uri navigateToUri, string target)
        {
            if (navigateToUri == null) throw new ArgumentNullException(nameof(navigateToUri));
            if (string.IsNullOrEmpty(target) || target == "_self" || target == "_top" || target == "_parent")
            {
                Document.Navigate(navigateToUri);
                return this;
            }
            var opened = new HtmlWindow(new HtmlDocument(Document.DocumentUri));
            opened.Document.Navigate(navigateToUri);
            return opened;
        }

        public void NavigateToBookmark(string bookmark)
        {
            var uri = Document.DocumentUri;
            if (uri == null) throw new InvalidOperationException("The window shows no document.");
            var builder = new UriBuilder(uri) { Fragment = bookmark ?? string.Empty };
            Document.Navigate(builder.Uri);
        }

        /// <summary>Runs script code in the page; this runtime has no script engine, so it fails as a script error does.</summary>
        public object Eval(string code)
        {
            throw new InvalidOperationException("Eval failed: no script engine runs in this page.");
        }
    }
}
