/*
 * Dialog that converts a task into a job. The constructor binds the combo boxes to the domain
 * context's collections and starts separate loads: employees, price lists followed by the job's
 * default price list, job contacts and the job's current status. The project-manager field starts
 * as the current user. Both OK buttons send the bound fields to ConvertTask2JobSP and disable the
 * window until it answers. Only OkAndGoToButton_Click stores the returned value in JobId.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Server.Services.ReportingCentre; (namespace held by no part)
using WorkBook.Server.Services.TaskControl;
using WorkBook.Server.Services.Authentication;
using System.Linq;
using WorkBook.SharedResources.Language;



namespace WorkBook.Client.Views.JobSheduling
{
    public partial class ConvertTaskToJobDlg : Controls.CustomChildWindow.WBChildWindow
    {
        TaskControlDomainContext taskDomainContext = new TaskControlDomainContext();

        int taskId;

        string jobName;

        /// <summary>
        /// Defaults to today with the time part set to midnight.
        /// </summary>
        DateTime closeDate = DateTime.Now.Date;


        int jobStatusId;

        int jobPMResourceId;

        int contactResId;

        bool isChargable;

        /// <summary>
        /// Stays null unless the OK-and-go path succeeds.
        /// </summary>
        int? jobId = null;

        int pricelistId;


        public int TaskId { get { return taskId; } set { taskId = value; NotifyPropertyChanged("TaskId"); } }
        public string JobName { get { return jobName; } set { jobName = value; NotifyPropertyChanged("JobName"); } }

        public int JobStatusId { get { return jobStatusId; } set { jobStatusId = value; NotifyPropertyChanged("JobStatusId"); } }

        public int JobPMResourceId { get { return jobPMResourceId; } set { jobPMResourceId = value; NotifyPropertyChanged("JobPMResourceId"); } }

        public int ContactResId { get { return contactResId; } set { contactResId = value; NotifyPropertyChanged("ContactResId"); } }

        public DateTime CloseDate { get { return closeDate; } set { closeDate = value; NotifyPropertyChanged("CloseDate"); } }

        public bool IsChargable { get { return isChargable; } set { isChargable = value; NotifyPropertyChanged("IsChargable"); } }

        public int? JobId { get { return jobId; } set { jobId = value; NotifyPropertyChanged("JobId"); } }

        public int PricelistId { get { return pricelistId; } set { pricelistId = value; NotifyPropertyChanged("PricelistId"); } }

        /// <summary>
        /// jobIdInput is used only to ask for the default price list, the job contacts and the job
        /// status; it is never stored.
        /// </summary>
        public ConvertTaskToJobDlg(int taskIdInput, int jobIdInput, string taskName, bool showJumpToJob)
        {
            TaskId = taskIdInput;
            InitializeComponent();
            JobName = taskName;
            jobPMWba.ItemsSource = taskDomainContext.EmpListBasics;
            jobContactWba.ItemsSource = taskDomainContext.JobContactLists;
            pricelistWba.ItemsSource = taskDomainContext.Pricelists;
            // Captions join the value and the description, so value 2 with description D shows as
            // "2 - D".
            jobStatusWba.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(33).Select(ed => new EnumDescr() { EnumHdrId = ed.EnumHdrId, EnumVal = ed.EnumVal, EnumDescr1 = ed.EnumVal + " - " + ed.EnumDescr1 });

            taskDomainContext.Load(taskDomainContext.GetEmpListBasicsQuery());
            
            // The default price list id is requested only after the price list load completes, so
            // the matching entry is already in pricelistWba's source when PricelistId changes.
            taskDomainContext.Load(taskDomainContext.GetPriceListQuery()).Completed += (s3, e3) => { taskDomainContext.GetDefaultPriceListId(jobIdInput).Completed += (s4, e4) => {
                var iop = s4 as InvokeOperation<int>;
                if (iop.HasError || iop.Value == null)
                    return;

                PricelistId = iop.Value;
            }; };


            
            taskDomainContext.Load(taskDomainContext.GetJobContactListQuery(jobIdInput));

            if (showJumpToJob)
                okAndGoToJob.Visibility = Visibility.Visible;
            else
                okAndGoToJob.Visibility = Visibility.Collapsed;


            // The project manager defaults to the logged-in user's id.
            JobPMResourceId = MainPage.Instance.CurrentAccount.UserID;
            
            taskDomainContext.GetJobStatusId(jobIdInput).Completed += (s2, e2) =>
            {
                var io = s2 as InvokeOperation<int>;
                if (io.HasError || io.Value == null)
                    return;

                int iv = io.Value;
                // Status values below 4 are kept as they are; anything else falls back to 1, e.g.
                // 2 stays 2 and 5 becomes 1.
                if (iv < 4)
                    JobStatusId = iv;
                else
                    JobStatusId = 1;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window blocks a second submit while the call runs. On error it is
            // re-enabled and the dialog stays open.
            IsEnabled = false;
            taskDomainContext.ConvertTask2JobSP(TaskId, JobName, JobStatusId, JobPMResourceId, ContactResId, CloseDate, PricelistId, IsChargable).Completed += (s2, e2) =>
            {
                var op = s2 as InvokeOperation;
                if (op.HasError)
                {
                    IsEnabled = true; return;
                }
                JobId = null;

                IsEnabled = true;
                DialogResult = true;
                return;
            };
        }

        private void economyCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            IsChargable = true;
        }


        private void economyCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            IsChargable = false;
        }

        private void OkAndGoToButton_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            taskDomainContext.ConvertTask2JobSP(TaskId, JobName, JobStatusId, JobPMResourceId, ContactResId, CloseDate, PricelistId, IsChargable).Completed += (s2, e2) =>
            {
                // The typed result carries an int, which becomes JobId; the plain OK path reads it
                // as an untyped operation and sets JobId to null.
                var op = s2 as InvokeOperation<int>;
                if (op.HasError)
                {
                    IsEnabled = true; return;
                }
                JobId = op.Value;

                IsEnabled = true;
                DialogResult = true;
                return;
            };
        }
    }
}
