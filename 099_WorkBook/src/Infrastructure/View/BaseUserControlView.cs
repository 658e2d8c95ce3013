/*
 * Base user control whose activation follows the framework Loaded and Unloaded events and also its
 * own Visibility: becoming visible runs the load path, and being hidden runs the unload path. On
 * activation it reports its URI mapping and raises its own Loaded and ConfigureControl events. It
 * then either loads data for the first time and hooks nested BaseUserControlView controls, or
 * reloads when IsDirty is set. LoadData routes to one of two OnLoadData overloads chosen by
 * NewLoadDataMethod, which subclasses must override. IsActive, IsLoadFirstTime, IsDirty and
 * SubControlLoaded carry state between these calls, and Dispose resets them, clears LoadingData
 * and calls RemoveAllEventDelegates.
 */
namespace Infrastructure.View
{
    using Infrastructure.Helper;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using Infrastructure.View.PageFactory;
    using Infrastructure.View.UriMapper;
    using System.Windows.Markup;
    using WorkBook.UI.Infrastructure.View.HotKeys;
    using System.Collections.Generic;
    using WorkBook.UI.Infrastructure.View;


    [BaseViewInfo(UserControlTypes.UserControl, typeof(UserControlInfo))]
    public class BaseUserControlView : UserControl, IUserControlView, IContainerControlView, IDataView, INotifyPropertyChanged, IDisposable
    {
        public event ChangeBrowserUrlHandler ChangeBrowserUrl;
        /// <summary>
        /// Hides UserControl.Loaded. Handlers added here run from OnLoaded only when the control
        /// actually activates, not on every framework Loaded, so the constructor subscribes
        /// base.Loaded explicitly.
        /// </summary>
        public new event RoutedEventHandler Loaded;

        /// <summary>
        /// Chooses the loading protocol. False makes LoadData call OnLoadData(bool) after
        /// CanLoadData. True makes it call OnLoadData(LoadDataOperationArgs), mapping first loads,
        /// bools and args to operation kinds.
        /// </summary>
        public bool NewLoadDataMethod { get; set; }

        /// <summary>
        /// Set on the first Loaded so the Visibility callback is registered only once, however
        /// often the control is loaded again.
        /// </summary>
        private bool visibilityEventAttached;
        /// <summary>
        /// Treats showing as loading and hiding as unloading. Collapsing the control deactivates
        /// it, and showing it again reruns activation (including a reload when IsDirty), without
        /// the control leaving the visual tree.
        /// </summary>
        private void VisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!e.NewValue.Equals(e.OldValue))
            {
                if (Visibility == Visibility.Visible)
                {
                    this.BaseUserControlView_Loaded(this, null);
                }
                else
                {
                    this.BaseUserControlView_Unloaded(this, null);
                }
            }
        }

        /// <summary>
        /// Setting Language from the thread's current culture makes bindings inside the control
        /// format and parse in that culture. With these defaults the first activation takes the
        /// first-load branch and calls LoadData(false).
        /// </summary>
        public BaseUserControlView()
        {
            this.Language = XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentCulture.Name);
            NewLoadDataMethod = false;
            IsDirty = false;
            IsActive = false;
            AutoLoadData = true;
            IsLoadFirstTime = true;
            base.Loaded += this.BaseUserControlView_Loaded;
            Unloaded += this.BaseUserControlView_Unloaded;
        }

        /// <summary>
        /// Filled by AddUserControls only when nested controls are found; otherwise it stays null.
        /// </summary>
        public Collection<BaseUserControlView> UserControls { get; set; }

        /// <summary>
        /// True from activation until unload, hide or dispose. The Loaded handler checks it so that
        /// repeated Loaded or Visibility callbacks do not rerun activation.
        /// </summary>
        public bool IsActive { get; internal set; }

        /// <summary>
        /// Cleared by every Unloaded, and on the new loading path by LoadData itself, so later
        /// activations take the IsDirty branch instead.
        /// </summary>
        public bool IsLoadFirstTime { get; set; }

        public bool AutoLoadData { get; set; }

        public BasePageView Page { get; set; }

        /// <summary>
        /// Set by callers to request a reload on the next activation after the first; LoadData
        /// clears it.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Set when a nested control raises ChangeBrowserUrl, which suppresses this control's own
        /// URL on its next activation; Unloaded resets it.
        /// </summary>
        protected bool SubControlLoaded { get; set; }

        private void BaseUserControlView_Unloaded(object sender, RoutedEventArgs e)
        {
            this.IsActive = false;
            this.IsLoadFirstTime = false;
            SubControlLoaded = false;
        }

        /// <summary>
        /// Example with defaults: the first visible Loaded sets IsActive, raises ChangeBrowserUrl,
        /// Loaded and ConfigureControl, calls LoadData(false) and hooks the children. After a hide
        /// (Unloaded clears IsLoadFirstTime) and a show with IsDirty true, it calls LoadData(true),
        /// or LoadData(LoadDataOperationArgs.IsDirty) when NewLoadDataMethod is set. With IsDirty
        /// false it loads nothing.
        /// </summary>
        private void BaseUserControlView_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this.visibilityEventAttached)
            {
                this.visibilityEventAttached = true;
                EventHelper.RegisterForNotification(this, "Visibility", new PropertyChangedCallback(this.VisibilityChanged));
            }

            if (!this.IsActive && this.Visibility == Visibility.Visible)
            {
                this.IsActive = true;
                if (!SubControlLoaded)
                {
                    // Skipped while SubControlLoaded is set, that is, after a nested control has
                    // raised ChangeBrowserUrl since the last unload.
                    this.DisplayBrowserUrl();
                }
                this.OnLoaded();
                this.OnConfigureControl();
                if (this.IsLoadFirstTime && AutoLoadData)
                {
                    this.LoadData(false);
                    // Nested controls are hooked only on this first-load branch; later activations
                    // rely on the subscriptions made here.
                    this.AddUserControls();
                }
                else if (this.IsDirty)
                {
                    if (NewLoadDataMethod)
                    {
                        this.LoadData(LoadDataOperationArgs.IsDirty);
                    }
                    else
                    {
                        this.LoadData(true);
                    }
                }
            }
            // Raised on every run of this handler, including runs that skip activation, with the
            // current IsActive value.
            OnDisplayControl();
        }

        /// <summary>
        /// Reads the UriMapping attached value and raises ChangeBrowserUrl only if it is set and
        /// UriMapping.Exist accepts its text.
        /// </summary>
        private void DisplayBrowserUrl()
        {
            var val = this.GetValue(UriMapping.UriMappingProperty);

            if (val != null)
            {
                var uri = val.ToString();
                if (UriMapping.Exist(uri))
                {
                    OnChangeBrowserUrl(uri);
                }
            }
        }

        /// <summary>
        /// Handler for nested controls' ChangeBrowserUrl. The URI is not forwarded; it only records
        /// that a child has reported one.
        /// </summary>
        private void OnUserControlChangeBrowserUrl(string uri)
        {
            this.SubControlLoaded = true;
        }

        private void OnChangeBrowserUrl(string uri)
        {
            if (this.ChangeBrowserUrl != null)
            {
                this.ChangeBrowserUrl(uri);
            }
        }

        /// <summary>
        /// Consulted only on the old path (NewLoadDataMethod false). Returning false skips
        /// OnLoadData there, but LoadingData is still raised and IsDirty still cleared.
        /// </summary>
        protected virtual bool CanLoadData()
        {
            return true;
        }

        public void LoadData()
        {
            LoadData(true);
        }

        /// <summary>
        /// A null parameter returns before anything changes, IsDirty included. On the old path the
        /// parameter's text is parsed as a bool: false gives OnLoadData(false), and unparseable
        /// text such as "abc" gives OnLoadData(true). On the new path a first load always yields
        /// FirstLoad, whatever is passed. After that, args pass through, true maps to Reload, false
        /// maps to Other, and any other type calls nothing.
        /// </summary>
        public void LoadData(object parameter)
        {
            if (parameter == null)
                return;

            this.IsDirty = false;
            this.OnLoadingData();
            if (!NewLoadDataMethod)
            {
                bool b = false;
                if (this.CanLoadData())
                {
                    if (bool.TryParse(parameter.ToString(), out b))
                    {
                        this.OnLoadData(b);
                    }
                    else
                    {
                        this.OnLoadData(true);
                    }
                }
            }
            else
            {
                if (IsLoadFirstTime)
                {
                    IsLoadFirstTime = false;
                    OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.FirstLoad);
                }
                else if (parameter is LoadDataOperationArgs)
                {
                    OnLoadData((LoadDataOperationArgs)parameter);
                }
                else if (parameter is bool)
                {
                    if ((bool)parameter == true)
                    {
                        OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Reload);
                    }
                    else
                    {
                        OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs.Other);
                    }
                }
            }
        }

        /// <summary>
        /// Default for the new path throws outside design mode, so a subclass that sets
        /// NewLoadDataMethod must override this overload.
        /// </summary>
        protected virtual void OnLoadData(LoadDataOperationArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
                throw new NotImplementedException("You need to implement this Method, please.");
        }

        /// <summary>
        /// Default for the old path; a subclass that keeps NewLoadDataMethod false must override
        /// it, or loading throws outside design mode.
        /// </summary>
        protected virtual void OnLoadData(bool isReload)
        {
            if (!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
                throw new NotImplementedException("You need to implement this Method, please.");
        }

        /// <summary>
        /// Raised at the start of each LoadData call with a non-null parameter, before CanLoadData
        /// and OnLoadData.
        /// </summary>
        public event LoadDataHandler LoadingData;

        protected void OnLoadingData()
        {
            if (this.LoadingData != null)
            {
                this.LoadingData(this);
            }
        }

        public event SubmitChangeHandler SubmitChanged;

        protected void OnSubmitChanged(object sender, string uriMapping)
        {
            if (this.SubmitChanged != null)
            {
                this.SubmitChanged(this, uriMapping);
            }
        }

        public event EventHandler ConfigureControl;

        /// <summary>
        /// Raised on each activation, after Loaded and before any data load.
        /// </summary>
        private void OnConfigureControl()
        {
            if (this.ConfigureControl != null)
            {
                this.ConfigureControl(this, new EventArgs());
            }
        }

        private void OnLoaded()
        {
            if (this.Loaded != null)
            {
                this.Loaded(this, new RoutedEventArgs());
            }
        }

        public event IsBusyChangedHandler IsBusyPropertyChanged;

        /// <summary>
        /// Only this setter notifies: it skips equal values and raises PropertyChanged and
        /// IsBusyPropertyChanged after storing. The dependency property has no change callback, so
        /// a value set through SetValue or a binding raises neither.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                return (bool)GetValue(IsBusyProperty);
            }
            set
            {
                if (value != this.IsBusy)
                {
                    SetValue(IsBusyProperty, value);
                    this.OnIsBusyPropertyChanged(value);
                }
            }
        }

        /// <summary>
        /// Also called for nested controls' busy changes (see AddUserControls), so this control's
        /// subscribers hear a child's value even though this control's own IsBusy is unchanged.
        /// </summary>
        protected virtual void OnIsBusyPropertyChanged(object value)
        {
            NotifyPropertyChanged("IsBusy");
            if (this.IsBusyPropertyChanged != null)
            {
                this.IsBusyPropertyChanged(this, (bool)value);
            }
        }

        /// <summary>
        /// Defaults to false, so reading IsBusy before it is first set returns false.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(BaseUserControlView), new PropertyMetadata(false));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BaseUserControlView), new PropertyMetadata(false, IsReadOnlyChanged));

        /// <summary>
        /// Forwards the new value to the virtual instance overload, which subclasses override to
        /// apply the read-only state.
        /// </summary>
        protected static void IsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                var owner = (BaseUserControlView)d;
                var children = owner.GetChildren();
                var isReadOnly = (bool)e.NewValue;
                owner.IsReadOnlyChanged(isReadOnly);
            }
        }

        protected virtual void IsReadOnlyChanged(bool isReadOnly)
        {

        }

        public event DisplayControlHandler DisplayControl;

        protected void OnDisplayControl()
        {
            if (this.DisplayControl != null)
            {
                this.DisplayControl(this, this.IsActive);
            }
        }

        /// <summary>
        /// Collects the BaseUserControlView items that UIExtension.FindVisualChildren reports for
        /// this control, skips this control itself, and subscribes to each child's URL and busy
        /// events. UserControls is replaced only when something is found.
        /// </summary>
        protected void AddUserControls()
        {
            IList<BaseUserControlView> controls = new Collection<BaseUserControlView>();
            UIExtension.FindVisualChildren<BaseUserControlView>(this, controls, (item) =>
            {
                return item.Inherits(typeof(BaseUserControlView));
            });

            if (controls.Count > 0)
            {
                // controls was created as a Collection, so this cast returns the same list rather
                // than null.
                UserControls = controls as Collection<BaseUserControlView>;
                foreach (BaseUserControlView uc in UserControls)
                {
                    if (uc != this)
                    {
                        uc.ChangeBrowserUrl += new ChangeBrowserUrlHandler(OnUserControlChangeBrowserUrl);
                        uc.IsBusyPropertyChanged += (ss, ee) => { OnIsBusyPropertyChanged(ee); };
                    }
                }
            }
        }

        public event PressHotKeys PressHotKeys;
        /// <summary>
        /// Internal, so hot-key presses are raised only from within this assembly.
        /// </summary>
        internal void RaisePressHotEvent(HotKeyEventArgs e)
        {
            if (PressHotKeys != null)
                PressHotKeys(e);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns true for every mapping and performs no activation.
        /// </summary>
        public bool ActivateUserControl(string uriMapping)
        {
            return true;
        }

        /// <summary>
        /// Finalizer path: managed cleanup is skipped and only ReleaseUnmanagedResources runs.
        /// </summary>
        ~BaseUserControlView()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from later running ReleaseUnmanagedResources a second time.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseManagedResources();
            }
            ReleaseUnmanagedResources();
        }

        /// <summary>
        /// IsBusy is cleared through its setter before RemoveAllEventDelegates, so a busy control
        /// still notifies its subscribers that it became idle.
        /// </summary>
        private void ReleaseManagedResources()
        {
            this.IsActive = false;
            this.IsBusy = false;
            this.IsLoadFirstTime = false;
            this.LoadingData = null;
            this.AutoLoadData = false;
            this.Page = null;
            this.RemoveAllEventDelegates();
        }

        /// <summary>
        /// Override hook that runs on both Dispose and the finalizer; on the finalizer path, other
        /// managed objects may already have been finalized.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources()
        {
        }
    }
}
