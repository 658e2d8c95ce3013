/*
 * Shows quick-search results for tasks and lets the user open each one, log time against it or
 * mark it as a favourite. LoadSearchData empties the domain context's QuickSearhTaskDatas and
 * queries the server with the text, SearchStatus and EndDate. The list is bound through PCV, a
 * PagedCollectionView over that same collection. Changing SearchStatus or EndDate reruns the last
 * search, and status 4 loads everything without text. Enter and the go-to-job button open the
 * task's job page, while clicking the task text opens one reused task window. Both raise
 * SearchItemSelected, with a job id in the first case and a task id in the second.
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
using WorkBook.Client.Views.Home.SimpleTaskView;
// using WorkBook.Client.MenuItems.CommandBase; (namespace held by no part)


namespace WorkBook.Client.Controls.SearchControl
{
    public partial class TaskSearchListBox : UserControl, INotifyPropertyChanged, ISearchControl
    {
        public TaskSearchListBox()
        {

            
            InitializeComponent();
            

            // searchText is still null, so setting the status here runs no query.
            SearchStatus = 1;

            // Building PCV before SetItemsSource makes that call ignore its argument and simply
            // bind this view.
            PCV = new PagedCollectionView(this.domainContext.QuickSearhTaskDatas);

            this.SetItemsSource(this.domainContext.QuickSearhTaskDatas);
        }

        /// <summary>
        /// SetItemsSource creates this view only while it is null.
        /// </summary>
        public PagedCollectionView PCV;

        #region Events
        // The event
        public event EventHandler<SearchItemSelectedEventArgs> SearchItemSelected;
        #endregion
        #region Private fields --------------------------------------
        private SearchDomainContext domainContext = new SearchDomainContext();
        /// <summary>
        /// Stays null until the first LoadSearchData call; the SearchStatus and EndDate setters
        /// rerun a search only once this is set.
        /// </summary>
        string searchText = null;
        /// <summary>
        /// Holds the latest load, so the next search can cancel it.
        /// </summary>
        private LoadOperation pendingLoad;

        #endregion

        #region Properties -----------------------------------------

        int _searchStatus = 0;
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

                // Status 4 loads with empty text, which means no text filter.
                if (value == 4)
                {
                    //Load all
                    LoadSearchData("");
                }
                else
                {
                    if (searchText != null)
                        LoadSearchData(searchText);
                }
            }
        }

        /// <summary>
        /// Starts as null and is passed to the query unchanged.
        /// </summary>
        DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            set 
            { 
                _endDate = value;
                NotifyPropertyChanged("EndDate");

                // A new end date reruns the last search; before any search it only stores the
                // value.
                if (searchText != null)
                    LoadSearchData(searchText);
            }
        }

        #endregion

        #region Events ---------------------------------------------

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Space leaves the event unhandled and skips the base handler, so it keeps routing.
            if (e.Key == Key.Space)
            {
                e.Handled = false;
                return;
            }
            if (e.Key == Key.Enter && SearchListBox.SelectedItem != null)
            {
                Navigate(SearchListBox.SelectedItem);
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
            // clears the list; one or two characters keep the old rows. searchtext must not be
            // null.
            if (searchtext.Length == 0 || searchtext.Length >= 3)
            {
                if (pendingLoad != null && pendingLoad.CanCancel)
                    pendingLoad.Cancel();
                //This bit prevents flickering of previous results
                this.domainContext.QuickSearhTaskDatas.Clear();
            }

            // A query is sent for three or more characters, or for any text when SearchStatus is
            // 4. Example: "" with status 4 loads every task up to EndDate's filter, while "ab"
            // with status 1 sends nothing. The true argument makes a failed load throw.
            if (searchtext.Length >= 3 || SearchStatus == 4)
            {

                // Set up the Query and the LoadOperation callback.
                pendingLoad = this.domainContext.Load(this.domainContext.GetQuickSearhTaskDataQuery(searchtext, SearchStatus, EndDate), LoadBehavior.RefreshCurrent, true);
            }
            
        }

        /// <summary>
        /// Navigates to the job detail page of the selected task's job.
        /// </summary>
        /// <param name="item">item is a <see cref="QuickSearhTaskData"/> containing key information about a task</param>
        public void Navigate(object item)
        {
            // Opens the page of the task's job, and the event below also carries that JobID. item
            // must be a QuickSearhTaskData, or the cast throws.
            MainPage.Instance.NavigateTo("JobBook?jobId=" + ((QuickSearhTaskData)item).JobID);
            
            // Raise the event, which will bubble up through the visual tree of the calling control...
            if (SearchItemSelected != null)
            {
                this.SearchItemSelected(this, new SearchItemSelectedEventArgs(((QuickSearhTaskData)item).JobID));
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
            // source is used only when PCV is null.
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

        private void GotoJob_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;

            var jobdata = button.DataContext as QuickSearhTaskData;

            // Navigate opens the job referenced by this task row.
            this.Navigate(jobdata);
        }

        private void TimeReg_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var jobdata = button.DataContext as QuickSearhTaskData;

            // Opens a time-entry dialog prefilled with this task, the current account's user id
            // and today's date; .Date drops the time of day.
            var dlg = new TimeEntryDlg();
            dlg.JobName = jobdata.JobName;
            dlg.TaskName = jobdata.TaskName;
            dlg.EmpId = MainPage.Instance.CurrentAccount.UserID;
            dlg.TaskId = jobdata.TaskId;
            dlg.Date = DateTime.Now.Date;
            dlg.Closed += (s3, e3) =>
            {

            };
            dlg.Show();
        }

        private void ToggleFavorite_Click(object sender, RoutedEventArgs e)
        {
            // Skips the click while a submit is still in progress.
            if (domainContext.IsSubmitting)
                return;

            var button = sender as Button;
            var jobdata = button.DataContext as QuickSearhTaskData;

            // Flips between 0 and 1; any non-zero value becomes 0.
            if (jobdata.IsFavorite == 0)
            {
                jobdata.IsFavorite = 1;
            }
            else
            {
                jobdata.IsFavorite = 0;
            }

            // Submits every pending change in this context.
            domainContext.SubmitChanges();
        }


        /// <summary>
        /// A single task window shared by all clicks: it is created on first use and then shown
        /// again with the newly clicked TaskId.
        /// </summary>
        WBTaskControlChildWindow taskcontrol;
        private void SearchListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // sender must be a TextBlock whose DataContext is a QuickSearhTaskData, or the lines
            // below throw.
            var item = sender as TextBlock;

            var taskdata = item.DataContext as QuickSearhTaskData;


            if (taskcontrol == null)
            {
                taskcontrol = new WBTaskControlChildWindow();
            }
            taskcontrol.TaskId  = taskdata.TaskId;

            taskcontrol.Show(false);


            if (SearchItemSelected != null)
            {
                // Unlike Navigate, this raises the event with the TaskId, so subscribers cannot
                // assume the id is always a job id.
                this.SearchItemSelected(this, new SearchItemSelectedEventArgs(taskdata.TaskId));
            }
        }
    }
}
