/*
 * Creates a time registration header for one employee, job and task, starting at a given date. The
 * constructor loads the job list. When that list arrives, action 1 puts search text into the job
 * box, and action 3 parses the text as a job id and assigns JobId. Every non-zero JobId clears and
 * reloads the task list, and GetJobTaskList_Completed then enables the task box and preselects a
 * lone task. JobACB_Populated handles the first job search result, and OK sends AddNewTimeReg,
 * keeping the returned SeqNo and closing only on success.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;

using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public partial class AddNewTimeEntry : WBChildWindow
    {
        /// <summary>
        /// Filled from the server's returned header after a successful add; it stays 0 if the add
        /// fails or the returned value is not a TimeRegHeader.
        /// </summary>
        public int SeqNo;

        private TimeAndExpenseDomainContext domainContext;
        private DateTime firstRegDate;
        private int empId;
        /// <summary>
        /// Only 1 and 3 change what happens after the job list loads: with 1 actiontext is typed
        /// into the job box, with 3 it is parsed as a job id.
        /// </summary>
        private int action;
        private string actiontext;

        private int _jobId;
        public int JobId
        {
            get { return _jobId; }
            set
            {
                _jobId = value;
                this.NotifyPropertyChanged("JobId");
                // Zero never triggers a load, so the task list from the previous job stays in
                // place; each non-zero value, even a repeat of the same one, clears the list and
                // starts a fresh query.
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
        /// True until the job box first gets focus, so the caret handler is attached only before
        /// that happens.
        /// </summary>
        private bool focus;
        public AddNewTimeEntry(int empId, int action, string actionText, DateTime regDate)
        {
            focus = true;
            this.firstRegDate = regDate;
            InitializeComponent();

            this.action = action;
            this.actiontext = actionText;

            this.empId = empId;

            // The context comes from the window resources, and both boxes show its entity
            // collections directly, so each load fills them without any copying.
            domainContext = (TimeAndExpenseDomainContext)Resources["domainContext"];
            TaskACB.ItemsSource = domainContext.GetJobTaskListForTimeEntryResults;
            JobACB.ItemsSource = domainContext.GetJobListForTimeEntryResults;

            TaskACB.SelectionChanged += this.TaskACB_SelectionChanged;
            domainContext.Load<GetJobListForTimeEntryResult>(domainContext.GetJobListForTimeEntryQuery()).Completed += this.AddNewTimeEntry_Completed;

            // Subscribed here and removed in JobACB_Populated after the first populate that
            // delivers a read-only collection.
            this.JobACB.Populated += JobACB_Populated;
        }

        private void TaskACB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void AddNewTimeEntry_Completed(object sender, EventArgs e)
        {
            if (action == 1)
            {
                JobACB.Text = actiontext;
                JobACB.DropDownToggle(true);
            }

            if (action == 3)
            {
                int intTemp = 0;
                // A failed parse leaves 0, which sets JobId without loading tasks; "42" would set
                // JobId to 42 and query the tasks of job 42.
                int.TryParse(actiontext, out intTemp);
                JobId = intTemp;
                if (focus)
                {
                    JobACB.GotFocus += JobACB_GotFocus;
                }
            }
        }

        private void GetJobTaskList_Completed(object sender, EventArgs e)
        {
            // An empty list disables the task box and clears its selection; otherwise the box is
            // enabled and its text cleared so the user picks from the fresh list.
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

            // A single task is selected and its id copied to TaskId; with zero or several tasks
            // the drop-down toggle runs instead.
            if (domainContext.GetJobTaskListForTimeEntryResults.Count() == 1)
            {
                TaskACB.SelectedItem = domainContext.GetJobTaskListForTimeEntryResults.FirstOrDefault();
                this.TaskId = (int)domainContext.GetJobTaskListForTimeEntryResults.FirstOrDefault().TaskId;
            }
            else
            {
                TaskACB.DropDownToggle(true);
            }

        }

        private void ClearTask_Click(object sender, RoutedEventArgs e)
        {
            // Both must be reset, since nothing here derives TaskId from the selection.
            this.TaskACB.SelectedItem = null;
            TaskId = 0;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled until the server answers so the header cannot be sent twice; it is enabled
            // again on error so the user can retry.
            this.IsEnabled = false;
            var tRegHeader = new TimeRegHeader
            {
                EmpId = this.empId,
                JobId = this.JobId,
                TaskId = this.TaskId,
                FirstRegDate = this.firstRegDate,
                CustName = "la",
                JobName = "la"
            };
            this.domainContext.AddNewTimeReg(tRegHeader).Completed += (s, args) =>
                                                                          {
                                                                              if (!((InvokeOperation)s).HasError)
                                                                              {
                                                                                  if ((((InvokeOperation)s).Value is TimeRegHeader))
                                                                                  {
                                                                                      this.SeqNo =
                                                                                          (((InvokeOperation)s).Value as TimeRegHeader).SeqNo;
                                                                                  }
                                                                                  this.DialogResult = true;
                                                                              }
                                                                              else
                                                                              {
                                                                                  this.IsEnabled = true;
                                                                              }
                                                                          };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void JobACB_GotFocus(object sender, RoutedEventArgs e)
        {
            // Removed first so the caret placement runs only on the first focus.
            JobACB.GotFocus -= JobACB_GotFocus;
            focus = false;
            // Assumes the template's first child holds the inner TextBox as its own first child;
            // the caret goes to the end of the job text with nothing selected.
            TextBox box = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(JobACB, 0), 0) as TextBox;
            box.SelectionLength = 0;
            box.SelectionStart = JobACB.Text.Length;
        }

        private void JobACB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Choosing another job drops the earlier task id, so a task from the old job is not
            // sent with the new one.
            TaskId = 0;
        }

        private void JobACB_Populated(object sender, PopulatedEventArgs e)
        {
            var data = e.Data as ReadOnlyCollection<object>;
            if (data != null)
            {
                // Exactly one match is selected outright, the drop-down closed and focus moved to
                // the task box; any other count reopens the drop-down showing actiontext.
                if (data.Count() == 1)
                {
                    var item = data.FirstOrDefault() as GetJobListForTimeEntryResult;
                    if (item != null)
                    {
                        JobACB.SelectedItem = item;
                        TextBox box = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(JobACB, 0), 0) as TextBox;
                        box.SelectionLength = 0;
                        JobACB.IsDropDownOpen = false;
                        TaskACB.Focus();
                    }
                }
                else
                {
                    // Deferred through the dispatcher so the text and drop-down state are applied
                    // after the current populate handling finishes.
                    Dispatcher.BeginInvoke(() =>
                    {
                        JobACB.Text = actiontext;
                        JobACB.IsDropDownOpen = true;
                        TextBox box = VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(JobACB, 0), 0) as TextBox;
                        box.SelectionStart = JobACB.Text.Length;
                    });
                }
                // Removed only when the data is a read-only collection, so a populate with other
                // data leaves the handler attached.
                JobACB.Populated -= JobACB_Populated;
            }
        }
    }
}
