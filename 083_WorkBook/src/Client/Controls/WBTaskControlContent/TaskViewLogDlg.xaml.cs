/*
 * Shows a task's change log, either as day summaries or as full detail rows in MainGrid, or its
 * approval history in grdMainApproval, and filters the rows by a search test and a minimum date.
 * SelectedView picks the view and switches which grid is visible, and setting TaskId loads the
 * data for the current view. Each load finishes asynchronously, then stores the grid's paged view
 * in the shared pcv field and installs Filter on it. Later FilterDate changes refresh that most
 * recently loaded view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.TaskControl;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class TaskViewLogDlg : FloatableWindow
    {
        /// <summary>
        /// Lower bound on row dates; null means no date limit.
        /// </summary>
        DateTime? filterDate;
        /// <summary>
        /// Paged view of whichever grid loaded last; it stays null until the first load completes,
        /// so FilterDate changes before then refresh nothing.
        /// </summary>
        private PagedCollectionView pcv;
        private TaskControlDomainContext domainContext = new TaskControlDomainContext();

        public TaskViewLogDlg()
        {
            InitializeComponent();

            // Default window of one week: if today is day D, a row from D-7 passes because Filter
            // compares with >=, while a row from D-8 is hidden.
            FilterDate = DateTime.Now.Date.AddDays(-7);

            // TaskId is still null here, so this call only shows MainGrid; data loads once TaskId
            // is set.
            SelectedView = 1;
        }

        public DateTime? FilterDate
        {
            get { return filterDate; }
            // Refreshing makes the view run Filter again with the new date.
            set { filterDate = value; this.NotifyPropertyChanged("FilterDate"); if (pcv != null) { pcv.Refresh(); } }
        }

        /// <summary>
        /// A row passes when it passes its grid's search test and, if FilterDate is set, its date
        /// falls on or after that day. Objects of any other type pass.
        /// </summary>
        private bool Filter(object o)
        {
            bool success = true;

            if (o is TableChangeLogTaskView)
            {
                success = MainGrid.SearchFilter(o);
                var item = (o as TableChangeLogTaskView);
                if (success && FilterDate != null)
                {
                    // The time of day is dropped, so entries made on the FilterDate day itself are
                    // kept.
                    success = item.LogDate.Value.Date >= FilterDate.Value;
                }
            }

            if (o is TableChangeLogTaskViewDaySummary)
            {
                success = MainGrid.SearchFilter(o);
                var item = (o as TableChangeLogTaskViewDaySummary);
                if (success && FilterDate != null)
                {
                    success = item.LogDate.Value.Date >= FilterDate.Value;
                }
            }

            if (o is TaskResourceApprovalView)
            {
                success = grdMainApproval.SearchFilter(o);
                var item = (o as TaskResourceApprovalView);
                if (success && FilterDate != null)
                {
                    // Approval rows are dated by ApproveDate instead of LogDate.
                    success = item.ApproveDate.Value.Date >= FilterDate.Value;
                }
            }

            return success;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        int selectedView;
        int? taskId;

        /// <summary>
        /// Value 1 loads day summaries, 2 loads every change-log row and 3 loads the approval log;
        /// any other value is only stored.
        /// </summary>
        public int SelectedView
        {
            get { return selectedView; }
            set
            {
                selectedView = value;
                this.NotifyPropertyChanged("SelectedView");

                if (value == 1)
                {
                    ConcentrateData();
                }
                else if (value == 2)
                {
                    AllDetails();
                }
                else if (value == 3)
                {
                    // Approvals are shown with no date limit, and the null remains if the view
                    // later switches back to 1 or 2.
                    FilterDate = null;
                    ApprovalLog();
                }
            }
        }

        /// <summary>
        /// A non-null id reloads whichever view is current, while null is only stored.
        /// </summary>
        public int? TaskId
        {
            get { return taskId; }
            set
            {
                taskId = value;

                if (value != null)
                {
                    if (SelectedView == 1)
                    {
                        ConcentrateData();
                    }
                    else if (SelectedView == 2)
                    {
                        AllDetails();
                    }
                    else if (SelectedView == 3)
                    {
                        ApprovalLog();
                    }
                }
            }
        }

        private void ConcentrateData()
        {
            MainGrid.Visibility = Visibility.Visible;
            grdMainApproval.Visibility = System.Windows.Visibility.Collapsed;

            if (TaskId != null)
            {
                var op = domainContext.Load<TableChangeLogTaskViewDaySummary>(domainContext.GetChangeLogTaskDaySummaryViewsQuery(TaskId.Value));
                op.Completed += (ss, ee) =>
                {
                    MainGrid.ItemsSource = domainContext.TableChangeLogTaskViewDaySummaries;
                    // If ItemsSource is not a PagedCollectionView, pcv becomes null and no filter
                    // is installed.
                    pcv = MainGrid.ItemsSource as PagedCollectionView;
                    if (pcv != null)
                    {
                        // Clearing the predicate and then setting it again applies the date and
                        // search tests to the rows that were just loaded.
                        pcv.Filter = null;
                        pcv.Filter = new Predicate<object>(Filter);
                    }
                };
            }
        }

        private void AllDetails()
        {
            MainGrid.Visibility = Visibility.Visible;
            grdMainApproval.Visibility = System.Windows.Visibility.Collapsed;

            if (TaskId != null)
            {
                var op = domainContext.Load<TableChangeLogTaskView>(domainContext.GetChangeLogTaskViewsQuery(TaskId.Value));
                op.Completed += (ss, ee) =>
                {
                    MainGrid.ItemsSource = domainContext.TableChangeLogTaskViews;
                    pcv = MainGrid.ItemsSource as PagedCollectionView;
                    if (pcv != null)
                    {
                        pcv.Filter = null;
                        pcv.Filter = new Predicate<object>(Filter);
                    }
                };
            }
        }

        private void ApprovalLog()
        {
            MainGrid.Visibility = Visibility.Collapsed;
            grdMainApproval.Visibility = System.Windows.Visibility.Visible;

            if (TaskId != null)
            {
                var op = domainContext.Refresh(domainContext.GetTaskResourceApprovalViewQuery(TaskId.Value));
                op.Completed += (ss, ee) =>
                {
                    // Follows the same pattern as the other loads, except that pcv now points at
                    // the approval grid's view.
                    grdMainApproval.ItemsSource = domainContext.TaskResourceApprovalViews;
                    pcv = grdMainApproval.ItemsSource as PagedCollectionView;
                    if (pcv != null)
                    {
                        pcv.Filter = null;
                        pcv.Filter = new Predicate<object>(Filter);
                    }
                };
            }
        }
    }
}
