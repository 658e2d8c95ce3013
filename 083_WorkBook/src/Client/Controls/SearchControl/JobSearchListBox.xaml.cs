/*
 * Shows quick-search results for jobs in a list and lets the user act on each row. Typed text
 * reaches LoadSearchData, which empties the domain context's QuickSearhJobDatas and starts a
 * server query. The list is bound through PCV, a PagedCollectionView over that same collection, so
 * loaded rows appear without rebinding. SearchStatus is sent with every query, and changing it
 * reruns the last search, or loads everything when it is 4. Picking a row by Enter or by mouse
 * opens the job page and raises SearchItemSelected with the job id; row buttons open a
 * conversation or flip the favourite flag and submit it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Search;
using WorkBook.Client.Helper;


namespace WorkBook.Client.Controls.SearchControl
{
    public partial class JobSearchListBox : UserControl, INotifyPropertyChanged, ISearchControl
    {
        /// <summary>
        /// The domainContext field initializer has already run, so its collection exists here.
        /// Setting SearchStatus to 1 triggers no load, because searchText is still null.
        /// </summary>
        public JobSearchListBox()
        {              
            InitializeComponent();

            SearchStatus = 1;

            // PCV is created here first, so the SetItemsSource call below finds it non-null,
            // ignores its own argument and binds the list to this view of QuickSearhJobDatas.
            PCV = new PagedCollectionView(this.domainContext.QuickSearhJobDatas);

            this.SetItemsSource(this.domainContext.QuickSearhJobDatas);
        }

        /// <summary>
        /// SetItemsSource creates this view only while it is null, so binding a different source
        /// means setting it back to null first.
        /// </summary>
        public PagedCollectionView PCV;

        #region Events
        // The event
        public event EventHandler<SearchItemSelectedEventArgs> SearchItemSelected;
        #endregion
        #region Private fields --------------------------------------
        private SearchDomainContext domainContext = new SearchDomainContext();

        /// <summary>
        /// Holds the last text passed to LoadSearchData. It stays null until the first call, which
        /// lets the SearchStatus setter tell whether there is a search to rerun.
        /// </summary>
        string searchText = null;
        /// <summary>
        /// Holds the most recent load, so a newer search can cancel it before clearing the results.
        /// </summary>
        private LoadOperation pendingLoad;

        #endregion

        #region Properties -----------------------------------------

        /// <summary>
        /// Assigning this field directly skips the change notification and the reload that the
        /// property setter performs.
        /// </summary>
        public int _searchStatus = 0;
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

                // Status 4 loads without a text filter, even when nothing has been typed yet.
                if (value == 4)
                {
                    //Load all
                    LoadSearchData("");
                }
                else
                {
                    // Any other status reruns the last search with the new status; before any
                    // search nothing is loaded.
                    if (searchText != null)
                        LoadSearchData(searchText);
                }
            }
        }

        #endregion

        #region Events ---------------------------------------------

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Space returns before base.OnKeyDown and leaves the event unhandled, so it keeps
            // routing to other handlers.
            if (e.Key == Key.Space)
            {
                e.Handled = false;
                return;
            }
            // Enter with a selected row navigates to it and still passes the key on to the base
            // handler.
            if (e.Key == Key.Enter && SearchListBox.SelectedItem != null)
            {
                this.Navigate(SearchListBox.SelectedItem);
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Send searchtext to be searched by domain context.
        /// </summary>
        /// <param name="searchtext"></param>
        public void LoadSearchData(string searchtext)
        {
            searchText = searchtext;
            // Empty text, or text of three or more characters, cancels the previous load and
            // empties the results; one or two characters leave the old results in place. Example:
            // typing "ab" keeps what "abc" found, while "" clears it. searchtext must not be null,
            // because Length is read directly.
            if (searchtext.Length == 0 || searchtext.Length >= 3)
            {
                if (pendingLoad != null && pendingLoad.CanCancel)
                    pendingLoad.Cancel();
                //This bit prevents flickering of previous results
                this.domainContext.QuickSearhJobDatas.Clear();
            }

            // A query goes out only for three or more characters, or for any text when
            // SearchStatus is 4. So "" with status 1 only clears, while "" with status 4 loads
            // everything. RefreshCurrent lets server values overwrite cached entities, and the
            // true argument makes a failed load throw.
            if (searchtext.Length >= 3 || SearchStatus == 4)
            {

                // Set up the Query and the LoadOperation callback.
                pendingLoad = this.domainContext.Load(this.domainContext.GetQuickSearhJobDataQuery(searchtext, SearchStatus), LoadBehavior.RefreshCurrent, true);
            }
            
        }


        /// <summary>
        /// Navigates to the job detail page of the selected Job.
        /// </summary>
        /// <param name="item">item is a <see cref="QuickSearhJobData"/> containing key information about a job</param>
        public void Navigate(object item)
        {
            // item must be a QuickSearhJobData, or the cast throws. Navigation happens before
            // listeners hear of the selection.
            MainPage.Instance.NavigateTo("JobBook?jobId=" + ((QuickSearhJobData)item).JobID);
            
            // Raise the event, which will bubble up through the visual tree of the calling control...
            if (SearchItemSelected != null)
            {
                this.SearchItemSelected(this, new SearchItemSelectedEventArgs(((QuickSearhJobData)item).JobID));
            }
        }

        /// <summary>
        /// Refreshes the search results.
        /// </summary>
        public virtual void Refresh()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sets the data to the control.
        /// </summary>
        /// <param name="source">The source.</param>
        public void SetItemsSource(IEnumerable<Object> source)
        {
            // source is used only when PCV is null; otherwise the existing view is bound again.
            if (this.PCV == null) PCV = new PagedCollectionView(source);
            this.SearchListBox.ItemsSource = (IEnumerable)this.PCV;
        }

        #endregion

        #region INotifyPropertyChanged ----------------

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        private void NewConversation_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            var jobdata = button.DataContext as QuickSearhJobData;

            ConversationHelper.OpenNewConversationWindow("", (int)CommonEnums.ItemtypeEnum.Job, jobdata.JobID, jobdata.JobID, null);
        }

        private void ToggleFavorite_Click(object sender, RoutedEventArgs e)
        {
            // Avoids starting a second submit while one is still in progress.
            if (domainContext.IsSubmitting)
                return;

            var button = sender as Button;
            var jobdata = button.DataContext as QuickSearhJobData;

            // Flips the flag between 0 and 1; any non-zero value becomes 0.
            if (jobdata.IsFavorite == 0)
            {
                jobdata.IsFavorite = 1;
            }
            else
            {
                jobdata.IsFavorite = 0;
            }

            // SubmitChanges sends every pending change in this context, not only this row.
            domainContext.SubmitChanges();
        }

        private void SearchListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // sender must be a StackPanel whose DataContext is a QuickSearhJobData. Otherwise item
            // or job is null, and the lines that follow throw.
            var item = sender as StackPanel;

            var job = item.DataContext as QuickSearhJobData;

            this.Navigate(job);
        }
    }
}
