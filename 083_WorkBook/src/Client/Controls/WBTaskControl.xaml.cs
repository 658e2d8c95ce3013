/*
 * Shows one task, loaded by id, and hands it out to the child controls on its tabs. Setting
 * TaskId, whether directly, through the ticket tab or on a data load, restarts a 200 ms
 * DispatcherTimer. On each tick the task is queried through TaskControlDomainContext, and when the
 * query completes the control assigns SelectedTask, rebuilds the resource icons and restores the
 * tab and radio selection saved in app settings. Assigning SelectedTask pushes ids and dates into
 * the gantt, resource, mail, conversation, ticket and briefing controls. It also subscribes to
 * edits on the task, its plan and its job, which are submitted automatically. nextTaskId keeps
 * loads from overlapping.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Windows.Threading;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.TaskControl;
using WorkBook.Client.Controls.WBTaskControlContent;
using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
// using Microsoft.Windows.Data.DomainServices; (namespace held by no part)
// using WorkBook.Client.Views.HR; (namespace held by no part)
// using WorkBook.Server.Services.LocationControl; (namespace held by no part)
// using WorkBook.Client.Controls.WBCalendarControlContent; (namespace held by no part)
// using WorkBook.Client.Resources.Messages; (namespace held by no part)
// using WorkBook.Client.Helper.DateHelper; (namespace held by no part)
// using WorkBook.Server.Services.Lookup; (namespace held by no part)
using WorkBook.Client.Views;
// using Workbook.Messages; (namespace held by no part)
// using Workbook.SharedResources.customerMgmt; (namespace held by no part)
// using Workbook.SharedResources.customerMgmt.SystemMessages; (namespace held by no part)
// using WorkBook.Client.Views.Task; (namespace held by no part)
using System.IO;
// using WorkBook.Client.Views.Payroll; (namespace held by no part)
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Converters.Task; (namespace held by no part)
// using System.Windows.Controls.DataVisualization.Charting; (namespace held by no part)
// using WorkBook.Server.Services.ApplicationPermissionControl; (namespace held by no part)
using WorkBook.Client.Views.ConversationCenter;
// using WorkBook.Client.Views.MyGantt; (namespace held by no part)
using WorkBook.Client.Common;
// using WorkBook.Server.Services.MyGanttControl; (namespace held by no part)
using WorkBook.Client.Views.Home.SimpleTaskView.Sidebar;
using WorkBook.Client.Views.ConversationCenter.Controls;
using DevExpress.Office.Utils;
using Ressource = WorkBook.Server.Services.Ressource;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Controls
{
    public partial class WBTaskControl : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The SelectedTask setter passes this control and the string "SetReadDate" as the custom
        /// payload.
        /// </summary>
        public delegate void CallbackHandler(WBTaskControl page, object custom);
        public delegate void CloseSettingHandler();
        public delegate void CloseSidebarHandler();
        /// <summary>
        /// When a handler is attached and returns false, the TaskId change callback drops the
        /// change completely; it does not even mark the control dirty.
        /// </summary>
        public delegate bool IsParentActive();
        public delegate void TaskNameChangedHandler(string taskName);

        public event IsParentActive IsParentActiveEvent;
        private Dock tabStripPlacement;

        /// <summary>
        /// The value is stored and also pushed to tc, so the getter returns the last value assigned
        /// here, not whatever tc currently holds.
        /// </summary>
        public Dock TabStripPlacement
        {
            get { return tabStripPlacement; }
            set
            {
                tabStripPlacement = value;
                tc.TabStripPlacement = value;
            }
        }

        /// <summary>
        /// Stays false until the first SelectionChanged, so the selection made while the control
        /// first loads is not written back to the TaskCardSelectedTab setting.
        /// </summary>
        private bool LoadedFirstTime;
        public event CallbackHandler Callback;
        public event CloseSettingHandler CloseSettingEvent;
        public event CloseSidebarHandler CloseSideBarEvent;

        private DateTime? startDate;
        public DateTime? StartDate
        {
            get { return startDate; }
            set
            {
                startDate = value;
                this.NotifyPropertyChanged("StartDate");
            }
        }

        private DateTime? endDate;
        public DateTime? EndDate
        {
            get { return endDate; }
            set
            {
                endDate = value;
                this.NotifyPropertyChanged("EndDate");
            }
        }

        private int? jobId;
        public int? JobId
        {
            get
            {
                return jobId;
            }
            // Each assignment, including the one from the SelectedTask setter, re-applies the
            // saved job-summary radio choice on the time tab.
            set
            {
                jobId = value;
                this.NotifyPropertyChanged("JobId");
                SetFocusOnTimeEntrySummaryRadioButton();
            }
        }

        /// <summary>
        /// Change callback order: the host's activity check comes first, then the control's own
        /// IsActive. An inactive control only sets IsDirty. Otherwise the timer is stopped and
        /// started again, so several changes within 200 ms produce a single load.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register("TaskId", typeof(int?), typeof(WBTaskControl), new PropertyMetadata((ss, ee) =>
            {
                WBTaskControl control = ss as WBTaskControl;
                if (control.IsParentActiveEvent != null)
                    if (!control.IsParentActiveEvent()) return;

                if (!control.IsActive)
                {
                    control.IsDirty = true;
                    return;
                }
                // Stop then Start restarts the interval. Example: TaskId is set to 5 and then to 6
                // within 100 ms; the tick fires once and reads TaskId, so only task 6 is queried.
                control.timer.Stop();
                control.timer.Start();
                
                
            }));
        public int? TaskId
        {
            get { return (int?)GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        /// <summary>
        /// Checks and refreshes rbnJobSummary only when the saved radio name equals its Name; any
        /// other saved value leaves the time tab as it is.
        /// </summary>
        private void SetFocusOnTimeEntrySummaryRadioButton()
        {
            var radioName = SettingHelper.GetAppSetting<string>("TaskCardSelectedRadio");
            if (radioName == this.time.rbnJobSummary.Name)
            {
                this.time.rbnJobSummary.IsChecked = true;
                this.time.Refresh((RadioButton)this.time.rbnJobSummary);
            }
        }

        /// <summary>
        /// Portal users always land on tiConversation and the saved tab is ignored. Other users get
        /// the item whose Name matches TaskCardSelectedTab, and then the saved radio inside that
        /// tab. When no item matches, the selection does not change.
        /// </summary>
        private void SetFocus()
        {
            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                this.tc.SelectedItem = this.tiConversation;
                return;
            }

            var tab = SettingHelper.GetAppSetting<string>("TaskCardSelectedTab");

            foreach (TabItem item in this.tc.Items)
            {
                if (item.Name == tab)
                {
                    this.tc.SelectedItem = item;
                    var radioName = SettingHelper.GetAppSetting<string>("TaskCardSelectedRadio");
                    switch (item.Name)
                    {
                        case "tiJob":
                            {
                                // On the job tab, radios are matched by Tag, not by Name as on the
                                // other tabs.
                                foreach (UIElement element in job.spRadioButtons.Children)
                                {
                                    var radioButton = element as RadioButton;
                                    if ((radioButton != null) && radioButton.Tag.ToString() == radioName)
                                    {
                                        radioButton.IsChecked = true;
                                    }
                                }
                                break;
                            }
                        case "tiTimeReg":
                            {

                                // These are two separate checks. Only rbnEntries also triggers a
                                // Refresh; rbnReg is just checked.
                                if (radioName == this.time.rbnReg.Name)
                                {
                                    this.time.rbnReg.IsChecked = true;
                                }

                                if (radioName == this.time.rbnEntries.Name)
                                {
                                    this.time.rbnEntries.IsChecked = true;
                                    this.time.Refresh((RadioButton)this.time.rbnEntries);
                                }
                                break;
                            }
                        case "tiResourceAllocation":
                            {
                                // manual is checked only when the saved name equals its Name. auto
                                // always takes the opposite, so any other saved value, including
                                // null, selects auto.
                                resouceTaskTab.manual.IsChecked = radioName == this.resouceTaskTab.manual.Name;
                                resouceTaskTab.auto.IsChecked = !this.resouceTaskTab.manual.IsChecked;

                                // Only the manual mode is refreshed here.
                                if (this.resouceTaskTab.manual.IsChecked == true)
                                {
                                    this.resouceTaskTab.Refresh((RadioButton)resouceTaskTab.manual);
                                }
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Assigning true raises TaskChanged with the current SelectedTask each time, even if the
        /// value is already true. Assigning false only stores the value.
        /// </summary>
        public bool NeedToRefresh
        {
            get { return needToRefresh; }
            set
            {
                needToRefresh = value;
                if (value)
                {
                    if (TaskChanged != null)
                        TaskChanged(this, new TaskControlHelper.TaskChangedEventArgs { SelectedTask = this.SelectedTask });
                }
            }
        }

        public event EventHandler<TaskControlHelper.TaskChangedEventArgs> TaskChanged;
        public event TaskNameChangedHandler TaskNameChanged;

        /// <summary>
        /// Used as a one-shot debounce: the tick handler stops it, and the constructor sets its
        /// interval.
        /// </summary>
        DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Not null while a task query started by timer_Tick is still in flight; the completion
        /// handler clears it.
        /// </summary>
        Int32? nextTaskId = null;
        private bool needToRefresh;
        private Task selectedTask;
        TaskControlDomainContext domainContext = new TaskControlDomainContext();
        /// <summary>
        /// Read once, when the control is constructed.
        /// </summary>
        int userAccountType = MainPage.Instance.CurrentAccount.UserAcountType;

        public Task SelectedTask
        {
            get
            {
                return selectedTask;
            }
            set
            {
                // The three branches together reset NeedToRefresh to false in every case except
                // reassigning a non-null task with the same TaskId, which leaves the flag
                // unchanged.
                if (value != null && selectedTask != null && (value.TaskId != selectedTask.TaskId))
                    NeedToRefresh = false;
                else if (value != null && selectedTask == null)
                    NeedToRefresh = false;
                else if (selectedTask == null || value == null)
                    NeedToRefresh = false;

                // Detaches from the previous task, plan and job so their later edits no longer
                // trigger submits. A new delegate built from the same method and target compares
                // equal, so removal works.
                if (selectedTask != null)
                {
                    selectedTask.PropertyChanged -= new PropertyChangedEventHandler(value_PropertyChanged);
                    selectedTask.JobPlan.PropertyChanged -= new PropertyChangedEventHandler(value_PropertyChanged);
                    selectedTask.JobPlan.Job.PropertyChanged -= new PropertyChangedEventHandler(value_PropertyChanged);
                }
                selectedTask = value;

                if (selectedTask != null)
                {
                    // Going through the JobId property also re-applies the saved job-summary
                    // radio.
                    JobId = value.JobPlan.JobId;
                    this.gantt.PlanId = value.JobPlan.PlanId;
                    this.gantt.JobId = value.JobPlan.JobId;

                    this.StartDate = value.StartDate;
                    this.EndDate = value.EndDate;

                    this.resouceTaskTab.TaskId = value.TaskId;
                    this.resouceTaskTab.JobId = value.JobPlan.JobId;
                    this.resouceTaskTab.FromDate = value.StartDate;
                    this.resouceTaskTab.ToDate = value.EndDate;
                    this.resouceTaskTab.IsPlanActive = value.JobPlan.IsActive;
                    this.resouceTaskTab.Task = value;
                    this.resouceTaskTab.TaskCardView = true;

                    this.MailArchiveBrowserControl.TaskId = value.TaskId;

                    value.PropertyChanged += new PropertyChangedEventHandler(value_PropertyChanged);
                    value.JobPlan.PropertyChanged += new PropertyChangedEventHandler(value_PropertyChanged);
                    value.JobPlan.Job.PropertyChanged += new PropertyChangedEventHandler(value_PropertyChanged);

                    // The caption is filled in only when GetResponsibleName returns, and until
                    // then it keeps its previous text. Example: job 42, job name Redesign,
                    // customer CustomerA and responsible ResponsibleB give "42 - Redesign.
                    // CustomerA, ResponsibleB".
                    var ResponsibleName = "";
                    domainContext.GetResponsibleName(value.JobPlan.Job.JobAnsvarID).Completed += (ss, ee) =>
                        {
                            var op = ss as System.ServiceModel.DomainServices.Client.InvokeOperation<string>;

                            ResponsibleName = op.Value;
                            tblCaption.Text = string.Format("{0} - {1}. {2}, {3}", value.JobPlan.JobId, value.JobPlan.Job.JobNavn, value.JobPlan.Job.RessProjekter.Cust.CustName, ResponsibleName);
                        };

                    // Sends "TNo - TName" here, whereas value_PropertyChanged sends only TName.
                    if (TaskNameChanged != null)
                        TaskNameChanged(value.TNo + " - " + value.TName);

                    this.Conversations.JobId = JobId;
                    this.Conversations.RefType = (int)Referencetype.Task;
                    this.Conversations.RefId = value.TaskId;

                    // The ticket tab is shown only for tasks that have a TicketTypeId, and never
                    // to portal users. If it is hidden while selected, selection moves to tiTask.
                    if (value.TicketTypeId != null && MainPage.Instance.CurrentAccount.PortalUser == false)
                    {
                        tiTicket.Visibility = Visibility.Visible;
                        ticket.TaskId = value.TaskId;
                        this.Conversations.ConversationWriter.TStatus = (int)value.TStatus;
                    }
                    else
                    {
                        tiTicket.Visibility = Visibility.Collapsed;
                        if (tiTicket.IsSelected)
                        {
                            this.tc.SelectedItem = tiTask;
                        }
                    }

                    // Read-date stamping happens only while the control is active. A subscribed
                    // Callback takes over completely and receives "SetReadDate". Without one, the
                    // current user's TaskRes row is stamped with the local time and submitted once
                    // the context is ready.
                    if (this.SelectedTask != null && IsActive)
                    {
                        if (Callback != null)
                        {
                            Callback(this, "SetReadDate");
                        }
                        else
                        {
                            Action setReadDate = null;
                            var taskRes = SelectedTask.TaskRes.FirstOrDefault(x => x.ResId == MainPage.Instance.CurrentAccount.UserID && x.ResId != null);
                            if (taskRes != null)
                            {
                                domainContext.DoWhenReady(setReadDate ?? (setReadDate = () => {
                                                        taskRes.ReadDate = DateTime.Now;
                                                        domainContext.SubmitChanges();
                                                       }));
                            }
                        }
                    }

                    CheckThatCurrentUserHasDoneTheTask();
                    this.tc.UpdateLayout();
                }

                // Runs for null too, so the briefing, conversation writer and job controls are
                // cleared together with the task.
                briefingCtrl.CurrentTask = value;

                if (Conversations != null && Conversations.ConversationWriter != null)
                {
                    Conversations.ConversationWriter.CurrentTask = value;
                }
                this.job.CurrentTask = value;

                this.NotifyPropertyChanged("SelectedTask");

            }
        }

        /// <summary>
        /// The done button is enabled only when the current user has a TaskRes row whose Done is
        /// not true. A row with Done null enables it, and no row disables it. A null task or a null
        /// TaskRes leaves the button unchanged.
        /// </summary>
        public void CheckThatCurrentUserHasDoneTheTask()
        {
            if (SelectedTask == null) return;
            if (SelectedTask.TaskRes == null) return;
            
            var taskRes = this.SelectedTask.TaskRes.FirstOrDefault(x => x.ResId == MainPage.Instance.CurrentAccount.UserID && x.ResId != null);
            if (taskRes != null)
                this.Conversations.ConversationWriter.SetTaskDoneButton.IsEnabled = taskRes.Done == true ? false : true;
            else
                this.Conversations.ConversationWriter.SetTaskDoneButton.IsEnabled = false;
        }
        
        /// <summary>
        /// Ignores RIA infrastructure properties. It acts only when the context has pending changes
        /// and is not busy, so edits made during a submit wait for the next change. TaskChanged is
        /// raised right away and does not wait for the submit result.
        /// </summary>
        private void value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!RIAHelper.IsEntityProperty(e.PropertyName) && this.domainContext.HasChanges && !this.domainContext.IsBusy())
            {
                this.domainContext.SubmitChangesWhenReady(s =>
                {

                    // A failed submit restarts the timer, which reloads the task with
                    // RefreshCurrent and so replaces the rejected local values with the server's.
                    if (s.HasError)
                    {
                        taskSettings_UpdateTaskCard();
                    }

                    // Runs after every submit, whether it failed or not.
                    if (taskSettings.basicTaskSettings.resouceTaskTab.Visibility == Visibility.Visible)
                    {
                        // Dispatcher is used to set first refresh to resource availability control
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            this.taskSettings.basicTaskSettings.resouceTaskTab.LoadData();
                        }));
                    }

                });
                this.NeedToRefresh = true;

                if (TaskNameChanged != null)
                    TaskNameChanged(this.SelectedTask.TName);
            }
        }
        /// <summary>
        /// Wires the domain context, ticket, resource tab, settings and conversation writer events
        /// to the timer-based reload. It also applies the visibility limits for admin and portal
        /// accounts. NewLoadDataMethod is set before InitializeComponent.
        /// </summary>
        public WBTaskControl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            this.ticket.TaskIdChanged += new EventHandler<TicketChangedEventArgs>(ticket_TaskIdChanged);
            
            job.schedulingGantt.addNewTaskButton.Visibility = Visibility.Collapsed;
            job.schedulingGantt.projectExport.Visibility = Visibility.Collapsed;

            // Only these two account types make the gantt editable; for everyone else the
            // read-only state stays as set in XAML.
            if (userAccountType == (int)UserAccountTypeEnum.Admin || userAccountType == (int)UserAccountTypeEnum.Administrator)
            {
                job.schedulingGantt.ganttControl.IsReadOnly = false;
            }

            this.resouceTaskTab.OnUpdate += new EventHandler(resouceTaskTab_OnUpdate);

            timer.Tick += new EventHandler(timer_Tick);
            // This 200 ms interval is the debounce window for every reload request.
            timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            
            taskSettings.UpdateTabEvent += new Settings.UpdateTabHandler(taskSettings_UpdateTabEvent);
            taskSettings.UpdateTaskCard += new Settings.UpdateTaskCardHandler(taskSettings_UpdateTaskCard);

            // Portal users lose six tabs, and the task description becomes read-only without edit
            // controls.
            if (MainPage.Instance.CurrentAccount.PortalUser == true)
            {
                this.tiResourceAllocation.Visibility = Visibility.Collapsed;
                this.tiTask.Visibility = Visibility.Collapsed;
                this.tiTimeReg.Visibility = Visibility.Collapsed;
                this.tiJob.Visibility = Visibility.Collapsed;
                this.tiTicket.Visibility = Visibility.Collapsed;
                this.tiMails.Visibility = Visibility.Collapsed;

                briefingCtrl.TaskDescr.IsReadOnly = true;
                briefingCtrl.TaskDescr.ShowEditControls = false;
            }

            // Expects the message tab control's first tab to hold a Grid; its border is removed
            // and the Grid's margin is pulled out by 8.
            Conversations.MessageTabControl.BorderThickness = new Thickness(0);
            (Conversations.MessageTabControl.Items.Cast<TabItem>().FirstOrDefault().Content as Grid).Margin = new Thickness(-8);
            this.Conversations.ConversationWriter.TaskUpdated += new ConversationWriterControl.ConversationUpdatedTaskDelegate(ConversationWriter_TaskUpdated);
        }

        /// <summary>
        /// Goes through the TaskId dependency property, so the change is subject to the same
        /// activity checks and debounce as any other TaskId change.
        /// </summary>
        private void ticket_TaskIdChanged(object sender, TicketChangedEventArgs e)
        {
            this.TaskId = e.TicketId;
        }

        private void ConversationWriter_TaskUpdated()
        {
            taskSettings_UpdateTaskCard();
        }

        /// <summary>
        /// Only marks resouceTaskTab dirty; nothing is loaded here.
        /// </summary>
        private void taskSettings_UpdateTabEvent()
        {
            resouceTaskTab.IsDirty = true;
        }

        /// <summary>
        /// Settings changes, conversation updates, failed submits and resource updates all come
        /// through here and reload the current TaskId.
        /// </summary>
        private void taskSettings_UpdateTaskCard()
        {
            timer.Start();
        }
        /// <summary>
        /// Stops itself right away, so each Start produces one tick. While an earlier query is in
        /// flight, it re-arms and tries again 200 ms later. RefreshCurrent lets server values
        /// overwrite the cached entity.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            if (nextTaskId != null) // call is already active
            {
                timer.Start();
                return;
            }

            nextTaskId = TaskId;
            if (nextTaskId == 0 || nextTaskId == null || nextTaskId != null)
            {
                var op = domainContext.Load<Task>(domainContext.GetTaskQuery(nextTaskId),
                                                        System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent, true);
                // nextTaskId is cleared first so the next tick can proceed. SetResources and
                // SetFocus come after the SelectedTask assignment because both read the newly set
                // task. An empty result gives a null SelectedTask.
                op.Completed += new EventHandler(delegate(object s2, EventArgs e2)
                {
                    nextTaskId = null;
                    SelectedTask = op.Entities.FirstOrDefault() as Task;
                    SetResources();
                    SetFocus();
                });

            }
        }

        /// <summary>
        /// Clears the resource icons and then looks at only the first 15 TaskRes rows. Rows without
        /// Ress are skipped, so fewer than 15 icons can appear. A show-more icon is added when
        /// there are more than 15 rows.
        /// </summary>
        private void SetResources()
        {
            taskSettings.spResources.Children.Clear();

            if (SelectedTask == null)
                return;
            else
                foreach (var tr in this.SelectedTask.TaskRes.Take(15))
                {
                    if (tr.Ress == null)
                        continue;

                    Grid g = new Grid();

                    //adding resource
                    ResourceImage image = new ResourceImage { Width = 24, Height = 24 };
                    // A null ResId is shown as resource 0.
                    image.ResourceId = tr.ResId ?? 0;
                    // Example tooltip: the resource name, "Booking: 7.50", "Used: 3.25", "Status:
                    // Open", one per line. Any Done value other than false shows as Completed.
                    string toolTip = string.Format("{0}{1}Booking: {2}{1}Used: {3}{1}Status: {4}",
                                                                      tr.Ress.RessNavn,
                                                                      Environment.NewLine,
                                                                      tr.Hrs.ToString("N2"),
                                                                      tr.HrsTimeReg.ToString("N2"),
                                                                      (tr.Done == false) ? "Open" : "Completed");
                    ToolTipService.SetToolTip(image, toolTip);
                    g.Children.Add(image);

                    //adding success image
                    Image successImg = new Image();
                    successImg.Width = 8;
                    successImg.Height = 8;
                    successImg.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                    successImg.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    BitmapImage bi = new BitmapImage();
                    StreamResourceInfo sri = Application.GetResourceStream(new Uri("WorkBook.SharedResources;component/Resources/ApproveSmall8.png", UriKind.RelativeOrAbsolute));
                    bi.SetSource(sri.Stream);
                    successImg.Source = bi;
                    // The 8x8 approve overlay sits at the bottom right of the 24x24 icon, and only
                    // for rows with Done true.
                    if (tr.Done == true)
                        g.Children.Add(successImg);

                    taskSettings.spResources.Children.Add(g);
                }

                // Counts every row, including those skipped for a missing Ress. Example: 16 rows,
                // two of the first 15 without Ress, give 13 icons plus the show-more icon.
                if (SelectedTask.TaskRes.Count > 15)
                {
                    BitmapImage bmMoreRes = new BitmapImage();
                        string path = "WorkBook.SharedResources;component/Resources/ShowMore.png";
                        Stream stressmore = Application.GetResourceStream(new Uri(path, UriKind.RelativeOrAbsolute)).Stream;
                        bmMoreRes.SetSource(stressmore);
                        stressmore.Close();
                   Image imageMoreRes = new Image();
                imageMoreRes.Source = bmMoreRes;
                imageMoreRes.Height = 24;
                imageMoreRes.Width = 24;
                ToolTipService.SetToolTip(imageMoreRes, "Show all people on this task");

                taskSettings.spResources.Children.Add(imageMoreRes);
                // SelectedTask is read when the icon is clicked, not when it is built, so the
                // dialog lists the rows of the task current at click time.
                imageMoreRes.MouseLeftButtonDown += (s, e) =>
                {
                    var viewMore = new WorkBook.Client.Views.ConversationCenter.Controls.ConversationShowMore(SelectedTask.TaskRes.ToList());
                    viewMore.Show();
                };
            }
        }

        private void resouceTaskTab_OnUpdate(object sender, EventArgs e)
        {
            this.taskSettings_UpdateTaskCard();
            this.NeedToRefresh = true;
        }

        /// <summary>
        /// Any property change on the context refreshes IsBusy from the context's busy state.
        /// </summary>
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsBusy();
        }

        /// <summary>
        /// Same rule as the TaskId callback: an inactive control only sets IsDirty, and an active
        /// one starts the timer to reload TaskId.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            if (timer != null)
                timer.Start();
        }
        
        /// <summary>
        /// Loads the newly selected tab's data and saves its Name, except on the first selection.
        /// At index 9 it hides the gantt button panel, and it re-checks the done button on every
        /// change.
        /// </summary>
        private void WBTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var tabControl = sender as WBTabControl;

            tabControl.LoadDataSelectedTab();

            if (LoadedFirstTime && tabControl.SelectedItem != null)
            {
                SettingHelper.UpdateAppSetting("TaskCardSelectedTab",
                    (tabControl.SelectedItem as TabItem).Name);
            }
            
            LoadedFirstTime = true;

            if (tabControl.SelectedIndex == 9)
            {
                this.gantt.ButtonPanel.Visibility = Visibility.Collapsed;
            }

            CheckThatCurrentUserHasDoneTheTask();
        }
        /// <summary>
        /// Raised only if a host has subscribed.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (CloseSettingEvent != null)
            {
                CloseSettingEvent();
            }
        }
        /// <summary>
        /// Raised only if a host has subscribed.
        /// </summary>
        private void OnSidebarCloseButtonClick(object sender, RoutedEventArgs e)
        {
            if (CloseSideBarEvent != null)
            {
                CloseSideBarEvent();
            }
        }

        /// <summary>
        /// Only values with EnumHdrId 747 are handled. EnumVal is read through dynamic, so the
        /// member is resolved at runtime.
        /// </summary>
        internal void JumpTo(EnumDescr value)
        {
            if (value.EnumHdrId != 747)
                return;

            dynamic descr = value;
            JumpTo((int)descr.EnumVal);
        }
        /// <summary>
        /// Maps incoming values to tab indexes: 2 to 4, 5 to 2, 7 to 1 and 8 to 7. Any other value,
        /// including null, leaves the selection unchanged.
        /// </summary>
        internal void JumpTo(int? index)
        {
            switch (index)
            {
                case 2:
                    { this.tc.SelectedIndex = 4; break; }

                case 5:
                    { this.tc.SelectedIndex = 2; break; }

                case 7:
                    { this.tc.SelectedIndex = 1; break; }
                case 8:
                    { this.tc.SelectedIndex = 7; break; }
                default:
                    break;
            }
        }
    }
}
