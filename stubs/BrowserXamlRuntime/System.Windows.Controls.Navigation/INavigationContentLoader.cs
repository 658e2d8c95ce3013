// Stand-in for System.Windows.Navigation.INavigationContentLoader of the browser-hosted XAML runtime's navigation SDK.
namespace System.Windows.Navigation
{
    /// <summary>Loads the content that a navigation frame shows for an address, asynchronously.</summary>
    public interface INavigationContentLoader
    {
        IAsyncResult BeginLoad(Uri targetUri, Uri currentUri, AsyncCallback userCallback, object asyncState);

        bool CanLoad(Uri targetUri, Uri currentUri);

        void CancelLoad(IAsyncResult asyncResult);

        LoadResult EndLoad(IAsyncResult asyncResult);
    }
}
