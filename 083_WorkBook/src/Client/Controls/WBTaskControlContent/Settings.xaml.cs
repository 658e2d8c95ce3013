/*
 * Code-behind for a task settings panel that shows one Task, passes it to the embedded
 * basicTaskSettings and jobTaskTimerControl, and offers task actions through buttons and a context
 * menu. Setting the Task dependency property is what drives the panel: its change callback sets
 * the DataContext and the task and job ids of the child controls. Action handlers open dialogs or
 * call TaskHelper and domain-context operations. They report back through UpdateTabEvent and
 * UpdateTaskCard so the host can refresh. The last mouse position is recorded on every move so the
 * context menu opens at the pointer, and IsBusy follows pending operations on domainContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
// using WorkBook.Client.Views.Administration.JobBook; (namespace held by no part)
using WorkBook.Client.Views.Home.SimpleTaskView;
using WorkBook.Client.Views.JobSheduling;
using WorkBook.Client.Views.Status;
using WorkBook.Server.Services.JobBook.Status;
using WorkBook.Server.Services.TaskControl;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class Settings
    {
        /// <summary>
        /// Signature of UpdateTabEvent, which is raised when the whole task is set to done or is
        /// converted to a job, so the host can refresh its tab.
        /// </summary>
        public delegate void UpdateTabHandler();

        /// <summary>
        /// Signature of UpdateTaskCard, which is raised after redelegating, moving, converting,
        /// converting to a job and setting on hold, so the host can reload the task card.
        /// </summary>
        public delegate void UpdateTaskCardHandler();

        public event UpdateTabHandler UpdateTabEvent;

        public event UpdateTaskCardHandler UpdateTaskCard;

        /// <summary>
        /// Backing field for ShowBooking; showBooking_Checked sends the checkbox state straight to
        /// basicTaskSettings without updating this field.
        /// </summary>
        private bool showBooking;

        public bool ShowBooking
        {
            get { return showBooking; }
            set
            {
                showBooking = value;
                NotifyPropertyChanged("ShowBooking");
                // The setter notifies bindings first, then forwards the value so basicTaskSettings
                // shows or hides its booking part.
                basicTaskSettings.ShowBooking(value);
            }
        }

        public Task Task
        {
            get { return (Task)GetValue(TaskProperty); }
            set { SetValue(TaskProperty, value); }
        }

        /// <summary>
        /// Change callback that spreads a new Task to the panel: DataContext for the XAML bindings,
        /// basicTaskSettings.Task, and the timer control's ids.
        /// </summary>
        public static readonly DependencyProperty TaskProperty =
            DependencyProperty.Register("Task", typeof(Task), typeof(Settings), new PropertyMetadata((ss, ee) =>
            {
                var ctrl = ss as Settings;
                if (ctrl == null) return;
                ctrl.DataContext = ee.NewValue as Task;
                ctrl.basicTaskSettings.Task = ee.NewValue as Task;
                // The notification uses the dotted name "Task.TaskId" as it stands.
                ctrl.NotifyPropertyChanged("Task.TaskId");

                // A non-null task must have JobPlan loaded, because JobId is read from it with no
                // check; a null task clears both timer ids.
                if (ee.NewValue != null)
                {
                    ctrl.jobTaskTimerControl.TaskId = ((Task)ee.NewValue).TaskId;
                    ctrl.jobTaskTimerControl.JobId = ((Task)ee.NewValue).JobPlan.JobId;
                }
                else
                {
                    ctrl.jobTaskTimerControl.TaskId = null;
                    ctrl.jobTaskTimerControl.JobId = null;
                }
            }
            ));

        /// <summary>
        /// Runs SetTaskToDoneStatus and GetCustomerNameBasedOnTaskId; its PropertyChanged events
        /// keep IsBusy in step.
        /// </summary>
        private TaskControlDomainContext domainContext =
            new TaskControlDomainContext();

        /// <summary>
        /// Used only for the TimeRegAddJobCheckSP check before a time entry is added.
        /// </summary>
        private StatusDomainContext statusDomainContext =
            new StatusDomainContext();

        public Settings()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // For account type 3 or portal users the input controls of basicTaskSettings are
            // disabled at construction; the walk covers both LayoutRoot and the separate
            // spSettingsBottom panel.
            if (MainPage.Instance.CurrentAccount.UserAcountType == 3 ||
                MainPage.Instance.CurrentAccount.PortalUser)
            {
                DisableControls(basicTaskSettings.LayoutRoot.Children);
                DisableControls(basicTaskSettings.spSettingsBottom.Children);
            }
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            // Keeps mouseLocation current so OpenContextMenu_Click can place the menu where the
            // pointer last was.
            MouseMove += Settings_MouseMove;
        }

        private Point mouseLocation;

        private void Settings_MouseMove(object sender, MouseEventArgs e)
        {
            // Passing null gives coordinates relative to the application root, which matches the
            // offsets the context menu uses.
            mouseLocation = e.GetPosition(null);
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so the busy state turns on when
            // an operation starts and off when the last one finishes.
            IsBusy = domainContext.IsBusy();
        }

        /// <summary>
        /// Disables all controls for a resource
        /// </summary>
        /// <param name="control"></param>
        private void DisableControls(UIElementCollection control)
        {
            // Disables the listed control types directly and recurses only into Grid and
            // StackPanel children; a control inside another container type is not reached.
            foreach (UIElement item in control)
            {
                if (item is TextBox) (item as TextBox).IsEnabled = false;
                if (item is DatePicker) (item as DatePicker).IsEnabled = false;
                if (item is RadioButton) (item as RadioButton).IsEnabled = false;
                if (item is CheckBox) (item as CheckBox).IsEnabled = false;
                if (item is TimePicker) (item as TimePicker).IsEnabled = false;
                if (item is WBAutoCompleteComboBox) (item as WBAutoCompleteComboBox).IsEnabled = false;
                if (item is Button) (item as Button).IsEnabled = false;
                if (item is Grid) DisableControls((item as Grid).Children);
                // A StackPanel named spStatus is skipped only for account type 3. A portal user
                // with another account type still has that panel disabled.
                if (item is StackPanel)
                    if (!((StackPanel)item).Name.Equals("spStatus") || MainPage.Instance.CurrentAccount.UserAcountType != 3)
                        DisableControls((item as StackPanel).Children);
            }
        }

        /// <summary>
        /// Left empty; the panel gets its data through the Task property, not through a load
        /// operation.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
        }

        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            // Job must be present because the completion callback reads JobAnsvarID from it.
            if (Task == null || Task.JobPlan == null || Task.JobPlan.Job == null) return;
            // The server returns an int; a positive value leads to the three-way prompt below, and
            // zero or less leads straight to closing only the user's own booking.
            domainContext.SetTaskToDoneStatus(Task.TaskId).Completed += (s1, e1) =>
                                                                        {
                                                                            var so = s1 as InvokeOperation<int>;
                                                                            // When the operation fails nothing further happens
                                                                            // and no prompt is shown.
                                                                            if (!so.HasError)
                                                                                if ((Task.TaskResponsibleResouceId.HasValue &&
                                                                                     Task.TaskResponsibleResouceId.Value ==
                                                                                     MainPage.Instance.CurrentAccount.UserID) || Task.JobPlan.Job.JobAnsvarID == MainPage.Instance.CurrentAccount.UserID)
                                                                                {
                                                                                    // Only the responsible resource or the job's
                                                                                    // JobAnsvarID user gets this choice; everyone else
                                                                                    // goes straight to SetTaskResToDone.
                                                                                    if (so.Value > 0)
                                                                                    {
                                                                                        string errMesg = ((TextBlock)Resources["setTaskToDoneOrJustMeTask"]).Text,
                                                                                            btnYes = ((TextBlock)Resources["taskSelected"]).Text;

                                                                                        // Tickets, meaning tasks with TicketTypeId set, use
                                                                                        // the ticket wording for both the question and the
                                                                                        // Yes button.
                                                                                        if (Task.TicketTypeId.HasValue)
                                                                                        {
                                                                                            errMesg = ((TextBlock)Resources["setTaskToDoneOrJustMeTicket"]).Text;
                                                                                            btnYes = ((TextBlock)Resources["ticketSelected"]).Text;
                                                                                        }

                                                                                        var msg = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK,
                                                                                                                              errMesg,
                                                                                                                              MessageBoxButtons.
                                                                                                                                  YesNoCancel,
                                                                                                                              MessageBoxType.
                                                                                                                                  Question);
                                                                                        msg.btnYesContent.Text = btnYes;
                                                                                        msg.btnNoContent.Text =
                                                                                            ((TextBlock)
                                                                                             Resources[
                                                                                                 "onlyMeSelected"]).Text;
                                                                                        // Yes closes the whole task, by raising
                                                                                        // UpdateTabEvent and setting TStatus to 3. No closes
                                                                                        // only the current user's booking. Cancel does
                                                                                        // nothing.
                                                                                        msg.Closed += (s2, e2) =>
                                                                                                      {
                                                                                                          if (
                                                                                                              msg.
                                                                                                                  MessageBoxResult ==
                                                                                                              MessageBoxResult
                                                                                                                  .Yes
                                                                                                              )
                                                                                                          {
                                                                                                              if (
                                                                                                                  UpdateTabEvent
                                                                                                                  != null
                                                                                                                  )
                                                                                                                  UpdateTabEvent
                                                                                                                      ();

                                                                                                              // Task is checked again because the property may
                                                                                                              // have been replaced or cleared while the dialog was
                                                                                                              // open.
                                                                                                              if (
                                                                                                                  Task
                                                                                                                  != null
                                                                                                                  )
                                                                                                                  Task
                                                                                                                      .
                                                                                                                      TStatus
                                                                                                                      =
                                                                                                                      3;
                                                                                                          }
                                                                                                          else
                                                                                                              if (
                                                                                                                  msg.
                                                                                                                      MessageBoxResult ==
                                                                                                                  MessageBoxResult
                                                                                                                      .No)
                                                                                                                  SetTaskResToDone(
                                                                                                                      true);
                                                                                                      };
                                                                                        msg.Show();
                                                                                    }
                                                                                    else
                                                                                        SetTaskResToDone(true);
                                                                                }
                                                                                else
                                                                                {
                                                                                    SetTaskResToDone(true);
                                                                                }
                                                                        };
        }

        /// <summary>
        /// Looks up the current user's TaskRes row by ResId == UserID. When there is none, the user
        /// is asked whether to close the whole task. When there is one, only that row is passed on.
        /// </summary>
        private void SetTaskResToDone(bool autoCloseDialog)
        {
            var res = Task.TaskRes.FirstOrDefault(x => x.ResId == MainPage.Instance.CurrentAccount.UserID);
            if (res == null)
            {
                string errMesg = ((TextBlock) Resources["closeTask"]).Text;
                if (Task.TicketTypeId.HasValue)
                    errMesg = ((TextBlock) Resources["closeTicket"]).Text;

                var msg = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, errMesg, MessageBoxButtons.YesNo,
                    MessageBoxType.Question);
                msg.Closed += (s, e) =>
                {
                    // On Yes, TStatus is set to 3 before UpdateTabEvent is raised, so the host
                    // sees the new status when it refreshes, and then a closed confirmation is
                    // shown.
                    if (msg.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        if (Task != null)
                            Task.TStatus = 3;

                        if (UpdateTabEvent != null)
                            UpdateTabEvent();

                        WorkBookMessageInputBox.Show(Strings.IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_RADIOBUTTON_CLOSED);
                    }
                };
                msg.Show();
            }
            else
            {
                // TaskHelper takes a list, so the single TaskResId is wrapped; the row's current
                // Done value and autoCloseDialog are passed through unchanged.
                var lst = new List<int> { res.TaskResId };
                TaskHelper.SetTaskResToDone(lst, res.Done, null, null, null, null, autoCloseDialog);
            }
        }

        private void TimeEntryAdd_Click(object sender, RoutedEventArgs e)
        {
            if (Task == null || Task.JobPlan == null || Task.JobPlan.Job == null) return;
            var job = Task.JobPlan.Job;
          
            // A JobID of 0 means no time entry is offered at all.
            if (job.JobID != 0)
            {
                statusDomainContext.TimeRegAddJobCheckSP(job.JobID).Completed += (s2, e2) =>
                {
                    // CheckError returns true when the server check failed, and then the window is
                    // never created.
                    if (RIAHelper.CheckError(s2 as OperationBase, false)) return;

                    var newTimeEntryWindow = new AddTimeEntryMessageBox();
                    // The customer name arrives by a second asynchronous call and can fill in
                    // after the window has already been shown.
                    domainContext.GetCustomerNameBasedOnTaskId(Task.TaskId).Completed += (s4, e4) =>
                    {
                        newTimeEntryWindow.CustomerName = ((InvokeOperation) s4).Value.ToString();
                    };
                    newTimeEntryWindow.TaskId = Task.TaskId;
                    newTimeEntryWindow.JobId = job.JobID;
                    // For example, JobID 1042 with JobNavn "Website" gives "1042 - Website".
                    newTimeEntryWindow.JobIdAndJobName = job.JobID + " - " + job.JobNavn;
                    newTimeEntryWindow.JobName = job.JobNavn;
                    // The task list is disabled because the entry is tied to this task's TaskId.
                    newTimeEntryWindow.TaskListABC.IsEnabled = false;

                    newTimeEntryWindow.Show();
                };
            }
        }

        private void showBooking_Checked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            // IsChecked is read as a plain bool, so the checkbox is taken to be two-state.
            basicTaskSettings.ShowBooking(cb.IsChecked.Value);
        }

        private void CreateNewTask_Click(object sender, RoutedEventArgs e)
        {
            // Passes the task currently held by basicTaskSettings as the template for the new
            // task.
            TaskHelper.CreateTask(true,basicTaskSettings.Task);
        }

        private void DuplicateTask_Click(object sender, RoutedEventArgs e)
        {
            TaskHelper.DuplicateTask(basicTaskSettings.Task, true);
        }

        private void Favorite_Click(object sender, RoutedEventArgs e)
        {
           // Sends the current user's id and the task id; the third argument is null.
           TaskHelper.TaskFavoriteUpdate(MainPage.Instance.CurrentAccount.UserID, Task.TaskId, null);
        }

        private void RedelegateTask_Click(object sender, RoutedEventArgs e)
        {
            // The card is refreshed once before the dialog opens and again after it closes,
            // whatever the result.
            if (UpdateTaskCard != null)
                UpdateTaskCard();

            // Matches on CurrentEmployee.RessID, not on CurrentAccount.UserID as the done handlers
            // do. A user without a booking on the task gets a message and no dialog.
            var tr = Task.TaskRes.FirstOrDefault(x => x.ResId == MainPage.Instance.CurrentEmployee.RessID);
            if (tr == null)
            {
                WorkBookMessageInputBox.Show("You are not on this task!");
                return;
            }
      
            // The dialog is filled from the task dates and from the user's own booking row (its id
            // and hours).
            var dlg = new DelegateTaskDlg();
            dlg.StartDate = Task.StartDate;
            dlg.EndDate = Task.EndDate;
            dlg.TaskResId = tr.TaskResId;
            dlg.NeededHours = tr.Hrs;
            dlg.FromUserName = MainPage.Instance.CurrentEmployee.ResourceName;
            dlg.Show();
         
            dlg.Closed += (ss, ee) =>
            {
                // A null DialogResult counts as cancelled, so the success message 64884 appears
                // only on an explicit true.
                if (dlg.DialogResult.GetValueOrDefault(false))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64884));
                }
                if (UpdateTaskCard != null)
                    UpdateTaskCard();
            };
        }

        private void MoveTask_Click(object sender, RoutedEventArgs e)
        {
            // The second argument is true when the task is a ticket, meaning TicketTypeId is set;
            // the callback refreshes the card after the move.
            TaskHelper.MoveTaskTicket(Task.TaskId, Task.TicketTypeId != null, () =>
            {
                if (UpdateTaskCard != null)
                    UpdateTaskCard();
            });
        }

        private void ConvertToTask_Click(object sender, RoutedEventArgs e)
        {
            // The callback refreshes the task card once the conversion completes.
            TaskHelper.ConvertTicketToTask(Task.TaskId, (s1, e1) =>
            {
                if (UpdateTaskCard != null)
                    UpdateTaskCard();
            });
        }

        private void ConvertToTicket_Click(object sender, RoutedEventArgs e)
        {
            // Passes false as the second argument; the callback refreshes the task card.
            TaskHelper.ConvertTaskToTicket(Task.TaskId, false, (s1, e1) =>
            {
                if (UpdateTaskCard != null)
                    UpdateTaskCard();
            });
        }

        private void MergeTicket_Click(object sender, RoutedEventArgs e)
        {
            // Opens the merge window for this task with null as its first argument.
            var ms = new MergeTicketChildWindow(null, Task.TaskId);
            ms.Show();
        }

        private void ViewTaskApprovalLog_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new TaskViewLogDlg();
            // SelectedView set to 3 is the only difference from ViewTaskLog_Click.
            dlg.SelectedView = 3;
            dlg.TaskId = Task.TaskId;
            if (dlg.TaskId != null) dlg.Show(false);
            dlg.Show(false);
        }

        private void ViewTaskLog_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new TaskViewLogDlg();
            dlg.TaskId = Task.TaskId;
            if (dlg.TaskId != null) dlg.Show(false);
            dlg.Show(false);
        }

        private void ViewContactInformation_Click(object sender, RoutedEventArgs e)
        {
            // The contact dialog is fixed in size and shown with true.
            var viewContact = new ContactInformationDlg(Task.TaskId) {ResizeMode = System.Windows.Controls.ResizeMode.NoResize};
            viewContact.Show(true);
        }

        private void RequestTimeETC_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new WBTaskRequestMoreTime(); 
            // The request is made for the current user on this task.
            dlg.ResId = MainPage.Instance.CurrentAccount.UserID;
            dlg.TaskId = Task.TaskId;
            if (dlg.TaskId != null) dlg.Show();
             dlg.Show();
        }

       

        /// <summary>
        /// Builds a new menu on every click. Items that act on a task are still shown when there is
        /// none, but disabled. canCopy hides the create, copy, move, convert, merge and
        /// convert-to-job items and some separators.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            bool isTask = (Task != null);
            bool canCopy = true;
            // canCopy becomes false only when basic setting 740 is "0" and the account type is 3.
            string basicSetting =EnumMessageBasicSettingHelper.GetBasicSetting(740);
            if(basicSetting=="0" && MainPage.Instance.CurrentAccount.UserAcountType==3)
                canCopy = false;
            var ctxMenu = new ContextMenu();

            MenuItem mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CREATEANEWTASK;
            mnuItem.Icon = GUI.GetImage("Task_new.png");
            mnuItem.Click += CreateNewTask_Click;
            if (canCopy) ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_VIEWS_JOBSHEDULING_JOBSCHEDULINGTASK_BUTTON_COPYCURRENTTASK;
            mnuItem.Icon = GUI.GetImage("TaskDup.png");
            mnuItem.Click += DuplicateTask_Click;
            mnuItem.IsEnabled = isTask;
            if (canCopy) ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_SETTASKSTATUSASDONE;
            mnuItem.Icon = GUI.GetImage("TaskApproval_16.png");
            mnuItem.Click += SetTaskToDone_Click;
            mnuItem.IsEnabled = isTask;
            ctxMenu.Items.Add(mnuItem);

            ctxMenu.Items.Add(new System.Windows.Controls.Separator());

            if (Task != null)
                if (EnumMessageBasicSettingHelper.GetBasicSetting(405) == "2" && Task.IsBillable ||
                    EnumMessageBasicSettingHelper.GetBasicSetting(405) == "3")
                {
                    mnuItem = new MenuItem();
                    mnuItem.Header = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_REQUESTMORETIMEETC;
                    mnuItem.Icon = GUI.GetImage("TaskHourAllocationTotal.png");
                    mnuItem.Click += RequestTimeETC_Click;
                    ctxMenu.Items.Add(mnuItem);
                    ctxMenu.Items.Add(new System.Windows.Controls.Separator());
                }

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_ADDREMOVEASFAVORITE;
            mnuItem.Icon = GUI.GetImage("FavoriteOn16.png");
            mnuItem.Click += Favorite_Click;
            mnuItem.IsEnabled = isTask;
            ctxMenu.Items.Add(mnuItem);

            if (canCopy) ctxMenu.Items.Add(new System.Windows.Controls.Separator());

            mnuItem = new MenuItem();
            mnuItem.Header = "View Task log";
            mnuItem.Icon = GUI.GetImage("Log2.png");
            mnuItem.Click += ViewTaskLog_Click;
            mnuItem.IsEnabled = isTask;
            ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = "View Task approval log";
            mnuItem.Icon = GUI.GetImage("Log2.png");
            mnuItem.Click += ViewTaskApprovalLog_Click;
            mnuItem.IsEnabled = isTask;
            ctxMenu.Items.Add(mnuItem);

            if (canCopy) ctxMenu.Items.Add(new System.Windows.Controls.Separator());

            // Contact information is offered only for tickets, meaning TicketTypeId is set.
            if (Task != null)
                if (Task.TicketTypeId != null)
                {
                    mnuItem = new MenuItem();
                    mnuItem.Header = "View contact information";
                    mnuItem.Icon = GUI.GetImage("team.png");
                    mnuItem.Click += ViewContactInformation_Click;
                    mnuItem.IsEnabled = isTask;
                    ctxMenu.Items.Add(mnuItem);
                    ctxMenu.Items.Add(new System.Windows.Controls.Separator());
                }

            mnuItem = new MenuItem();
            mnuItem.Header = "Redelegate task booking to another resource";
            mnuItem.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mnuItem.Click += RedelegateTask_Click;
            mnuItem.IsEnabled = isTask;
            // The redelegate item is added only when basic setting 934 is "1"; otherwise the built
            // item is dropped.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(934) == "1")
                ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_MOVETOANOTHERJOB;
            mnuItem.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mnuItem.Click += MoveTask_Click;
            mnuItem.IsEnabled = isTask;
            if (canCopy) ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTICKETTOTASK;
            mnuItem.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mnuItem.Click += ConvertToTask_Click;
            mnuItem.IsEnabled = isTask;
            if (canCopy) ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTASKTOTICKET;
            mnuItem.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mnuItem.Click += ConvertToTicket_Click;
            mnuItem.IsEnabled = isTask;
            if (canCopy) ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_MERGETICKETCHILDWINDOW_BUTTON_MERGE;
            mnuItem.Icon = GUI.GetImage("MergeTasks_20.png");
            mnuItem.Click += MergeTicket_Click;
            mnuItem.IsEnabled = isTask;
            // Merge needs both canCopy and a ticket status on the task.
            if (canCopy && Task != null)
                if (Task.TicketStatusId != null)
                    ctxMenu.Items.Add(mnuItem);

            if (canCopy) ctxMenu.Items.Add(new System.Windows.Controls.Separator());

            mnuItem = new MenuItem();
            mnuItem.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_TEXTBOX_CONVERTTASKTOANEWJOB;
            mnuItem.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mnuItem.Click += ConvertTaskToJob_Click;
            mnuItem.IsEnabled = isTask;
            if (canCopy) ctxMenu.Items.Add(mnuItem);

            mnuItem = new MenuItem();
            // The header is read from the ShowCustomerDetailsTxt element in the XAML, not from
            // Strings.
            mnuItem.Header = ShowCustomerDetailsTxt.Text;
            mnuItem.Icon = GUI.GetImage("team.png");
            mnuItem.Click += ShowCustomerDetails_Click;
            mnuItem.IsEnabled = isTask;

            ctxMenu.Items.Add(mnuItem);

            // The menu opens at the position last recorded by Settings_MouseMove.
            ctxMenu.VerticalOffset = mouseLocation.Y;
            ctxMenu.HorizontalOffset = mouseLocation.X;

            ctxMenu.Items.Add(new System.Windows.Controls.Separator());

            mnuItem = new MenuItem();
            mnuItem.Header = "Add reminder";
            mnuItem.Icon = GUI.GetImage("Alarm.png");
            // Task is read when the item is clicked, not when the menu is built.
            mnuItem.Click += (s1, e1) => { TaskHelper.AddReminder(1, Task.TaskId); };
            mnuItem.IsEnabled = isTask;
            ctxMenu.Items.Add(mnuItem);
          
            mnuItem = new MenuItem();
            mnuItem.Header = EnumMessageBasicSettingHelper.GetMessage(64866);
            mnuItem.Icon = GUI.GetImage("TaskHourAllocationWeek.png");
            mnuItem.IsEnabled = isTask;
            // After the task is put on hold, the callback raises UpdateTaskCard so the card shows
            // the new state.
            mnuItem.Click += (s1, e1) => { TaskHelper.SetTaskOnHold(Task.TaskId, () =>
            {
                if (UpdateTaskCard != null)
                    UpdateTaskCard();
            }); };
            ctxMenu.Items.Add(mnuItem);
            
            // Setting IsOpen shows the menu. Nothing keeps a reference to it after it closes.
            ctxMenu.IsOpen = true;

        }

        private void ShowCustomerDetails_Click(object sender, RoutedEventArgs e)
        {
            // Every link from Task to Cust is checked, so a task without a job, project or
            // customer silently does nothing.
            if (Task == null || Task.JobPlan == null || Task.JobPlan.Job == null || 
                Task.JobPlan.Job.RessProjekter == null || Task.JobPlan.Job.RessProjekter.Cust == null)
                return;

            var globalSearchResourceCustomerDlg = new ShowResourceCustomerDlg(Task.JobPlan.Job.RessProjekter.Cust.CustId);
            globalSearchResourceCustomerDlg.Show();
        }

        private void ConvertTaskToJob_Click(object sender, RoutedEventArgs e)
        {
            if (Task == null) return;
            // Task.JobPlan is read without a check here, so the task must have its plan loaded.
            var dlg = new ConvertTaskToJobDlg(Task.TaskId, Task.JobPlan.JobId, Task.TName, false);
            // Names over 25 characters are cut: a 27-character name keeps its first 25. "..." is
            // appended in every case, even to short names.
            string name = Task.TName.Length > 25 ? Task.TName.Substring(0, 25) : Task.TName;
            dlg.Title = dlg.Title + " " + Task.TNo + " - " + name + "...";
            dlg.Closed += (s2, e2) =>
            {
                // Both events are raised only when the dialog closes with a true result.
                if (dlg.DialogResult == true)
                {
                    UpdateTabEvent();
                    UpdateTaskCard();
                }
            };
            dlg.Show();
        }

        private void CopyTaskId_Click(object sender, RoutedEventArgs e)
        {
            // The text to copy is the content of the clicked HyperlinkButton; null or blank
            // content is ignored.
            var btn = sender as HyperlinkButton;
            if (btn == null || btn.Content == null) return;
            if (string.IsNullOrWhiteSpace(btn.Content.ToString())) return;

            try
            {
                // Clipboard.SetText throws SecurityException when clipboard access is not granted.
                // The catch shows message 64144 instead of letting the exception escape.
                Clipboard.SetText(btn.Content.ToString());
            }
            catch (SecurityException)
            {
                new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64144), MessageBoxButtons.OK, MessageBoxType.Information).Show();
            }   
        }
    }
}
