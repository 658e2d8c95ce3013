// Stand-in for System.Windows.Interop.SilverlightHost / Content and Application.Host of the browser-hosted
// XAML runtime (Silverlight), which WPF lacks.
namespace System.Windows.Interop
{
    /// <summary>What hosts the application; under WPF, its main window.</summary>
    public class SilverlightHost
    {
        private readonly Application application;

        internal SilverlightHost(Application application)
        {
            this.application = application;
            Content = new Content(application);
        }

        /// <summary>The area the application's UI is shown in.</summary>
        public Content Content { get; private set; }

        /// <summary>
        /// Where the application was loaded from: the browser runtime loaded the plug-in from the site's
        /// "ClientBin" folder (as the client's WebRequestCreate shows), so this is that folder under the
        /// "DomainServiceBaseAddress" application setting (the address the client is served from), and
        /// "../" of it is the site; null when the setting is missing.
        /// </summary>
        public Uri Source
        {
            get
            {
                var baseAddress = System.Configuration.ConfigurationManager.AppSettings["DomainServiceBaseAddress"];
                if (string.IsNullOrEmpty(baseAddress))
                {
                    return null;
                }
                return new Uri(new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/"), "ClientBin/");
            }
        }
    }

    /// <summary>The size of the host's display area, and notice of its changes.</summary>
    public class Content
    {
        private readonly Application application;

        internal Content(Application application)
        {
            this.application = application;
        }

        private readonly System.Collections.Generic.Dictionary<EventHandler, SizeChangedEventHandler> resizedHandlers =
            new System.Collections.Generic.Dictionary<EventHandler, SizeChangedEventHandler>();

        /// <summary>Raised when the display area changes size.</summary>
        public event EventHandler Resized
        {
            add
            {
                var window = Window;
                if (window != null && value != null && !resizedHandlers.ContainsKey(value))
                {
                    SizeChangedEventHandler handler = (s, e) => value(this, EventArgs.Empty);
                    resizedHandlers.Add(value, handler);
                    window.SizeChanged += handler;
                }
            }
            remove
            {
                SizeChangedEventHandler handler;
                var window = Window;
                if (value != null && resizedHandlers.TryGetValue(value, out handler))
                {
                    resizedHandlers.Remove(value);
                    if (window != null)
                    {
                        window.SizeChanged -= handler;
                    }
                }
            }
        }

        public double ActualWidth
        {
            get { return Area == null ? 0.0 : Area.ActualWidth; }
        }

        public double ActualHeight
        {
            get { return Area == null ? 0.0 : Area.ActualHeight; }
        }

        public bool IsFullScreen
        {
            get { return Window != null && Window.WindowState == WindowState.Maximized && Window.WindowStyle == WindowStyle.None; }
        }

        private Window Window
        {
            get { return application == null ? null : application.MainWindow; }
        }

        private FrameworkElement Area
        {
            get
            {
                var window = Window;
                if (window == null)
                {
                    return null;
                }
                return window.Content as FrameworkElement ?? window;
            }
        }
    }
}

namespace System.Windows
{
    using System.Windows.Interop;

    public static class ApplicationHost
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Application, SilverlightHost> Hosts =
            new System.Runtime.CompilerServices.ConditionalWeakTable<Application, SilverlightHost>();

        extension(Application application)
        {
            /// <summary>The host of the application.</summary>
            public SilverlightHost Host
            {
                get { return Hosts.GetValue(application, a => new SilverlightHost(a)); }
            }
        }
    }
}
