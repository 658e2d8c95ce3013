// Stand-in for Application.RootVisual of the browser-hosted XAML runtime (Silverlight), which WPF's Application lacks.
namespace System.Windows
{
    /// <summary>
    /// The browser runtime showed an application's UI by setting Application.RootVisual once. In
    /// WPF the same UI is the content of the application's main window.
    /// </summary>
    public static class ApplicationRootVisual
    {
        extension(Application application)
        {
            /// <summary>The element that makes up the application's whole UI.</summary>
            public UIElement RootVisual
            {
                get
                {
                    var window = application.MainWindow;
                    return window == null ? null : window.Content as UIElement;
                }
                set
                {
                    var window = application.MainWindow;
                    if (window == null)
                    {
                        window = new Window();
                        application.MainWindow = window;
                    }
                    window.Content = value;
                    if (!window.IsVisible)
                    {
                        window.Show();
                    }
                }
            }
        }
    }
}
