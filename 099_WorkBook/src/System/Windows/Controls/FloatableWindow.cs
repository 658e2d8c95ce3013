using System.ComponentModel;
using WorkBook.UI.Controls.CommonControls;

namespace System.Windows.Controls
{
    /// <summary>
    /// A window over the application that, unlike a modal child window, can be left open while the
    /// user works on: the client's dialogs and widgets derive from it. It remembers the window that is
    /// open (<see cref="Instance"/>) and tells listeners when one opens or closes.
    /// </summary>
    public class FloatableWindow : ChildWindow, IFloatableWindow, INotifyPropertyChanged
    {
        private bool isOpened;
        private bool isModal;
        private UIElement disabledRoot;

        /// <summary>Content shown in the window's title bar next to (or instead of) the title text.</summary>
        public static readonly DependencyProperty TitleBarContentProperty =
            DependencyProperty.Register("TitleBarContent", typeof(object), typeof(FloatableWindow), new PropertyMetadata(null));

        /// <summary>The floatable window opened last, while it is open.</summary>
        public static FloatableWindow Instance { get; private set; }

        /// <summary>Raised with true when a floatable window opens and with false when it closes.</summary>
        public static event Action<bool> StateChangedEvent;

        public event ShowHandler Showed;

        public event PropertyChangedEventHandler PropertyChanged;

        public Coordinate Coordinate { get; set; }

        public object TitleBarContent
        {
            get { return GetValue(TitleBarContentProperty); }
            set { SetValue(TitleBarContentProperty, value); }
        }

        /// <summary>
        /// Written from its callers: whether the user may resize the window (its host window takes it when it opens);
        /// NoResize by default, as child windows open.
        /// </summary>
        public ResizeMode ResizeMode { get; set; }

        public bool IsOpened
        {
            get { return this.isOpened; }
        }

        /// <summary>Opens the window; a modal one keeps the application's main content disabled until it closes.</summary>
        public void Show(bool isModal)
        {
            this.isModal = isModal;
            this.Show();
        }

        /// <summary>Opens the window and keeps the application's main content disabled until it closes.</summary>
        public void ShowDialog()
        {
            this.Show(true);
        }

        /// <summary>Persists the window's settings; the windows that have settings override it.</summary>
        public virtual void SaveSetting()
        {
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected override void OnOpened()
        {
            base.OnOpened();
            var host = Window.GetWindow(this);
            if (host != null)
            {
                host.SetValue(Window.ResizeModeProperty, Enum.ToObject(Window.ResizeModeProperty.PropertyType, (int)this.ResizeMode));
            }
            this.isOpened = true;
            Instance = this;
            if (this.isModal)
            {
                var app = Application.Current;
                var root = app != null && app.MainWindow != null ? app.MainWindow.Content as UIElement : null;
                if (root != null && root.IsEnabled)
                {
                    root.IsEnabled = false;
                    this.disabledRoot = root;
                }
            }
            var showed = this.Showed;
            if (showed != null)
            {
                showed();
            }
            var stateChanged = StateChangedEvent;
            if (stateChanged != null)
            {
                stateChanged(true);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            this.isOpened = false;
            if (this.disabledRoot != null)
            {
                this.disabledRoot.IsEnabled = true;
                this.disabledRoot = null;
            }
            if (Instance == this)
            {
                Instance = null;
            }
            base.OnClosed(e);
            var stateChanged = StateChangedEvent;
            if (stateChanged != null)
            {
                stateChanged(false);
            }
        }
    }
}
