/*
 * Manages a side panel that sits in a grid column next to a GridSplitter. Show and Hide toggle the
 * panel, the splitter and the column together, and Hide remembers the column's width and minimum
 * width so that Show can restore them. A header's close and pin buttons are wired up when
 * ConfigureControl fires. Derived panels register their DomainContexts so that IsBusy stays true
 * while any of them is loading or submitting. Loading data always goes through the abstract
 * ReLoadData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls.Sidebars
{
    public abstract class BaseSidebar : BaseUserControlView
    {
        #region Properties

        public bool HasActived { get; set; }
        public GridSplitter Spliter { get; set; }
        public ColumnDefinition GridColumn { get; set; }
        public DateTime LastActive { get; set; }
        public bool IsMovable { get; set; }
        public Guid SidebarGuid { get; set; }
        public UIElement ParentElement { get; set; }
        public SidebarHeader Header { get; set; }
        /// <summary>
        /// The header without a title that a panel sets in place of Header (SearchSidebar); its close button closes the panel.
        /// </summary>
        public WorkBook.UI.Controls.Sidebars.SidebarHeaderNoTitle HeaderNoTitle { get; set; }
        public object Body { get; set; }
        public SidebarType SidebarType { get; set; }
        /// <summary>
        /// Backing field for IsPinned. Code inside this class writes it directly, so those changes
        /// raise no PropertyChanged.
        /// </summary>
        private bool isPinned;
        /// <summary>
        /// Column width and minimum width saved by Hide; Show falls back to them.
        /// </summary>
        private double hiddenWidth;
        private double hiddenMinWidth;

        /// <summary>
        /// The setter raises PropertyChanged only when the value actually changes. Title,
        /// OrientationState and IconSource follow the same pattern.
        /// </summary>
        public bool IsPinned
        {
            get
            {
                return isPinned;
            }
            set
            {
                if (value != isPinned)
                {
                    isPinned = value;
                    NotifyPropertyChanged("IsPinned");
                }
            }
        }
        private string title;

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                if (value != title)
                {
                    title = value;
                    NotifyPropertyChanged("Title");
                }
            }
        }
        private Orientation orientationState;

        public Orientation OrientationState
        {
            get
            {
                return orientationState;
            }
            set
            {
                if (value != orientationState)
                {
                    orientationState = value;
                    NotifyPropertyChanged("OrientationState");
                }
            }
        }
        private string iconSource;

        public string IconSource
        {
            get
            {
                return iconSource;
            }
            set
            {
                if (value != iconSource)
                {
                    iconSource = value;
                    NotifyPropertyChanged("IconSource");
                }
            }
        }

        /// <summary>
        /// Contexts registered through AddDomainContext, with no duplicates.
        /// DomainContextPropertyChanged checks them to work out IsBusy.
        /// </summary>
        public IList<DomainContext> DomainContextCollection { get; private set; }
        #endregion
        #region Construstors

        /// <summary>
        /// Header or HeaderNoTitle must be assigned before ConfigureControl fires, or the close
        /// button is never wired.
        /// </summary>
        public BaseSidebar()
        {
            IsMovable = false;
            ConfigureControl += OnBaseSidebarConfigureControl;
            IsBusy = false;
            DomainContextCollection = new List<DomainContext>();
        }

        /// <summary>
        /// Header takes precedence over HeaderNoTitle, and only Header gets the pin toggle. The
        /// panel and the header both start pinned.
        /// </summary>
        void OnBaseSidebarConfigureControl(object sender, EventArgs e)
        {
            if (Header != null)
            {
                Header.OnClose += Header_OnClose;
                Header.OnTogglePinned += Header_OnTogglePinned;
                isPinned = Header.IsPinned = true;
            }
            else if (HeaderNoTitle != null)
            {
                HeaderNoTitle.OnClose += Header_OnClose;
            }
        }
        #endregion
        #region Abstract Methods

        public abstract void ReLoadData();
        #endregion
        #region Methods

        public void Show()
        {
            Visibility = Visibility.Visible;
            Spliter.Visibility = Visibility.Visible;
            // Show needs Spliter and GridColumn to be assigned first. The column is set to the
            // panel's ActualWidth in pixels, or to its width before hiding while that is still 0.
            GridColumn.MinWidth = Math.Max(GridColumn.MinWidth, hiddenMinWidth);
            // Example: hidden at 250 px with MinWidth 100. Show sets MinWidth to Max(0, 100) =
            // 100, and the width becomes ActualWidth if it is above 0, otherwise 250.
            GridColumn.Width = new GridLength(ActualWidth > 0 ? ActualWidth : hiddenWidth, GridUnitType.Pixel);
            HasActived = true;
            LastActive = DateTime.Now;
        }

        public void Hide()
        {
            // Width is saved only while the panel is visible, so a second Hide does not overwrite
            // the saved values with the collapsed 0.
            if (Visibility == Visibility.Visible)
            {
                hiddenWidth = ActualWidth;
                hiddenMinWidth = GridColumn.MinWidth;
            }
            Visibility = Visibility.Collapsed;
            Spliter.Visibility = Visibility.Collapsed;
            // MinWidth is cleared first; otherwise the column could not shrink to the width of 0
            // set below.
            GridColumn.MinWidth = 0;
            GridColumn.Width = new GridLength(0, GridUnitType.Pixel);
        }

        /// <summary>
        /// Virtual, so derived panels can change what pinning does. Here it only flips the field.
        /// </summary>
        public virtual void Header_OnTogglePinned(object sender, EventArgs e)
        {
            isPinned = !isPinned;
        }
        #endregion
        #region Override Methode

        public virtual void Header_OnClose(object sender, EventArgs e)
        {
            Hide();
        }
        /// <summary>
        /// isReload is ignored: the first load and every reload both run ReLoadData.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            ReLoadData();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Contains check keeps the PropertyChanged handler from being attached twice to the same
        /// context.
        /// </summary>
        protected void AddDomainContext(DomainContext domainContext)
        {
            if (!DomainContextCollection.Contains(domainContext))
            {
                DomainContextCollection.Add(domainContext);
                domainContext.PropertyChanged += DomainContextPropertyChanged;
            }
        }

        /// <summary>
        /// Any property change on any registered context rescans all of them. Example: with two
        /// contexts, if one is submitting, IsBusy becomes true, and it only turns false once
        /// neither is loading nor submitting.
        /// </summary>
        protected void DomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool isDomainContextLoading = false;
            foreach (DomainContext domainContext in DomainContextCollection)
            {
                if (domainContext.IsLoading || domainContext.IsSubmitting)
                {
                    isDomainContextLoading = true;
                    break;
                }
            }
            IsBusy = isDomainContextLoading;
            OnIsBusyPropertyChanged(isDomainContextLoading);
        }
        #endregion
    }
}
