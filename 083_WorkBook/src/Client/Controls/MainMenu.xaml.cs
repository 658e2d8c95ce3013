using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using WorkBook.Client.Views;
using WorkBook.Client.Views.Scheduling;
using WorkBook.Server.Services.Menu;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
// using WorkBook.Server.Services.Helpers; (namespace held by no part)
using System.Windows.Controls.Primitives;
using WorkBook.Server.Services.History;

using WorkBook.Client.Controls.Menu;
using Infrastructure.View.MenuFactory;
namespace WorkBook.Client.Controls
{
    public partial class MainMenu : UserControl
    {
        #region Field
        /// <summary>
        /// Submenu whose history is refreshed when the main menu selection changes; only ever set
        /// to StartSubMenu.
        /// </summary>
        private SubMenu currentSubmenu;
        /// <summary>
        /// Starts false, so the constructor's toggle makes the first raised state "collapsed".
        /// </summary>
        private bool isCollapsed;
        /// <summary>
        /// The sub menu that SetCurrentMenu shows last.
        /// </summary>
        private BaseSubMenu factorySubMenu;
        #endregion
        private ProfileSettingDomainContext profileContext = new ProfileSettingDomainContext();
        /// <summary>
        /// Read once from the current user when the control is created, so later changes to the
        /// user's settings are not seen here.
        /// </summary>
        private string setting = WebContext.Current.User.Settings;
        private MenuDomainContext dc = new MenuDomainContext();
        private HistoryDomainContext historyService = new HistoryDomainContext();

        /// <summary>
        /// Contructor for MainMenu UserControl
        /// </summary>
        public MainMenu()
        {
            InitializeComponent();
            // Must run before ExpandOrCollapsedMenu, which raises Collapse while the constructor
            // is still running; a handler attached later misses that first call.
            IsLayoutUpdated = false;
            ExpandOrCollapsedMenu();
            this.Loaded += OnMainMenuLoaded;
            // History is only loaded once the history section is loaded, not when the menu itself
            // is created.
            this.HistoryMenu.Loaded += OnHistoryMenuLoaded;
        }

        #region All events used in MainMenu

        #region Navigate

        /// <summary>
        /// The delegate of navigate menu event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void NavigateEventHandler(object sender, MenuNavigateEventArgs e);

        public event NavigateEventHandler Navigate;

        #endregion Navigate

        #region Collapse
        /// <summary>
        /// The delegate of expanded event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="isCollapse"></param>
        public delegate void ExpandedEventHandler(object sender, bool isCollapse);

        public event ExpandedEventHandler Collapse;

        #endregion Collapse

        #endregion

        #region Differennt properties
        public bool Pinned { get; set; }
        protected bool IsLayoutUpdated { get; set; }
        #endregion

        #region Differennt actions
        /// <summary>
        /// Set current menu item, it is called from MainPage.SetCurrentSubMenuItem
        /// </summary>
        /// <param name="urlNewPage">Value to set current menu item</param>
        public void SetCurrentItem(string urlNewPage, bool isResetSelectedTabItem)
        {
            string url = string.Empty;

            // MOBI-370. Use UriMapper to map the URL if need.
            UriMapper uriMapper = Application.Current.Resources["uriMapper"] as UriMapper;
            string relativeUrl = null;
            // Without mappings the raw URL is compared as given.
            if (uriMapper != null && uriMapper.UriMappings.Count > 0)
            {
                try
                {
                    // A URL the mapper cannot handle falls back to raw matching instead of failing
                    // the selection.
                    relativeUrl = uriMapper.MapUri(new Uri(urlNewPage, UriKind.Relative)).ToString();
                }
                catch (Exception)
                {
                    relativeUrl = null;
                }
            }

            if (isResetSelectedTabItem)
            {
                foreach (TabItem item in MenuAccordion.Items)
                {
                    if (item.Tag != null)
                    {
                        url = string.Format("/Views/{0}",item.Tag.ToString());
                        // A mapped URL is checked for containing the tab path, while a raw URL is
                        // checked the other way round, as a substring of the tab path.
                        if (relativeUrl != null)
                        {
                            if (relativeUrl.Contains(url))
                            {
                                item.IsSelected = true;
                                break;
                            }
                        }
                        else
                        {
                            if(url.Contains(urlNewPage))
                            {
                                item.IsSelected = true;
                                break;
                            }
                        }

                    }
                }
            }

            var currentItem = MenuAccordion.SelectedItem as TabItem;
            if (currentItem != null)
            {
                var stackPanel = currentItem.Content as StackPanel;
                SubMenu submenu = null;
                if (stackPanel != null && stackPanel.Children.Count > 0)
                {
                    // When a panel holds several SubMenu children, the last one wins.
                    foreach (var child in stackPanel.Children)
                    {
                        if (child.GetType() == typeof(SubMenu))
                        {
                            submenu = (SubMenu)child;
                        }
                    }
                }

                // MOBI-370
                if (submenu != null && submenu.MenuTree.SelectedItem == null)
                {
                    submenu.ResetSelectedSubItem(urlNewPage);
                }
            }
        }

        /// <summary>
        /// Set current menu item from the page being navigated to (MainPage.NavigateTo): the menu point of the page is
        /// selected.
        /// </summary>
        public void SetCurrentItem(string urlNewPage)
        {
            SetCurrentItem(urlNewPage, true);
        }

        /// <summary>
        /// Shows the menu points that the user's role gives access to (App.RoleAccessRights, loaded at sign-in), each
        /// looked up by the address it opens (its Tag); called by App before the main page is shown.
        /// </summary>
        public void LoadMenuItems()
        {
            Dictionary<string, int> accessRights = ((App)Application.Current).RoleAccessRights;
            foreach (TabItem item in this.MenuAccordion.Items)
            {
                int right;
                if (item.Tag != null)
                {
                    item.Visibility = accessRights != null && accessRights.TryGetValue(item.Tag.ToString(), out right) && right > 0
                        ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Shows the sub menu that the menu factory made for the page being opened (MainPage's MenuFactory_CreateNewObject)
        /// in the selected menu point, in place of the one it made before.
        /// </summary>
        public void SetCurrentMenu(BaseSubMenu subMenu)
        {
            var selectedItem = MenuAccordion.SelectedItem as TabItem;
            var panel = selectedItem != null ? selectedItem.Content as Panel : null;
            if (panel == null || subMenu.Parent != null)
            {
                return;
            }

            if (this.factorySubMenu != null && this.factorySubMenu.Parent is Panel)
            {
                ((Panel)this.factorySubMenu.Parent).Children.Remove(this.factorySubMenu);
            }

            panel.Children.Add(subMenu);
            this.factorySubMenu = subMenu;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Event handler for collapse 
        /// </summary>
        /// <param name="isCollapsed">Value to set whether it is collapse or not.</param>
        protected void OnCollapse(bool isCollapsed)
        {
            if (this.Collapse != null)
            {
                this.Collapse(this, isCollapsed);
            }
        }

        /// <summary>
        /// Event handler for navigate
        /// </summary>
        /// <param name="url">Value to set url</param>
        /// <param name="header">Value to set title</param>
        protected virtual void OnNavigate(string url, string header)
        {
            if (this.Navigate != null)
            {
                var menuNavigateEventArgs = new MenuNavigateEventArgs
                                                {
                                                    NavigateToUrl = url,
                                                    PageName = header
                                                };

                this.Navigate(this, menuNavigateEventArgs);
            }
        }


        private void OnMainMenuLoaded(object sender, RoutedEventArgs e)
        {
            if (this.MenuAccordion != null)
            {

                foreach (TabItem item in this.MenuAccordion.Items)
                {
                    if (item.Name == "Start")
                    {
                        // Selecting "Start" here fires no SelectionChanged, because the handler is
                        // attached only after this step.
                        this.MenuAccordion.SelectedItem = item;
                        break;
                    }
                }

                NavigateToSelectedTabItem(this.MenuAccordion);

                // Attached after the first navigation so the start tab is not navigated twice.
                this.MenuAccordion.SelectionChanged += OnMainMenuSelectionChanged;
            }

            // The menu always starts pinned after loading, whatever was set before.
            this.Pinned = true;
            SetPinnedForAllSubMenu(this.Pinned);

        }

        private void OnHistoryMenuLoaded(object sender, RoutedEventArgs e)
        {
            this.historyService.Load(this.historyService.GetAppHistoriesQuery()).Completed += OnGetAppHistoriesCompleted;
        }

        private void OnTabMenuItemMouseDown(object sender, MouseButtonEventArgs e)
        {
            ExpandOrCollapsedMenu();
        }

        /// <summary>
        /// Handler for Menu_Navigate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Navigate(object sender, MenuNavigateEventArgs e)
        {
            OnNavigate(e.NavigateToUrl, e.PageName);
        }

        /// <summary>
        /// Event handler for it if the user click navigate from main menu.
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Raised when the user clicks on navigate item</param>
        public void OnMainMenuSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Forcing true lets the toggle below always raise Collapse(false), so picking a tab
            // expands the menu.
            this.isCollapsed = true;
            ExpandOrCollapsedMenu();

            // Captured before navigating so the handler works on the tab that raised the event.
            TabItem selectedItem = MenuAccordion.SelectedItem as TabItem;
            NavigateToSelectedTabItem(sender);

            if (this.currentSubmenu != null)
            {
                // The previous submenu's history is refreshed before the current submenu is
                // replaced.
                this.currentSubmenu.UpDateHistory();
            }

            if (this.MenuAccordion != null && this.MenuAccordion.SelectedItem != null)
            {
                if (selectedItem != null)
                {
                    if (selectedItem.Name == "Start")
                    {
                        this.currentSubmenu = this.StartSubMenu;
                    }
                    if (selectedItem.Name == "Scheduling")
                    {
                        // Selects the first scheduling entry only when the list is not empty.
                        if (this.SchedulingMenu.listboxMenuItems.Items.Count > 0)
                        {
                            this.SchedulingMenu.listboxMenuItems.SelectedIndex = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Event handler for MouseLeave of main menu
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Provides the event data MouseEventArgs</param>
        private void OnTabMenuControlMouseLeave(object sender, MouseEventArgs e)
        {
            // A pinned menu ignores hover, so it stays in whatever state it has.
            if (!this.Pinned)
            {
                this.isCollapsed = true;
                CollapseMenu(this.isCollapsed);
            }
        }

        /// <summary>
        /// Event handler for MouseMove of menu.
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Provides the event data MouseEventArgs</param>
        private void OnTabMenuControlMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.Pinned)
            {
                this.isCollapsed = false;
                CollapseMenu(this.isCollapsed);
            }
        }

        /// <summary>
        /// Event handler for mehu pinned
        /// </summary>
        /// <param name="sender">Source of event</param>
        /// <param name="e">Event</param>
        private void OnMenuPinned(object sender, EventArgs e)
        {
            Button pinnedButton = sender as Button;

            if (pinnedButton != null && pinnedButton.DataContext != null)
            {
                this.Pinned = ((MenuTitle)pinnedButton.DataContext).Pinned;

                // Turn whether to collapse maximum or minimum
                this.isCollapsed = this.Pinned ? false : true;

                SetPinnedForAllSubMenu(this.Pinned);
            }
        }

        private void OnGetAppHistoriesCompleted(object sender, EventArgs e)
        {
            this.HistoryMenu.historyListbox.ItemsSource = this.historyService.AppHistories;
        }

        #endregion

        #region Util methods

        private void CollapseMenu(bool isCollapsed)
        {
            OnCollapse(isCollapsed);
        }

        /// <summary>
        /// Menu and content window need collapse
        /// </summary>
        private void ExpandOrCollapsedMenu()
        {
            // Each call flips the state and always raises Collapse, even when no one else changed
            // it.
            this.isCollapsed = this.isCollapsed ? false : true;
            CollapseMenu(this.isCollapsed);
        }

        private void NavigateToSelectedTabItem(object sender)
        {
            string url = null;
            string header = string.Empty;
            TabControl tabControl = sender as TabControl;
            if (tabControl != null)
            {
                TabItem tabItem = tabControl.SelectedItem as TabItem;
                if (tabItem != null && tabItem.Tag != null)
                {
                    url = tabItem.Tag.ToString();

                    object headerTips = ToolTipService.GetToolTip(tabItem);
                    if (headerTips != null)
                    {
                        header = headerTips.ToString();
                    }
                }
            }

            // An exact type match, so classes derived from TreeView take the tab path above
            // instead.
            if (sender.GetType().Equals(typeof(TreeView)))
            {
                // Throws if the tree has no selection or its selection is not a TreeViewItem.
                TreeViewItem tvItem = (TreeViewItem)((TreeView)sender).SelectedItem;
                if (tvItem.Tag != null)
                {
                    url = tvItem.Tag.ToString();
                    header = tvItem.Header.ToString();
                }
            }

            // Submenu click 
            SubMenu submemu = FindCurrentSubMenu(tabControl);
            // A submenu with a current URL takes priority over the tab's own Tag.
            if (submemu != null && !string.IsNullOrEmpty(submemu.CurrentMenuItemUrl))
            {
                MenuTreeItem selectedItem = submemu.MenuTree.SelectedItem as MenuTreeItem;
                if (selectedItem != null)
                {
                    header = selectedItem.Header;
                }
                OnNavigate(submemu.CurrentMenuItemUrl, header);
            }
            else
            {
                if (url != null)
                {
                    // MOBI-370 Need to get the absolute url.
                    if (url!="Resources")
                    {
                       OnNavigate(string.Format("/Views/{0}", url), header); 
                    }
                    else
                    {
                        OnNavigate(url, header);
                    }
                }
            }
        }

        private SubMenu FindCurrentSubMenu(TabControl tabControl)
        {
            IList<SubMenu> submenus = new List<SubMenu>();
            // Requires a non-null TabControl with a TabItem selected; otherwise this call throws.
            TabItem selectedItem = tabControl.SelectedItem as TabItem;
            selectedItem.FindVisualChildrenByType<SubMenu>(ref submenus);

            if (submenus.Count > 0)
            {
                // Only the first SubMenu found inside the tab is used.
                return submenus[0];
            }
            return null;
        }

        private void SetPinnedForAllSubMenu(bool pinned)
        {
            foreach (var child in this.MenuAccordion.Items)
            {
                var item = child as TabItem;
                if (item != null)
                {
                    var stackPanel = item.Content as StackPanel;

                    // Get MenuTitle to 
                    MenuTitle menuTitle = null;
                    if (stackPanel != null && stackPanel.Children.Count > 0)
                    {
                        foreach (var subChild in stackPanel.Children)
                        {
                            // As with the submenu search, the last MenuTitle in the panel gets the
                            // flag.
                            if (subChild.GetType() == typeof(MenuTitle))
                            {
                                menuTitle = (MenuTitle)subChild;
                            }
                        }
                    }
                    if (menuTitle != null)
                        menuTitle.Pinned = pinned;
                }
            }
        }

        #endregion        
    }
}
