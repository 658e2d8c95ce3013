namespace Infrastructure.View
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Navigation;
    using Infrastructure.Helper;
    using Infrastructure.View.Navigation;
    using Infrastructure.View.PageFactory;
    using WorkBook.UI.Infrastructure.View;
    using WorkBook.UI.Infrastructure.View.HotKeys;

    /// <summary>
    /// Base for the pages that the navigation frame shows for a URI mapping. Like
    /// BaseUserControlView it loads data when first shown and reloads when marked dirty; it also
    /// passes hot keys to its nested views and reports finished navigations.
    /// </summary>
    [BaseViewInfo(UserControlTypes.None, typeof(PageViewInfo))]
    public class BasePageView : Page, IPageView, INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to false, so reading IsBusy before it is first set gives false.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(BasePageView), new PropertyMetadata(false));

        public BasePageView()
        {
            this.Language = XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentCulture.Name);
            NewLoadDataMethod = false;
            IsDirty = false;
            IsActive = false;
            AutoLoadData = true;
            IsLoadFirstTime = true;
            this.Loaded += this.BasePageView_Loaded;
            this.Unloaded += this.BasePageView_Unloaded;
            // WPF tells of navigation through the application's navigators (frames and
            // navigation windows); the page hands their events to its OnNavigated... methods.
            if (Application.Current != null)
            {
                Application.Current.Navigating += this.OnServiceNavigating;
                Application.Current.Navigated += this.OnServiceNavigated;
            }
        }

        public event EventHandler ConfigureControl;

        public event PressHotKeys PressHotKeys;

        public event LoadDataHandler LoadingData;

        public event NavigateEventHandler Navigated;

        public event IsBusyChangedHandler IsBusyPropertyChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when the page (or one of its user controls, ChangeBrowserUrl) moves the browser's address to another
        /// page address; MainPage navigates there. Written from MainPage, which listens to it.
        /// </summary>
        public event ChangeBrowserUrlHandler ChangeBrowerUrl;

        /// <summary>Asks the shell whether a report view is available for an address (MainPage answers).</summary>
        public event CheckViewReportsHandler CheckViewReports;

        /// <summary>Raised when one of the page's user controls has submitted its changes (SubmitChanged).</summary>
        public event SubmitChangeHandler SubmitChanged;

        /// <summary>Whether the amounts show their currency (MainPage sets it from the company's currency setting).</summary>
        public bool VisibleCurrency { get; set; }

        public string UriMapping { get; set; }

        public bool IsDirty { get; set; }

        public bool IsActive { get; protected internal set; }

        public bool IsLoadFirstTime { get; set; }

        public bool AutoLoadData { get; set; }

        public bool NewLoadDataMethod { get; set; }

        /// <summary>
        /// Set by a page while it fills its controls from data it has just loaded; while it is set the page
        /// leaves its busy state as it is (JobClosingOption reads it). False unless a page sets it.
        /// </summary>
        public bool IsInitData { get; set; }

        private object customUserObject;

        /// <summary>Raised when CustomUserObject is set.</summary>
        public event CustomUserObjectChanged CustomUserObjectEvent;

        /// <summary>
        /// The page's custom object: a value a navigation hands to the page (the scheduling task list sets it from its
        /// address parameter "p"); setting it raises CustomUserObjectEvent, where the page applies it. Written from its
        /// caller (no file of the first commit holds it).
        /// </summary>
        public object CustomUserObject
        {
            get { return this.customUserObject; }
            set
            {
                this.customUserObject = value;
                CustomUserObjectChanged handler = this.CustomUserObjectEvent;
                if (handler != null)
                {
                    handler();
                }
            }
        }

        public Collection<BaseUserControlView> UserControls { get; set; }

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

        public void LoadData()
        {
            LoadData(true);
        }

        /// <summary>
        /// A null parameter is ignored. With the old method a non-bool parameter means a reload;
        /// with the new method the first call is always FirstLoad.
        /// </summary>
        public void LoadData(object parameter)
        {
            if (parameter == null)
                return;

            this.IsDirty = false;
            this.OnLoadingData();
            if (!NewLoadDataMethod)
            {
                bool isReload;
                if (!bool.TryParse(parameter.ToString(), out isReload))
                {
                    isReload = true;
                }
                if (this.CanLoadData(isReload))
                {
                    this.OnLoadData(isReload);
                }
            }
            else
            {
                if (IsLoadFirstTime)
                {
                    IsLoadFirstTime = false;
                    OnLoadData(LoadDataOperationArgs.FirstLoad);
                }
                else if (parameter is LoadDataOperationArgs)
                {
                    OnLoadData((LoadDataOperationArgs)parameter);
                }
                else if (parameter is bool)
                {
                    OnLoadData((bool)parameter ? LoadDataOperationArgs.Reload : LoadDataOperationArgs.Other);
                }
            }
        }

        /// <summary>
        /// Reloads the page's data as a user-requested refresh would.
        /// </summary>
        public virtual void ReLoadData()
        {
            LoadData(NewLoadDataMethod ? (object)LoadDataOperationArgs.Reload : true);
        }

        public virtual bool ActivateUserControl(string uriMapping)
        {
            return true;
        }

        /// <summary>
        /// Asked before App rebuilds the current page (App.ForceReloadCurrentPage); a page that must not be rebuilt
        /// answers false (written from its caller: no page of the first commit overrides it).
        /// </summary>
        public virtual bool OnForceReload()
        {
            return true;
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual bool CanLoadData(bool isReload)
        {
            return true;
        }

        protected virtual void OnLoadData(LoadDataOperationArgs e)
        {
            // Subclasses override the overload that matches NewLoadDataMethod.
            if (!DesignerProperties.GetIsInDesignMode(this))
                throw new NotImplementedException("You need to implement this Method, please.");
        }

        protected virtual void OnLoadData(bool isReload)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
                throw new NotImplementedException("You need to implement this Method, please.");
        }

        /// <summary>
        /// Hook for pages that check the user's roles before they show data.
        /// </summary>
        protected virtual void CheckAuthorization(Roles roles)
        {
        }

        /// <summary>
        /// Subscribes the page to a nested view's URL reports and busy changes; pages override it
        /// to listen to more.
        /// </summary>
        protected virtual void RegisterUserControlEvents(IUserControlView userControl)
        {
            var view = userControl as BaseUserControlView;
            if (view != null)
            {
                view.Page = this;
                view.IsBusyPropertyChanged += (sender, isBusy) => { this.IsBusy = isBusy; };
                view.ChangeBrowserUrl += uri => { if (this.ChangeBrowerUrl != null) this.ChangeBrowerUrl(uri); };
                view.SubmitChanged += (sender, uriMapping) => { if (this.SubmitChanged != null) this.SubmitChanged(sender, uriMapping); };
            }
        }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }

        protected void OnLoadingData()
        {
            if (this.LoadingData != null)
            {
                this.LoadingData(this);
            }
        }

        protected virtual void OnIsBusyPropertyChanged(bool value)
        {
            NotifyPropertyChanged("IsBusy");
            if (this.IsBusyPropertyChanged != null)
            {
                this.IsBusyPropertyChanged(this, value);
            }
        }

        internal void RaisePressHotEvent(HotKeyEventArgs e)
        {
            if (PressHotKeys != null)
                PressHotKeys(e);
        }

        /// <summary>
        /// Called by the content loader once the frame shows this page for a new address.
        /// </summary>
        internal void NavigateCompleted(NavigateEventArgs e)
        {
            if (this.Navigated != null)
            {
                this.Navigated(this, e);
            }
        }

        private void OnConfigureControl()
        {
            if (this.ConfigureControl != null)
            {
                this.ConfigureControl(this, new EventArgs());
            }
        }

        private void BasePageView_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this.IsActive)
            {
                this.IsActive = true;
                this.OnConfigureControl();
                if (this.IsLoadFirstTime && AutoLoadData)
                {
                    this.LoadData(false);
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
        }

        private void BasePageView_Unloaded(object sender, RoutedEventArgs e)
        {
            this.IsActive = false;
            this.IsLoadFirstTime = false;
        }

        /// <summary>
        /// Finds the nested BaseUserControlViews and registers this page with each of them.
        /// </summary>
        private void AddUserControls()
        {
            IList<BaseUserControlView> controls = new Collection<BaseUserControlView>();
            UIExtension.FindVisualChildren<BaseUserControlView>(this, controls, (item) => item is BaseUserControlView);
            UserControls = controls as Collection<BaseUserControlView>;
            foreach (BaseUserControlView uc in UserControls)
            {
                this.RegisterUserControlEvents(uc);
            }
        }

        /// <summary>
        /// True while a navigator shows this page.
        /// </summary>
        private bool wasCurrent;

        private void OnServiceNavigating(object sender, NavigatingCancelEventArgs e)
        {
            if (this.wasCurrent && e.Content != this)
            {
                this.OnNavigatingFrom(e);
            }
        }

        private void OnServiceNavigated(object sender, NavigationEventArgs e)
        {
            if (e.Content == this)
            {
                this.wasCurrent = true;
                this.OnNavigatedTo(e);
            }
            else if (this.wasCurrent)
            {
                this.wasCurrent = false;
                this.OnNavigatedFrom(e);
            }
        }
    }

    /// <summary>Raised by a page when its CustomUserObject is set.</summary>
    public delegate void CustomUserObjectChanged();
}
