/*
 * Moves an existing time registration, chosen by CurrentData.RecId, to another job and task. The
 * job list is bound to the job box only after it has loaded. Every non-zero JobId clears and
 * reloads the task list, which GetJobTaskList_Completed uses to enable the task box and preselect
 * a lone task. OK sends TimeRegChangeJob with the chosen job and task ids and closes with true
 * only when the call has no error.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Views.TimeAndExpense.TimeSheet; (namespace held by no part)
using WorkBook.Server;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class ChangeJobOutsideTimeSheetDlg : WBChildWindow
    {
        TimeAndExpenseDomainContext domainContext = new TimeAndExpenseDomainContext();
        JobExpenditureHourDomainContext hourDomainContext = new JobExpenditureHourDomainContext();

        private int _jobId;
        public int JobId
        {
            get { return _jobId; }
            set
            {
                _jobId = value;
                this.NotifyPropertyChanged("JobId");
                // Zero skips the reload and keeps the earlier task list; each non-zero value
                // clears it and queries again.
                if (value != 0)
                {
                    domainContext.GetJobTaskListForTimeEntryResults.Clear();
                    domainContext.Load<GetJobTaskListForTimeEntryResult>(domainContext.GetJobTaskListForTimeEntryQuery(this.JobId)).Completed += this.GetJobTaskList_Completed;
                }
            }
        }
        private int _taskId;
        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; this.NotifyPropertyChanged("TaskId"); }
        }

        /// <summary>
        /// Must be set before OK is pressed, since its RecId selects the registration to change.
        /// </summary>
        private CollectedDlgDataView _currentData;
        public CollectedDlgDataView CurrentData
        {
            get { return _currentData; }
            set { _currentData = value; this.NotifyPropertyChanged("CurrentData"); }
        }

        public ChangeJobOutsideTimeSheetDlg()
        {
            InitializeComponent();

            // Replaces the instance built by the field initializer with the one from the window
            // resources; all later loads and the change call go through this one.
            domainContext = (TimeAndExpenseDomainContext)Resources["domainContext"];
            TaskACB.ItemsSource = domainContext.GetJobTaskListForTimeEntryResults;

            TaskACB.SelectionChanged += this.TaskACB_SelectionChanged;
            domainContext.Load<GetJobListForTimeEntryResult>(domainContext.GetJobListForTimeEntryQuery()).Completed += this.AddNewTimeEntry_Completed;
        }

        private void AddNewTimeEntry_Completed(object sender, EventArgs e)
        {
            // Assigned here rather than in the constructor, so the job box gets its items once the
            // load completes.
            this.JobACB.ItemsSource = domainContext.GetJobListForTimeEntryResults;         
        }
        private void GetJobTaskList_Completed(object sender, EventArgs e)
        {
            // An empty list disables the task box and clears its selection; otherwise it is
            // enabled with its text cleared.
            if (domainContext.GetJobTaskListForTimeEntryResults.Count() <= 0)
            {
                TaskACB.IsEnabled = false;
                TaskACB.SelectedItem = null;
            }
            else
            {
                TaskACB.IsEnabled = true;
                TaskACB.Text = null;
            }

            // Unlike the add dialog, a lone task is only selected here; TaskId is not assigned.
            if (domainContext.GetJobTaskListForTimeEntryResults.Count() == 1)
            {
                TaskACB.SelectedItem = domainContext.GetJobTaskListForTimeEntryResults.FirstOrDefault();
            }
            else
            {
                TaskACB.DropDownToggle(true);
            }

        }

        private void TaskACB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {         
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled during the call to block repeat submits; on error it is enabled again for a
            // retry, and on success the dialog closes with true.
            this.IsEnabled = false;

            domainContext.TimeRegChangeJob(_currentData.RecId, _jobId, _taskId, null, null).Completed += (ss, ee) =>
            {
                if (((InvokeOperation)ss).HasError)
                {
                    this.IsEnabled = true;
                }
                else
                {
                    this.DialogResult = true;
                }
            };
        }
    }
}
