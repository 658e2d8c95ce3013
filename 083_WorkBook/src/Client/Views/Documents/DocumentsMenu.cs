/*
 * A documents submenu that holds its own SearchParameters as its data context and raises Search
 * with it when the search button is clicked. On first load it subscribes to the folder menu's
 * NavigatingTo event. On each navigation it shows the document search panel or the mail import
 * panel, depending on the id of the current folder menu item. ActivateUserControl accepts every
 * url.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
// using Infrastructure.Model; (namespace held by no part)
using Infrastructure.View.MenuFactory;
using WorkBook.Client.Controls;
// using WorkBook.Client.Model; (namespace held by no part)
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Client.Controls.Menu;

namespace WorkBook.Client.Views.Documents
{
    public partial class DocumentsMenu : BaseSubMenu
    {
        public delegate void SearchDelegate(SearchParameters search);
        public new event SearchDelegate Search;



        public SearchParameters SearchParm
        {
            get { return _searchParm; }
            set
            {
                _searchParm = value;
                NotifyPropertyChanged("SearchParm");
            }
        }
        private SearchParameters _searchParm;

        #region Load Data
        public DocumentsMenu()
        {
            SearchParm = new SearchParameters();
            this.InitializeComponent();
            // Bindings edit this SearchParm instance directly, and Search passes that same
            // instance.
            this.DataContext = this.SearchParm;
        }

        protected override void OnLoadData(Boolean isReload)
        {
            // The subscription happens only on the first load, not on reloads.
            if (!isReload)
            {
                // Removing before adding keeps at most one handler attached if the first load runs
                // more than once.
                MainPage.Instance.Menu.FolderMenu.NavigatingTo -= FolderMenu_NavigatingTo;
                MainPage.Instance.Menu.FolderMenu.NavigatingTo += FolderMenu_NavigatingTo;
            }
        }

        private void FolderMenu_NavigatingTo(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // The cast throws if the sender is not a StandardSubMenu.
            StandardSubMenu folderMenu = (StandardSubMenu)sender;
            // A null Id becomes 0, which matches neither value below, so both panels collapse.
            var filIndex = folderMenu.MenuListBox.CurrentMenuItem.Id.GetValueOrDefault();

            // For example, Id 942 shows DocumentSearch and collapses MailImport; Id 943 does the
            // reverse; any other id hides both.
            DocumentSearch.Visibility = filIndex == 942 ? Visibility.Visible : Visibility.Collapsed;
            MailImport.Visibility = filIndex == 943 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Always return true because folders from folder menu can navigate to page response view
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public override Boolean ActivateUserControl(String url)
        {
            return true;
        }
        #endregion

        #region Click Buttons Events
        private void Search_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber, clicking does nothing.
            if (Search != null)
                Search(this.SearchParm);
        }
        #endregion
    }
}
