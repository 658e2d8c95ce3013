/*
 * Offers a set of scheduling actions on whatever row and resource the host has put into
 * SelectedItemDetail and SelectedItemMain. Most handlers follow one pattern: copy the needed ids
 * from the selected row, open a dialog or Yes/No box, and on confirmation call an operation on one
 * of the two domain contexts. On success they raise OnRefreshData so the host can refetch its
 * data. The host must set the dependency properties before a menu item is clicked, because every
 * handler reads them at click time. The ManualPlanning event is passed straight through to the
 * host.
 */
#define SERVER
#define SERVER
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;
// using WorkBook.Infrastructure.UI; (namespace held by no part)
// using WorkBook.Server.CustomCode; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.SchedulingBook.WeeklySchedule;
using ScheduleWeekListResourceTaskListResult = WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeekListResourceTaskListResult;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Scheduling.Controls
{
    #region TaskControl
    /// <summary>
    /// Class for the task button control.
    /// </summary>
    public partial class TaskControl : BaseUserControlView
    {
        #region Events

        /// <summary>
        /// Identifies the <see cref="StartDate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty StartDateProperty =
                        DependencyProperty.Register("StartDate", typeof(DateTime), typeof(TaskControl), null);

        /// <summary>
        /// Identifies the <see cref="EndDate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EndDateProperty =
                        DependencyProperty.Register("EndDate", typeof(DateTime), typeof(TaskControl), null);

        /// <summary>
        /// Identifies the <see cref="SelectedItemMain"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemMainProperty =
                        DependencyProperty.Register("SelectedItemMain", typeof(object), typeof(TaskControl), null);

        /// <summary>
        /// Identifies the <see cref="SelectedItemDetail"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemDetailProperty =
                        DependencyProperty.Register("SelectedItemDetail", typeof(object), typeof(TaskControl), null);

        /// <summary>
        /// Identifies the <see cref="ResourceId"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ResourceIdProperty =
                        DependencyProperty.Register("ResourceId", typeof(int), typeof(TaskControl), null);

        #endregion Events

        #region Delegate

        /// <summary>
        /// Called when control wants manual planning.
        /// </summary>
        public delegate void ManualPlanningClicked();

        /// <summary>
        /// Called when control wants manual planning.
        /// </summary>
        public event ManualPlanningClicked ManualPlanning;

        /// <summary>
        /// Called when control want to refresh the data.
        /// </summary>
        public delegate void RefreshDataHandler();

        /// <summary>
        /// Called when control want to refresh the data.
        /// </summary>
        public event RefreshDataHandler OnRefreshData;

        #endregion Delegate

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskControl"/> class.
        /// </summary>
        public TaskControl()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Private Method

        /// <summary>
        /// Raises OnRefreshData to refetch data
        /// </summary>
        private void RefreshData()
        {
            // The null check covers a host that has not subscribed. Each successful operation in
            // this control ends by coming through here.
            if (OnRefreshData != null)
                OnRefreshData();
        }

        #endregion Private Method

        #region Properties

        /// <summary>
        /// The setter converts with ToUtcKind, but a binding or style writes through SetValue and
        /// skips this wrapper. That is why OnNewTask_Click converts again before using the value.
        /// </summary>
        public DateTime StartDate
        {
            get { return (DateTime)GetValue(StartDateProperty); }
            set { SetValue(StartDateProperty, value.ToUtcKind()); }
        }

        public DateTime EndDate
        {
            get { return (DateTime)GetValue(EndDateProperty); }
            set { SetValue(EndDateProperty, value.ToUtcKind()); }
        }

        /// <summary>
        /// Handlers cast this to UserListProxy, so any other object type acts as no resource
        /// selected.
        /// </summary>
        public object SelectedItemMain
        {
            get { return GetValue(SelectedItemMainProperty); }
            set { SetValue(SelectedItemMainProperty, value); }
        }

        /// <summary>
        /// Handlers test this for ScheduleEmployeeTaskDetailResult or
        /// ScheduleWeekListResourceTaskListResult, and the type decides what each action sends.
        /// Most actions need the week-list type to get ids.
        /// </summary>
        public object SelectedItemDetail
        {
            get { return GetValue(SelectedItemDetailProperty); }
            set { SetValue(SelectedItemDetailProperty, value); }
        }

        /// <summary>
        /// The property is registered with null metadata, so until the host sets it the value is
        /// default(int), which is 0.
        /// </summary>
        public int ResourceId
        {
            get { return (int)GetValue(ResourceIdProperty); }
            set { SetValue(ResourceIdProperty, value); }
        }

        #endregion Properties

        #region Override

        /// <summary>
        /// Nothing is loaded here; all the data arrives through the dependency properties and the
        /// dialogs.
        /// </summary>
        protected override void OnLoadData(bool reload)
        {
        }

        #endregion Override

        /// <summary>
        /// Shared by the plan operations and by the employee list load that fills the
        /// remove/replace dialog.
        /// </summary>
        EmployeeTaskListDomainContext domainContext = new EmployeeTaskListDomainContext();

        /// <summary>
        /// A second context, used only by OnReplaceRemove_Click for TaskResResourceRemoveOrReplace.
        /// </summary>
        SchedulingBookDomainContext dc = new SchedulingBookDomainContext();


        private void OnNewTask_Click(object sender, RoutedEventArgs e)
        {
            // The callback ignores the new task id and only asks the host to refetch. The dialog's
            // fields are filled in after it is created.
            var dlg = TaskHelper.CreateTask(false, null, newTaskId =>
                {                   
                    RefreshData();
                });

            dlg.NewResId =  this.ResourceId;
            dlg.StartDate = this.StartDate.ToUtcKind();
            dlg.EndDate = this.EndDate.ToUtcKind();
            // Every task created from this menu starts with PriorityId 2.
            dlg.PriorityId = 2;
            dlg.ContentTab.Visibility = System.Windows.Visibility.Visible;
        }

        private void OnExtTask_Click(object sender, RoutedEventArgs e)
        {
            // The existing task is attached to ResourceId, and the callback ignores both returned
            // ids and only refreshes.
            TaskHelper.AddExistingTask(ResourceId, null, (taskId, resId) =>
                {
                    RefreshData();
                });

        }
        private void OnTimeChange_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new HoursDlg();

            if (SelectedItemDetail is ScheduleEmployeeTaskDetailResult)
            {
                // The dialog edits a deep clone, so a cancelled dialog leaves the row shown in the
                // grid untouched. Changes only appear after the update succeeds and the data is
                // refetched.
                dlg.DataContext = (SelectedItemDetail as ScheduleEmployeeTaskDetailResult).DeepClone();
            }
            else if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {

                dlg.DataContext = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).DeepClone();
            }

            // With no data context from a supported row type, the method returns before Show, so
            // no dialog opens.
            if (dlg.DataContext == null)
                return;

            // These stay null unless the dialog's context is a week-list row. For an
            // employee-detail row, only the hours reach PlanTaskUpdate.
            int? taskId = null;
            int? taskResId = null;
            DateTime? startDate = null;
            DateTime? endDate = null;

            // Declared outside the Closed lambda so that TryParse can write into it from inside
            // the lambda.
            decimal allocatedHours;

            dlg.Closed += (s2, e2) =>
            {
                // This stops on Cancel or close, and also when the hours box is empty.
                if (!dlg.DialogResult.GetValueOrDefault() ||
                    string.IsNullOrEmpty(dlg.tbxAllocatedHours.Text))
                    return;

                // The ids and dates are read from the dialog's edited clone, not from
                // SelectedItemDetail, so any changes made in the dialog are included.
                if (dlg.DataContext is ScheduleWeekListResourceTaskListResult)
                {
                    taskId = (dlg.DataContext as ScheduleWeekListResourceTaskListResult).TaskId;
                    taskResId = (dlg.DataContext as ScheduleWeekListResourceTaskListResult).TaskResId;
                    startDate = (dlg.DataContext as ScheduleWeekListResourceTaskListResult).StartDate.ToUtcKind();
                    endDate = (dlg.DataContext as ScheduleWeekListResourceTaskListResult).EndDate.ToUtcKind();
                }
                // decimal.TryParse uses the current culture, so whether "7.5" or "7,5" parses
                // depends on the user's settings. Text that does not parse closes the dialog with
                // no call and no message.
                if (decimal.TryParse(dlg.tbxAllocatedHours.Text, out allocatedHours))
                {
                    // The two trailing arguments are 0 and 1 here. The date change passes null and
                    // 2, and the hold passes 2 and 3, so these values select what PlanTaskUpdate
                    // does.
                    var task = domainContext.PlanTaskUpdate(taskId, taskResId, startDate, endDate, allocatedHours, 0, 1);
                    task.Completed += (s3, e3) =>
                    {
                        // When RIAHelper.CheckError returns true, the refresh is skipped.
                        if (RIAHelper.CheckError(s3 as OperationBase))
                            return;

                        RefreshData();
                    };
                }
            };

            // Show does not block. The Closed handler is attached before it so that the result is
            // caught when the user closes the window.
            dlg.Show();

        }

        private void OnAutoSchedule_Click(object sender, RoutedEventArgs e)
        {
            // Only employee-detail rows carry the PlanId needed here; a week-list row makes this a
            // no-op.
            ScheduleEmployeeTaskDetailResult task = this.SelectedItemDetail as ScheduleEmployeeTaskDetailResult;
            if (task == null)
                return;

            // Success shows a confirmation message but does not raise OnRefreshData.
            domainContext.PlanRecalc(task.PlanId).Completed += (s2, e2) =>
                {
                    if (RIAHelper.CheckError(s2 as OperationBase))
                        return;

                    // All task planning are updated.
                    WorkBookMessageInputBox.Show("Capacity rescheduling done.", "Information", MessageBoxButtons.OK, MessageBoxType.Information);
                };
        }

        /// <summary>
        /// Empty handler, so this menu item does nothing.
        /// </summary>
        private void OnEditCapacity_Click(object sender, RoutedEventArgs e)
        {
        }
        private void OnChangeDate_Click(object sender, RoutedEventArgs e)
        {

            // Follows the same clone-and-confirm pattern as OnTimeChange_Click, but the dialog
            // edits dates instead of hours.
            var dlg = new TaskDateDlg();

            if (SelectedItemDetail is ScheduleEmployeeTaskDetailResult)
            {
                dlg.DataContext = (SelectedItemDetail as ScheduleEmployeeTaskDetailResult).DeepClone();
            }
            else if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {

                dlg.DataContext = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).DeepClone();

            }
            else if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {
                dlg.DataContext = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).DeepClone();
            }

            if (dlg.DataContext == null)
                return;

            // The handler reads the dialog's data context at close time, so the edited dates are
            // the ones sent.
            dlg.Closed += (s2, e2) =>
            {
                var DataContext = dlg.DataContext;

                // GetValueOrDefault already returns false for a null DialogResult, so Cancel,
                // closing the window, or no result all return here.
                if (!dlg.DialogResult.GetValueOrDefault() || !dlg.DialogResult.HasValue || DataContext == null)
                    return;

                int? taskId = null;
                int? taskResResId = null;
                DateTime? startDate = null;
                DateTime? endDate = null;
                // Left null so that only the ids and the new dates go to PlanTaskUpdate.
                decimal? allocatedHours = null;

                if (dlg.DataContext is ScheduleWeekListResourceTaskListResult)
                {
                    var p = dlg.DataContext as ScheduleWeekListResourceTaskListResult;
                    taskId = p.TaskId;
                    taskResResId = p.TaskResId;
                    startDate = p.StartDate.ToUtcKind();
                    endDate = p.EndDate.ToUtcKind();
                }
                else if (dlg.DataContext is ScheduleWeekListResourceTaskListResult)
                {
                    var p = dlg.DataContext as ScheduleWeekListResourceTaskListResult;
                    taskId = p.TaskId;
                    taskResResId = p.TaskResId;
                    startDate = p.StartDate.ToUtcKind();
                    endDate = p.EndDate.ToUtcKind();
                }

                // For a context that is not a week-list row, the ids and dates stay null when they
                // are sent.
                var contextTask = domainContext.PlanTaskUpdate(taskId, taskResResId, startDate, endDate, allocatedHours, null, 2);
                contextTask.Completed += (s3, e3) =>
                {
                    if (RIAHelper.CheckError(s3 as OperationBase))
                        return;
                    RefreshData();
                };
            };

            dlg.Show();
        }

        private void OnMoveTask_Click(object sender, RoutedEventArgs e)
        {
            // resId stays null unless a week-list row is selected, and it is passed into the
            // dialog as is.
            int? resId = null;
            if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {
                resId = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).TaskResId;
            }
            // No domain call is made here; on OK the handler only asks the host to refetch.
            var dlg = new TaskMoveDlg(resId);

            dlg.Closed += (s2, e2) =>
            {
                if (!dlg.DialogResult.GetValueOrDefault() || !dlg.DialogResult.HasValue)
                    return;

                RefreshData();
            };

            dlg.Show();
        }

        private void OnAddResource_Click(object sender, RoutedEventArgs e)
        {
            // The task id is taken from whichever of the two row types is selected.
            int? taskId = null;
            if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {
                taskId = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).TaskId;
            }
            if (SelectedItemDetail is ScheduleEmployeeTaskDetailResult)
            {
                taskId = (SelectedItemDetail as ScheduleEmployeeTaskDetailResult).TaskId;
            }

            var dlg = new TaskAddResourceDlg();
            // The dialog already carries a JobPlanTask as its data context, and the task id is
            // written into it before the dialog is shown.
            JobPlanTask jpt = dlg.DataContext as JobPlanTask;
            jpt.TaskId = taskId.Value; // set the task id


            dlg.Closed += (s2, e2) =>
            {
                if (!dlg.DialogResult.GetValueOrDefault() || !dlg.DialogResult.HasValue)
                    return;
                // The same JobPlanTask, now filled in by the dialog, is what PlanTaskResAdd
                // receives.
                var jobPlanTask = dlg.DataContext as JobPlanTask;

                domainContext.PlanTaskResAdd(jobPlanTask).Completed += (s3, e3) =>
                    {
                        if (RIAHelper.CheckError(s3 as OperationBase))
                            return;

                        RefreshData();
                    };

            };

            dlg.Show();
        }

        private void OnTaskHold_Click(object sender, RoutedEventArgs e)
        {
            // As in the date change, these stay null for any selection that is not a week-list
            // row, and allocatedHours is never set.
            int? taskId = null;
            int? taskResId = null;
            DateTime? startDate = null;
            DateTime? endDate = null;
            decimal? allocatedHours = null;

            if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {
                taskId = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).TaskId;
                taskResId = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).TaskResId;
                startDate = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).StartDate.ToUtcKind();
                endDate = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).EndDate.ToUtcKind();
            }

            // The warning text is looked up by message id, and the update runs only after the user
            // answers Yes.
            var msg = new WorkBookMessageInputBox("Warning",
                                                            EnumMessageBasicSettingHelper.GetMessage(64420),
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                // The arguments 2 and 3 separate this hold request from the hours and date updates
                // that use the same operation.
                domainContext.PlanTaskUpdate(taskId, taskResId, startDate, endDate, allocatedHours, 2, 3).Completed += (s3, e3) =>
                    {
                        if (RIAHelper.CheckError(s3 as OperationBase))
                            return;

                        RefreshData();
                    };
            };
            msg.Show();
        }
        private void OnTaskDone_Click(object sender, RoutedEventArgs e)
        {
            // Only a week-list row supplies the TaskResId that PlanTaskSetDone needs.
            int? taskResId = null;
            if (SelectedItemDetail is ScheduleWeekListResourceTaskListResult)
            {
                taskResId = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).TaskResId;
            }

            // This needs a week-list row; without one no message is shown.
            if (taskResId == null)
                return;

            var msg = new WorkBookMessageInputBox("Warning",
                                                            EnumMessageBasicSettingHelper.GetMessage(63401),
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                // taskResId is known to be non-null here because of the earlier return.
                domainContext.PlanTaskSetDone(taskResId.Value).Completed += (s3, e3) =>
                {
                    if (RIAHelper.CheckError(s3 as OperationBase))
                        return;

                    RefreshData();
                };
            };
            msg.Show();
        }

        private void OnReplaceRemove_Click(object sender, RoutedEventArgs e)
        {
            int? taskId = null;
            // The dialog is created before the selection check, but without a week-list row it is
            // never shown.
            var dlg = new TaskResRemoveReplace();

            // The current resource comes from SelectedItemMain. Its Ress.RessNavn is shown as the
            // old resource, and its UserList.ResId is sent to the server.
            var oldResource = this.SelectedItemMain as UserListProxy;

            // This needs a week-list row; any other selection opens no dialog.
            if (!(SelectedItemDetail is ScheduleWeekListResourceTaskListResult))
                return;
            taskId = (SelectedItemDetail as ScheduleWeekListResourceTaskListResult).TaskId;


            // The items source is the EmployeeLists entity set, which is filled by the Load
            // further down.
            dlg.newResId.ItemsSource = domainContext.EmployeeLists;

            dlg.oldResId.Text = oldResource.Ress.RessNavn;

            dlg.Closed += (s2, e2) =>
             {
                 if (dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                 {

                     // Goes through dc rather than domainContext, and takes the new resource from
                     // the dialog's NewResId.
                     var task = dc.TaskResResourceRemoveOrReplace(taskId, oldResource.UserList.ResId, dlg.NewResId);
                     task.Completed += (s3, e3) =>
                     {
                         var context = s3 as OperationBase;

                         // HasError is checked directly instead of through RIAHelper.CheckError,
                         // so on failure the refresh is simply skipped.
                         if (!context.HasError)
                         {
                             RefreshData();
                         }
                     };
                 }
             };

            // The dialog opens only when this load completes, so its employee list is already
            // populated. Show runs whether or not the load had an error.
            var contextTask = domainContext.Load<EmployeeList>(domainContext.GetEmployeeListQuery());
            contextTask.Completed += (s, e3) =>
            {
                dlg.Show();
            };


        }

        private void ManualPlanning_Click(object sender, RoutedEventArgs e)
        {
            // The null check covers a host that has not subscribed to ManualPlanning.
            if (ManualPlanning != null)
                ManualPlanning();
        }

        private void OnTaskCard_Click(object sender, RoutedEventArgs e)
        {
            WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();

            // Only a week-list row opens the task card; any other selection returns before Show.
            var task = this.SelectedItemDetail as ScheduleWeekListResourceTaskListResult;

            if (task == null)
                return;

            taskCard.TaskId = task.TaskId;
            taskCard.Closed += (s2, e2) =>
                {
                    // The host is asked to refetch only when the task card reports that something
                    // changed.
                    if (taskCard.wbTaskControl.NeedToRefresh)
                    {
                        RefreshData();
                    }
                };
            taskCard.Show(false);

        }

        private void AddAbsence_Click(object sender, RoutedEventArgs e)
        {
            if (this.SelectedItemMain == null)
                return;

            // Absence is recorded for the selected resource's RessID, not for ResourceId.
            var user = this.SelectedItemMain as UserListProxy;

            var dlg = new RecordAbsence(user.Ress.RessID);
            dlg.LockWbAcbResource = true;
            dlg.Show();
            // Attaching Closed after Show still works, because Show does not block and Closed is
            // raised later.
            dlg.Closed += (sender2, arg2) =>
            {
                // The refresh runs only when the absence dialog closes with a true result.
                if (((RecordAbsence)sender2).DialogResult.Value)
                {
                    RefreshData();
                }
            };

        }
    }
    #endregion TaskControl
}
