/*
 * Base user control for sub-menus. On its first Loaded event it raises ConfigureControl and, when
 * AutoLoadData is set, calls LoadData(false), which raises LoadingData and then the overridable
 * OnLoadData. IsActive and IsLoadFirstTime gate this work: Unloaded clears both, so putting the
 * same instance back into the visual tree does not configure or load it again. Derived menus must
 * override ActivateUserControl and OnLoadData, because the base versions throw (OnLoadData only
 * outside design mode). NavigationContentLoaderBase calls NavigateCompleted after each completed
 * load, which raises Navigated. Each IsBusy assignment raises both IsBusyPropertyChanged and
 * PropertyChanged.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View.Navigation;
using WorkBook.UI.Infrastructure.View.HotKeys;

namespace Infrastructure.View.MenuFactory
{   
    /// <summary>
    /// Marks this control as a menu control paired with MenuInfo for
    /// BaseViewInfo.CreateBaseViewInfo.
    /// </summary>
    [BaseViewInfo(UserControlTypes.MenuUserControl, typeof(MenuInfo))]
    public class BaseSubMenu : UserControl, IMenuControl, IContainerControlView, IDataView, INotifyPropertyChanged
    {
        #region (+) Constructor

        public BaseSubMenu()
        {
            // Both flags start true, so the first Loaded event configures the control and loads
            // its data.
            IsLoadFirstTime = true;
            AutoLoadData = true;
            this.UserControls = new Collection<BaseMenuUserControl>();

            this.Loaded += BaseSubMenu_Loaded;
            this.Unloaded += BaseSubMenu_Unloaded;
        }

        void BaseSubMenu_Unloaded(object sender, RoutedEventArgs e)
        {
            // Nothing in this class sets IsLoadFirstTime back to true, so after the first unload a
            // later Loaded only marks the control active again.
            this.IsActive = false;
            this.IsLoadFirstTime = false;
        } 

        #endregion

        void BaseSubMenu_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again while the control is still active, and IsActive keeps the
            // setup from repeating.
            if (!this.IsActive)
            {
                this.IsActive = true;
                if (this.IsLoadFirstTime)
                {
                    OnConfigureControl();
                    if (AutoLoadData)
                    {
                        // false marks this as a first load, unlike the parameterless LoadData,
                        // which passes true.
                        LoadData(false);
                    }
                }
            }
        }
        #region IMenuControl Members

        public bool IsActive { get; set; }

        public bool IsLoadFirstTime { get; set; }

        public int MenuId { get; set; }

        private string currentMenuItemUrl;
        public string CurrentMenuItemUrl
        {
            get { return currentMenuItemUrl; }
            set { currentMenuItemUrl = value; }
        }

        private string currentMenuItemText;
        public string CurrentMenuItemText
        {
            get { return currentMenuItemText; }
            set { currentMenuItemText = value; }
        }

        public string DefaultHeader { get; set; }
        public bool AutoLoadData { get; set; }

        public Collection<BaseMenuUserControl> UserControls {get;set; }

        /// <summary>
        /// PageContenLoader calls this with a tab address; a true result makes it apply the query
        /// parameters to the inner control's view info. Derived menus must override this, because
        /// this version throws.
        /// </summary>
        public virtual bool ActivateUserControl(string url)
        {
            throw new NotImplementedException("You need to implement this property, please.");
        }

        public event EventHandler ConfigureControl;

        protected void OnConfigureControl()
        {
            if (this.ConfigureControl != null) 
            {
                this.ConfigureControl(this, new EventArgs());
            }
        }

        #endregion

        #region IDataView Members

        /// <summary>
        /// Requests a reload; the overload below parses true and passes it to OnLoadData.
        /// </summary>
        public void LoadData()
        {
            LoadData(true);
        }

        /// <summary>
        /// Occurs when [loading data].
        /// </summary>
        public event LoadDataHandler LoadingData;

        protected void OnLoadingData()
        {
            if (LoadingData != null)
            {
                LoadingData(this);
            }
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void LoadData(object parameter)
        {
            if (parameter != null)
            {
                bool reload = false;

                // The parameter is converted with ToString and parsed as a Boolean, so true,
                // "True" and "false" all work. Null or any other text does nothing and raises no
                // event. LoadingData is raised before OnLoadData runs.
                if (Boolean.TryParse(parameter.ToString(), out reload))
                {
                    OnLoadingData();
                    OnLoadData(reload);
                }
            }
        }

        protected virtual void OnLoadData(bool isReload)
        {
            // In the designer this is a no-op; at run time a derived class must override it, or
            // loading throws.
            if (!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
            {
                throw new NotImplementedException("You need to implement this Method, please.");
            }
        }
        public virtual void LoadSetting()
        {
        }

        #endregion
        #region INavigation Members

        /// <summary>
        /// Occurs when [navigating to].
        /// </summary>
        public event NavigateEventHandler NavigatingTo;

        /// <summary>
        /// Occurs when [navigated].
        /// </summary>
        public event NavigateEventHandler Navigated;

        protected void OnNavigated(NavigateEventArgs e)
        {
            if (Navigated != null)
            {
                Navigated(this, e);
            }
        }

        /// <summary>
        /// Called by NavigationContentLoaderBase.EndLoad after a navigation completes, so that
        /// Navigated handlers on this menu run.
        /// </summary>
        internal void NavigateCompleted(NavigateEventArgs e)
        {
            OnNavigated(e);
        }

        protected void OnNavigatingTo(NavigateEventArgs e)
        {
            if (NavigatingTo != null)
            {
                NavigatingTo(this, e);
            }
        }

        protected void OnNavigatingTo(object content, string newUrl, string currentUrl)
        {
            // A null newUrl makes the Uri constructor throw; a blank currentUrl leaves the current
            // URI null in the event arguments.
            Uri targetUri = new Uri(newUrl, UriKind.RelativeOrAbsolute);
            Uri currentUri = null;
            if (!string.IsNullOrWhiteSpace(currentUrl))
            {
                currentUri = new Uri(currentUrl, UriKind.RelativeOrAbsolute);
            }

            NavigateEventArgs e = new NavigateEventArgs(content, targetUri, currentUri);
            OnNavigatingTo(e);
        }
        #endregion

        #region PropertyChanged Event

        /// <summary>
        /// Occurs when [is busy property changed].
        /// </summary>
        public event IsBusyChangedHandler IsBusyPropertyChanged;


        bool isBusy;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is busy.
        /// </summary>
        /// <value><c>true</c> if this instance is busy; otherwise, <c>false</c>.</value>
        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
            set
            {
                // Both events fire on every assignment, even when the value does not change.
                isBusy = value;
                OnIsBusyPropertyChanged(isBusy);
                NotifyPropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// Called when [is busy property changed].
        /// </summary>
        /// <param name="isBusy">if set to <c>true</c> [is busy].</param>
        protected void OnIsBusyPropertyChanged(bool isBusy)
        {
            if (IsBusyPropertyChanged != null)
            {
                IsBusyPropertyChanged(this, isBusy);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IHotKeys Members

        public event PressHotKeys PressHotKeys;

        /// <summary>
        /// Passes a hot-key event to any PressHotKeys handlers; with no handler attached, nothing
        /// happens.
        /// </summary>
        internal void RaisePressHotEvent(HotKeyEventArgs e)
        {
            if (PressHotKeys != null)
            {
                PressHotKeys(e);
            }
        }

        #endregion
    }
}
