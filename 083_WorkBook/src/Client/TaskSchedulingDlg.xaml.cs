/*
 * Edits a scheduled plan task in a child window whose DataContext is a JobPlanTask. The
 * constructor takes the job scheduling domain context declared in the XAML resources and hides the
 * resource picker for portal users. It fills that picker once the scheduling-enabled resources
 * finish loading. Date, plan, phase, resource and activity values sit in properties that raise
 * PropertyChanged, so bound controls follow them. On OK the chosen start and end dates are copied
 * into the task and the phase and task name are checked. The dialog closes with a true result only
 * when both checks pass.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Client.SignalR; (namespace held by no part)
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Server.Services.JobBook.JobDetail; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.JobBook.JobScheduling;
// using WorkBook.Server.Services.Security; (namespace held by no part)
// using WorkBook.Utilities.Entity; (namespace held by no part)
// using WorkBook.Utilities.Core; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client
{
    public partial class TaskSchedulingDlg : WBChildWindow
    {
        public int NewPhaseId
        { get; set; }

        /// <summary>
        /// Starts at the moment the dialog is created, while EndTimeValue below starts at midnight
        /// of that day, because DateTime.Now.Date drops the time part.
        /// </summary>
        private DateTime endDate = DateTime.Now;
        /// <summary>
        /// Null means no date was picked, and OKButton_Click then leaves the task's own date as it
        /// was.
        /// </summary>
        private DateTime? endDateEx;
        public DateTime? EndDateEx
        {
            get
            {
                return endDateEx;
            }
            set
            {
                endDateEx = value;
                NotifyPropertyChanged("EndDateEx");
            }
        }
        public DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
                NotifyPropertyChanged("EndDate");
            }
        }

        private DateTime? startDateEx;
        private DateTime endTimeValue = DateTime.Now.Date;

        public DateTime EndTimeValue
        {
            get { return endTimeValue; }
            set
            {
                endTimeValue = value;
                NotifyPropertyChanged("EndTimeValue");
            }
        }

        public DateTime? StartDateEx
        {
            get
            {
                return startDateEx;
            }
            set
            {
                startDateEx = value;
                NotifyPropertyChanged("StartDateEx");
            }
        }
        private int planId;
        private int phaseId;
        private int? ressId;
        private decimal? resHour;

        public int PlanId
        {
            get { return planId; }
            set
            {
                planId = value;
                NotifyPropertyChanged("PlanId");
            }
        }
        public int PhaseId
        {
            get { return phaseId; }
            set
            {
                phaseId = value;
                NotifyPropertyChanged("PhaseId");
            }
        }

        public int? RessId
        {
            get
            {
                return ressId;
            }
            set
            {
                ressId = value;
                NotifyPropertyChanged("RessId");
            }
        }

        public decimal? ResHour
        {
            get
            {
                return resHour;
            }
            set
            {
                resHour = value;
                NotifyPropertyChanged("ResHour");
            }
        }

        private int activityId;

        public int ActivityId
        {
            get { return activityId; }
            set
            {
                activityId = value;
                NotifyPropertyChanged("ActivityId");
            }
        }
        
        /// <summary>
        /// A separate instance from domainContextJobSchedule, which is the context read from the
        /// XAML resources and used for loading.
        /// </summary>
        private JobSchedulingDomainContext domainContext = new JobSchedulingDomainContext();
        HolidayCalendarDomainContext holidayCalendarDomainContext = new HolidayCalendarDomainContext();
        JobSchedulingDomainContext domainContextJobSchedule;

        public TaskSchedulingDlg()
        {
            InitializeComponent();
            domainContextJobSchedule = Resources["JobSchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            PortalVisibility();
            // ItemsSource is set only in the Completed handler, so the resource picker has no
            // items until the load returns.
            LoadOperation<ResourcesSchedulingEnabled> loadOperation = domainContextJobSchedule.Refresh(domainContextJobSchedule.GetResourcesSchedulingEnabledQuery());
            loadOperation.Completed += (s2, e2) =>
            {
                resourceACB.ItemsSource = domainContextJobSchedule.ResourcesSchedulingEnableds;
            };
        }
        private void PortalVisibility()
        {
            // Portal users get the resource label and picker collapsed, and all other accounts see
            // both.
            var isVisible = MainPage.Instance.CurrentAccount.PortalUser ? Visibility.Collapsed : Visibility.Visible;
            resourceACBText.Visibility = isVisible;
            resourceACB.Visibility = isVisible;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The direct cast throws if DataContext holds another type, and a null DataContext
            // ends the click with the dialog still open.
            JobPlanTask jobPlanTask = (JobPlanTask)DataContext;
            if (jobPlanTask == null)
            { return; }
            // The dates are written into the task before validation, so they stay on the task even
            // when a check below fails and the dialog stays open.
            if (StartDateEx != null)
            {
                jobPlanTask.StartDate = (DateTime)StartDateEx;
            }
            if (EndDateEx != null)
            {
                jobPlanTask.EndDate = (DateTime)EndDateEx;
            }
            // Both Validate calls run before the flag is tested, so a missing phase and an empty
            // task name are both reported in one click. validationCase is passed by ref for them
            // to update.
            bool validationCase = true;
            WorkBook.Client.Helper.ValidationHelper.Validate(cbPhases, (cbPhases.SelectedItem == null), "Please select a phase", ref validationCase);
            WorkBook.Client.Helper.ValidationHelper.Validate(txtTaskName, (string.IsNullOrWhiteSpace(txtTaskName.Text)), "Please select a task name", ref validationCase);
            if (!validationCase) { return; }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ddsPlanList_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // MergeIntoCurrent keeps changes already made to cached entities when the plan list
            // reloads, instead of overwriting them with server values.
            e.LoadBehavior = LoadBehavior.MergeIntoCurrent;
        }

        /// <summary>
        /// Asks the server for the capacity of resource resId in plan planId between from and to,
        /// using the context from the XAML resources. It returns at once if that resource is
        /// absent, and the reply is read in Completed as a GetPlanResourceCapacityDataResult.
        /// </summary>
        private void CalculateFreeCapacity(int planId, int resId, DateTime? from, DateTime? to)
        {
            var domainContext = Resources["JobSchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            if (domainContext == null)
                return;

            var op = domainContext.GetResourceCapacity(planId, resId, from, to, null);

            op.Completed += (s2, e2) =>
            {
                var context = s2 as InvokeOperation;
                if (context == null)
                    return;

                var res = context.Value as GetPlanResourceCapacityDataResult;
            };
        }
        private void wbPlanList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var wb = sender as WBAutoCompleteComboBox;
            var item = wb.SelectedItem as PickList;
            // When no PickList is selected, the phase box text is emptied.
            if (wb == null || item == null)
            {
                cbPhases.Text = "";
                return;
            }
        }

        private void OnDateChanged(object sender, SelectionChangedEventArgs e)
        {
            var wbDatePicker = (WBDatePicker)sender;
            // Keeps the end date from coming before the start. For example, a start on the 10th
            // and an end on the 8th moves the end to the 10th. A comparison with a null date is
            // false, so nothing changes in that case.
            if (endTime.SelectedDate < startTime.SelectedDate)
            {
                endTime.SelectedDate = startTime.SelectedDate;
            }
            // Focus goes back to whichever picker raised the event, after the end date may have
            // been moved.
            wbDatePicker.Focus();
        }

        private void cbActivity_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Runs each time the data source finishes loading and copies NewPhaseId into PhaseId,
            // which raises PropertyChanged for it.
            PhaseId = NewPhaseId;
        }

    }

    /// <summary>
    /// Maps a resource id to visibility: 0 collapses the bound element, and any other id, such as
    /// 5, shows it. The value is unboxed straight to int, so a null or a boxed non-int throws.
    /// ConvertBack throws, so the converter works only for one-way bindings.
    /// </summary>
    public class ResIdVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var resId = (int) value;
            if (resId == 0)
                return Visibility.Collapsed;

            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
