/*
 * Quick-search list for resources. Typing, or changing the search mode or the end date, reloads
 * QuickSearhResourceDatas from the search domain context, and the list box shows that collection
 * through a PagedCollectionView. Row buttons and menu items take their QuickSearhResourceData from
 * the sender's DataContext. They navigate inside the app, open an external page, start a mail, or
 * flip a favourite flag that is submitted back.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls.WBTaskControlContent;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Search;
using Action = System.Action;

namespace WorkBook.Client.Controls.SearchControl
{
    public partial class ResourceSearchListBox : INotifyPropertyChanged, ISearchControl
    {
        public event EventHandler<SearchItemSelectedEventArgs> SearchItemSelected;
        private string searchText;
        private int _searchStatus;
        private DateTime? _endDate;
        /// <summary>
        /// Keeps the newest query so that a later search can cancel it before its results reach the
        /// shared collection.
        /// </summary>
        private LoadOperation pendingLoad;

        public int SearchStatus
        {
            get
            {
                return _searchStatus;
            }
            set
            {
                _searchStatus = value;
                NotifyPropertyChanged("SearchStatus");
                // Date search needs no text, so it loads at once with an empty string. Other modes
                // rerun only after text has been entered, because searchText stays null until
                // LoadSearchData first runs.
                if (value == (int)WorkBookEnums.ResourceSearchHelper.SearchByDate)
                {
                    LoadSearchData("");
                }
                else if (searchText != null)
                {
                    LoadSearchData(searchText);
                }
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                _endDate = value;
                NotifyPropertyChanged("EndDate");
                if (searchText != null)
                {
                    LoadSearchData(searchText);
                }
            }
        }

        public PagedCollectionView PCV;
        private readonly SearchDomainContext domainContext = new SearchDomainContext();

        public ResourceSearchListBox()
        {
            InitializeComponent();
            // This goes through the setter, which starts a load right away only if the value
            // equals the date-search value. PCV is still null at this point.
            SearchStatus = (int)WorkBookEnums.JobSearchHelper.SearchByID;
            PCV = new PagedCollectionView(domainContext.QuickSearhResourceDatas);
            this.SetItemsSource(domainContext.QuickSearhResourceDatas);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Space returns before base.OnKeyDown, so the list box's own key handling never sees
            // it. Enter opens the selected row and then still reaches the base handler.
            if (e.Key == Key.Space)
            {
                e.Handled = false;
                return;
            }
            if (e.Key == Key.Enter && SearchListBox.SelectedItem != null)
            {
                this.Navigate(SearchListBox.SelectedItem);

            }
            base.OnKeyDown(e);
        }

        public void LoadSearchData(string searchtext)
        {
            searchText = searchtext;
            // One or two characters leave the current results and any pending load untouched.
            // Empty text, or three or more characters, cancels the pending load and clears the
            // list. Example: "a" and "ab" change nothing, while "abc" clears the list and queries.
            if (searchtext.Length == 0 || searchtext.Length >= 3)
            {
                if (pendingLoad != null && pendingLoad.CanCancel)
                    pendingLoad.Cancel();
                domainContext.QuickSearhResourceDatas.Clear();
            }

            // Only three or more characters query, except in date search, which queries even with
            // empty text. RefreshCurrent overwrites cached rows with the server's values.
            if (searchtext.Length >= 3 || SearchStatus == (int)WorkBookEnums.ResourceSearchHelper.SearchByDate)
            {
                pendingLoad = domainContext.Load(domainContext.GetQuickSearchResourceDataQuery(searchtext, SearchStatus, EndDate),
                    LoadBehavior.RefreshCurrent, true);
            }
        }

        public void Navigate(object item)
        {
            // Builds an in-app route to the resource list carrying the row's resource id and type
            // id. The item must be a QuickSearhResourceData or the cast throws.
            string uri = "Resources/ResourceList?resourceId=" + ((QuickSearhResourceData)item).ResourceId +
                         "&&selectedRessourceType=" + ((QuickSearhResourceData)item).ResourceTypeId;
            MainPage.Instance.NavigateTo(uri);

            if (SearchItemSelected != null)
            {
                SearchItemSelected(this, new SearchItemSelectedEventArgs(((QuickSearhResourceData)item).ResourceId));
            }
        }

        public void NavigateToHTML(string uri)
        {
            JavascriptHelper.OpenWindow(uri);
        }

        public virtual void Refresh()
        {
            throw new NotImplementedException();
        }

        public void SetItemsSource(System.Collections.Generic.IEnumerable<object> source)
        {
            // An existing view is kept, so a later call with another source still shows the
            // collection the view was built on.
            if (PCV == null)
            {
                PCV = new PagedCollectionView(source);
            }
            SearchListBox.ItemsSource = PCV;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void GotoJob_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            Navigate(itemToNavigateTo);
        }

        private void ToggleFavorite_Click(object sender, RoutedEventArgs e)
        {
            // Clicks are dropped while an earlier submit is running, because the context cannot
            // start a second SubmitChanges before the first finishes.
            if (domainContext.IsSubmitting)
            {
                return;
            }
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            // The flag flips between the two favourite values. Any other stored value counts as
            // favourite and becomes NoFavorite.
            if (itemToNavigateTo.IsFavorite == (int)WorkBookEnums.JobFavorite.NoFavorite)
            {
                itemToNavigateTo.IsFavorite = (int)WorkBookEnums.JobFavorite.Favorite;
            }
            else
            {
                itemToNavigateTo.IsFavorite = (int)WorkBookEnums.JobFavorite.NoFavorite;
            }

            domainContext.SubmitChanges();
        }

        private void SearchListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var itemToNavigateTo = ((TextBlock)sender).DataContext as QuickSearhResourceData;
            // Person rows open an information dialog in place. Other resource types navigate to
            // the resource list.
            if (itemToNavigateTo.ResourceTypeId == (int)WorkBookEnums.ResourceType.Person)
            {
                ResourceInformationDlg resourceInformationDlg = new ResourceInformationDlg(itemToNavigateTo.ResourceId);
                resourceInformationDlg.Show();
            }
            else
            {
                Navigate(((TextBlock)sender).DataContext);
            }
        }

        private void GotoUrl_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            this.NavigateToHTML(itemToNavigateTo.Webadr);
        }

        private void GotoLinkIn_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            this.NavigateToHTML(itemToNavigateTo.LinkedInURI);
        }

        private void GotoSkype_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;

            HtmlWindow w = HtmlPage.Window;
            // Builds a skype: URI from the row's Webadr with the call action, and the browser
            // passes it to whatever handles that scheme.
            Uri u = new Uri("skype:" + itemToNavigateTo.Webadr + "?call");
            w.Navigate(u);
        }

        private void MailInline_Click(object sender, RoutedEventArgs e)
        {
            // Opens the mail area, then fetches the mail sidebar and shows it if it is closed. It
            // then closes the search popup and adds a draft addressed to the row's Email.
            MainPage.Instance.OnEmailButton_Click(null, null);
            var mail = (Sidebars.Topbar.MailSidebar)UI.Controls.Sidebars.SidebarFactory.GetSideBar(typeof(Sidebars.Topbar.MailSidebar));

            if (!mail.IsOpened)
                try
                {
                    mail.Show();
                }
                catch
                {
                    // A failure in Show is swallowed unless a debugger is attached, so the draft
                    // is still added.
                    if (System.Diagnostics.Debugger.IsAttached) throw;
                }
            MainPage.Instance.SearchPopup.IsOpen = false;
            var dataContext = ((MenuItem)sender).DataContext as QuickSearhResourceData;
            mail.AddNewMailDraftWithDefaults(null, true, null, true, true, dataContext.Email);
        }

        private void MainExternal_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((MenuItem)sender).DataContext as QuickSearhResourceData;
            HtmlWindow w = HtmlPage.Window;
            // The mailto: URI sends the address to the browser's mail handler instead of the
            // in-app mail sidebar.
            Uri u = new Uri("mailto:" + itemToNavigateTo.Email);
            w.Navigate(u);
        }

        private void MainCopy_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((MenuItem)sender).DataContext as QuickSearhResourceData;
            Clipboard.SetText(itemToNavigateTo.Email);
        }

        private void GotoTwitter_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            this.NavigateToHTML(itemToNavigateTo.TwitterAddress);
        }

        private void GotoFacebook_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            this.NavigateToHTML(itemToNavigateTo.FaceBookAddress);
        }

        private void contextButton_MouseLeftButton(object sender, MouseButtonEventArgs e)
        {
            var control = (Image)sender;
            var contextMenu = ContextMenuService.GetContextMenu(control);

            if (!contextMenu.IsOpen)
            {
                // Opening is deferred through the dispatcher so the menu opens after the current
                // click has finished, placed at the pointer position relative to the root. Marking
                // the event handled keeps the click from reaching the list.
                contextMenu.Dispatcher.BeginInvoke((Action)(() =>
                {
                    contextMenu.HorizontalOffset = e.GetPosition(null).X;
                    contextMenu.VerticalOffset = e.GetPosition(null).Y;
                    contextMenu.IsOpen = true;
                }));
                e.Handled = true;
            }
        }

        private void SearchListBox_MouseLeftButtonDown_1(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Leaves the event unhandled so it keeps bubbling up.
            e.Handled = false;
        }

        private void Image_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var control = (Image)sender;
            var contextMenu = ContextMenuService.GetContextMenu(control);

            if (!contextMenu.IsOpen)
            {
                contextMenu.Dispatcher.BeginInvoke((Action)(() =>
                {

                }));
                e.Handled = true;
            }
        }

        private void GotoGooglePlusAddress_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            this.NavigateToHTML(itemToNavigateTo.GooglePlusAddress);
        }

        private void GotoYouTubeChannelAddress_Click(object sender, RoutedEventArgs e)
        {
            var itemToNavigateTo = ((Button)sender).DataContext as QuickSearhResourceData;
            this.NavigateToHTML(itemToNavigateTo.YouTubeChannelAddress);
        }
    }
}
