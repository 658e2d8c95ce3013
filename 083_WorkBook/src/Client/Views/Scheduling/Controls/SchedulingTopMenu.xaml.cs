/*
 * Builds a tab strip and a radio-button menu for the scheduling area from menu entries loaded from
 * the server, and keeps the selected tab in step with the main frame's navigation. The text before
 * the first ';' in each entry's ItemPlace is a tab number that groups entries into tabs, and each
 * tab's Tag holds that number. Navigating the frame to a Scheduling URI selects the matching tab,
 * and a tab change by the user navigates the frame. The selection handler is detached during
 * programmatic selection so the two do not trigger each other. A navigation that arrives before
 * the entries have loaded is kept in tryedToNavigateTo and replayed by DrawTabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Menu;
using WorkBook.UI.Infrastructure.View;
// using ContentControl = Infrastructure.View.ContentControl; (type held by no part; nothing here names it)
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    public partial class SchedulingTopMenu : BaseUserControlView
    {
        #region Variables

        private MenuDomainContext menuDomainService;

        private static Dictionary<int, string> lastSelectedMenu = new Dictionary<int, string>();
        /// <summary>
        /// For each tab number, the last AppUrl shown in that tab; SetTab fills it and the
        /// selection handler reads it when the user returns to the tab.
        /// </summary>
        private Dictionary<int, string> lastUri;
        /// <summary>
        /// Navigation target held while the menu entries are still loading; DrawTabs replays it and
        /// clears it.
        /// </summary>
        private string tryedToNavigateTo;

        #endregion

        #region CTor

        public SchedulingTopMenu()
        {
            this.menuDomainService = new MenuDomainContext();
            this.lastUri = new Dictionary<int, string>();
            NewLoadDataMethod = true;
            InitializeComponent();
            this.Loaded += (s, e) =>
            {
                MainPage.Instance.Frame.Navigated += new System.Windows.Navigation.NavigatedEventHandler(Frame_Navigated);
            };
        }
        void Frame_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {

            // Only frame URIs that begin with Scheduling concern this menu; other URIs, and any
            // navigation while the view is inactive, are ignored.
            if (!e.Uri.ToString().StartsWith("Scheduling"))
            {
                return;
            }
            if (!IsActive)
            { 
                return;
            }
            string toNavigate = e.Uri.ToString();
            // A pending deferred target takes precedence over the URI just navigated to.
            if (!string.IsNullOrEmpty(tryedToNavigateTo))
                toNavigate = tryedToNavigateTo;
            EntitySet<ParentMenuHomePageList> resultList = this.menuDomainService.ParentMenuHomePageLists;
            // With no entries loaded yet, the target is stored so DrawTabs can select its tab
            // after the load completes.
            if (resultList.Count == 0)
            {
                tryedToNavigateTo = toNavigate;
                return;
            }
            SetTab(toNavigate);

        }


        #endregion
        void SetTab(string url)
        {
            EntitySet<ParentMenuHomePageList> resultList = this.menuDomainService.ParentMenuHomePageLists;
            // ActiveUrl is cleared first, so a URL with no matching entry leaves no radio button
            // active and the selected tab unchanged.
            radioButton.ActiveUrl = null;
            ParentMenuHomePageList current = resultList.FirstOrDefault(x => x.AppUrl == url);
            if (current != null)
            {

                radioButton.ActiveUrl = current.AppUrl;

                // The tab number is the text before the first ';' in ItemPlace; for example,
                // ItemPlace "3;2" gives index 3, and the URL is then recorded as the last one seen
                // in tab 3.
                int index = int.Parse(current.ItemPlace.Split(';')[0]);

                if (!this.lastUri.ContainsKey(index))
                {
                    this.lastUri.Add(index, current.AppUrl);
                }
                else
                {
                    this.lastUri[index] = current.AppUrl;
                }

                TabItem selItem = (from TabItem x in tabControl.Items
                                   where x.Tag.ToString() == index.ToString()
                                   select x).FirstOrDefault();
                // The handler is detached while selecting so this programmatic change does not
                // navigate the frame again, then it is reattached.
                tabControl.SelectionChanged -= tabControl_SelectionChanged;
                selItem.IsSelected = true;
                tabControl.SelectionChanged += tabControl_SelectionChanged;
            }

        }

        #region Event Methods

        private void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TabItem current = (sender as TabControl).SelectedItem as TabItem;
            int index = int.Parse(current.Tag.ToString());

            // Tab 0 is the first tab DrawTabs creates, and it navigates to the Scheduling root.
            if (index == 0)
            {
                MainPage.Instance.NavigateTo("Scheduling");

                return;
            }

            // Returning to a tab reopens the page last shown in it; otherwise the first entry
            // whose ItemPlace starts with this tab number is opened.
            if (this.lastUri.ContainsKey(index))
            {
                MainPage.Instance.NavigateTo(this.lastUri[index]);

                return;
            }

            EntitySet<ParentMenuHomePageList> resultList = this.menuDomainService.ParentMenuHomePageLists;
            var item = resultList.FirstOrDefault(x => x.ItemPlace.Split(';')[0] == index.ToString());

            MainPage.Instance.NavigateTo(item.AppUrl);
        }

        #endregion

        #region Methods

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Entries and tabs are built only while the entity set is empty, so later load calls
            // do nothing once the entries are present.
            if (this.menuDomainService.ParentMenuHomePageLists.Count == 0)
            {
                this.menuDomainService.Load(this.menuDomainService.GetParentMenuHomePageListQuery(762)).Completed += (ss, ee) =>
                {
                    DrawTabs();
                };

            }
        }

        private void DrawTabs()
        {
            TabItem tbItem;
            List<EnumDescr> EnumDescriptions = EnumMessageBasicSettingHelper.GetEnumDescr(830); //Hole alle Modulenames - 830

            // The first tab, tagged 0, shows only an icon; its tooltip is the description whose
            // EnumVal is 0.
            tbItem = new TabItem()
            {
                Style = Application.Current.Resources["GreenIndicatorStyle"] as Style,
                Tag = 0
            };

            StackPanel spHeader = new StackPanel();
            Image im = new Image() { Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/History_16.png", UriKind.RelativeOrAbsolute)) };

            spHeader.Orientation = System.Windows.Controls.Orientation.Horizontal;

            im.Height = 16; im.Margin = new Thickness(0,0,5,0);

            ToolTipService.SetToolTip(im, EnumDescriptions.FirstOrDefault(x => x.EnumVal == 0).EnumDescr1);

            spHeader.Children.Add(im);

            tbItem.Header = spHeader;
            tabControl.Items.Add(tbItem);

            string lastFrom = string.Empty;

            // Entries are sorted by ItemPlace, and a new tab is added each time the tab number
            // differs from the previous entry's. Consecutive entries with the same number
            // therefore share one tab, titled by the description whose EnumVal equals that number.
            foreach (var item in menuDomainService.ParentMenuHomePageLists.OrderBy(x => x.ItemPlace))
            {
                string fromMenu = item.ItemPlace.Split(';')[0];

                if (lastFrom != fromMenu)
                {
                    tbItem = new TabItem()
                    {
                        Style = Application.Current.Resources["GreenIndicatorStyle"] as Style,
                        Tag = fromMenu
                    };

                    spHeader = new StackPanel();
                    im = WorkBook.Client.Common.Utilities.GUI.GetImage(item.IconFile);
                    TextBlock tb = new TextBlock();

                    spHeader.Orientation = System.Windows.Controls.Orientation.Horizontal;

                    tb.Text = EnumDescriptions.FirstOrDefault(x => x.EnumVal == int.Parse(fromMenu)).EnumDescr1;

                    im.Height = 16;
                    im.Margin = new Thickness(0, 0, 5, 0);

                    spHeader.Children.Add(im);
                    spHeader.Children.Add(tb);

                    tbItem.Header = spHeader;

                    tabControl.Items.Add(tbItem);
                    lastFrom = fromMenu;
                }
            }

            radioButton.AddRadioButtons(menuDomainService.ParentMenuHomePageLists.ToList<ParentMenuHomePageList>());

            // The stored target is cleared before navigating so that Frame_Navigated uses the new
            // URI and not the stale one; SetTab then selects the tab directly.
            if (!string.IsNullOrEmpty(tryedToNavigateTo))
            {
                string toNavigate = tryedToNavigateTo;
                tryedToNavigateTo = null;
                MainPage.Instance.NavigateTo(toNavigate);
                SetTab(toNavigate);


            }

            // Removing the handler before adding it keeps exactly one subscription, and attaching
            // it only here means adding the tabs above triggers no navigation.
            tabControl.SelectionChanged -= tabControl_SelectionChanged;
            tabControl.SelectionChanged += new SelectionChangedEventHandler(tabControl_SelectionChanged);
        }

        #endregion
    }
}
