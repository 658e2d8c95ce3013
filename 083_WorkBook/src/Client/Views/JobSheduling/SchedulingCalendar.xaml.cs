/*
 * Shows a job plan's tasks as appointments in a DevExpress scheduler and writes the user's edits
 * back to the server through a JobSchedulingDomainContext. On first load the task colours are
 * fetched and turned into scheduler labels, and each time PlanId changes or the view loads the
 * plan's tasks are refreshed and bound as the appointment data source. Because the Label mapping
 * reads TColourID, that field holds a label index while it is shown: SetColorIdForTask turns it
 * back into a colour Id before every SubmitChanges, and SetColorForTask turns it into an index
 * again once the submit completes. Creating, deleting and editing appointments go through
 * scheduler and storage events that open the task dialog, ask for confirmation or submit changes.
 * A TaskControlHelper card shows the selected task and copies its edits back onto the appointment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging; // the stand-in's BitmapImage.SetSource(Stream)
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using DevExpress.XtraScheduler;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Client.Controls;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.SchedulingBook.TaskSchedule;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Scheduling;
using DevExpress.Xpf.Scheduler;
// using DevExpress.Xpf.Scheduler.Menu; (namespace held by no part)
// using DevExpress.Xpf.Scheduler.UI; (namespace held by no part)
using DevExpress.Xpf.Bars;
using WorkBook.UI.Infrastructure.View;
// using POCO = WorkBook.Client.Common.Models; (namespace held by no part)
// using WorkBook.Server.Services.JobBook.JobOverview; (namespace held by no part)


namespace WorkBook.Client.Views.JobSheduling
{
    public partial class SchedulingCalendar : Infrastructure.View.BaseUserControlView
    {
        #region Dependency Properties

        /// <summary>
        /// Has no change callback, so setting it does not reload anything; it is read only when a
        /// new task is created, to prefill the dialog's JobId.
        /// </summary>
        public static readonly DependencyProperty JobIdProperty =
            DependencyProperty.Register("JobId", typeof(int?), typeof(SchedulingCalendar), null);

        public int? JobId
        {
            get { return (int?)GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }

        /// <summary>
        /// The default value is 0, and every change calls LoadData with LoadDataChangePlanId.
        /// OnLoadData loads tasks only when the value is above 0.
        /// </summary>
        public static readonly DependencyProperty PlanIdProperty =
            DependencyProperty.Register("PlanId", typeof(int?), typeof(SchedulingCalendar), new PropertyMetadata(0, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                (d as SchedulingCalendar).LoadData(LoadDataOperationArgs.LoadDataChangePlanId);
            }));

        public int? PlanId
        {
            get { return (int?)GetValue(PlanIdProperty); }
            set { SetValue(PlanIdProperty, value); }
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// These three items are added to the appointment popup menu in scheduler_PopupMenuShowing.
        /// All of them share barButtonItem_ItemClick, which tells them apart by reference.
        /// </summary>
        private DevExpress.Xpf.Bars.BarButtonItem bbiConversation;
        private DevExpress.Xpf.Bars.BarButtonItem bbiDoTimeEntry;
        private DevExpress.Xpf.Bars.BarButtonItem bbiMarkEntieTaskAsCompleted;
        /// <summary>
        /// Holds the plan's Tasks, which are the scheduler's appointment data source, and does
        /// every submit; its PropertyChanged events drive IsBusy.
        /// </summary>
        private JobSchedulingDomainContext domainService = new JobSchedulingDomainContext();
        /// <summary>
        /// Used only to load the task colours on first load.
        /// </summary>
        private TaskScheduleDomainContext taskDomainService = new TaskScheduleDomainContext();
        private bool changedByExternal = false;

        private SchedulerViewType scheduleActiveView = SchedulerViewType.Day;
        private TaskControlHelper taskControlHelper;
        /// <summary>
        /// Set after the user confirms a delete, so the second AppointmentDeleting event for the
        /// same task, raised by appointment.Delete(), passes without a new prompt.
        /// </summary>
        private int? taskIdToDelete = null;
        /// <summary>
        /// Null until the first OnLoadData. Each entry pairs a colour's database Id with its
        /// position (Index) in the scheduler's label list.
        /// </summary>
        private List<ColourHolder> colourHolder;
        /// <summary>
        /// The five radio buttons bind two-way to this property. The setter pushes the value into
        /// scheduler.ActiveViewType, so checking a radio button switches the calendar view.
        /// </summary>
        public SchedulerViewType ScheduleActiveView
        {
            get { return scheduleActiveView; }
            set
            {
                scheduleActiveView = value;
                this.scheduler.ActiveViewType = value;
                NotifyPropertyChanged("ScheduleActiveView");
            }
        }

        /// <summary>
        /// Caches the placement read from the app setting, so the setting is read at most once
        /// until a value is assigned.
        /// </summary>
        private int? taskControlHelperCurrentPlacement = null;
        public Placement TaskControlHelperCurrentPlacement
        {
            get {
                // The value is read lazily from the "JobSchedulingCalendarTaskCardPlacement" app
                // setting. If the setting is missing, it falls back to 2.
                if (taskControlHelperCurrentPlacement == null)
                {
                    taskControlHelperCurrentPlacement = SettingHelper.GetAppSetting<int?>("JobSchedulingCalendarTaskCardPlacement");
                }

                if (taskControlHelperCurrentPlacement == null)
                {
                    taskControlHelperCurrentPlacement = 2;
                }
                return (Placement)taskControlHelperCurrentPlacement;
            }
            set
            {
                // Updates the cache and persists the value, so the card opens in the same place
                // next time.
                taskControlHelperCurrentPlacement = (int)value;
                SettingHelper.UpdateAppSetting<int>("JobSchedulingCalendarTaskCardPlacement", (int)value);
            }
        }
        #endregion
        #region Constructor

        public SchedulingCalendar()
            : base()
        {
            base.NewLoadDataMethod = true;

            // Required to initialize variables
            InitializeComponent();

            // The task card is hosted in gridContent. Its TaskChanged event carries edits made on
            // the card back to the selected appointment.
            taskControlHelper = new TaskControlHelper(this.gridContent);
            taskControlHelper.TaskChanged += new EventHandler<TaskControlHelper.TaskChangedEventArgs>(taskControlHelper_TaskChanged);

            domainService.PropertyChanged += new PropertyChangedEventHandler(domainService_PropertyChanged);

            // Appointment dates are stored as local time.
            scheduler.Storage.AppointmentStorage.DateSaving = DateSavingType.LocalTime;
            scheduler.Storage.AppointmentStorage.AllDayEventDateTimeMode = AllDayEventDateTimeMode.AllowValidationToUniversalTime;
            bbiMarkEntieTaskAsCompleted = new DevExpress.Xpf.Bars.BarButtonItem
            {
                Name = "bbiMarkEntieTaskAsCompleted",
                Content = SharedResources.Language.Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MARKENTIRETASKASCOMPLETED,
                Glyph = Common.Utilities.GUI.GetImage("Finance-checklist-ok-icon.png").Source
            };
            bbiConversation = new DevExpress.Xpf.Bars.BarButtonItem
            {
                Name = "bbiConversation",
                Content = SharedResources.Language.Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWCONVERSATION,
                Glyph = Common.Utilities.GUI.GetImage("Conversation_16.png").Source
            };
            bbiDoTimeEntry = new DevExpress.Xpf.Bars.BarButtonItem
            {
                Name = "bbiDoTimeEntry",
                Content = SharedResources.Language.Strings.IDS_CONTROLS_SEARCHCONTROL_TASKSEARCHLISTBOX_BUTTON_MAKETIMEENTRY
            };
            // The storage does not write appointment Ids into the Task objects. Appointments are
            // linked to tasks only through the TaskId custom field.
            this.scheduler.Storage.AppointmentStorage.CommitIdToDataSource = false;
            // Together with scheduler_AllowInplaceEditor, which always allows, in-place editing of
            // subjects is on for every appointment type. Its edits arrive through
            // Storage_AppointmentsChanged.
            this.scheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.All;

            // All three menu items get an ItemLinkIndex of 1, which is used when they are added as
            // popup menu customizations.
            bbiMarkEntieTaskAsCompleted.SetValue(DevExpress.Xpf.Bars.BarItemLinkActionBase.ItemLinkIndexProperty, 1);
            bbiConversation.SetValue(DevExpress.Xpf.Bars.BarItemLinkActionBase.ItemLinkIndexProperty, 1);
            bbiDoTimeEntry.SetValue(DevExpress.Xpf.Bars.BarItemLinkActionBase.ItemLinkIndexProperty, 1);
            // Custom mapping
            scheduler.Storage.AppointmentStorage.Mappings.Subject = "TName";
            scheduler.Storage.AppointmentStorage.Mappings.Start = "StartDateTime";
            scheduler.Storage.AppointmentStorage.Mappings.End = "EndDateTime";
            // Label is bound to TColourID, so that field must hold the label's index and not the
            // colour Id while the tasks are data-bound. This is why the Id-to-index conversion is
            // needed.
            scheduler.Storage.AppointmentStorage.Mappings.Label = "TColourID";
            // The delete handler reads TaskId straight from CustomFields, and for a new
            // appointment it is set after the task is created on the server.
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskId", "TaskId"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TNo", "TNo"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("ResourcesBooked", "ResourcesBooked"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("PhaseName", "PhaseName"));
            scheduler.PopupMenuShowing += new SchedulerMenuEventHandler(scheduler_PopupMenuShowing);

            scheduler.EditAppointmentFormShowing += new AppointmentFormEventHandler(scheduler_EditAppointmentFormShowing);
            // AppointmentsChanged is the path that submits drag, resize and in-place edits back to
            // the server.
            scheduler.Storage.AppointmentsChanged += new PersistentObjectsEventHandler(Storage_AppointmentsChanged);
            scheduler.ActiveViewChanged += new EventHandler(scheduler_ActiveViewChanged);
            scheduler.AllowInplaceEditor += new AppointmentOperationEventHandler(scheduler_AllowInplaceEditor);
            // The inserting and deleting handlers cancel the scheduler's own insert and delete.
            // They redo them only after the server operation succeeds.
            scheduler.Storage.AppointmentInserting += new PersistentObjectCancelEventHandler(Storage_AppointmentInserting);
            scheduler.Storage.AppointmentDeleting += new PersistentObjectCancelEventHandler(Storage_AppointmentDeleting);
            scheduler.SelectionChanged += new EventHandler(scheduler_SelectionChanged);

            // Gives the XAML appointment templates the Appointment itself as their CustomViewInfo.
            scheduler.AppointmentViewInfoCustomizing += new AppointmentViewInfoCustomizingEventHandler(scheduler_AppointmentViewInfoCustomizing);

            // Dynamic Creation Elements
            bbiMarkEntieTaskAsCompleted.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiConversation.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiDoTimeEntry.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            // Five radio buttons are built, one for each view type. Each keeps its
            // SchedulerViewType in Tag and binds IsChecked to ScheduleActiveView.
            var rbn = new RadioButton() { Margin = new Thickness(0, 0, 10, 0), Content = SharedResources.Language.Strings.IDS_CALENDARVIEW_DAYVIEW, Tag = (SchedulerViewType)SchedulerViewType.Day};
            SetBindingRadioButton(rbn, (SchedulerViewType) rbn.Tag);
            this.spViewState.Children.Add(rbn);
            rbn = new RadioButton() { Margin = new Thickness(0, 0, 10, 0), Content = SharedResources.Language.Strings.IDS_CALENDARVIEW_WEEKVIEW, Tag = (SchedulerViewType)SchedulerViewType.Week };
            SetBindingRadioButton(rbn, (SchedulerViewType)rbn.Tag);
            this.spViewState.Children.Add(rbn);            
            rbn = new RadioButton() { Margin = new Thickness(0, 0, 10, 0), Content = SharedResources.Language.Strings.IDS_CALENDARVIEW_WORKWEEKVIEW, Tag = (SchedulerViewType)SchedulerViewType.WorkWeek };
            SetBindingRadioButton(rbn, (SchedulerViewType)rbn.Tag);
            this.spViewState.Children.Add(rbn);
            rbn = new RadioButton() { Margin = new Thickness(0, 0, 10, 0), Content = SharedResources.Language.Strings.IDS_CALENDARVIEW_MONTHVIEW, Tag = (SchedulerViewType)SchedulerViewType.Month };
            SetBindingRadioButton(rbn, (SchedulerViewType)rbn.Tag);
            this.spViewState.Children.Add(rbn);
            rbn = new RadioButton() { Margin = new Thickness(0, 0, 10, 0), Content = SharedResources.Language.Strings.IDS_CALENDARVIEW_TIMELINEVIEW, Tag = (SchedulerViewType)SchedulerViewType.Timeline };
            SetBindingRadioButton(rbn, (SchedulerViewType)rbn.Tag);
            this.spViewState.Children.Add(rbn);
        }

        /// <summary>
        /// Binds IsChecked two-way to ScheduleActiveView through ScheduleActiveViewConverter. The
        /// converter gets this button's view type as an int parameter.
        /// </summary>
        private void SetBindingRadioButton(RadioButton rbn, SchedulerViewType type)
        {
            var binding = new Binding("ScheduleActiveView");

            binding.Converter = new ScheduleActiveViewConverter();
            binding.ConverterParameter = (int)type;
            binding.Mode = BindingMode.TwoWay;

            rbn.SetBinding(
                RadioButton.IsCheckedProperty, binding);
        }

        private void scheduler_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            e.ViewInfo.CustomViewInfo = e.ViewInfo.Appointment;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// First load starts an asynchronous colour load. When the control is inactive, the reload
        /// is deferred; otherwise the plan's tasks are refreshed and bound, once a PlanId above 0
        /// is set.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.FirstTimeLoad)
            {
                // Load labels from database
                colourHolder = new List<ColourHolder>();
                var loadColor = taskDomainService.Load<WorkBook.Server.Services.SchedulingBook.TaskSchedule.SysTaskColor>(taskDomainService.GetTaskColorsQuery());
                loadColor.Completed += (s1, e1) =>
                {
                    // Labels are rebuilt in ColorId order, and Index is each colour's position in
                    // that order. For example, colours with Ids 3, 7 and 9 get indexes 0, 1 and 2,
                    // so a task with TColourID 7 is drawn with label 1. A missing red, green or
                    // blue value counts as 0.
                    this.scheduler.Storage.AppointmentStorage.Labels.Clear();
                    int count = 0;
                    foreach (WorkBook.Server.Services.SchedulingBook.TaskSchedule.SysTaskColor stc in taskDomainService.SysTaskColors.OrderBy(x => x.ColorId))
                    {
                        SolidColorBrush colorBrush = new SolidColorBrush(Color.FromArgb(255, (byte)(stc.BarColourRed ?? 0), (byte)(stc.BarColourGreen ?? 0), (byte)(stc.BarColourBlue ?? 0)));
                        ColourHolder holder = new ColourHolder() { Color = colorBrush, Caption = stc.ColorName, Id = stc.ColorId, Index = count };
                        count++;
                        colourHolder.Add(holder);
                    }
                    colourHolder.ForEach(x =>
                        {
                            scheduler.Storage.AppointmentStorage.Labels.Add(new AppointmentLabel(x.Color.Color, x.Caption, x.Caption));
                        });
                    SetColorForTask();
                };
            }
            if (!IsActive)
            {
                // Mark as stale. We will update once this dataform is activated again
                base.IsDirty = true;
            }
            else
            {
                // When PlanId is null or 0, the current appointments stay as they are.
                if (PlanId != null && PlanId > 0 && colourHolder != null)
                {
                    try
                    {
                        // The data source is detached inside a storage update before the refresh,
                        // so the appointments are rebuilt only from the refreshed Tasks.
                        scheduler.Storage.BeginUpdate();
                        scheduler.Storage.AppointmentStorage.DataSource = null;
                    }
                    finally
                    {
                        scheduler.Storage.EndUpdate();
                    }
                    // The tooltip template of each of the five views is first cleared and then
                    // assigned again from the AppointmentTooltipContentTemplate resource.
                    scheduler.MonthView.AppointmentToolTipContentTemplate = null;
                    scheduler.DayView.AppointmentToolTipContentTemplate = null;
                    scheduler.WeekView.AppointmentToolTipContentTemplate = null;
                    scheduler.WorkWeekView.AppointmentToolTipContentTemplate = null;
                    scheduler.TimelineView.AppointmentToolTipContentTemplate = null;
                    scheduler.MonthView.AppointmentToolTipContentTemplate = this.Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
                    scheduler.DayView.AppointmentToolTipContentTemplate = this.Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
                    scheduler.WeekView.AppointmentToolTipContentTemplate = this.Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
                    scheduler.WorkWeekView.AppointmentToolTipContentTemplate = this.Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
                    scheduler.TimelineView.AppointmentToolTipContentTemplate = this.Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
                    // Reloads this plan's tasks from the server. The two false arguments are
                    // passed to JobTasksQuery as they stand.
                    var loadSP = domainService.Refresh<WorkBook.Server.Services.JobBook.JobScheduling.Task>(domainService.JobTasksQuery((int)PlanId, false, false));
                    
                    loadSP.Completed += (s1, e1) =>
                        {
                            try
                            {
                                scheduler.Storage.BeginUpdate();
                                // Binding and converting colour Ids to label indexes happen inside
                                // one storage update, so the scheduler reads TColourID only after
                                // it holds indexes.
                                scheduler.Storage.AppointmentStorage.DataSource = domainService.Tasks;
                                SetColorForTask();
                            }
                            finally
                            {
                                scheduler.Storage.EndUpdate();
                            }
                        };
                    
                }
            }
        }
        #endregion
        private void barButtonItem_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // These items appear only on the appointment menu, so a selected appointment is
            // expected at index 0.
            MyAppointmentController controller

            = new MyAppointmentController(scheduler, scheduler.SelectedAppointments[0]);
            if (e.Item == this.bbiMarkEntieTaskAsCompleted)
            {
                // Marks the whole task as done for the current user's account.
                TaskHelper.SetTaskToDone((int)controller.TaskId, MainPage.Instance.CurrentAccount.UserID, true);
            }
            else if (e.Item == this.bbiConversation)
            {
                // The tag values 7 and 4 are passed through to TaskControlHelper.Show at the saved
                // placement.
                this.taskControlHelperShow(this.TaskControlHelperCurrentPlacement, tag: 7);
            }
            else if (e.Item == this.bbiDoTimeEntry)
            {
                this.taskControlHelperShow(this.TaskControlHelperCurrentPlacement, tag: 4);
            }
        }
        /// <summary>
        /// Toggles the task card. If it is already open at the requested placement, it is hidden;
        /// otherwise it is pointed at the task and shown there, and that placement is saved. With
        /// no appointment selected, nothing happens, even when a taskId is passed in. When no
        /// taskId is given, the selected appointment's TaskId is used.
        /// </summary>
        private void taskControlHelperShow(Placement placement, int? taskId = null, int? tag = null)
        {
            if (!this.scheduler.SelectedAppointments.Any()) return;

            MyAppointmentController controller
            = new MyAppointmentController(scheduler, scheduler.SelectedAppointments[0]);

            if (taskId == null && controller != null)
                taskId = controller.TaskId;

            // For example, clicking TaskInfoRight shows the card as a Sidebar, and clicking it
            // again hides it. Clicking TaskInfoBottom while the Sidebar is open moves the card to
            // Control.
            if (this.taskControlHelper.IsOpened && TaskControlHelperCurrentPlacement == placement)
            {
                this.taskControlHelper.Show(Placement.Hide);
                return;
            }

            this.taskControlHelper.TaskId = taskId;

            this.taskControlHelper.Show(placement, tag);
            TaskControlHelperCurrentPlacement = placement;
        }

        private void domainService_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The busy indicator follows the domain context on every property change.
            IsBusy = domainService.IsBusy();
        }
        private void scheduler_ActiveViewChanged(object sender, EventArgs e)
        {            
            // Keeps the radio buttons in step when the scheduler changes the view itself. The
            // setter writes the same value back to the scheduler.
            this.ScheduleActiveView = scheduler.ActiveViewType;
        }
        private void scheduler_AllowInplaceEditor(object sender, AppointmentOperationEventArgs e)
        {
            e.Allow = true;
        }

        /// <summary>
        /// The built-in appointment form is always cancelled. An existing appointment opens its
        /// task card instead. A new appointment opens the create-task dialog, and the appointment
        /// reaches storage only after the new task has been saved.
        /// </summary>
        private void scheduler_EditAppointmentFormShowing(object sender, EditAppointmentFormEventArgs e)
        {
            e.Cancel = true;
            MyAppointmentController controller = new MyAppointmentController(sender as SchedulerControl, e.Appointment);
            if (!controller.IsNewAppointment)
            {
                this.taskControlHelperShow(this.TaskControlHelperCurrentPlacement, controller.TaskId);
            }
            else
            {
                    // The callback gets the Id of the created task. It fetches that task from the
                    // server and copies its times, name and TaskId onto the pending appointment.
                    var taskDlg = TaskHelper.CreateTask(false, null, newTaskId =>
                    {
                        domainService.GetTask(newTaskId).Completed += (s2, e2) =>
                        {
                            var getTaskOperation = (InvokeOperation<WorkBook.Server.Services.JobBook.JobScheduling.Task>)s2;
                            var newTask = getTaskOperation.Value;

                            // A task with no time runs over whole days. With EndDate 5 March and
                            // no EndTime, the appointment ends at 6 March 00:00, so the end day is
                            // fully covered. With EndTime 14:30, it ends on 5 March at 14:30.
                            e.Appointment.Start = newTask.StartTime.HasValue ? newTask.StartDate.Add(newTask.StartTime.Value.TimeOfDay) : newTask.StartDate;
                            e.Appointment.End = newTask.EndTime.HasValue ? newTask.EndDate.Add(newTask.EndTime.Value.TimeOfDay) : newTask.EndDate.AddDays(1);
                            e.Appointment.Subject = newTask.TName;
                            e.Appointment.CustomFields["TaskId"] = newTask.TaskId;

                            // Every loaded task goes back to colour Ids before the submit, since
                            // the attached task already carries an Id. After the submit completes,
                            // SetColorForTask turns all of them, the new one included, into
                            // indexes again.
                            SetColorIdForTask();
                            domainService.Tasks.Attach(newTask);
                            domainService.SubmitChanges().Completed += (s3, e3) =>
                            {
                                SetColorForTask();
                                var op = s3 as OperationBase;
                                // The appointment is added only if the submit succeeded. Because
                                // its TaskId is set by now, Storage_AppointmentInserting lets it
                                // through.
                                if (op != null && !op.HasError)
                                {
                                    scheduler.Storage.AppointmentStorage.Add(e.Appointment);
                                }
                            };
                        };
                    }, null);

                    // The dialog is prefilled from the selected time range. The times are set only
                    // when they are not midnight, so selecting whole days creates a task with
                    // dates only.
                    taskDlg.TaskName = controller.Subject;
                    taskDlg.StartDate = controller.Start;
                    taskDlg.EndDate = controller.End;

                    if (controller.Start.TimeOfDay != TimeSpan.Zero)
                    {
                        taskDlg.StartTime = controller.Start;
                    }

                    if (controller.End.TimeOfDay != TimeSpan.Zero)
                    {
                        taskDlg.EndTime = controller.End;
                    }

                    if (this.JobId != null) 
                    {
                        taskDlg.JobId = this.JobId.Value;
                    }

                    // Passed to the new task as its PlanId.
                    taskDlg.PlanId = this.PlanId.Value;

                    return;
                    
                
            }
        }
        private void scheduler_PopupMenuShowing(object sender, SchedulerMenuEventArgs e)
        {
            // The appointment menu is changed by position: link 6 is hidden, link 0 is relabelled
            // as opening the task card with a task icon, and the three custom items are added. On
            // the default menu, the first item is relabelled as creating a new task.
            var popupMenu = (SchedulerPopupMenu)e.Menu;
            if (popupMenu.Name == SchedulerMenuItemName.AppointmentMenu)
            {
                // The icon is loaded from the WorkBook.SharedResources assembly each time the menu
                // opens.
                var image = new System.Windows.Media.Imaging.BitmapImage();
                image.SetSource(
                    Application.GetResourceStream(new Uri(@"WorkBook.SharedResources;component/Resources/Task.png", UriKind.RelativeOrAbsolute)).Stream);
                

                var bl = (BarButtonItemLink)popupMenu.ItemLinks[6];
                bl.Visibility = Visibility.Collapsed;

                bl = (BarButtonItemLink)popupMenu.ItemLinks[0];
                bl.Item.Content = SharedResources.Language.Strings.IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_OPENTASKCARD;
                bl.Item.Glyph = image;

                e.Customizations.Add(bbiMarkEntieTaskAsCompleted);
                e.Customizations.Add(bbiDoTimeEntry);
                e.Customizations.Add(bbiConversation);
            }
            else if (popupMenu.Name == SchedulerMenuItemName.DefaultMenu)
            {
                var bl = (BarButtonItemLink)popupMenu.ItemLinks[0];
                bl.Item.Content = SharedResources.Language.Strings.IDS_VIEWS_HOME_SIMPLETASKVIEW_TASKLIST_BUTTON_CREATENEWTASK;
            }
        }

        /// <summary>
        /// Replaces each task's colour Id with that colour's label index. A task whose TColourID
        /// matches no colour Id keeps its value. With colours 3, 7 and 9, a TColourID of 7 becomes
        /// 1.
        /// </summary>
        private void SetColorForTask()
        {
            
            domainService.Tasks.ForEach(a =>
                {
                    var holder = colourHolder.FirstOrDefault(x => x.Id == a.TColourID);
                    if (holder != null)
                    {
                        a.TColourID = holder.Index;
                    }
                });
        }

        /// <summary>
        /// Turns each task's TColourID from a label index back into its colour Id before a save, so
        /// the tasks that were only converted send their stored Id and not the index.
        /// </summary>
        private void SetColorIdForTask()
        {
            domainService.Tasks.ForEach(a =>
                {
                    // This is the reverse lookup: with colours 3, 7 and 9, a TColourID of 1
                    // becomes 7.
                    var holder = colourHolder.FirstOrDefault(x => x.Index == a.TColourID);
                    if (holder != null)
                    {
                        a.TColourID = holder.Id;
                    }
                });
        }
        private void ShowContextMenu_Click(object sender, RoutedEventArgs e)
        {
        }
        private void ShowContextMenuColour_Click(object sender, RoutedEventArgs e)
        {
            var button = (System.Windows.Controls.Button)sender;
            // Opens the context menu attached to the clicked button in code.
            ContextMenuService.GetContextMenu(button).IsOpen = true;
        }
        private void scheduler_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the selected appointment's subject in tblSelectedApt. If the card is open, it
            // follows the new selection. An empty selection clears the text.
            if (scheduler.SelectedAppointments.Count > 0)
            {
                MyAppointmentController controller = new MyAppointmentController(scheduler, scheduler.SelectedAppointments[0]);
                if (controller != null)
                {
                    if (this.taskControlHelper.IsOpened)
                    {
                        this.taskControlHelper.TaskId = controller.TaskId;
                    }
                    tblSelectedApt.Text = controller.Subject;
                }
            }
            else
            {
                tblSelectedApt.Text = "";
            }
        }
        /// <summary>
        /// Deletion takes two passes. The first event for a task is cancelled and a confirmation is
        /// shown. On OK, the task is removed on the server, and after success appointment.Delete()
        /// raises this event again. Because deleteTaskId now equals taskIdToDelete, that second
        /// pass is not cancelled, and the field is reset below. An appointment whose TaskId does
        /// not parse as an int is deleted without asking.
        /// </summary>
        private void Storage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            //Confirm Delete record as per id
            Appointment appointment = e.Object as DevExpress.XtraScheduler.Appointment;
            int deleteTaskId = 0;
            if (int.TryParse(appointment.CustomFields["TaskId"].ToString(), out deleteTaskId))
            {
                if (taskIdToDelete == null || deleteTaskId != taskIdToDelete)
                {
                    e.Cancel = true;
                    // The prompt shows message 64401, then the appointment's subject, description
                    // and start.
                    string messageForDelete = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(64401) + Environment.NewLine + Environment.NewLine + appointment.Subject + Environment.NewLine + appointment.Description + Environment.NewLine + appointment.Start;

                    WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("WorkBook", messageForDelete, MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                    confirm.Closed += delegate
                    {
                        if (confirm.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                        {
                            taskIdToDelete = deleteTaskId;
                            MyAppointmentController controller = new MyAppointmentController(scheduler, appointment);
                            // If the task is not among the loaded Tasks, the confirmation does
                            // nothing: nothing is submitted, and the appointment stays.
                            var taskToDelete = domainService.Tasks.FirstOrDefault<WorkBook.Server.Services.JobBook.JobScheduling.Task>(x => x.TaskId == controller.TaskId);
                            if (taskToDelete != null)
                            {
                                SetColorIdForTask();
                                domainService.Tasks.Remove(taskToDelete);
                                domainService.SubmitChanges().Completed += delegate(object s, EventArgs args)
                                    {
                                        SetColorForTask();
                                        var op = s as OperationBase;
                                        if (op != null && !op.HasError)
                                        {
                                            appointment.Delete();
                                        }
                                    };
                            }
                        }
                    };
                    confirm.Show();
                    return;
                }
            }
            taskIdToDelete = null;
        }
        private void Storage_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
            MyAppointmentController controller = new MyAppointmentController(scheduler, e.Object as Appointment);
            if (controller.TaskId == null)
            {
                e.Cancel = true;
                scheduler.ShowEditAppointmentForm(e.Object as Appointment);
            }
        }
        private void Storage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            // Set only by taskControlHelper_TaskChanged. It skips the change notifications
            // caused by copying the task card's values onto the appointment, so those values are
            // not submitted again. The flag is cleared once the copying is done.
            if (changedByExternal)
            {
                return;
            }

            // Only the first changed appointment is written back to its task.
            Appointment appointment = e.Objects[0] as DevExpress.XtraScheduler.Appointment;
            MyAppointmentController controller = new MyAppointmentController(scheduler, appointment as Appointment);
            var taskUpdated = domainService.Tasks.FirstOrDefault<WorkBook.Server.Services.JobBook.JobScheduling.Task>(x => x.TaskId == controller.TaskId);
            if (taskUpdated != null)
            {
                // LabelId is a label index, so the colour is looked up by Index. This happens
                // before SetColorIdForTask changes the tasks.
                var colorLabel = colourHolder.FirstOrDefault(x => x.Index == controller.LabelId);
                SetColorIdForTask();
                
                taskUpdated.TName = appointment.Subject;

                // StartTime and EndTime are first copied in full and then cleared for whole-day
                // values. For example, a start at 00:00 gives a date-only start.
                taskUpdated.StartDate = appointment.Start.Date;
                taskUpdated.StartTime = appointment.Start;

                taskUpdated.EndDate = appointment.End.Date;
                taskUpdated.EndTime = appointment.End;

                if (appointment.Start.TimeOfDay == new TimeSpan(0, 0, 0))
                {
                    taskUpdated.StartTime = null;
                } 

                // End rules: an end at 23:59:59 keeps only the date. An end at another time sets
                // EndDateTime to that time. An end at exactly midnight, such as 6 March 00:00 from
                // a whole-day task, becomes 5 March 23:59:59 with no EndTime. This is the
                // counterpart of the AddDays(1) applied when appointments are built.
                if (taskUpdated.EndTime.Value.TimeOfDay == new TimeSpan(23, 59, 59))
                {
                    taskUpdated.EndTime = null;
                }
                else if (taskUpdated.EndTime.Value.TimeOfDay != new TimeSpan(0, 0, 0))
                {
                    taskUpdated.EndDateTime = taskUpdated.EndTime.Value;
                }
                else
                {
                    taskUpdated.EndDateTime = taskUpdated.EndDate.AddSeconds(-1);
                    taskUpdated.EndDate = taskUpdated.EndDateTime;
                    taskUpdated.EndTime = null;
                }

                // When the label index matches no colour, the task keeps the Id that
                // SetColorIdForTask has just restored.
                taskUpdated.TColourID = colorLabel == null ? taskUpdated.TColourID : colorLabel.Id;

                domainService.SubmitChanges().Completed += delegate
                {
                    // Indexes are restored when the submit completes, whether it succeeded or not.
                    SetColorForTask();
                };
            }
        }
        /// <summary>
        /// Copies the card's saved values onto the selected appointment while changedByExternal is
        /// set, so Storage_AppointmentsChanged does not submit them again. The flag is cleared in
        /// finally, even if a copy fails.
        /// </summary>
        void taskControlHelper_TaskChanged(object sender, TaskControlHelper.TaskChangedEventArgs e)
        {
            Appointment selectedTask = scheduler.SelectedAppointments.FirstOrDefault();
            if (selectedTask != null && e.SelectedTask != null)
            {
                changedByExternal = true;
                try
                {
                // The card gives a colour Id, which is turned into the label index that the
                // appointment needs. When no colour matches, the label is left unchanged.
                var colorLabel = colourHolder.FirstOrDefault(x => x.Id == e.SelectedTask.TColourID);
                selectedTask.Start = e.SelectedTask.StartTime.HasValue ? e.SelectedTask.StartDate.Add(e.SelectedTask.StartTime.Value.TimeOfDay) : e.SelectedTask.StartDate;
                // The end uses the same whole-day rule as new appointments: with no EndTime, the
                // appointment ends at midnight after EndDate.
                selectedTask.End = e.SelectedTask.EndTime.HasValue ? e.SelectedTask.EndDate.Add(e.SelectedTask.EndTime.Value.TimeOfDay) : e.SelectedTask.EndDate.AddDays(1);
                selectedTask.Subject = e.SelectedTask.TName;
                if (colorLabel != null)
                {
                    selectedTask.LabelId = colorLabel.Index;
                }
                }
                finally
                {
                    changedByExternal = false;
                }
            }
        }

        #region R2.03A private methods
        private void TaskInfoRight_Click(object sender, RoutedEventArgs e)
        {
            // The three buttons open the card as Sidebar, Control or Dialog. A second click at the
            // open placement hides it.
            taskControlHelperShow(Placement.Sidebar);
        }

        private void TaskInfoBottom_Click(object sender, RoutedEventArgs e)
        {
            taskControlHelperShow(Placement.Control);
        }

        private void TaskInfoDialog_Click(object sender, RoutedEventArgs e)
        {
            taskControlHelperShow(Placement.Dialog);
        }
        #endregion
    }
}
