/*
 * Dialog that collects a task name, end date, priority, job and the
 * AddConversationsEmployeesToTask flag, each exposed as a property whose setter raises change
 * notification with its own name. The constructor defaults the end date to the current time and
 * starts an asynchronous load of the job list, which fills cbJobList only when the load completes.
 * The OK and Cancel handlers do nothing but set DialogResult.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Server.Services.JobBook.JobScheduling;

namespace WorkBook.Client.Controls
{
    public partial class ConvertConversationToTaskDlg : CustomChildWindow.WBChildWindow
    {
        /// <summary>
        /// Each dialog instance creates its own context, and the job list entities are loaded into
        /// it.
        /// </summary>
        JobSchedulingDomainContext domainContextJobSchedule = new JobSchedulingDomainContext();

        #region Properties

        private string taskName;
        public string TaskName
        {
            get { return taskName; }
            set
            {
                taskName = value;
                NotifyPropertyChanged("TaskName");
            }
        }

        private bool addConversationsEmployeesToTask;
        public bool AddConversationsEmployeesToTask
        {
            get { return addConversationsEmployeesToTask; }
            set
            {
                addConversationsEmployeesToTask = value;
                NotifyPropertyChanged("AddConversationsEmployeesToTask");
            }
        }

        private DateTime? taskEndDate;
        public DateTime? TaskEndDate
        {
            get { return taskEndDate; }
            set
            {
                taskEndDate = value;
                NotifyPropertyChanged("TaskEndDate");
            }
        }

        /// <summary>
        /// Stays 0 until something sets it, as does JobId; no handler here checks either before OK.
        /// </summary>
        private int priorityId;
        public int PriorityId
        {
            get { return priorityId; }
            set
            {
                priorityId = value;
                NotifyPropertyChanged("PriorityId");
            }
        }

        private int jobId;
        public int JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                NotifyPropertyChanged("JobId");
            }
        }
        #endregion

        public ConvertConversationToTaskDlg()
        {
            InitializeComponent();
            // DateTime.Now keeps the time of day as well as the date.
            TaskEndDate = DateTime.Now;
            // Load Job List for the dropdown
            var jobs = domainContextJobSchedule.Load(domainContextJobSchedule.GetJobList2Query());
            // Runs when the load finishes; the sender is the LoadOperation, so its Entities become
            // the dropdown items. Until then the combo box has no items.
            jobs.Completed += (s2, e2) =>
            {
                cbJobList.ItemsSource = (s2 as LoadOperation<WorkBook.Server.BusinessLogic.PickList>).Entities;
            };
        }

        #region Cancel OK Button_Click

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion
    }
}
