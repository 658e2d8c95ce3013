/*
 * A child window where the user picks a plan and a task for the JobPlanTask held as its
 * DataContext, sees the resource's free capacity for that period, and confirms. Each combo
 * selection change copies the chosen plan, or the chosen task's dates and id, into the
 * JobPlanTask. It then queries JobSchedulingDomainContext, whose reply sets FreeCapacity and
 * BookingMethod. The data-source load handlers preselect a single result or open the drop-down. OK
 * checks that the task period covers StartDate when one is set, closes with a true result, and can
 * open a task card.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Server.Services;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.JobBook.JobScheduling;
using JobPlan = WorkBook.Server.Services.SchedulingBook.JobPlan;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.Server.Services.Resource; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.CustomBindings; (namespace held by no part)

namespace WorkBook.Client.Views.Scheduling
{
    /// <summary>
    /// Dialog för att lägga till uppgifter (Söks på projekt)
    /// </summary>
    public partial class TaskAddDlg : WBChildWindow
    {
        /// <summary>
        /// Read from the XAML resources in the constructor; its active task results are cleared
        /// when a job is chosen.
        /// </summary>
        private WorkBook.Server.Services.SchedulingBook.EmployeeTaskListDomainContext domainContext;
        private WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext todoDomainContext = new TaskListDomainContext();
        /// <summary>
        /// The setter also writes the value into tbxFreeCapacity, so it can only be set after
        /// InitializeComponent has created that text box.
        /// </summary>
        public decimal FreeCapacity
        {
            get { return freeCapacity; }
            set { 
                freeCapacity = value; 
                tbxFreeCapacity.Text = value.ToString();
            }            
        }

        /// <summary>
        /// Raises a change notification so bindings on BookingMethod refresh; FreeCapacity raises
        /// none and updates its text box directly instead.
        /// </summary>
        public string BookingMethod
        {
            get { return bookingMethod; }
            set
            {
                bookingMethod = value;
                NotifyPropertyChanged("BookingMethod");
            }
        }
    
        public DateTime FirstDate;
        private decimal freeCapacity;
        private string bookingMethod;
        /// <summary>
        /// Reset on every OK click and set to true only by the button tagged "TaskCard", so callers
        /// can read it after the window closes.
        /// </summary>
        public bool OpenTaskCard;

        /// <summary>
        /// When set, OK accepts only a task whose period encloses this date.
        /// </summary>
        public DateTime? StartDate;

        public TaskAddDlg()
        {
            InitializeComponent();
            // The as cast leaves the context null if the resource is missing or of another type.
            domainContext = this.Resources["EmployeeTaskListDomainContextDataSource"]
                               as WorkBook.Server.Services.SchedulingBook.EmployeeTaskListDomainContext;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The window stays disabled while the click is handled and is re-enabled before the
            // span error is thrown as well as at the end.
            IsEnabled = false;
            OpenTaskCard = false;
            JobPlanTask task = this.DataContext as JobPlanTask;

            // Both OK buttons share this handler; the one tagged "TaskCard" also opens the task
            // card afterwards.
            if ((sender as Button).Tag as String == "TaskCard")
            {
                OpenTaskCard = true;
            }

            if (StartDate != null)
            {
                // Only StartDate is cut to its date; the task's own dates keep any time part. So a
                // task ending at noon on that day passes, while one starting at noon on that day
                // fails.
                if (task.StartDate <= StartDate.Value.Date && task.EndDate >=  StartDate.Value.Date)
                {
                    DialogResult = true;
                }
                else
                {
                    IsEnabled = true;
                    // Throws a WorkBookMessageException with the task-not-in-span message instead
                    // of closing, so the user can change the choice.
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.TaskNotInSpan), 64880);
            
                }
            }
            else
            {
                DialogResult = true;
            }

            // The task card opens after DialogResult has been set, for the task id now held in the
            // JobPlanTask.
            if (OpenTaskCard)
            {
                new WBTaskControlChildWindow() { TaskId = task.TaskId }.ShowDlg();
            }

            IsEnabled = true;
         
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
           


            // A single loaded plan is selected at once. Otherwise the selection is cleared and the
            // drop-down opened, and focus moves to the plan list only when a job is already
            // chosen.
            if (e.Entities.Count() == 1)
            {
                
                cbPlanList.SelectedItem = e.Entities.FirstOrDefault();
            }
                
            else
            {
                cbPlanList.ClearValue(WBAutoCompleteComboBox.SelectedValueProperty);
                cbPlanList.IsDropDownOpen = true;

                if (cbJobList.SelectedItem != null)
                {
                    cbPlanList.Focus();
                }

            }
            
        }

        /// <summary>
        /// Applies the same single-result preselection to the task combo box.
        /// </summary>
        private void GetPlanAddTaskList_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.Entities.Count() == 1)
                wBAutoCompleteComboBox.SelectedItem = e.Entities.FirstOrDefault();
            else
            {
                wBAutoCompleteComboBox.ClearValue(WBAutoCompleteComboBox.SelectedValueProperty);

                wBAutoCompleteComboBox.IsDropDownOpen = true;

                if (wBAutoCompleteComboBox.SelectedItem != null)
                {
                    wBAutoCompleteComboBox.Focus();
                }
            }
                 
        }
        
        /// <summary>
        /// Starts an asynchronous capacity query and updates the end-date warning without waiting
        /// for the reply. The reply sets FreeCapacity, using 0 when the server gives no hours, and
        /// BookingMethod. A reply that is not an InvokeOperation carrying a
        /// GetPlanResourceCapacityDataResult leaves both unchanged.
        /// </summary>
        private void CalculateFreeCapacity(int planId, int resId,DateTime? from, DateTime? to)
        {

            
            JobSchedulingDomainContext dc = new JobSchedulingDomainContext();

            if (dc == null) 
                return;

            dc.GetResourceCapacity(planId, resId, from, to, null).Completed += (s2, e2) =>
            {
                InvokeOperation dss = s2 as InvokeOperation;
                if (dss == null) 
                    return;
                GetPlanResourceCapacityDataResult gpcr = dss.Value as GetPlanResourceCapacityDataResult;
                if (gpcr == null) 
                    return;

                FreeCapacity = (gpcr.FreeCapacityHours != null) ? gpcr.FreeCapacityHours.Value : 0;
                BookingMethod = gpcr.CapacityInfoText;

            };

            JobPlanTask task = DataContext as JobPlanTask;

            // The warning shows only for an existing task (TaskId not 0) that ended before today.
            // A null end date makes the lifted comparison false, which hides the warning.
            if (to < DateTime.Now.Date && task.TaskId != 0)
                spTaskEndDateWarning.Visibility = Visibility.Visible;
            else
                spTaskEndDateWarning.Visibility = Visibility.Collapsed;

            

        }

        /// <summary>
        /// More than one combo box uses this handler, and SelectedValuePath tells which one fired.
        /// After the branch for that combo, a selected task's dates and id are copied into the
        /// JobPlanTask. Capacity is then recalculated in every case with whatever plan, resource
        /// and dates the JobPlanTask holds.
        /// </summary>
        private void cbJobList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobPlanTask jobPlanTask = DataContext as JobPlanTask;

            var sendCombo = sender as WBAutoCompleteComboBox;
            //Plan change
            if (sendCombo.SelectedValuePath == "PlanId")
            {
                if (sendCombo.SelectedItem != null)
                {
                    jobPlanTask.PlanId = (sendCombo.SelectedItem as JobPlan).PlanId;
                    // Choosing a plan clears the task selection, so a task from the previous plan
                    // is not kept. The copy below is then skipped and the JobPlanTask keeps its
                    // earlier dates.
                    wBAutoCompleteComboBox.SelectedItem = null;
                }
                else
                    wBAutoCompleteComboBox.SelectedItem = null;
            }
            //Om jobb valt ska ej projektuppgifter visas.
            if (sendCombo.SelectedValuePath == "JobID")
                domainContext.GetJobTaskListActiveTaskResults.Clear();


            if (wBAutoCompleteComboBox.SelectedItem != null)
            {
                // The cast assumes the task combo holds GetJobTaskListActiveTaskResult items.
                GetJobTaskListActiveTaskResult g = (wBAutoCompleteComboBox.SelectedItem as GetJobTaskListActiveTaskResult);
                jobPlanTask.StartDate = g.StartDate;
                jobPlanTask.EndDate = g.EndDate;
                jobPlanTask.TaskId = g.TaskId;
            }

            CalculateFreeCapacity( jobPlanTask.PlanId, jobPlanTask.ResId, jobPlanTask.StartDate, jobPlanTask.EndDate);
        }

       
    }



   
}
