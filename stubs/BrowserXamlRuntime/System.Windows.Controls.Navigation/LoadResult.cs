// Stand-in for System.Windows.Navigation.LoadResult of the browser-hosted XAML runtime's navigation SDK.
namespace System.Windows.Navigation
{
    /// <summary>What a content loader produced: the content to show, or an address to go to instead.</summary>
    public class LoadResult
    {
        public LoadResult(object loadedContent)
        {
            LoadedContent = loadedContent;
        }

        public LoadResult(Uri redirectUri)
        {
            if (redirectUri == null) throw new ArgumentNullException(nameof(redirectUri));
            RedirectUri = redirectUri;
        }

        public object LoadedContent { get; private set; }

        public Uri RedirectUri { get; private set; }
    }
}
