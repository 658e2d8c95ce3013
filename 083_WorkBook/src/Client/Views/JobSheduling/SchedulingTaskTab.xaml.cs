/*
 * Hosts a job plan's task grid and keeps it in step with the server through the tab's domain data
 * source. Edits, removals, reorderings and dialog results change entities or call server
 * operations, and most then go through Submit. Submit either sends pending changes and calls
 * itself again once they are saved, or, when nothing is pending, reloads on request and rebinds
 * the grid rows. Reloads signal completion through one-shot LoadedData handlers, which reselect or
 * re-enter editing on a task. Selection changes feed the chosen task's id to the booking,
 * rich-text and briefing panels.
 */
#pragma warning disable 1591
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using Separator = System.Windows.Controls.Separator; // the context menus' separator (WorkBook.Client.Controls has a Separator control of its own)
using WorkBook.Client.Helper;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Controls.WBTaskControlContent;
// using WorkBook.Client.Services.WPSService; (namespace held by no part)
// using WorkBook.Client.Views.Activity; (namespace held by no part)
using WorkBook.Client.Views.ConversationCenter.Controls;
using WorkBook.Client.Views.Home.SimpleTaskView.Sidebar;
// using WorkBook.Client.Views.ReplicatorService.Dialogs; (namespace held by no part)
// using WorkBook.Client.Views.TimeBook.ResourceAvailability; (namespace held by no part)
// using WorkBook.Infrastructure.View; (namespace held by no part)
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Common.Controls; (namespace held by no part)
// using WorkBook.Client.Utilities; (namespace held by no part)
using Task = WorkBook.Server.Services.JobBook.JobScheduling.Task;
using WorkBook.Server.Services.JobBook.JobScheduling;
// using WorkBook.Server.Services.JobMaster; (namespace held by no part)
// using WorkBook.Server.Services.JobMaster.Membership; (namespace held by no part)
// using WorkBook.Server.Services.ResourcePlanning; (namespace held by no part)
using WorkBook.UI.Controls;
using DevExpress.Xpf.Core;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// </summary>
    public partial class SchedulingTaskTab : BaseUserControlView
    {
        public delegate void UpdateTabHandler();
        /// <summary>
        /// Raised by SetTaskToDone_Click before it sets the current task's status, so subscribers
        /// run while the task still has its old status.
        /// </summary>
        public event UpdateTabHandler UpdateTabEvent;
        public delegate void UpdateTaskCardHandler();
        /// <summary>
        /// Raised from the callbacks of the move and convert context-menu actions, after the helper
        /// operation reports completion.
        /// </summary>
        public event UpdateTaskCardHandler UpdateTaskCard;
        /// <summary>
        /// Width of the briefing column before it was collapsed, so TaskBriefing_Click can restore
        /// it; it starts as one star.
        /// </summary>
        private GridLength oldValueForColRichText = new GridLength(1, GridUnitType.Star);
        /// <summary>
        /// Set when the booking tab reports an update and a reload is queued; OnLoadData's
        /// completion handler clears it.
        /// </summary>
        private bool refrehsResGrid = false;


        JobSchedulingDomainContext domainContext;
        private StorageProviderDomainContext storageProviderDomainContext;
        /// <summary>
        /// Held in a field so DialogResultTrueOrFalse, which runs from a list-box mouse handler,
        /// can close the sort dialog.
        /// </summary>
        private EnumSelectWindow enumWindow = null;
        private bool hideCompletedTask = false;
        /// <summary>
        /// Last pointer position relative to the root visual, updated on every mouse move;
        /// OpenContextMenu_Click uses it as the menu offset.
        /// </summary>
        private Point mouseLocation;

        /// <summary>
        /// Passed with HideLowTask as flags to JobTasksQuery when Submit refreshes the selected
        /// task after a save.
        /// </summary>
        public bool HideCompletedTask
        {
            get { return hideCompletedTask; }
            set
            {
                hideCompletedTask = value;
                NotifyPropertyChanged("HideCompletedTask");
            }
        }
        
        private bool hideLowTask = false;

        public bool HideLowTask
        {
            get { return hideLowTask; }
            set
            {
                hideLowTask = value;
                NotifyPropertyChanged("HideLowTask");
            }
        }

        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int), typeof(SchedulingTaskTab),
            new PropertyMetadata(0, (s2, e2) =>
            {
                // The callback is static, so the owning tab comes from the sender; any other
                // sender type is ignored.
                var tab = s2 as SchedulingTaskTab;
                if (tab == null)
                    return;
                tab.Conversations.JobId = (int)e2.NewValue;
                // Discards unsaved task edits when the job changes, so edits made under the old
                // job are never submitted.
                tab.taskDS.RejectChanges();
            }));

        public int JobId
        {
            get { return (int)GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }

        public static readonly DependencyProperty PlanIdProperty = DependencyProperty.Register("PlanId", typeof(int), typeof(SchedulingTaskTab),
            new PropertyMetadata(0, (s2, e2) =>
            {
                var tab = s2 as SchedulingTaskTab;
                if (tab == null)
                    return;
                // The extended progress bar only gets the new plan id while its popup is open.
                tab.planProgressBar.PlanId = (int)e2.NewValue;
                if (tab.planProgressBar.wbPlanProgressBarExtendedPopup.IsOpen)
                {
                    tab.planProgressBar.wbPlanProgressBarExtended.PlanId = (int)e2.NewValue;
                }
            }));

        public int PlanId
        {
            get { return (int)GetValue(PlanIdProperty); }
            set { SetValue(PlanIdProperty, value); }
        }

        public Task CurrentTask
        {
            get
            {
                // Null when the grid has no selection or the selected row is not a Task.
                if (taskGrid == null || taskGrid.SelectedItem == null)
                    return null;
                return taskGrid.SelectedItem as Task;
            }
        }

        public static readonly DependencyProperty IsPlanActiveProperty = DependencyProperty.Register("IsPlanActive", typeof(bool), typeof(SchedulingTaskTab),
            new PropertyMetadata(true, (s2, e2) =>
            {
                var tab = s2 as SchedulingTaskTab;
                if (tab == null)
                    return;
                // A missing or non-solid WarningBrush resource skips both the colour change and
                // the reload.
                var brush = tab.Resources["WarningBrush"] as SolidColorBrush;
                if (brush == null)
                    return;
                var isActive = (bool)e2.NewValue;
                brush.Color = isActive ? Colors.Red : Colors.Black;
                // Every change of the active flag forces a full reload of the task data.
                tab.OnLoadData(true);
            }));

        public bool IsPlanActive
        {
            get { return (bool)GetValue(IsPlanActiveProperty); }
            set { SetValue(IsPlanActiveProperty, value); }
        }

        /// <summary>
        /// Points to the most recently constructed tab; the constructor overwrites it on each new
        /// instance.
        /// </summary>
        public static SchedulingTaskTab Instance;
        public SchedulingTaskTab()
        {
            Instance = this;
            InitializeComponent();
            // This context comes from a XAML resource and is the one OnTaskData_RemoveRow removes
            // tasks from.
            domainContext = Resources["SchedulingDomainContextDataSource"] as JobSchedulingDomainContext;
            storageProviderDomainContext = new StorageProviderDomainContext();
            taskGrid.AddingNewRow += taskGrid_AddingNewRow;
            MainPage.Instance.OpenNewDialogEvent += Instance_OpenNewDialogEvent;
            taskBookingTab.OnUpdate += taskResourceTab_OnUpdate;
            taskGrid.RemovingSelectedRows +=  OnTaskData_RemoveRow;
            // Submit runs on each HasChanges notification, whether the flag became true or false.
            // It is queued on the dispatcher so it runs after the change that raised the
            // notification has finished. When nothing is pending, Submit only rebinds the rows.
            taskDS.DomainContext.PropertyChanged += (s2, e2) =>
                {
                    Dispatcher.BeginInvoke(() =>
                    {
                        if (e2.PropertyName == "HasChanges")
                        {
                            Submit(s2 as DomainContext);
                        }
                    });
                };
            wbRichText.ShowCloseButton = true;
            // The rich-text close button reuses the briefing toggle, so closing it also collapses
            // the splitter and the column.
            wbRichText.CloseHandler += (ss, ee) =>
                {
                    TaskBriefing_Click(null, null);
                };
            MouseMove += new MouseEventHandler(Settings_MouseMove);
            Conversations.ConversationWriter.TaskUpdated += ConversationWriter_TaskUpdated;
            taskGrid.Focus();
            // Focus is requested again on Loaded because the call in the constructor happens
            // before the control is in the visual tree.
            this.Loaded += (s1, e1) => taskGrid.Focus();
            // The price and currency columns are excluded from user customization;
            // MakeColumnVisible alone decides whether they show.
            DataGridColumnProperties.SetAllowCustomization(taskGrid["TotalPrice"], false );
            DataGridColumnProperties.SetAllowCustomization( taskGrid["Currency"], false );
        }

        /// <summary>
        /// Get Invisible Column for Regular user (Client)
        /// </summary>
        public void MakeColumnVisible()
        {
            // Nothing changes unless both columns exist. Under setting "0", account types up to 3
            // see them; under "1", only type 1 does; under "2", types below 3 do; any other value
            // hides them. For example, account type 2 gets hidden columns under "1" and visible
            // ones under "2".
            if (taskGrid["TotalPrice"] != null)
            {
                if (taskGrid["Currency"] != null)
                {
                    var v = Helper.EnumMessageBasicSettingHelper.GetBasicSetting(119/*show_column_totalprice_currency_in_all*/);
                    switch (v)
                    {
                        case "0"://for all user
                            if (MainPage.Instance.CurrentAccount.UserAcountType <= 3)
                            {
                                (taskGrid["TotalPrice"]).Visibility = Visibility.Visible;
                                (taskGrid["Currency"]).Visibility = Visibility.Visible;
                            }
                            else
                            {
                                (taskGrid["TotalPrice"]).Visibility = Visibility.Collapsed;
                                (taskGrid["Currency"]).Visibility = Visibility.Collapsed;
                            }
                            break;
                        case "1"://only for OrgAdmin
                            if (MainPage.Instance.CurrentAccount.UserAcountType == 1)
                            {
                                (taskGrid["TotalPrice"]).Visibility = Visibility.Visible;
                                (taskGrid["Currency"]).Visibility = Visibility.Visible;
                            }
                            else
                            {
                                (taskGrid["TotalPrice"]).Visibility = Visibility.Collapsed;
                                (taskGrid["Currency"]).Visibility = Visibility.Collapsed;
                            }
                            break;
                        case "2"://for all admins (OrgAdmin and JobAdmin)
                            if (MainPage.Instance.CurrentAccount.UserAcountType < 3)
                            {
                                (taskGrid["TotalPrice"]).Visibility = Visibility.Visible;
                                (taskGrid["Currency"]).Visibility = Visibility.Visible;
                            }
                            else
                            {
                                (taskGrid["TotalPrice"]).Visibility = Visibility.Collapsed;
                                (taskGrid["Currency"]).Visibility = Visibility.Collapsed;
                            }
                            break;
                        default:
                            (taskGrid["TotalPrice"]).Visibility = Visibility.Collapsed;
                            (taskGrid["Currency"]).Visibility = Visibility.Collapsed;
                            break;
                    }
                }
            }
        }

        private void ConversationWriter_TaskUpdated()
        {
            // An inactive tab does not reload at once; it only sets IsDirty.
            if (IsActive)
            {
                OnLoadData(true);
            }
            else
            {
                IsDirty = true;
            }
        }

        private void Settings_MouseMove(object sender, MouseEventArgs e)
        {
            // Taken relative to the root (null) so the context menu can be offset from the page's
            // top-left corner.
            mouseLocation = e.GetPosition(null);
        }  
        
        private void Instance_OpenNewDialogEvent(string uri)
        {
            // Only this route adds a task; other routes are ignored.
            if (uri == "JobBook/Scheduling/Tasks")
            {
                AddNewTask();
            }
        }

        private void taskResourceTab_OnUpdate(object sender, EventArgs e)
        {
            // The reload is queued on the dispatcher and skipped while the data source cannot
            // load. The progress bars reload either way.
            if (taskDS.CanLoad)
            {
                refrehsResGrid = true;
                Dispatcher.BeginInvoke(() =>
                    {
                        OnLoadData(true);
                    });
            }
            planProgressBar.LoadData();
            planProgressBar.wbPlanProgressBarExtended.LoadData();
        }

        protected override void OnLoadData(bool isReload)
        {
            // Captured locally so the completion handler works with the same source it subscribed
            // to.
            var datasource = taskDS;
            if (!datasource.CanLoad)
                return;
            IsBusy = true;
            EventHandler<LoadedDataEventArgs> handler = null;
            // One-shot handler: it unsubscribes first so later loads do not run it again. On
            // error, pending changes are rejected and the error is marked handled so it is not
            // raised further. On success, Submit is called; with nothing pending it only rebinds
            // the rows.
            handler = (s2, e2) =>
                {
                    datasource.LoadedData -= handler;
                    IsBusy = false;
                    if (e2.HasError)
                    {
                        datasource.RejectChanges();
                        e2.MarkErrorAsHandled();
                        return;
                    }
                    if (refrehsResGrid)
                    {
                        refrehsResGrid = false;
                    }
                    Submit(datasource.DomainContext);
                };
            ((WBDomainDataSource)Resources["PhaseList"]).Load();
            datasource.LoadedData += handler;
            datasource.Load();
            MakeColumnVisible();//MTWS-504 for Regular User (Client) as sales invisible column 
        }

        /// <summary>
        /// Two paths. With no entity in a state other than Unmodified, it reloads if dataReload is
        /// set, then resets each row's DataContext to null and back so its bindings re-evaluate;
        /// any exception there is ignored. Otherwise it submits, unless a submit is already running
        /// (IsBusy), and queues itself again when the submit completes. That loop ends once nothing
        /// is pending, and a dataReload request is kept through the loop. For example, Submit(ctx,
        /// true) with edits saves them first and reloads on the follow-up call.
        /// </summary>
        void Submit(DomainContext ctx, bool dataReload = false, bool showError = false)
        {
            if (!ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).Any())
            {
                if (dataReload)
                    OnLoadData(true);
                try
                {
                    var rows = taskGrid.GetRows();
                    foreach (var row in rows)
                    {
                        var dc = row.DataContext;
                        row.DataContext = null;
                        row.DataContext = dc;
                    }
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // A second caller returns here while a submit is running; its changes are picked
                // up by the follow-up Submit queued on completion.
                if (IsBusy)
                    return;
                IsBusy = true;
                // Ends any open edit on each modified entity so values still being edited are part
                // of the change set.
                foreach (var item in ctx.EntityContainer.GetChanges().ModifiedEntities)
                {
                    ((IEditableObject)item).EndEdit();
                }
                EventHandler handler = null;
                handler = (s2, e2) =>
                {
                    var op = s2 as SubmitOperation;

                    IsBusy = false;
                    // The plan progress totals are reloaded only when the change set removed
                    // tasks.
                    if (op.ChangeSet.RemovedEntities.Count > 0)
                    {
                        planProgressBar.LoadData();
                        planProgressBar.wbPlanProgressBarExtended.LoadData();
                    }
                    tcSub.LoadDataSelectedTab(false);
                    if (op.HasError)
                    {
                        // A failed submit discards every pending change, so the follow-up Submit
                        // finds none and does not submit again.
                        ctx.RejectChanges();
                    }
                    // Queued rather than called directly so it runs after this completion handler
                    // has finished.
                    Dispatcher.BeginInvoke(() =>
                    {
                        Submit(ctx, dataReload);
                    });
                    //need to refresh task if Budget cost was changed
                    var datasourceCtx = (JobSchedulingDomainContext)taskDS.DomainContext;
                    // Refreshes the plan's tasks through JobTasksQuery with the current hide
                    // flags, using the selected task's plan id, so server-computed values such as
                    // the budget cost reach the grid.
                    if (taskGrid.SelectedItem != null)
                    {
                        var ent = datasourceCtx.Tasks.Where(x => x.TaskId == (taskGrid.SelectedItem as Task).TaskId).FirstOrDefault();
                        if (ent != null)
                            DomainContextExtensionLoadMergeRefresh.Refresh<Task>(ctx, datasourceCtx.JobTasksQuery(ent.PlanId, HideLowTask, HideCompletedTask));
                    }
                };
                ctx.SubmitChanges().Completed += handler;
            }
        }

        private void taskDS_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent overwrites cached entities with the values from the server, so a
            // reload shows server-side changes to tasks already in the cache.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void taskDS_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                taskDS.RejectChanges();
                taskBookingTab.ClearRessGrid();
                return;
            }
            // A completed load with no tasks clears the booking grid, since no row will be
            // selected to feed it.
            if (!e.Cancelled && e.AllEntities.Count() == 0)
            {
                taskBookingTab.ClearRessGrid();
            }
            // After a load, the first task is selected when nothing is selected, so the side
            // panels always get a task.
            if (!e.Cancelled && taskGrid.SelectedItem == null)
            {
                taskGrid.SelectedItem = e.AllEntities.FirstOrDefault();
            }
        }

        private void OnAddTask_Click(object sender, RoutedEventArgs e)
        {
            var element = sender as Button;
            // Toolbar actions are ignored while a load or submit is in progress.
            if (element == null || IsBusy)
                return;
            AddNewTask();
        }

        private void DeleteSelectedTask_Click(object sender, RoutedEventArgs e)
        {
            var element = sender as Button;
            if (element == null || IsBusy)
                return;
            // Removal goes through the grid's RemovingSelectedRows event, which
            // OnTaskData_RemoveRow handles.
            if (taskGrid.SelectedItems == null) return;
            taskGrid.RemoveSelectedRows();
        }

        private void OnCopyTask_Click(object sender, RoutedEventArgs e)
        {
            var element = sender as Button;
            if (element == null || IsBusy)
                return;
            var ctx = taskDS.DomainContext as JobSchedulingDomainContext;
            if (ctx == null)
                return;

            var enumSelectWindow = new EnumSelectWindow(739, EnumMessageBasicSettingHelper.GetMessage(64101),
                                       EnumMessageBasicSettingHelper.GetMessage(64102)/*Paste task before, top or after*/);
            // Adds a row to the dialog's layout grid, moves its last existing child to row 3 and
            // puts the briefing checkbox in row 2 above it.
            var grid = (Grid)enumSelectWindow.Content;
            grid.RowDefinitions.Add(new RowDefinition {Height = GridLength.Auto});
            grid.Children.Last().SetValue(Grid.RowProperty, 3);

            CheckBox copyTaskBrefingCheckBox;
            copyTaskBrefingCheckBox = new CheckBox { IsChecked = true, Content = EnumMessageBasicSettingHelper.GetMessage( 64895 )/*Copy briefing with task*/};
            copyTaskBrefingCheckBox.SetValue(Grid.RowProperty, 2);
            grid.Children.Add(copyTaskBrefingCheckBox);

            enumSelectWindow.Closed += (ss, ee) =>
                {
                    // The dialog's selected value gives the paste position. The server returns the
                    // new task's id. When the checkbox is ticked and the id is positive, the
                    // source briefing is copied to the new task before the grid moves to it;
                    // otherwise the grid moves to it at once.
                    if (enumSelectWindow.DialogResult.GetValueOrDefault(false))
                    {
                        // Read when the dialog closes, not when it opens, so the task selected at
                        // that moment is copied.
                        var sourceTask = CurrentTask;
                        if (sourceTask == null) return;
                        ctx.PlanTaskDublicate(sourceTask.TaskId, enumSelectWindow.SelectedEnumValue).Completed +=
                            (s2, e2) =>
                                {
                                    var res = s2 as InvokeOperation<int>;
                                    if (res.HasError) return;
                                    if (copyTaskBrefingCheckBox.IsChecked == true && res.Value > 0)
                                    {
                                        storageProviderDomainContext.DuplicateRichText(2, sourceTask.TaskId, 2, res.Value).Completed+=(sss, eee) =>
                                            {
                                                GotoTaskById(res.Value);
                                            };
                                    }
                                    else
                                    {
                                        GotoTaskById(res.Value);
                                    }
                                };
                    }
                };
            enumSelectWindow.Show();
        }

        private void OnSelectActivity_Click(object sender, RoutedEventArgs e)
        {
            var element = sender as Button;
            if (element == null || IsBusy)
                return;
            var addActivityView = new JobActivityPopup { PlanID =  PlanId };
            addActivityView.ActivityItemClick += (e2) =>
            {
                // Tasks picked from the activity popup go through AddNewTask's direct path
                // (fromGrid false), without the name dialog.
                AddNewTask(e2.PhaseNum, e2.AID, e2.ActTxt, false);
            };
            addActivityView.Show();
        }

        private void OnTaskUp_Click(object sender, RoutedEventArgs e)
        {
            // Pending edits are discarded and the view is sorted by TNo ascending so the iteration
            // below visits tasks in order. The first task (TNo 1 or lower) cannot move up.
            taskDS.RejectChanges();
            taskDS.SortDescriptors.Clear();
            taskDS.SortDescriptors.Add(new SortDescriptor("TNo", ListSortDirection.Ascending));
            if (CurrentTask == null || CurrentTask.TNo <= 1)
            {
                return;
            }

            //get item's id from grid
            Task upTaskItem = null;
            // Walks the rows, skipping read-only ones, keeping the last editable task seen before
            // the current one and swapping numbers with it. For example, previous TNo 3 and
            // current 4 become 4 and 3. When both have the same number, only the current task
            // drops by one, so two tasks at 4 end as 3 and 4.
            foreach (var item in taskGrid.ItemsSource)
            {
                var ent = item as Task;
                if (ent.IsReadOnly)
                {
                    continue;
                }

                if (ent.TaskId == CurrentTask.TaskId && upTaskItem != null)
                {

                    if (ent.TNo == upTaskItem.TNo)
                    {
                        ent.TNo = ent.TNo - 1;
                        break;
                    }

                    var tmp = ent.TNo;
                    ent.TNo = upTaskItem.TNo;
                    upTaskItem.TNo = tmp;
                    break;
                }
                else
                {
                    upTaskItem = ent;
                }

            }
            //need to subscribe to event after browser will be updated with new sorting
            EventHandler<LoadedDataEventArgs> handler = null;
            // Runs once, after the reload that Submit(…, true) triggers when the save finishes. It
            // goes back to the selected task and then drops any changes left over from the reload.
            handler = (s2, e2) =>
            {
                taskDS.LoadedData -= handler;

                if (taskGrid.SelectedItem != null)
                {
                    GotoTaskById((taskGrid.SelectedItem as Task).TaskId);
                }
                taskDS.RejectChanges();
            };
            taskDS.LoadedData += handler;
            Submit(taskDS.DomainContext, true);

        }

        private void OnTaskDown_Click(object sender, RoutedEventArgs e)
        {
            // Same setup as OnTaskUp_Click: pending edits are discarded and the view is sorted by
            // TNo.
            taskDS.RejectChanges();
            taskDS.SortDescriptors.Clear();
            taskDS.SortDescriptors.Add(new SortDescriptor("TNo", ListSortDirection.Ascending));
            if (CurrentTask == null)
            {
                return;
            }

            Task firstTaskItem = null;
            // Finds the current task, then swaps numbers with the next editable task after it. For
            // example, current 4 and next 5 become 5 and 4. If both share a number, only the next
            // task goes up by one. If the current task is the last editable one, nothing changes.
            foreach (var item in taskGrid.ItemsSource)
            {
                Task ent = item as Task;
                if (ent.IsReadOnly)
                {
                    continue;
                }
                if (firstTaskItem != null)
                {

                    if (ent.TNo == firstTaskItem.TNo)
                    {
                        ent.TNo = ent.TNo + 1;
                        break;
                    }
                    var tmp = firstTaskItem.TNo;

                    firstTaskItem.TNo = ent.TNo;
                    ent.TNo = tmp;
                    break;
                }
                if (ent.TaskId == CurrentTask.TaskId)
                {
                    firstTaskItem = ent;
                }
            }
            //need to subscribe to event after browser will be updated with new sorting
            EventHandler<LoadedDataEventArgs> handler = null;
            // Runs once after the reload and assumes a task is still selected when it does.
            handler = (s2, e2) =>
            {
                taskDS.LoadedData -= handler;

                GotoTaskById((taskGrid.SelectedItem as Task).TaskId);
                taskDS.RejectChanges();
            };
            taskDS.LoadedData += handler;
            Submit(taskDS.DomainContext, true);

        }

        private void OnSortDown_Click(object sender, RoutedEventArgs e)
        {
            enumWindow = new EnumSelectWindow(174/*Ordering menu:Sort*/, EnumMessageBasicSettingHelper.GetMessage( 64100 )/*Sort Tasks*/,
                                       EnumMessageBasicSettingHelper.GetMessage( 64099 )/*order*/);
            // Preselects one of the sort options; the dialog can still change it.
            enumWindow.EnumListBox.SelectedItem = EnumMessageBasicSettingHelper.GetEnumDescByVal(174, 3);
            // Registered with handledEventsToo set to true, so the handler still sees clicks that
            // the list box itself marks as handled.
            enumWindow.EnumListBox.AddHandler(UIElement.MouseLeftButtonDownEvent,
                                        new MouseButtonEventHandler(DialogResultTrueOrFalse), true);
            enumWindow.Closed += (ss, ee) =>
            {
                if (enumWindow.DialogResult.GetValueOrDefault())
                {
                    var ctx = (JobSchedulingDomainContext)taskDS.DomainContext;
                    // The sort is done on the server, and the grid reloads only when the operation
                    // succeeds.
                    var op = ctx.PlanSort(PlanId, enumWindow.SelectedEnumValue);
                    op.Completed += (sss, eee) =>
                    {
                        if (!(sss as InvokeOperation).HasError)
                        {
                            LoadData();
                        }
                    };
                }
            };
            enumWindow.Show();
        }

        private void DialogResultTrueOrFalse(object sender, MouseButtonEventArgs e1)
        {
            // Only a double click closes the sort dialog with a positive result, which runs its
            // Closed handler.
            if (e1.ClickCount == 2 && enumWindow != null)
            {
                enumWindow.DialogResult = true;
            }
        }

        private void ReSchedule_Click(object sender, RoutedEventArgs e)
        {
            var element = sender as Button;
            if (element == null || IsBusy)
                return;

            // GetHolidayList returns a list that is filled only when its load completes, so the
            // popup first gets an empty list.
            var recalTskPopup = new RescheduleTaskPopup(GetHolidayList()) { PlanID = PlanId };
            recalTskPopup.Closed += (s2, e2) =>
                {
                    var rescheduleTaskPopup = s2 as RescheduleTaskPopup;
                    if (rescheduleTaskPopup == null) return;
                    if (rescheduleTaskPopup.DialogResult == true)
                    {
                        var ctx = (JobSchedulingDomainContext)taskDS.DomainContext;
                        // Shifts the plan's tasks on the server. Submit with reload then brings
                        // the moved dates into the grid.
                        ctx.MultiTaskMove(PlanId, rescheduleTaskPopup.MoveDirection, rescheduleTaskPopup.MoveDays).Completed += (s3, e3) =>
                        {
                            Submit(taskDS.DomainContext, true);
                        };
                    }
                };

            recalTskPopup.Show();
        }  
        

        private void OnRecalc_Click(object sender, RoutedEventArgs e)
        {
            var element = sender as Button;
            if (element == null || IsBusy)
                return;
            var jobRecalTskPopup = new JobRecalculateTaskPopup();
            jobRecalTskPopup.Closed += (s1, e1) =>
            {
                // A cancelled or closed dialog does nothing.
                if (jobRecalTskPopup.DialogResult == false || jobRecalTskPopup.DialogResult == null)
                {
                    return;
                }
                var ctx = (JobSchedulingDomainContext)taskDS.DomainContext;
                // The dialog's Tag holds a bool choosing the whole plan over the current task. A
                // single-task recalculation needs a selected task.
                var wholePlan = (bool)jobRecalTskPopup.Tag;
                if (!wholePlan && CurrentTask == null)
                    return;
                // Task id 0 asks for the whole plan. The plan id comes from the selected task when
                // there is one, otherwise from PlanId.
                ctx.PlanRecalc(CurrentTask != null ? CurrentTask.PlanId : PlanId, wholePlan ? 0 : CurrentTask.TaskId).Completed +=
                           new EventHandler((s2, e2) =>
                           {
                               var op = s2 as OperationBase;
                               if (op.HasError)
                               {
                                   // The error is shown, but the sub tab and the grid are
                                   // refreshed either way.
                                   WorkBookMessageInputBox.Show(op.Error.Message, Strings.IDS_ERRORWINDOW_WBCHILDWINDOW_ERROR, MessageBoxButtons.OK, MessageBoxType.Error);
                               }
                               tcSub.LoadDataSelectedTab();
                               Submit(taskDS.DomainContext, true);
                           });
            };

            jobRecalTskPopup.Show();
        }

        private void GotoTaskById(int taskId, int column = 1)
        {
            // SingleOrDefault expects at most one row per TaskId. When the task is already loaded,
            // editing starts on it once the dispatcher is free.
            var entity = taskGrid.ItemsSource.OfType<Task>().SingleOrDefault(p => p.TaskId == taskId);
            if (entity != null)
            {
                Dispatcher.BeginInvoke(() =>
                {
                    EnterEditMode(taskGrid, entity, column);
                });
                return;
            }

            // Otherwise the grid waits for the next load, which Submit(…, true) triggers, looks
            // the task up in the reloaded data and opens it for editing. If the task is still not
            // found, EnterEditMode receives null.
            EventHandler<LoadedDataEventArgs> handler = null;
            handler = (s2, e2) =>
            {
                taskDS.LoadedData -= handler;
                entity = taskDS.Data.OfType<Task>().SingleOrDefault(p => p.TaskId == taskId);
                Dispatcher.BeginInvoke(() =>
                {
                    EnterEditMode(taskGrid, entity, column);
                });
            };
            taskDS.LoadedData += handler;

            Submit(taskDS.DomainContext, true);
        }
        private void GotoTaskNo(int taskNo)
        {
            // The first task with that number wins; a number with no task does nothing.
            var task = taskDS.Data.OfType<Task>().FirstOrDefault(p => p.TNo == taskNo);
            if (task == null)
                return;
            GotoTaskById(task.TaskId);
        }

        internal void OnUpdate(object sender, EventArgs e)
        {
            // Only updates from the phase tab reload the phase list; every sender gets a submit
            // with reload.
            if (sender is SchedulingPhaseTab)
            {
                var ds = Resources["PhaseList"] as DomainDataSource;
                if (ds == null)
                    return;
                ds.Load();
            }
            Submit(taskDS.DomainContext, true);
        }

        private string m_note = null;
        private int m_noteId = 0;

        //if selected row in grid was added new row, when click somewhere out of grid it also add this row
        //this prop blocks this
        private bool AddingNewTaskName = false;
        /// <summary>
        /// Discards the grid's own new-row change and creates the task through the name dialog, in
        /// the current task's phase.
        /// </summary>
        private void taskGrid_AddingNewRow()
        {
            if (CurrentTask == null)
                return;
            taskDS.RejectChanges();
            AddNewTask(CurrentTask.PhsNo);
        }

        private void AddNewTask(int? phaseNo = null, int? activityId = null, string taskName = null, bool fromGrid = true)
        {
            var ctx = taskDS.DomainContext as JobSchedulingDomainContext;
            if (ctx == null || PlanId == 0)
                return;
            // The phase comes from the caller, else from the selected task, else from the first
            // value of the phase list. With no phases loaded, nothing is added.
            if (phaseNo == null)
            {
                if (taskGrid.SelectedItem != null)
                {
                    phaseNo = ((Task)taskGrid.SelectedItem).PhsNo;
                }
                else
                {
                    var phase = Resources["PhaseList"] as DomainDataSource;
                    if (phase == null || phase.Data == null)
                        return;
                    var PhaseDefaultValue = phase.Data.OfType<PickList>().FirstOrDefault();
                    if (PhaseDefaultValue == null) return;
                    phaseNo = (int)PhaseDefaultValue.Value;
                }
                
            }

            // The start is now when no task is selected. Otherwise it is the current task's start,
            // moved up to today when that start is in the past: a task that began two days ago
            // gives today, one starting in three days keeps its own date.
            DateTime? startDate = DateTime.Now;
            if (CurrentTask != null)
            {
                if (CurrentTask.StartDate < DateTime.Today)
                {
                    startDate = DateTime.Today;
                }
                else
                {
                    startDate = CurrentTask.StartDate;
                }
            }
            
            if(fromGrid)
            {
                // While the name dialog is open, further requests return here; the flag is cleared
                // when the dialog closes, whatever its result.
                if (AddingNewTaskName)
                {
                    return;
                }
                AddingNewTaskName = true;
                var TaskNameDlg = new NewTaskNameDlg(JobId);
                TaskNameDlg.PhsNo = phaseNo;
                TaskNameDlg.PlanId = PlanId;
                TaskNameDlg.Closed += (s1, e1) =>
                    {
                        AddingNewTaskName = false;
                        var res = TaskNameDlg.DialogResult;
                        if (res == null || res == false) return;
                        taskName = TaskNameDlg.Tname.Text;
                        phaseNo = TaskNameDlg.PhsNo;
                        activityId = TaskNameDlg.AId;
                        taskName = TaskNameDlg.Tname.Text;
                       
                        // The dialog's phase, activity, name, resource and hours replace the
                        // values worked out above. Only the start date computed here is kept.
                        ctx.PlanTaskAddWithResource(PlanId, phaseNo, activityId, taskName, startDate, TaskNameDlg.ResourceId, TaskNameDlg.Hours).Completed += (s2, e2) =>
                          {
                              var op = s2 as InvokeOperation<int>;
                              if (op.HasError)
                                  return;
                              // The new task opens for editing in the grid's current column, or in
                              // column 1 when there is none.
                              var enterMode = 1;
                              if (taskGrid.CurrentColumn != null)
                                  enterMode = taskGrid.CurrentColumn.DisplayIndex;

                              GotoTaskById(op.Value, enterMode);
                          };
                    };
                TaskNameDlg.Show();
            }
            else //for Logger activity
            {
                // The direct path creates the task with the values given, with no resource or
                // hours, and reports errors in a message box.
                ctx.PlanTaskAdd(PlanId, phaseNo, activityId, taskName, startDate).Completed += (s2, e2) =>
                {
                    var op = s2 as InvokeOperation<int>;
                    if (op.HasError)
                    {
                        WorkBookMessageInputBox.Show(op.Error.Message, Strings.IDS_ERRORWINDOW_WBCHILDWINDOW_ERROR, MessageBoxButtons.YesNo, MessageBoxType.Error);
                        return;
                    }
                    int enterMode = 1;
                    DataGridColumn taskGridCurrentColumn = taskGrid.CurrentColumn;
                    if(taskGridCurrentColumn!=null)
                    {
                        enterMode = taskGridCurrentColumn.DisplayIndex;
                    }
                    GotoTaskById(op.Value, enterMode);
                };
            }
            
        }

        /// <summary>
        /// Возвращает список выходных и празничных дней, для текущего плана
        /// </summary>
        /// <returns></returns>
        private List<DateTime> GetHolidayList()
        {
            // A separate context is used so this load does not touch the tab's task entities.
            var ctx = new JobSchedulingDomainContext();
            List<DateTime> holiList = new List<DateTime>();

            // The list is returned before this load completes and is filled in the completion
            // handler. Callers that read it at once see it empty. Only the date part of each day
            // off is kept.
            ctx.Load(ctx.GetHolidayListQuery(JobId)).Completed += (sender, e) =>
            {
                if ((sender as OperationBase).HasError)
                {
                    Controls.WorkBookMessageInputBox.Show((sender as OperationBase).Error.Message,
                                                          WorkBook.SharedResources.Language.Strings.IDS_WARNING, Controls.MessageBoxButtons.OK,
                                                          Controls.MessageBoxType.Error);
                }
                else
                {
                    var compHoli = (sender as LoadOperation<CompHoli>).Entities.ToList();

                    foreach (var vCompHoli in compHoli)
                    {
                        holiList.Add(vCompHoli.DayOff.Date);
                    }
                }
            };
            return holiList;
        }

        private void EnterEditMode(WBDataGrid grid, object item = null, int? column = null, bool scrollIntoView = true)
        {
            try
            {

                // Focus is moved to the grid only when it does not already have it.
                if (System.Windows.Input.FocusManager.GetFocusedElement() != grid)
                {
                    grid.Focus();
                }
                if (item != null)
                {
                    grid.SelectedItem = item; // Select the item we want to edit
                    if (scrollIntoView)
                    {
                        grid.ScrollIntoView(item);
                    }
                    if (column != null)
                    {
                        // Column is known to be non-null here, so the fallback to 0 is never used.
                        grid.CurrentColumn = grid.Columns[column ?? 0];
                    }
                }
                grid.BeginEdit();
                // When the cell being edited is a TextBox, its text is selected after the editor
                // has appeared, so typing replaces it. Any exception in this method is ignored.
                var txt = grid.CurrentColumn.GetCellContent(item) as TextBox;
                if (txt != null)
                {
                    Dispatcher.BeginInvoke(() =>
                        {
                            txt.SelectAll();
                        });
                }
            }
            catch (Exception)
            {
            }
        }

        private void taskGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (taskGrid.ItemsSource == null)
                return;
            if (CurrentTask == null)
                return;
            var selectedTask = taskGrid.ItemsSource.OfType<Task>().FirstOrDefault(p => p.TaskId == CurrentTask.TaskId);
            // Nothing happens unless the edit left pending changes and a column is current.
            if (e == null || e.Column == null || !taskDS.HasChanges || taskGrid.CurrentColumn == null)
                return;

            /////////////////
            var original = selectedTask.GetOriginal() as Task;
            if (original != null)
            {
                // A time set where the original had none is assigned one tick later and then set
                // back. The setter runs twice with different values, and the final value is the
                // one entered.
                if (original.StartTime == null && selectedTask.StartTime != null)
                {
                    selectedTask.StartTime = new System.DateTime((selectedTask.StartTime.Value).Ticks + 1);
                    selectedTask.StartTime = new System.DateTime((selectedTask.StartTime.Value).Ticks - 1);
                }
                if (original.EndTime == null && selectedTask.EndTime != null)
                {
                    selectedTask.EndTime = new System.DateTime((selectedTask.EndTime.Value).Ticks + 1);
                    selectedTask.EndTime = new System.DateTime((selectedTask.EndTime.Value).Ticks - 1);
                }
            }
            /////////////////

            switch (e.Column.DisplayIndex)
            {
                case 5:
                case 7:
                case 8:
                case 17:
                case 18:
                    {
                        // Reload to get the dependencies
                        var id = CurrentTask.TaskId;
                        EventHandler<LoadedDataEventArgs> handler = null;
                        // One-shot: after the reload, the task selected in the grid goes back into
                        // edit mode.
                        handler = (s2, e2) =>
                        { 
                            taskDS.LoadedData -= handler;
                            // Retrieve the object that contains the two change
                            selectedTask = taskGrid.ItemsSource.OfType<Task>().FirstOrDefault(p => p.TaskId == id);
                            selectedTask = taskGrid.SelectedItem as Task;
                            if (selectedTask == null)
                                return;
                            EnterEditMode(taskGrid, selectedTask);
                        };
                        taskDS.LoadedData += handler;
                    }
                    break;
                default:
                    return;
            }
            // Saves the edit and reloads through Submit; the handler above runs on that reload.
            Submit(taskDS.DomainContext, true);
        }

        private void TNote_TextChanged(object sender, TextChangedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null || CurrentTask == null)
                return;
            // Both the id and the text are captured while typing, so LostFocus writes the note to
            // the task it was typed for even if the selection has changed since.
            m_noteId = CurrentTask.TaskId;
            m_note = tb.Text;
        }

        private void TNote_LostFocus(object sender, RoutedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null)
                return;
            var entity = taskDS.Data.OfType<Task>().FirstOrDefault(p => p.TaskId == m_noteId);
            if (entity == null)
                return;
            // An unchanged note, or a task no longer in the data, is not submitted.
            if (entity.TNote == m_note)
                return;

            entity.TNote = m_note;
            Submit(taskDS.DomainContext);
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void taskGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var grid = sender as WBDataGrid;

            var task = grid.SelectedItem as Task;
            if (task != null)
            {

                // Passes the selected task's id to the booking tab, rich text and briefing. The
                // briefing only loads when its tab is already selected.
                tcSub.IsEnabled = true;
                taskBookingTab.TaskId = task.TaskId;
                wbRichText.RefId = task.TaskId;
                briefingCtrl.TaskId = task.TaskId;
                briefingCtrl.Title = task.TName;
                briefingCtrl.JobStatusID = JobBook.Instance.CurrentJob.JobStatusID;
                if (tabItemDescr.IsSelected)
                {
                    briefingCtrl.LoadData();
                }
            }
            else
            {
                // With no task selected, the sub tabs are disabled and every panel's task
                // reference is cleared.
                taskBookingTab.TaskId = null;
                tcSub.IsEnabled = false;
                wbRichText.RefId = null;
                briefingCtrl.TaskId = null;
                briefingCtrl.Title = null;
                briefingCtrl.JobStatusID = null;
            }
        }

        private void taskResourceTab_ResourceUpdated(object sender, System.EventArgs e)
        {
            Submit(this.taskDS.DomainContext, true);
        }

        private void TaskBriefing_Click(object sender, RoutedEventArgs e)
        {
            var task = taskGrid.SelectedItem as Task;
            // The splitter, the rich text and its border each flip visibility on their own, so
            // they stay in step only while they start out the same.
            gridSplitterVertical.Visibility = gridSplitterVertical.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            wbRichText.Visibility = wbRichText.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            wbRichTextBorder.Visibility = wbRichTextBorder.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            if (wbRichText.Visibility == Visibility.Visible && task != null)
            {
                wbRichText.RefId = task.TaskId;
            }
            // Collapsing saves the column's width and switches it to auto; showing restores the
            // saved width.
            if (gridSplitterVertical.Visibility == Visibility.Collapsed)
            {
                oldValueForColRichText = colRichText.Width;
                colRichText.Width = new GridLength(1, GridUnitType.Auto);
            }
            else
            {
                colRichText.Width = oldValueForColRichText;
            }
        }

        #region CONTEXT_MENU
        
        #region "SetTaskToDone"
        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            if(UpdateTabEvent != null)
            {
                UpdateTabEvent();
            }
            if(CurrentTask != null)
            {
                // The status is set on the entity directly. Saving it is left to the context's
                // change handling.
                CurrentTask.TStatus = 3; // 3 = Done status of task
            }
        } 

        #endregion
      
        #region "CreateNewTask"
        private void CreateNewTask_Click(object sender, RoutedEventArgs e)
        {
            TaskHelper.CreateTask(true);
        } 

        #endregion
      
        #region "MoveTask"
        private void MoveTask_Click(object sender, RoutedEventArgs e)
        {
            
            if(CurrentTask == null)
            {
                // With no task selected, the menu action only reloads the grid.
                OnLoadData( isReload: true );
                return;
            }
            // The second argument is true when the task has a ticket type. The callback updates
            // the task card and reloads the grid.
            TaskHelper.MoveTaskTicket(CurrentTask.TaskId, CurrentTask.TicketTypeId.HasValue, () =>
            {
                if (UpdateTaskCard != null)
                    UpdateTaskCard();

                OnLoadData( isReload: true );

            });
        } 

        #endregion
      
        #region "ConvertToTask"
        private void ConvertToTask_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentTask == null)
                return;
            // Only the task card is told to update; the grid is not reloaded here.
            TaskHelper.ConvertTicketToTask(CurrentTask.TaskId, (s1, e1) =>
                {
                    if (UpdateTaskCard != null)
                        UpdateTaskCard();
                });
            
        } 

        #endregion
      
        #region "ConvertToTicket"
        private void ConvertToTicket_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentTask == null)
                return;
            TaskHelper.ConvertTaskToTicket(CurrentTask.TaskId, false, (s1, e1) =>
            {
                if (UpdateTaskCard != null)
                {
                    UpdateTaskCard();
                }
            });
        } 

        #endregion

        #region "SetTaskOnHold"
        //feature/MTWS-437
        private void SetTaskOnHold(object sender, RoutedEventArgs e)
        {
            if (CurrentTask == null)
            {
                return;
            }
            // No callback is passed, so the grid is not refreshed from here.
            TaskHelper.SetTaskOnHold(CurrentTask.TaskId, null);
        }
      
        #endregion

        #region "ViewTaskLog"
        private void ViewTaskLog_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentTask == null)
                return;
            var dlg = new TaskViewLogDlg()
                          {
                              TaskId = CurrentTask.TaskId
                          };
            dlg.Show(false);
        } 

        #endregion

        #region "RequestTimeETC"
        private void RequestTimeETC_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentTask == null)
                return;
            var dlg = new WBTaskRequestMoreTime();
            // The request is made for the signed-in user's id on the current task.
            dlg.ResId = MainPage.Instance.CurrentAccount.UserID;
            dlg.TaskId = CurrentTask.TaskId;
            if (dlg.TaskId != null)
            {
                dlg.Show();
            }
            dlg.Show();
        } 

        #endregion
       
        #region "OpenContextMenu"
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            // Some items are left out when basic setting 740 is "0" and the account type is 3. The
            // done, request-time, task-log and on-hold items are always shown.
            bool ShowMenu = true;
            var v2 = Helper.EnumMessageBasicSettingHelper.GetBasicSetting(740/*'Hidetask_usercontroltaskview_menu_value '*/);
            if(v2=="0" && MainPage.Instance.CurrentAccount.UserAcountType == 3)
            {
                ShowMenu = false;
            }
            var cm = new System.Windows.Controls.ContextMenu();
            var mi = new MenuItem();
            mi.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_SETTASKSTATUSASDONE;
            mi.Icon = GUI.GetImage("TaskApproval_16.png");
            mi.Click += SetTaskToDone_Click;
            cm.Items.Add(mi);
            cm.Items.Add(new Separator());
            mi = new MenuItem();
            mi.Header = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_REQUESTMORETIMEETC;
            mi.Icon = GUI.GetImage("TaskHourAllocationTotal.png");
            mi.Click += RequestTimeETC_Click;
            cm.Items.Add(mi);
            cm.Items.Add(new Separator());
            mi = new MenuItem();
            mi.Header = "View Task log";
            mi.Icon = GUI.GetImage("Log2.png");
            mi.Click += ViewTaskLog_Click;
            cm.Items.Add(mi);
            if(ShowMenu)
            {
                cm.Items.Add(new Separator());
            }
            mi = new MenuItem();
            mi.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_MOVETOANOTHERJOB;
            mi.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mi.Click += MoveTask_Click;
            if (ShowMenu)
            {              
                cm.Items.Add(mi);
            }
            mi = new MenuItem();
            mi.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTICKETTOTASK;
            mi.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mi.Click += ConvertToTask_Click;
            if (ShowMenu)
            {
                cm.Items.Add(mi);
            }

            mi = new MenuItem();
            mi.Header = Strings.IDS_CONTROLS_WBTASKCONTROLCONTENT_SETTINGS_MENUITEM_CONVERTTASKTOTICKET;
            mi.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mi.Click += ConvertToTicket_Click;
            if (ShowMenu)
            {
                cm.Items.Add(mi);
            }
            //feature/MTWS-437
            mi = new MenuItem();
            mi.Header = EnumMessageBasicSettingHelper.GetMessage( 64866 );
            mi.Icon = GUI.GetImage("TaskHourAllocationWeek.png");
            mi.Click += SetTaskOnHold;
            cm.Items.Add(mi);
            cm.Items.Add(new Separator());
            mi = new MenuItem();
            // The header text comes from a text element in the XAML, so the label is set there.
            mi.Header = moveTaskFromOneUserToAnotherTxt.Text;//"Move Task Booking from user to user";
            mi.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mi.Click += MultiMoveTaskBookingsToAnotherResource_Click;
            if (ShowMenu)
            {
                cm.Items.Add(mi);
            }
            cm.Items.Add(new Separator());
            mi = new MenuItem();
            mi.Header = convertTaskToJobTxt.Text;// "Convert Task to Job"
            mi.Icon = GUI.GetImage("MoveTaskTo_16.png");
            mi.Click += ConvertTaskToJob_Click;
            if (ShowMenu)
            {
                cm.Items.Add(mi);
            }
            cm.Items.Add(new Separator());

            mi = new MenuItem();
            mi.Header = Strings.IDS_SCHEDULINGGANTTTAB_WBMENUITEM_OPENTASKCARD;
            mi.Icon = GUI.GetImage("Properties2.png");
            mi.Click += OpenTaskCard_Click;
            if (ShowMenu)
            {
                cm.Items.Add(mi);
            }

            // The menu opens at the last pointer position recorded by Settings_MouseMove.
            cm.VerticalOffset = mouseLocation.Y;
            cm.HorizontalOffset = mouseLocation.X;
            cm.IsOpen = true;
        } 

        #endregion
        
        #endregion
        /// <summary>
        /// A single card window serves every opening, and OpenTaskCard_Click changes its task id
        /// each time.
        /// </summary>
        private WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();

        private void OnTaskData_RemoveRow(IEnumerable entities)
        {
            // Any open edit is cancelled before rows are removed. A read-only grid rejects pending
            // changes instead of removing anything.
            this.taskGrid.CancelEdit();
            if (this.taskGrid.IsReadOnly)
            {
                this.domainContext.RejectChanges();
            }
            else
            {
                var tasks = (entities as IEnumerable).Cast<Task>().ToArray();
                if (tasks != null)
                {
                    foreach (var task in tasks)
                    {
                        // Removals are saved by Submit, whose completion reloads the progress bars
                        // when the change set contains removed tasks.
                        domainContext.Tasks.Remove(task);
                    }
                }
            }
        }

        private void MultiMoveTaskBookingsToAnotherResource_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new MultiMoveTaskBookingsToAnotherResourceDlg(JobId);
            dlg.Closed += (s2, e2) => { var res = dlg.DialogResult.GetValueOrDefault(false); };
            dlg.Show(false);
        }

        private void ConvertTaskToJob_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentTask == null)
                return;

            var dlg = new ConvertTaskToJobDlg(CurrentTask.TaskId, JobId, CurrentTask.TName, true);
            // The title gets the first 25 characters of the task name, or the whole name when it
            // is 25 characters or fewer, followed by "..." either way.
            string last10symbols = CurrentTask.TName.Length > 25 ? (CurrentTask.TName.Substring(0, 25)) : CurrentTask.TName;

            dlg.Title = dlg.Title+" "+ CurrentTask.TNo + " - " + last10symbols + "...";
            dlg.Closed += (s2, e2) =>
                {
                    // On success, a returned job id navigates to that job's status page; without
                    // one, the grid is reloaded.
                    if (dlg.DialogResult.GetValueOrDefault())
                    {
                        if (dlg.JobId != null)
                        {
                            var targetUrl = "JobBook/Status?JumpToTab=1&jobId=" + dlg.JobId;
                            MainPage.Instance.NavigateTo(targetUrl);
                        }
                        else
                        {
                            OnLoadData(true);
                        }
                    }
                };
            dlg.Show();
        }

        #region methods

        #region NEW_TASK

        private void taskGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Down in an empty grid starts adding the first task, unless a load or submit
            // is running.
            if (!taskGrid.ItemsSource.Cast<Task>().Any() && e.Key == Key.Down)
            {
                if (IsBusy)
                    return;
                AddNewTask();
            }
            
        }
        #endregion

        #region OpenTaskCard

        private void DoubleClick_Click(object sender, MouseButtonEventArgs e)
        {
            var dgd = sender as WBDataGrid;
            if (dgd != null)
            {
                if (dgd.CurrentColumn == null)
                    return;
                // Double clicks open the task card only in the column sorted by TName.
                if ("TName".Equals(dgd.CurrentColumn.SortMemberPath))
                {
                    OpenTaskCard_Click(sender, e);
                }
            }
        }

        private void OpenTaskCard_Click(object sender, EventArgs e)
        {
            var curSelectedTask = taskGrid.SelectedItem as Task;
            if (curSelectedTask == null)
                return;
            taskCard.TaskId = curSelectedTask.TaskId;

            // The card's Closed handler reloads the grid only when the card reports that it needs
            // a refresh.
            taskCard.Closed += (s2, e2) =>
                {
                    if (taskCard.wbTaskControl.NeedToRefresh)
                    {
                        OnLoadData(true);
                    }
                };

            taskCard.Show(false);
        }

        #endregion

        #endregion


    }
}
