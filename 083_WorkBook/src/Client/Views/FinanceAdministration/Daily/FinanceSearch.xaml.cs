/*
 * Searches finance postings by free text and an optional date range and shows the matches in a
 * grid bound to the general ledger domain context. The constructor fills the row-limit choices,
 * binds the grid to the context's result collection and shows the jump buttons the user's role
 * rights allow. A search starts from the button or from Enter in the text box or date pickers;
 * each path skips while a load is running and then calls LoadData. When the query completes, the
 * search box and export button are shown only if rows came back, and row buttons navigate to the
 * journal or to the debtor or creditor page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Infrastructure.Helper; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/PostingSearch")]

    public partial class FinanceSearch : BasePageView
    {
        /// <summary>
        /// Backing field for NoResults, the row limit passed to the search query.
        /// </summary>
        int noResults;

        /// <summary>
        /// The setter raises NotifyPropertyChanged on every assignment, even when the value has not
        /// changed, so bindings to NoResults refresh.
        /// </summary>
        public int NoResults
        {
            get { return noResults; }
            set
            {
                noResults = value;
                NotifyPropertyChanged("NoResults");
            }
        }

        /// <summary>
        /// One context per page; its FinPostingSearchResults collection is the grid's item source,
        /// so clearing it empties the grid at once.
        /// </summary>
        GeneralLedgerDomainContext domainContext = new GeneralLedgerDomainContext();
        /// <summary>
        /// Choices for the NumberOfResults box; each item shows its Value through ToString.
        /// </summary>
        List<NumberOfResultsList> NumberOfResultsList = new List<NumberOfResultsList>();

        public FinanceSearch()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            // Lets OnDomainContextPropertyChanged keep IsBusy in step with the context's loading
            // and submitting state.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);

            NumberOfResultsList.Add(new NumberOfResultsList { ID = 1, Value = 100 });
            NumberOfResultsList.Add(new NumberOfResultsList { ID = 2, Value = 200 });
            NumberOfResultsList.Add(new NumberOfResultsList { ID = 3, Value = 500 });
            NumberOfResultsList.Add(new NumberOfResultsList { ID = 4, Value = 1000 });
            NumberOfResultsList.Add(new NumberOfResultsList { ID = 4, Value = 2000 });
            // 100 equals the Value of the first item, which is selected below, so the starting
            // limit and the shown choice agree.
            NoResults = 100;
            NumberOfResults.ItemsSource = NumberOfResultsList;
            NumberOfResults.SelectedItem = NumberOfResultsList.First();

            grdSearchResults.ItemsSource = domainContext.FinPostingSearchResults;
            // Runs after InitializeComponent because it sets the named jump buttons created by the
            // markup.
            this.ButtonsAccessRightCheck();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {


            string searchString = this.dataGridListSearch.Text;

            // Any one criterion is enough: for example, empty text with only FromDate set still
            // queries, while all three empty clears the grid and hides the controls without a
            // server call.
            if (!String.IsNullOrEmpty(searchString)
               || (FromDate.SelectedDate != null)
               || (ToDate.SelectedDate != null)
               )
            {
                // Loaded entities are added to the entity set, so it is emptied first to leave
                // only this query's rows in the grid.
                domainContext.FinPostingSearchResults.Clear();

                // Passes the text, the NoResults row limit and both dates, which may be null; a
                // new Completed handler is attached for each load.
                domainContext.Load(domainContext.FinPostingSearchQuery(searchString,
                                                                       NoResults,
                                                                       FromDate.SelectedDate,
                                                                       ToDate.SelectedDate)).Completed += new EventHandler(FinanceSearch_Completed);
            }

            else
            {
                domainContext.FinPostingSearchResults.Clear();
                SearchBox.Visibility = Visibility.Collapsed;
                Excel_Export.Visibility = Visibility.Collapsed;
            }


        }

        /// <summary>
        /// Runs when a search load finishes and shows the search box and export button only when at
        /// least one row came back.
        /// </summary>
        void FinanceSearch_Completed(object sender, EventArgs e)
        {
            if (domainContext.FinPostingSearchResults.Count > 0)
            {
                SearchBox.Visibility = Visibility.Visible;
                Excel_Export.Visibility = Visibility.Visible;
            }
            else
            {
                SearchBox.Visibility = Visibility.Collapsed;
                Excel_Export.Visibility = Visibility.Collapsed;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Skips the click while a load is running, so searches do not overlap.
            if (domainContext.IsLoading)
                return;
            LoadData();
        }
        private void JumpToJournal_Click(object sender, RoutedEventArgs e)
        {
            // The button sits in a grid row, so its DataContext is that row's search result.
            Button button = sender as Button;
            FinPostingSearchResult selectedFinanceSearch = button.DataContext as FinPostingSearchResult;
            // The journal number travels to the ledger list page in the query string.
            MainPage.Instance.NavigateTo(("FinanceAdministration/Ledger/List?journNo=" + selectedFinanceSearch.JournNo));


        }


        void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Looks up three page paths in the role rights; a value above zero makes the matching
        /// button visible and attaches its click handler, otherwise the button keeps its markup
        /// state and gets no handler.
        /// </summary>
        private void ButtonsAccessRightCheck()
        {
            var hasAccessRightFinanceAdministration = ((App)(Application.Current)).RoleAccessRights["FinanceAdministration/Daily/AccountChart"];

            if (hasAccessRightFinanceAdministration > 0)
            {
                this.JumpToAccountButton.Visibility = System.Windows.Visibility.Visible;
                this.JumpToAccountButton.Click += new RoutedEventHandler(OnJumpToAccountButtonClick);
            }

            hasAccessRightFinanceAdministration = ((App)(Application.Current)).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"];

            if (hasAccessRightFinanceAdministration > 0)
            {
                this.JumpToDebtorButton.Visibility = System.Windows.Visibility.Visible;
                this.JumpToDebtorButton.Click += new RoutedEventHandler(OnJumpToDebtorButtonClick);
            }

            hasAccessRightFinanceAdministration = ((App)(Application.Current)).RoleAccessRights["FinanceAdministration/Daily/AccountPayable"];

            if (hasAccessRightFinanceAdministration > 0)
            {
                this.JumpToCreditorButton.Visibility = System.Windows.Visibility.Visible;
                this.JumpToCreditorButton.Click += new RoutedEventHandler(OnJumpToCreditorButtonClick);
            }
        }


        private void OnJumpToAccountButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountChart");
        }

        private void OnJumpToDebtorButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable");
        }

        private void OnJumpToCreditorButtonClick(object sender, RoutedEventArgs e)
        {
            MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountPayable");
        }

        /// <summary>
        /// Uses the selected grid row, not the clicked button; ArpAccType 1 opens accounts
        /// receivable for the debtor, 2 opens accounts payable for the creditor, and any other
        /// value does nothing.
        /// </summary>
        private void JumpToDebtorCreditor_Click(object sender, RoutedEventArgs e)
        {
            FinPostingSearchResult selected = grdSearchResults.SelectedItem as FinPostingSearchResult;
            if (selected != null)
            {
                bool needMessage = false;
                if (selected.ArpAccType == 1 && selected.ArpAccType != null)
                {
                    // A right of zero or less shows a message instead of navigating.
                    if(((App)(Application.Current)).RoleAccessRights["FinanceAdministration/Daily/AccountsReceivable"] > 0)
                    {
                        MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountsReceivable?debtor=" + selected.ArpAccNo);
                    }
                    else
                    {
                        needMessage = true;
                    }
                  
                }
                else if (selected.ArpAccType == 2 && selected.ArpAccType != null)
                {
                    if (((App)(Application.Current)).RoleAccessRights["FinanceAdministration/Daily/AccountPayable"] > 0)
                    {
                        MainPage.Instance.NavigateTo("FinanceAdministration/Daily/AccountPayable?creditorNo=" + selected.ArpAccNo);
                    }
                    else
                    {
                        needMessage = true;
                    }
                   
                }
                // Only one message is shown, whichever branch lacked the access right.
                if (needMessage)
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessage.NaveAccountNoAccessRightToTab));
                }

            }
        }


        /// <summary>
        /// Enter in the search text box starts the same search as the button, with the same guard
        /// against a running load.
        /// </summary>
        private void dataGridListSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (domainContext.IsLoading)
                    return;
                LoadData();
            }

        }

        private void OnExport_Click(object sender, RoutedEventArgs e)
        {
            // The export window is given the grid itself, so it works from what the grid holds.
            WBExport export = new WBExport();
            export.DataSource = this.grdSearchResults;
            export.Show();
        }

        /// <summary>
        /// Resets all three criteria and empties the grid; no query is sent.
        /// </summary>
        private void OnClearFilterButtonClick(object sender, RoutedEventArgs e)
        {
            dataGridListSearch.Text = string.Empty;
            FromDate.SelectedDate = null;
            ToDate.SelectedDate = null;
            domainContext.FinPostingSearchResults.Clear();
        }

        /// <summary>
        /// Listens for the presence of the enter key to be pressed within the Datepickers
        /// </summary>
        private void wbDatePicker_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the same load guard as the search button.
            if (e.Key == Key.Enter)
            {
                if (domainContext.IsLoading)
                    return;
                LoadData();
            }
        }
    }
}
