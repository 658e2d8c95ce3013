/*
 * Hosts a scheduling area in which a tab strip switches the pages shown in an inner frame. A
 * master load fetches menu entries for the parent menu id, and DrawTabs then builds one tab per
 * leading ItemPlace segment. DrawTabs also passes the entries to the ribbon control and, when it
 * is shown, to the home page. NavigateTo remembers the last URL used in each tab and selects that
 * tab while a flag is raised, so the SelectionChanged handler does not navigate a second time.
 * Frame_Navigated stamps the URI on the arriving page, makes it the ribbon's active control and
 * runs any one-shot callback stored for that URI. IsBusy is true while either domain context is
 * busy.
 */
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.Navigation;
using Infrastructure.View.PageFactory;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Menu;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Views.Scheduling.Controls;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Views.Scheduling
{
    [UriMapping("SchedulingBook")]
    public partial class SchedulingBook : BasePageView
    {
        /// <summary>
        /// Set by each constructor call, so it refers to the most recently created page.
        /// </summary>
        public static SchedulingBook Instance;
        public int MenuId { get; set; }

        /// <summary>
        /// One-shot callbacks keyed by a URI's OriginalString; Frame_Navigated runs a matching
        /// callback and then removes it.
        /// </summary>
        Dictionary<string, Action> navigatedCompletedEvents = new Dictionary<string, Action>();
        private SchedulingBookDomainContext schedulingBookService = new SchedulingBookDomainContext();
        private MenuDomainContext menuDomainService = new MenuDomainContext();
        private List<IPageView> usedControls = new List<IPageView>();
        private List<IPageView> loadedControls = new List<IPageView>();
        /// <summary>
        /// Maps a tab index to the last URL opened under that tab, so reselecting the tab returns
        /// to that page instead of the tab's first menu entry.
        /// </summary>
        private Dictionary<int, string> lastUri = new Dictionary<int, string>();

        private int parentMenuId;
        /// <summary>
        /// NavigateTo compares each request against this value and ignores a repeat of the current
        /// URL.
        /// </summary>
        private string currentUrl;

        /// <summary>
        /// True only while NavigateTo sets a tab's IsSelected, so the SelectionChanged that this
        /// raises is ignored.
        /// </summary>
        private bool tabSelectedByNavigated;

        public SchedulingBook()
        {
            NewLoadDataMethod = true;

            Instance = this;

            MenuId = 9;

            InitializeComponent();

            TCMenu.SelectionChanged += TCMenu_SelectionChanged;

            parentMenuId = 762;   //Scheduling

            // The main page's loader is assigned before the first navigation, so the home page is
            // also created through it.
            this.NavigationContentLoaderBase = MainPage.Instance.NavigationContentLoaderBase;

            frame.Navigated += Frame_Navigated;
            frame.Navigating += frame_Navigating;
            // This runs before the menu load that builds the tabs, so if no tab exists yet, only
            // lastUri[0] is recorded and the frame navigates.
            NavigateTo("SchedulingBook/Home", 0);

            // Both contexts share one handler, so a change on either recomputes IsBusy from both.
            menuDomainService.PropertyChanged += menuDomainService_PropertyChanged;
            schedulingBookService.PropertyChanged += menuDomainService_PropertyChanged;
        }

        private void menuDomainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = menuDomainService.IsBusy() || schedulingBookService.IsBusy();
        }

        private void frame_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            if (NavigationContentLoaderBase.CurrentPage != null && NavigationContentLoaderBase.CurrentPage.IsLoadFirstTime == true)
            {
                //Required to Destroy LoadFirstTime. So that next time it will create a new view.
                frame.Content = new UserControl();
            }

        }

        private void Frame_Navigated(object sender, NavigationEventArgs e)
        {
            if (e.Content == null) return;

            (e.Content as BasePageView).UriMapping = e.Uri.OriginalString;

            rbnControl.ActiveControl = e.Content as BasePageView;

            // The home page receives menu items here and also in DrawTabs, so it is filled whether
            // the menu load or the navigation finishes last.
            if (e.Content is SchedulingHomePage)
            {
                (e.Content as SchedulingHomePage).AddMenuItems(menuDomainService.ParentMenuHomePageLists.ToList());
            }

            if (navigatedCompletedEvents.ContainsKey(e.Uri.OriginalString))
            {
                navigatedCompletedEvents[e.Uri.OriginalString]();
                navigatedCompletedEvents.Remove(e.Uri.OriginalString);
            }
        }


        public NavigationContentLoaderBase NavigationContentLoaderBase
        {
            get { return frame.ContentLoader as NavigationContentLoaderBase; }
            set { frame.ContentLoader = value; }
        }

        private void TCMenu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // Programmatic selection made by NavigateTo must not start another navigation.
            if (tabSelectedByNavigated) return;

            TabItem selectedTab = (sender as TabControl).SelectedItem as TabItem;
            // The home tab's Tag is the int 0 and the other tabs hold string prefixes, so ToString
            // followed by Parse reads both forms; a Tag of "3" gives 3.
            int tabIndex = int.Parse(selectedTab.Tag.ToString());

            if (tabIndex == 0)
            {
                NavigateTo("SchedulingBook/Home", tabIndex);
                return;
            }

            // A tab that has not been visited yet opens the first menu entry whose ItemPlace
            // starts with its index; for example, "2;5" matches tab 2.
            if (lastUri.ContainsKey(tabIndex)) NavigateTo(lastUri[tabIndex], tabIndex);
            else
            {
                EntitySet<ParentMenuHomePageList> menuList = menuDomainService.ParentMenuHomePageLists;
                ParentMenuHomePageList accessoryItem = menuList.FirstOrDefault(x => x.ItemPlace.Split(';')[0] == tabIndex.ToString());
                NavigateTo(accessoryItem.AppUrl, tabIndex);
            }
        }
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only a master load fetches the menu and rebuilds the tabs when it completes; every
            // load also forwards a detail load to the page in the frame.
            if (e == LoadDataOperationArgs.Master)
            {
                menuDomainService.Load(menuDomainService.GetParentMenuHomePageListQuery(parentMenuId)).Completed += (ss, ee) =>
                {
                    DrawTabs();
                };
            }
            if ((frame.Content as IPageView) != null)
            {
                (frame.Content as IDataView).LoadData(LoadDataOperationArgs.Detail);
            }
        }

        private void DrawTabs()
        {
            // Entry 0 supplies the home tooltip; every other tab title is the entry whose EnumVal
            // equals that tab's prefix.
            List<EnumDescr> enumDescrs = EnumMessageBasicSettingHelper.GetEnumDescr(830);

            TabItem TIHome = new TabItem();
            StackPanel spHome = new StackPanel();
            Image imgHome = new Image { Source = new BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/History_16.png", UriKind.Relative)) };
            spHome.Orientation = Orientation.Horizontal;
            TIHome.Style = Application.Current.Resources["GreenIndicatorStyle"] as Style;
            TIHome.Tag = 0;
            imgHome.Height = 16;
            imgHome.Margin = new Thickness(0, 0, 5, 0);
            ToolTipService.SetToolTip(imgHome, enumDescrs.FirstOrDefault(x => x.EnumVal == 0).EnumDescr1);
            spHome.Children.Add(imgHome);
            TIHome.Header = spHome;
            TCMenu.Items.Add(TIHome);

            string itemInTab = string.Empty;
            // Sorting by ItemPlace keeps entries with the same prefix next to each other, and
            // itemInTab holds the previous prefix, so "1;1", "1;2", "2;1" yield tabs 1 and 2. Each
            // tab takes its icon from the first entry in its group.
            foreach (ParentMenuHomePageList menu in menuDomainService.ParentMenuHomePageLists.OrderBy(x => x.ItemPlace))
            {
                string tabId = menu.ItemPlace.Split(';')[0];
                if (itemInTab != tabId)
                {
                    TabItem TI = new TabItem();
                    StackPanel sp = new StackPanel();
                    Image img = new Image { Source = new BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/" + menu.IconFile, UriKind.Relative)) };
                    TextBlock tbl = new TextBlock();
                    sp.Orientation = Orientation.Horizontal;
                    TI.Style = Application.Current.Resources["GreenIndicatorStyle"] as Style;
                    TI.Tag = tabId;
                    tbl.Text = enumDescrs.FirstOrDefault(x => x.EnumVal == int.Parse(tabId)).EnumDescr1;
                    img.Height = 16;
                    img.Margin = new Thickness(0, 0, 5, 0);
                    sp.Children.Add(img);
                    sp.Children.Add(tbl);
                    TI.Header = sp;
                    TCMenu.Items.Add(TI);
                    itemInTab = tabId;
                }
            }
            (rbnControl as WBViewStandardRadioControl).AddRadioButtons(menuDomainService.ParentMenuHomePageLists.ToList());

            // Covers the case where the home page arrived before the menu had loaded.
            if ((frame.Content as IPageView) is SchedulingHomePage) 
                (frame.Content as SchedulingHomePage).AddMenuItems(menuDomainService.ParentMenuHomePageLists.ToList());
            
        }

        internal void NavigateTo(string url, int? tabIndex = null)
        {
            // A repeated URL exits before lastUri or the tab selection is touched.
            if (currentUrl == url) return;
            currentUrl = url;
            if (tabIndex != null)
            {
                if (!lastUri.ContainsKey((int)tabIndex)) lastUri.Add((int)tabIndex, url);
                else lastUri[(int)tabIndex] = url;
            }

            TabItem tabItem = null;
            // Without an index the current tab stays selected, and no lastUri entry is written.
            if (tabIndex == null) tabItem = TCMenu.SelectedItem as TabItem;
            else
            {
                foreach (TabItem item in TCMenu.Items)
                {
                    if (int.Parse(item.Tag.ToString()) == tabIndex)
                    {
                        tabSelectedByNavigated = true;
                        tabItem = item;
                        tabItem.IsSelected = true;
                        tabSelectedByNavigated = false;
                        break;
                    }
                }
            }
            // Runs even when no tab matched the index.
            frame.Navigate(new Uri(url, UriKind.Relative));
        }
    }
}
