// Stand-in for System.Windows.Controls.ChildWindow of the browser-hosted XAML runtime's SDK (System.Windows.Controls.dll).
using System.ComponentModel;
using System.Windows.Media;

namespace System.Windows.Controls
{
    /// <summary>
    /// A window shown over the application, closed by the user or by setting <see cref="DialogResult"/>.
    /// Under WPF it is hosted in a window owned by the application's main window.
    /// </summary>
    public class ChildWindow : ContentControl
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(object), typeof(ChildWindow), new PropertyMetadata(null, OnTitleChanged));

        public static readonly DependencyProperty HasCloseButtonProperty =
            DependencyProperty.Register("HasCloseButton", typeof(bool), typeof(ChildWindow), new PropertyMetadata(true));

        /// <summary>
        /// OverlayBrush and OverlayOpacity are stored, but nothing in this stub reads them, so no
        /// overlay is drawn. The SDK ChildWindow, by contrast, covers the application with an
        /// overlay painted in that brush at that opacity.
        /// </summary>
        public static readonly DependencyProperty OverlayBrushProperty =
            DependencyProperty.Register("OverlayBrush", typeof(Brush), typeof(ChildWindow), new PropertyMetadata(null));

        public static readonly DependencyProperty OverlayOpacityProperty =
            DependencyProperty.Register("OverlayOpacity", typeof(double), typeof(ChildWindow), new PropertyMetadata(1.0));

        private Window host;
        private bool? dialogResult;
        private bool closing;

        public ChildWindow()
        {
            DefaultStyleKey = typeof(ChildWindow);
        }

        public event EventHandler Closed;

        public event EventHandler<CancelEventArgs> Closing;

        public object Title
        {
            get { return GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool HasCloseButton
        {
            get { return (bool)GetValue(HasCloseButtonProperty); }
            set { SetValue(HasCloseButtonProperty, value); }
        }

        public Brush OverlayBrush
        {
            get { return (Brush)GetValue(OverlayBrushProperty); }
            set { SetValue(OverlayBrushProperty, value); }
        }

        public double OverlayOpacity
        {
            get { return (double)GetValue(OverlayOpacityProperty); }
            set { SetValue(OverlayOpacityProperty, value); }
        }

        /// <summary>The outcome of the window; setting it closes an open window.</summary>
        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                if (host != null && !closing)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// The window that owns the hosting window when it is shown (WPF's owner: the window the dialog was opened from);
        /// null, or a window not shown: the application's main window owns it.
        /// </summary>
        public Window OwnerWindow { get; set; }

        /// <summary>Opens the window over the application and returns at once.</summary>
        public void Show()
        {
            if (host != null)
            {
                host.Activate();
                return;
            }
            dialogResult = null;
            var app = Application.Current;
            host = new Window
            {
                Content = this,
                Title = Convert.ToString(Title),
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                ResizeMode = ResizeMode.NoResize,
                WindowStyle = HasCloseButton ? WindowStyle.ToolWindow : WindowStyle.None,
            };
            if (OwnerWindow != null && OwnerWindow.IsVisible)
            {
                host.Owner = OwnerWindow;
                host.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else if (app != null && app.MainWindow != null && app.MainWindow != host && app.MainWindow.IsVisible)
            {
                host.Owner = app.MainWindow;
                host.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                host.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
            host.Closing += OnHostClosing;
            host.Closed += OnHostClosed;
            // The host window opens modeless, so the rest of the application still takes input
            // while it is open. The SDK ChildWindow's overlay, by contrast, blocks input to the
            // application until the window closes.
            host.Show();
            OnOpened();
        }

        /// <summary>Closes the window, unless a Closing handler cancels.</summary>
        public void Close()
        {
            if (host != null)
            {
                host.Close();
            }
        }

        protected virtual void OnOpened()
        {
            Focus();
        }

        protected virtual void OnClosing(CancelEventArgs e)
        {
            var handler = Closing;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual void OnClosed(EventArgs e)
        {
            var handler = Closed;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnHostClosing(object sender, CancelEventArgs e)
        {
            closing = true;
            try
            {
                OnClosing(e);
            }
            finally
            {
                closing = false;
            }
        }

        private void OnHostClosed(object sender, EventArgs e)
        {
            var closedHost = host;
            host = null;
            closedHost.Closing -= OnHostClosing;
            closedHost.Closed -= OnHostClosed;
            closedHost.Content = null;
            OnClosed(EventArgs.Empty);
        }

        private static void OnTitleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var window = (ChildWindow)d;
            if (window.host != null)
            {
                window.host.Title = Convert.ToString(e.NewValue);
            }
        }
    }
}
