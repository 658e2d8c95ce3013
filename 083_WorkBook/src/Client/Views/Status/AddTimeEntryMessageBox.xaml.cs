/*
 * Dialog for booking hours on a task of a job. Setting JobId fills placeholders in the title and
 * loads the job's tasks that allow time entries. Setting CustomerId looks up the customer's name.
 * The constructor sets the date to today, hides the internal description and tariff fields unless
 * their basic settings are "1", and loads the active tariffs. OK copies the selected task and
 * tariff into TaskId and TariffId, then calls TimeRegAddTaskWeekSP with the bound values. It
 * closes the dialog on success and re-enables it on error. IsBusy follows the domain context's
 * loading and submitting state.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Core.Logging; (namespace held by no part)
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Status
{
    public partial class AddTimeEntryMessageBox : WBChildWindow
    {
        #region PROPERTIES
        private string jobName;
        public string JobName
        {
            get { return jobName; }
            set
            {
                this.jobName = value;
                NotifyPropertyChanged("JobName");
            }
        }

        private string jobIdAndJobName;
        public string JobIdAndJobName
        {
            get { return jobIdAndJobName; }
            set
            {
                this.jobIdAndJobName = value;
                NotifyPropertyChanged("JobIdAndJobName");
            }
        }

        private int? jobId;
        public int? JobId
        {
            get { return jobId; }
            set
            {
                // The field must be stored before getTasklist runs, because getTasklist reads
                // jobId and JobId for the title and the query.
                this.jobId = value;
                getTasklist();
                NotifyPropertyChanged("JobId");
            }
        }

        private int? taskId;
        public int? TaskId
        {
            get { return taskId; }
            set
            {
                this.taskId = value;
                NotifyPropertyChanged("TaskId");
            }
        }
        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            // Stored first because getCustomerFromId queries with customerId and filters on
            // CustomerId.
            set { this.customerId = value;
            getCustomerFromId();
            NotifyPropertyChanged("CustomerId");
            }
        }

        private string customerName;
        public string CustomerName
        {
            get { return customerName; }
            set
            {
                this.customerName = value; NotifyPropertyChanged("CustomerName");
            }
        }

        private string extDescription;
        public string ExtDescription
        {
            get { return extDescription; }
            set
            {
                this.extDescription = value;
                NotifyPropertyChanged("ExtDescription");
            }
        }

        private string intDescription;
        public string IntDescription
        {
            get { return intDescription; }
            set
            {
                this.intDescription = value;
                NotifyPropertyChanged("IntDescription");
            }
        }

        private decimal? hours;
        public decimal? Hours
        {
            get { return hours; }
            set { this.hours = value;
            NotifyPropertyChanged("Hours");
            }
        }

        private int? tariffId;

        public int? TariffId
        {
            get { return tariffId; }
            set { tariffId = value; NotifyPropertyChanged("TariffId"); }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                // Every assigned date is passed through ToUtcKind before it is stored.
                this.date = value.ToUtcKind(); 
                NotifyPropertyChanged("Date");
            }
        }
        #endregion

        private StatusDomainContext domainService = new StatusDomainContext();

        public AddTimeEntryMessageBox()
        {
            InitializeComponent();
            // Today's date at midnight. It goes through the Date setter, so ToUtcKind applies to
            // it as well.
            this.Date = DateTime.Now.Date;
            var internalSettings = EnumMessageBasicSettingHelper.GetBasicSetting(BasicSettingEnum.JOB_TIME_ENTRY_SHOW_INTERNAL_DESCRIPTION);

            // Any setting value other than the exact string "1" hides both internal-description
            // controls.
            if (!internalSettings.Equals("1")) {
                internalDescriptionTextBox.Visibility = Visibility.Collapsed;
                internalDescriptionText.Visibility = Visibility.Collapsed;
            }

            var tariffSettings = EnumMessageBasicSettingHelper.GetBasicSetting(BasicSettingEnum.TIME_TARIFF);
            if (!tariffSettings.Equals("1"))
            {
                TariffACB.Visibility = Visibility.Collapsed;
                tariffText.Visibility = Visibility.Collapsed;
            }

            // Subscribed before the first Refresh so that IsBusy already reflects the tariff load.
            domainService.PropertyChanged += new PropertyChangedEventHandler(DomainService_PropertyChanged);

            domainService.Refresh(domainService.GetActiveTimeTariffQuery()).Completed += (s2, e2) => {
                TariffACB.ItemsSource = domainService.TimeTariffs;
            };
        }
        private void getCustomerFromId()
        {
            domainService.Refresh(domainService.GetCustomerQuery(customerId)).Completed +=(s2,e2)=>{
                // Takes the name of the customer whose id matches. If no row matches,
                // FirstOrDefault sets CustomerName to null.
                this.CustomerName = domainService.Custs.Where(x=>x.CustId==CustomerId).Select(z => z.CustName).FirstOrDefault();
            };
        }
        private void getTasklist()
        {
            // The placeholders disappear after the first replacement, so setting JobId again
            // reloads the tasks but leaves the title unchanged.
            this.Title = this.Title.ToString().Replace("*_JobNumber_*", jobId.ToString());
            // The "m" format gives the culture's month-and-day pattern, followed here by the
            // four-digit year.
            string month = DateTime.Now.ToString("m") + " " + DateTime.Now.ToString("yyyy");
            this.Title = this.Title.ToString().Replace("*_curDate_*", month);

            domainService.Refresh(domainService.GetTaskListQuery(JobId)).Completed += (s2, e2) =>
            {
                TaskListABC.ItemsSource = domainService.TasklistAllowTimeEntries;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
           this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The whole window is disabled to block repeated submits. Only the error path enables
            // it again.
            this.IsEnabled = false;

            var task = (TaskListABC.SelectedItem) as TasklistAllowTimeEntry;
            // With no task or tariff selected, TaskId and TariffId keep whatever value they
            // already had and are sent as they are.
            if (task != null) {
                TaskId = task.TaskId;
            }

            var tariff =  TariffACB.SelectedItem as TimeTariff;
            if (tariff != null) {
                TariffId = tariff.TariffId;
            }

            domainService.TimeRegAddTaskWeekSP(JobId, TaskId, Date, Hours, ExtDescription, IntDescription,TariffId)
            .Completed += (s2, e2) => {
                // A true result from CheckError is handled as a failure: the window becomes usable
                // again and the dialog stays open.
                if (RIAHelper.CheckError(s2 as OperationBase, false))
                {
                    this.IsEnabled = true;
                    return;
                }

                this.DialogResult = true;
            };
        }

        private void DomainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on every property change of the context, so the busy state tracks both loads
            // and submits.
            this.IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        private void WBNumericBox_LostFocus(object sender, RoutedEventArgs e)
        {
            var txt = (UI.Controls.CustomControls.WBNumericBox)sender;

            double resultat = 0;
            // Text that does not parse as a number is left as typed. Parsed values are replaced
            // with the result of CorrectTime.
            if (!double.TryParse(txt.Text, out resultat))
            {
                return;
            }

            txt.Text = TimeEntryHelper.CorrectTime(resultat).ToString();
        }

        private void TaskListABC_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Focus moves to the hours box only once the drop-down is closed, so browsing the open
            // list does not move the focus away.
            if (TaskListABC.SelectedItem != null && !TaskListABC.IsDropDownOpen)
            {
                hoursNumericBox.Focus();
            }
        }

        private void CloseListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the selection does not reset TaskId through any handler here, so it is set
            // to null explicitly.
            TaskListABC.SelectedItem = null;
            TaskId = null;
        }
    }
}
