// using Infrastructure.BusinessLogic; (namespace held by no part)
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.SchedulingBook;

namespace WorkBook.Client.Views.Scheduling
{
    public partial class TaskMoveDlg : WBChildWindow
    {
        /// <summary>
        /// One domain context serves both the info load started in the constructor and the move
        /// request sent from OKButton_Click.
        /// </summary>
        private EmployeeTaskListDomainContext domainContext = new EmployeeTaskListDomainContext();

        /// <summary>
        /// Each field below is paired with a property whose setter raises NotifyPropertyChanged
        /// under the property's own name, so bound controls refresh when the asynchronous load
        /// fills them in.
        /// </summary>
        private int? taskRessId = null;
        public int? TaskRessId { get { return taskRessId; } set { taskRessId = value; NotifyPropertyChanged("TaskRessId"); } }

        private int? newTaskRessId = null;
        public int? NewTaskRessId { get { return newTaskRessId; } set { newTaskRessId = value; NotifyPropertyChanged("NewTaskRessId"); } }

        private string taskText;
        public string TaskText { get { return taskText; } set { taskText = value; NotifyPropertyChanged("TaskText"); } }

        private string jobText;
        public string JobText { get { return jobText; } set { jobText = value; NotifyPropertyChanged("JobText"); } }

        private string customerText;
        public string CustomerText { get { return customerText; } set { customerText = value; NotifyPropertyChanged("CustomerText"); } }

        private DateTime? taskEndDate;
        public DateTime? TaskEndDate { get { return taskEndDate; } set { taskEndDate = value; NotifyPropertyChanged("TaskEndDate"); } }

        private string taskBookingLevel;
        public string TaskBookingLevel { get { return taskBookingLevel; } set { taskBookingLevel = value; NotifyPropertyChanged("TaskBookingLevel"); } }

        private string currentResourceName;
        public string CurrentResourceName { get { return currentResourceName; } set { currentResourceName = value; NotifyPropertyChanged("CurrentResourceName"); } }

        private decimal? currentResourceHoursAllocated = null;
        /// <summary>
        /// Setting the loaded allocation also copies it into CurrentInputHoursAllocated, so the
        /// editable hours start at the current value (a load of 12.5 sets both to 12.5).
        /// OKButton_Click sends the edited copy, not this one.
        /// </summary>
        public decimal? CurrentResourceHoursAllocated { get { return currentResourceHoursAllocated; } set { currentResourceHoursAllocated = value; CurrentInputHoursAllocated = value; NotifyPropertyChanged("CurrentResourceHoursAllocated"); } }

        private decimal? currentInputHoursAllocated = null;
        public decimal? CurrentInputHoursAllocated { get { return currentInputHoursAllocated; } set { currentInputHoursAllocated = value; NotifyPropertyChanged("CurrentInputHoursAllocated"); } }

        private decimal? currentResourceHoursUsed = null;
        public decimal? CurrentResourceHoursUsed { get { return currentResourceHoursUsed; } set { currentResourceHoursUsed = value; NotifyPropertyChanged("CurrentResourceHoursUsed"); } }

        private decimal? currentResourceHoursRemaining = null;
        public decimal? CurrentResourceHoursRemaining { get { return currentResourceHoursRemaining; } set { currentResourceHoursRemaining = value; NotifyPropertyChanged("CurrentResourceHoursRemaining"); } }

        private decimal? freeCapacity = null;
        public decimal? FreeCapacity { get { return freeCapacity; } set { freeCapacity = value; NotifyPropertyChanged("FreeCapacity"); } }

        /// <summary>
        /// Builds the UI, then starts an asynchronous fetch of the task resource's basic info.
        /// Every displayed property stays null until Completed fires.
        /// </summary>
        public TaskMoveDlg(int? taskRessId)
        {
            InitializeComponent();

            domainContext.TaskResGetBasicInfoSP(taskRessId).Completed += (s2, e2) =>
            {
                // TaskRessId is assigned inside the callback rather than before the call, so it
                // stays null until the load has completed.
                this.TaskRessId = taskRessId;

                // The sender is cast to InvokeOperation and its Value to TaskResGetBasic with
                // as-casts. The reads below assume both casts succeed.
                var info = (s2 as System.ServiceModel.DomainServices.Client.InvokeOperation).Value as TaskResGetBasic;

                this.TaskText = info.TaskText;
                this.JobText = info.JobText;
                this.CustomerText = info.CustomerText;
                this.TaskEndDate = info.TaskEndDate;
                this.TaskBookingLevel = info.TaskBookingLevel;
                this.CurrentResourceName = info.CurrentResourceName;
                this.CurrentResourceHoursAllocated = info.CurrentResourceHoursAllocated;
                this.CurrentResourceHoursUsed = info.CurrentResourceHoursUsed;
                this.CurrentResourceHoursRemaining = info.CurrentResourceHoursRemaining;

                // The candidate resources from the same result feed the dropdown, and
                // newRessWBA_DropDownClosed handles the user's pick.
                newRessWBA.ItemsSource = info.QueryTaskRes;

            };
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the whole dialog blocks a second click while the move runs. The shown code
            // never sets IsEnabled back to true, and the dialog closes only when the call
            // completes.
            this.IsEnabled = false;
            // Sends the original task resource id, the chosen resource id and the edited hours.
            // NewTaskRessId is still null if no resource was picked from the dropdown.
            domainContext.PlanTaskResMoveSP(TaskRessId, NewTaskRessId, CurrentInputHoursAllocated).Completed += (s2, e2) =>
            {
                this.DialogResult = true;
            };
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes with false without calling the service, so nothing is moved.
            this.DialogResult = false;
        }


        /// <summary>
        /// Runs when the dropdown closes, not on every selection change.
        /// </summary>
        private void newRessWBA_DropDownClosed(object sender, System.Windows.RoutedPropertyChangedEventArgs<bool> e)
        {
            // If nothing is selected, or the item is not a queryResult, the as-cast yields null
            // and the earlier NewTaskRessId and FreeCapacity stay as they were.
            var selected = (newRessWBA.SelectedItem as queryResult);
            if (selected != null)
            {
                // The selected item's ResourceId becomes the move target, and its FreeCapacity is
                // stored for binding next to the input hours.
                this.NewTaskRessId = selected.ResourceId;
                this.FreeCapacity = selected.FreeCapacity;
            }
        }
    }
}
