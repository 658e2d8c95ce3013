// Stand-in for Frame.ContentLoader of the browser-hosted XAML runtime's navigation SDK, which WPF's Frame lacks: the
// loader that makes the content the frame shows for an address. While a loader is set, the frame's navigations to an
// address that the loader can load are handed to it, and the frame shows what it loaded (or goes on to the address
// it redirects to).
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public static class FrameContentLoader
    {
        private static readonly DependencyProperty ContentLoaderProperty =
            DependencyProperty.RegisterAttached("ContentLoader", typeof(INavigationContentLoader), typeof(FrameContentLoader),
                new PropertyMetadata(null, OnContentLoaderChanged));

        extension(Frame frame)
        {
            public INavigationContentLoader ContentLoader
            {
                get { return (INavigationContentLoader)frame.GetValue(ContentLoaderProperty); }
                set { frame.SetValue(ContentLoaderProperty, value); }
            }
        }

        private static void OnContentLoaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var frame = (Frame)d;
            frame.Navigating -= OnNavigating;
            if (e.NewValue != null)
                frame.Navigating += OnNavigating;
        }

        private static void OnNavigating(object sender, NavigatingCancelEventArgs e)
        {
            var frame = (Frame)sender;
            var loader = (INavigationContentLoader)frame.GetValue(ContentLoaderProperty);
            if (loader == null || e.Uri == null || !loader.CanLoad(e.Uri, frame.CurrentSource))
                return;

            e.Cancel = true;
            loader.BeginLoad(e.Uri, frame.CurrentSource, result =>
            {
                var loaded = loader.EndLoad(result);
                if (loaded.RedirectUri != null)
                    frame.Navigate(loaded.RedirectUri);
                else
                    frame.Content = loaded.LoadedContent;
            }, null);
        }
    }
}
