/*
 * Code-behind for a scheduler page that shows one employee's task bookings as appointments. The
 * appointments are bound to booking records loaded through a domain context, and the page lets the
 * user copy, move, delete and open them. The constructor sets up the scheduler's field mappings,
 * event handlers, menus and work days, then restores the saved view and colour scheme. The canLoad
 * flag keeps property setters from querying until that setup is done. OnLoadData clears the
 * appointment source, refreshes the records for the shown user and colour method, and rebinds them
 * when the query completes. Storage events check each change against the lock flag, task period
 * and allocated hours, then edit the records and submit them, while popup menu items open task
 * dialogs for the first selected appointment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Scheduler;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.TimeEntry; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.Authentication.TimeReg; (namespace held by no part)
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.SchedulingBook.TaskSchedule;
using WorkBook.Server.Services.Todo.Approval.PersonalCalendar;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.Server.Services;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Scheduler.UI;
using DevExpress.Xpf.Bars;
// using DevExpress.Xpf.Scheduler.Menu; (namespace held by no part)
using DevExpress.Xpf.Scheduler.Drawing;
using DevExpress.XtraScheduler;
// using DevExpress.XtraScheduler.UI; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Core;
using WorkBook.Client.Common.Utilities;
using Task = System.Threading.Tasks.Task;
using System.Windows.Resources;
using WorkBook.Client.Views.Scheduling;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using WorkBook.Client.Views.Job; (namespace held by no part)
using WorkBook.UI.Controls;
// using WorkBook.Client.Helper.TimeEntry; (namespace held by no part)
// using DevExpress.Printing.Core; (namespace held by no part)
using System.Globalization;
namespace WorkBook.Client.Views.Todo_Book.Approval
{
[UriMapping("Todo/TaskAndActivities/CalendarUserView")]
	public partial class PersonalCalendar : BasePageView
	{
        /// <summary>
        /// View-switching menu with day, work week, week, month and timeline entries, built in
        /// ContextMenuSetup and opened by ShowContextMenu_Click.
        /// </summary>
        private System.Windows.Controls.ContextMenu contextMenu;
        /// <summary>
        /// Holds the single "Colour scheme" submenu; ShowContextMenuColour_Click toggles it open
        /// and shut.
        /// </summary>
        private System.Windows.Controls.ContextMenu contextMenuColour;
        /// <summary>
        /// One task card window reused for every appointment. ViewBriefing and ViewConversation
        /// pick its tab before showing it, and the Closed handler attached in the constructor
        /// reloads the calendar when the card reports NeedToRefresh.
        /// </summary>
        private WBTaskControlChildWindow wbTaskControl;
        private int todayNumber;
        /// <summary>
        /// Employee whose calendar is shown; written through CurrentUserId, whose setter also
        /// rebuilds the scheduler resource and requests a load.
        /// </summary>
        private int? currentUserId;
        private bool editAble;
        /// <summary>
        /// Colour scheme value passed to the booking query; null means no scheme was chosen, and
        /// the ColorMethod getter then yields 1.
        /// </summary>
        private int? colorMethod;
        /// <summary>
        /// Last active view type; OnLoadData re-applies it once fresh data is bound, and
        /// scheduler_ActiveViewChanged keeps it in step with the scheduler.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerViewType viewState;
        /// <summary>
        /// Stays false until the constructor has restored the saved view and colour scheme, so
        /// loads requested by the CurrentUserId and ColorMethod setters during construction return
        /// early instead of querying.
        /// </summary>
        private bool canLoad;

        /// <summary>
        /// The getter reads DateTime.Now on every call and does not use todayNumber; the setter
        /// stores the value and raises a change notification for bindings.
        /// </summary>
        public int TodayNumber { get { return System.DateTime.Now.Day; } set { todayNumber = value; NotifyPropertyChanged("TodayNumber"); } }

        /// <summary>
        /// Loads resource capacity profiles; scheduler_QueryWorkTime reads them to mark each day's
        /// office hours.
        /// </summary>
        TaskScheduleDomainContext taskDomainService = new TaskScheduleDomainContext();
        /// <summary>
        /// Used by MarkTaskAsCompleted to set a task resource to done on the server.
        /// </summary>
        TaskListDomainContext todoDomainService= new TaskListDomainContext();

        /// <summary>
        /// Task id of the first selected appointment. It is null when the scheduler is missing,
        /// nothing is selected, or the TaskId custom field is null or of any type other than int.
        /// Callers that read .Value need a selection with an int TaskId.
        /// </summary>
        public int? CurrentTaskId { get { return scheduler == null || scheduler.SelectedAppointments.Count <= 0 ? (int?)null : scheduler.SelectedAppointments[0].CustomFields["TaskId"] != null && scheduler.SelectedAppointments[0].CustomFields["TaskId"].GetType() == typeof(int) ? (int?)scheduler.SelectedAppointments[0].CustomFields["TaskId"] : null; } }
		public int? CurrentUserId {
			get { return currentUserId; }
			// The setter needs a non-null value because it reads CurrentUserId.Value. It clears
			// the resource storage, adds one resource with the employee id and the sub menu's
			// employee name as caption, then asks OnLoadData for fresh bookings.
			set {
				currentUserId = value;
				var name = MainPage.Instance.Menu.TodoSubMenu.EmpName;
				scheduler.Storage.ResourceStorage.Clear();
				var resource = this.scheduler.Storage.CreateResource(CurrentUserId.Value);
				resource.Caption = name;
				scheduler.Storage.ResourceStorage.Add(resource);
				OnLoadData (LoadDataOperationArgs.IncludeCalculatedFields);
			}
		}
		public int? ColorMethod
		{
			// Reads as 1 when nothing is set. The setter reloads the bookings with the new scheme
			// and stores the value under the PersonalCalendarViewColourMethod setting that the
			// constructor restores.
			get { return colorMethod ?? 1; }
			set { colorMethod = value; OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
            SettingHelper.UpdateAppSetting<int>("PersonalCalendarViewColourMethod", value);
            }
		}

        /// <summary>
        /// Holds the CalendarCapUseds booking records that the scheduler binds to; most handlers
        /// below edit that collection and submit it through this context.
        /// </summary>
        private PersonalCalendarDomainContext domainService = new PersonalCalendarDomainContext();
        /// <summary>
        /// True only when a non-null user is shown and that user is the logged-in account. The
        /// getter computes the value, writes it through the setter into editAble and returns it, so
        /// each read reflects the current user.
        /// </summary>
        public bool EditAble { get{return EditAble = (CurrentUserId == MainPage.Instance.CurrentAccount.UserID && CurrentUserId != null);}set{ editAble = value; } }
        public DevExpress.XtraScheduler.SchedulerViewType ViewState { 
            get { return viewState; }
            set { viewState = value;NotifyPropertyChanged("ViewState"); }
        }
        /// <summary>
        /// Read once when the page is built; Storage_AppointmentChanging compares it with the ETC
        /// mode values to decide whether exceeding the allocated hours blocks a change.
        /// </summary>
        public int ETCEnabled = EnumMessageBasicSettingHelper.GetBasicSetting<int>((int)SetBasicMsgId.ETCFunctionality);
        /// <summary>
        /// Extra popup menu entries, created once in the constructor and added again to the
        /// scheduler's built-in menus by scheduler_PopupMenuShowing each time a menu opens; all of
        /// them route clicks to barButtonItem_ItemClick.
        /// </summary>
        DevExpress.Xpf.Bars.BarButtonItem bbiAddAnExistingTask;
        DevExpress.Xpf.Bars.BarButtonItem bbiMakeTimeEntry;
        DevExpress.Xpf.Bars.BarButtonItem bbiMarkEntieTaskAsCompleted;
        DevExpress.Xpf.Bars.BarButtonItem bbiRequestMoreTime;
        DevExpress.Xpf.Bars.BarButtonItem bbiViewBriefing;
        DevExpress.Xpf.Bars.BarButtonItem bbiMoveCalendarItemToJob;
        DevExpress.Xpf.Bars.BarButtonItem bbiConversation;
        DevExpress.Xpf.Bars.BarButtonItem bbiAddTag;
        public PersonalCalendar()
        {
            NewLoadDataMethod = true;
            // InitializeComponent must run before anything touches scheduler; the CurrentUserId
            // assignment below already uses it.
            InitializeComponent();
            bbiAddAnExistingTask = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiAddAnExistingTask", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_ADDANEXISTINGTASK, Glyph = GUI.GetImage("TaskAdd.png").Source };
            bbiMakeTimeEntry = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiMakeTimeEntry", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MAKETIMEENTRY, Glyph = GUI.GetImage("TimeReg_16pix.png").Source };
            bbiMarkEntieTaskAsCompleted = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiMarkEntieTaskAsCompleted", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_MARKENTIRETASKASCOMPLETED, Glyph = GUI.GetImage("Finance-checklist-ok-icon.png").Source };
            bbiRequestMoreTime = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiRequestMoreTime", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_REQUESTMORETIMEETC, Glyph = GUI.GetImage("TaskHourAllocationTotal.png").Source };
            bbiViewBriefing = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiViewBriefing", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWBRIEFING, Glyph = GUI.GetImage("Note_16.png").Source };
            bbiMoveCalendarItemToJob = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiMoveCalendarItemToJob", Content = "Move calendar item to job", Glyph = GUI.GetImage("MoveTaskTo_16.png").Source };
            bbiConversation = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiConversation", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_VIEWCONVERSATION, Glyph = GUI.GetImage("Conversation_16.png").Source };
            bbiAddTag = new DevExpress.Xpf.Bars.BarButtonItem() { Name = "bbiAddTag", Content = Strings.IDS_VIEWS_TODO_BOOK_APPROVAL_PERSONALCALENDAR_BARBUTTONITEM_ADDTAG, Glyph = GUI.GetImage("TagMakeNewTag.png").Source };
            bbiAddAnExistingTask.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiMakeTimeEntry.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiMarkEntieTaskAsCompleted.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiRequestMoreTime.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiViewBriefing.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
             bbiMoveCalendarItemToJob.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiConversation.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            bbiAddTag.ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(barButtonItem_ItemClick);
            // Link indexes place the entries inside the built-in menus. bbiAddAnExistingTask and
            // bbiMakeTimeEntry both use 1. They do not meet, because the first is added only to
            // the empty-slot menu and the second only to the appointment menu.
            bbiAddAnExistingTask.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 1);
            bbiMakeTimeEntry.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 1);
            bbiMarkEntieTaskAsCompleted.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 2);
            bbiRequestMoreTime.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 3);
            bbiViewBriefing.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 4);
            bbiMoveCalendarItemToJob.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 5);
            bbiConversation.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 6);
            bbiAddTag.SetValue(BarItemLinkActionBase.ItemLinkIndexProperty, 7);
            // All three contexts report to one handler, so the page stays busy while any of them
            // is working.
            taskDomainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
            todoDomainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
            domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainService_PropertyChanged);
            // Runs the setter while canLoad is still false, so the resource is built but the load
            // it requests returns at once.
            CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            scheduler.Start = System.DateTime.Now.Date;

            // The same vertical template and horizontal style selector are shared by every view
            // that supports them, so appointments look alike when the user switches views.
            var VerticalAppointmentContentTemplate = (DataTemplate)this.Resources["VerticalAppointmentContentTemplate"];
            var HorizontalAppointmentStyleSelector = (DevExpress.Xpf.Core.WPFCompatibility.StyleSelector)scheduler.Resources["HorizontalAppointmentStyleSelector"];
            scheduler.WorkWeekView.VerticalAppointmentContentTemplate = VerticalAppointmentContentTemplate;
            scheduler.WorkWeekView.HorizontalAppointmentStyleSelector = HorizontalAppointmentStyleSelector;
            scheduler.DayView.VerticalAppointmentContentTemplate = VerticalAppointmentContentTemplate;
            scheduler.DayView.HorizontalAppointmentStyleSelector = HorizontalAppointmentStyleSelector;
            scheduler.MonthView.HorizontalAppointmentStyleSelector = HorizontalAppointmentStyleSelector;
            scheduler.TimelineView.HorizontalAppointmentStyleSelector = HorizontalAppointmentStyleSelector;
            scheduler.WeekView.HorizontalAppointmentStyleSelector = HorizontalAppointmentStyleSelector;


            scheduler.MonthView.AppointmentToolTipContentTemplate = Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
            scheduler.DayView.AppointmentToolTipContentTemplate = Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
            scheduler.WeekView.AppointmentToolTipContentTemplate = Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
            scheduler.WorkWeekView.AppointmentToolTipContentTemplate = Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
            scheduler.TimelineView.AppointmentToolTipContentTemplate = Resources["AppointmentTooltipContentTemplate"] as DataTemplate;
            // With Custom, the AllowInplaceEditor, AllowAppointmentEdit, AllowAppointmentDelete
            // and AllowAppointmentCreate handlers below decide per appointment; multi-select is
            // off, so handlers can work with the first selected appointment.
            scheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.Custom;
            scheduler.OptionsCustomization.AllowAppointmentMultiSelect = false;
            scheduler.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.Custom;
            scheduler.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.Custom;
            scheduler.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.Custom;
            // Storage events carry user changes into the booking records: inserts and changes are
            // validated and merged, and deletes go through a confirmation step.
            scheduler.Storage.AppointmentChanging += new PersistentObjectCancelEventHandler(Storage_AppointmentChanging);
            scheduler.Storage.AppointmentsChanged += new PersistentObjectsEventHandler(Storage_AppointmentsChanged);
            scheduler.Storage.AppointmentsInserted += new PersistentObjectsEventHandler(Storage_AppointmentsInserted);
            scheduler.Storage.AppointmentDeleting += new PersistentObjectCancelEventHandler(Storage_AppointmentDeleting);
            scheduler.Storage.AppointmentsDeleted += new PersistentObjectsEventHandler(Storage_AppointmentsDeleted);
            scheduler.Storage.AppointmentInserting += new PersistentObjectCancelEventHandler(Storage_AppointmentInserting);
            scheduler.EditAppointmentFormShowing += new AppointmentFormEventHandler(scheduler_EditAppointmentFormShowing);
            this.scheduler.AllowInplaceEditor += new AppointmentOperationEventHandler(this.scheduler_AllowInplaceEditor);
            this.scheduler.AppointmentViewInfoCustomizing += new AppointmentViewInfoCustomizingEventHandler(scheduler_AppointmentViewInfoCustomizing);
            this.scheduler.AllowAppointmentEdit += new AppointmentOperationEventHandler(scheduler_AllowAppointmentEdit);
            this.scheduler.AllowAppointmentDelete += new AppointmentOperationEventHandler(scheduler_AllowAppointmentDelete);
            this.scheduler.AllowAppointmentCreate += new AppointmentOperationEventHandler(scheduler_AllowAppointmentCreate);
            this.scheduler.ActiveViewChanged += new EventHandler(scheduler_ActiveViewChanged);
            this.scheduler.QueryWorkTime += new QueryWorkTimeEventHandler(this.scheduler_QueryWorkTime);
            this.scheduler.PopupMenuShowing += new SchedulerMenuEventHandler(this.scheduler_PopupMenuShowing);
            // These standard mappings name properties of the CalendarCapUsed records bound in
            // OnLoadData; the Location slot carries TaskColorRGB.
            scheduler.Storage.AppointmentStorage.Mappings.Subject = "Subject";
            scheduler.Storage.AppointmentStorage.Mappings.Start = "StartDate";
            scheduler.Storage.AppointmentStorage.Mappings.End = "EndDate";
            scheduler.Storage.AppointmentStorage.Mappings.ResourceId = "ResourceID";
            scheduler.Storage.AppointmentStorage.Mappings.Description = "Description";
            scheduler.Storage.AppointmentStorage.Mappings.AllDay = "AllDay";
            scheduler.Storage.AppointmentStorage.Mappings.Label = "Label";
            scheduler.Storage.AppointmentStorage.Mappings.Location = "TaskColorRGB";
            // Custom fields expose task data on each appointment. Handlers read them by these
            // names, and casts such as (int)CustomFields["TaskId"] depend on the types of the
            // record properties behind them.
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("CapUsedRecId", "CapUsedRecId"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskStartDate", "TaskStartDate"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskEndDate", "TaskEndDate"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskResId", "TaskResId"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("CustomerName", "CustomerName"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("JobText", "JobText"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("PhaseText", "PhaseText"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskText", "TaskText"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskResponsible", "TaskResponsible"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskResHours", "TaskResHours"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("HoursUsed", "HoursUsed"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("ResourceList", "ResourceList"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("IsLocked", "IsLocked"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskId", "TaskId"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("TaskResponsibleId", "TaskResponsibleId"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("IsJobBillable", "IsJobBillable"));
            scheduler.Storage.AppointmentStorage.CustomFieldMappings.Add(new SchedulerCustomFieldMapping("PlanEtc", "PlanEtc"));
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
			var st = 0;
            // Restores the saved view type; a missing or unparsable setting leaves st at 0, which
            // is cast to the enum value 0.
            int.TryParse(SettingHelper.GetAppSetting<string>("PersonalCalendarView"), out st);
            ViewState = (DevExpress.XtraScheduler.SchedulerViewType)st;
            st = 0;
            // A saved colour scheme of 0, or one that does not parse, becomes null so the getter
            // falls back to 1.
            int.TryParse(SettingHelper.GetAppSetting<string>("PersonalCalendarViewColourMethod"), out st);
            if (st == 0)
                ColorMethod = null;
            else
            ColorMethod = st;
            
            // From here on OnLoadData queries for real. ContextMenuSetup must follow the colour
            // restore, because it ticks the menu entry that matches ColorMethod.
            canLoad = true;
            ContextMenuSetup();
            SetupWorkDays();
            wbTaskControl = new WBTaskControlChildWindow();
            wbTaskControl.Closed += (s2, e2) =>
                {
                    // Reloads only when the task card flags that something changed, so closing an
                    // untouched card costs no query.
                    if (wbTaskControl.wbTaskControl.NeedToRefresh)
                    {
                        OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
                    }
                };
            // Replaces the built-in labels with three keyed "1" to "3", each described by the
            // matching value of the scheduling priority register; new tasks created from an empty
            // slot get PriorityId 2.
            scheduler.Storage.AppointmentStorage.Labels.Clear();
            var b = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 246, 63, 14));
            scheduler.Storage.AppointmentStorage.Labels.Add(new DevExpress.Xpf.Scheduler.AppointmentLabel(b.Color, "1", EnumMessageBasicSettingHelper.GetEnumDescByVal((int)EnumMessage.SchedulingPriorityRegister, 1).EnumDescr1));
            b = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 14, 246, 52));
            scheduler.Storage.AppointmentStorage.Labels.Add(new DevExpress.Xpf.Scheduler.AppointmentLabel(b.Color, "2", EnumMessageBasicSettingHelper.GetEnumDescByVal((int)EnumMessage.SchedulingPriorityRegister, 2).EnumDescr1));
            b = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 130, 236, 248));
            scheduler.Storage.AppointmentStorage.Labels.Add(new DevExpress.Xpf.Scheduler.AppointmentLabel(b.Color, "3", EnumMessageBasicSettingHelper.GetEnumDescByVal((int)EnumMessage.SchedulingPriorityRegister, 3).EnumDescr1));
             
	    }

        

        private void barButtonItem_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Moving to a job is handled before the lock check, so it works even for locked
            // bookings. For the other entries, a selected appointment whose IsLocked field is null
            // or non-zero stops the click. With nothing selected the check is skipped, which lets
            // "add an existing task" work from the empty-slot menu.
            if (e.Item == bbiMoveCalendarItemToJob)
            {
                this.MoveCalendarToJob();
            }
            if (scheduler.SelectedAppointments.Count > 0)
            {
                var appointment = scheduler.SelectedAppointments[0];
                bool IsLocked = true;
                if (appointment.CustomFields["IsLocked"] != null)
                {
                    IsLocked = !(((int)appointment.CustomFields["IsLocked"]) == 0);
                }
                if (IsLocked)
                {
                    return;
                }
            }
            if (e.Item == bbiAddTag)
            {
                this.AddTag();
            }
            if (e.Item == bbiConversation)
            {
                this.ViewConversation();
            }
            if (e.Item == bbiViewBriefing)
            {
                this.ViewBriefing();
            }
            if (e.Item == bbiRequestMoreTime)
            {
                this.RequestMoreTime();
            }
            if (e.Item == bbiMarkEntieTaskAsCompleted)
            {
                this.MarkTaskAsCompleted();
            }
            if (e.Item == bbiMakeTimeEntry)
            {
                this.MakeTimeEntry();
            }
            if (e.Item == bbiAddAnExistingTask)
            {
                this.AddExixtingTask();
            }
        }
        private void MoveCalendarToJob()
        {
            // Needs a selected appointment with an int TaskId; the callback reloads the calendar
            // after the move.
            TaskHelper.MoveTaskTicket(CurrentTaskId.Value,false, ()=>OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields));
        }
        /// <summary>
        /// Refresh the busy indicator.
        /// </summary>
        void domainService_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ORs all three contexts, so one finishing load does not clear the busy state while
            // another is still running.
            base.IsBusy = domainService.IsBusy() || todoDomainService.IsBusy() || taskDomainService.IsBusy();
        }

        #region Appointments
        /// <summary>
        /// Determines if a certain appointment can be created.
        /// </summary>
        void scheduler_AllowAppointmentCreate(object sender, AppointmentOperationEventArgs e)
        {
           // A null appointment is allowed. Otherwise the booking must lie within TaskStartDate to
           // TaskEndDate, and the casts require both fields to be set. An end stored at midnight
           // counts as the whole of that day: 00:00 becomes 23:59:59 the same day, so a
           // 09:00–17:00 booking on the last day passes. Allow is written only when the check
           // fails.
           var apt = e.Appointment;
            if (apt == null)
            {
                e.Allow = true;
                return;
            }
            var startDate = (DateTime)apt.CustomFields["TaskStartDate"];
            var endDate = (DateTime)apt.CustomFields["TaskEndDate"];
            if (endDate.TimeOfDay == new TimeSpan(0, 0, 0))
            {
                endDate = endDate.AddDays(1).AddSeconds(-1);
            }
            if (apt.Start < startDate || apt.End > endDate)
            {
                e.Allow = false;
            }

        }

        /// <summary>
        /// Determines if a certain appointment can be deleted. 
        /// </summary>
        void scheduler_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            var apt = e.Appointment;
            // IsLocked starts true, so a null field or a disposed appointment counts as locked.
            // Deleting then needs both the user's own calendar and an unlocked booking; on another
            // employee's calendar Allow is always false.
            bool IsLocked = true;
            try
            {
                if (apt.CustomFields["IsLocked"] != null)
                {
                    IsLocked = !(((int)apt.CustomFields["IsLocked"]) == 0);
                }
            }
            catch(ObjectDisposedException)
            { }
            e.Allow = EditAble ? !IsLocked : EditAble;
        }
        /// <summary>
        /// Executed when the right-click context menu opens
        /// </summary>
        void scheduler_PopupMenuShowing(object sender, SchedulerMenuEventArgs e)
        {
            // The task glyph is loaded from the shared resources assembly on every menu opening
            // and used for the first appointment menu entry.
            BitmapImage image = new BitmapImage();
            StreamResourceInfo sri = Application.GetResourceStream(new Uri("WorkBook.SharedResources;component/Resources/Task.png", UriKind.Relative));
            image.SetSource(sri.Stream);
            SchedulerPopupMenu menu = (SchedulerPopupMenu)e.Menu;
            // For a selected all-day appointment, such as the daily total rows built by
            // CalculateTotal, the event is marked handled and none of the customizations below are
            // added.
            if (menu.Name == SchedulerMenuItemName.AppointmentMenu && scheduler.SelectedAppointments.FirstOrDefault().AllDay)
            {
                e.Handled = true;
                return;
            }
            if (menu.Name == SchedulerMenuItemName.AppointmentMenu && !scheduler.SelectedAppointments.FirstOrDefault().AllDay)
            {
                // Relabels built-in entries by position: link 0 becomes "Open task card" with the
                // task glyph, link 7 becomes "Priority" and link 6 is collapsed. These indexes
                // rely on the built-in menu keeping its order.
                BarButtonItemLink i = (BarButtonItemLink)menu.ItemLinks[0];
                i.Item.Content = "Open task card";
                i.Item.Glyph = image;
                i = (BarButtonItemLink)menu.ItemLinks[7];
                i.Item.Content = "Priority";
                i = (BarButtonItemLink)menu.ItemLinks[6];
                i.Visibility = System.Windows.Visibility.Collapsed;
                e.Customizations.Add(bbiMakeTimeEntry);
                e.Customizations.Add(bbiMarkEntieTaskAsCompleted);
                e.Customizations.Add(bbiRequestMoreTime);
                e.Customizations.Add(bbiViewBriefing);
                // CapUsedRecId must hold an int. The matching loaded record decides the
                // move-to-job entry, which appears only when IsFromExternal is true.
                var capusedrecid = (int)scheduler.SelectedAppointments.FirstOrDefault().CustomFields["CapUsedRecId"];
                var calc = domainService.CalendarCapUseds.FirstOrDefault(x => x.CapUsedRecId == capusedrecid);
                if (calc != null)
                {
                    if (calc.IsFromExternal == true)
                    {
                        e.Customizations.Add(bbiMoveCalendarItemToJob);
                    }
                }
                e.Customizations.Add(bbiConversation);
                e.Customizations.Add(bbiAddTag);
            }
            else if (menu.Name == SchedulerMenuItemName.DefaultMenu)
            {
                // In the empty-slot menu, link 1 is hidden.
                menu.ItemLinks[1].IsVisible = false;
            }
            if (menu.Name == SchedulerMenuItemName.DefaultMenu)
            {
                // The empty-slot menu's first entry is renamed "New Task"; choosing it reaches
                // scheduler_EditAppointmentFormShowing as a new appointment.
                BarButtonItemLink i = (BarButtonItemLink)menu.ItemLinks[0];
                i.Item.Content = "New Task";
                // The "add an existing task" entry appears when the AllowQuickTask setting is on,
                // or when the account type value is at most the WorkBookSupervisor value.
                if (EnumMessageBasicSettingHelper.GetBasicSetting((int)SetBasicMsgId.AllowQuickTask).ToBool() || MainPage.Instance.CurrentAccount.UserAcountType <= (int)EnumAccountType.WorkBookSupervisor)
                {
                    e.Customizations.Add(bbiAddAnExistingTask);
                }
            }
           
        }

        /// <summary>
        /// Called for each working day shown on screen
        /// Works out the opening and closing hours for that particular day
        /// If you want to set the time differently per user, this is were you'll have to do it.
        /// </summary>
        void scheduler_QueryWorkTime(object sender, QueryWorkTimeEventArgs e)
        {
            // Days that are not work days get no work times. Profiles are sorted newest ValidFrom
            // first, so the first match for the shown user is the latest profile whatever its
            // dates. Without a profile, 08:30 to 16:30 is used. Profiles are loaded only when
            // OnLoadData gets a FullReload.
            if (scheduler.WorkDays.IsWorkDay(e.Interval.Start))
            {
                var resCaps = taskDomainService.ResCapProfiles.OrderByDescending(x => x.ValidFrom);
                var resCap = resCaps.FirstOrDefault(x => x.ResId == CurrentUserId);
                if (resCap == null)
                {
                    e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(8, 30, 0), new TimeSpan(16, 30, 0)));
                }
                else
                {

                    DateTime? start = null;
                    DateTime? end = null;
                    // Days before today get start and end both at midnight, which yields an empty
                    // 00:00–00:00 interval, so past days show no work time.
                    if (e.Interval.Start.Date < DateTime.Now.Date)
                    {
                        start = e.Interval.Start.Date;
                        end = e.Interval.Start.Date;
                    }
                    else
                   if (e.Interval.Start.DayOfWeek == DayOfWeek.Friday)
                    {
                        start = resCap.OfficeHrsFriStart;
                        end = resCap.OfficeHrsFriEnd;
                    }
                    else if (e.Interval.Start.DayOfWeek == DayOfWeek.Monday)
                    {
                        start = resCap.OfficeHrsMonStart;
                        end = resCap.OfficeHrsMonEnd;
                    }
                    else if (e.Interval.Start.DayOfWeek == DayOfWeek.Saturday)
                    {
                        start = resCap.OfficeHrsSatStart;
                        end = resCap.OfficeHrsSatEnd;
                    }
                    else if (e.Interval.Start.DayOfWeek == DayOfWeek.Sunday)
                    {
                        start = resCap.OfficeHrsSunStart;
                        end = resCap.OfficeHrsSunEnd;
                    }
                    else if (e.Interval.Start.DayOfWeek == DayOfWeek.Thursday)
                    {
                        start = resCap.OfficeHrsThuStart;
                        end = resCap.OfficeHrsThuEnd;
                    }
                    else if (e.Interval.Start.DayOfWeek == DayOfWeek.Tuesday)
                    {
                        start = resCap.OfficeHrsTueStart;
                        end = resCap.OfficeHrsTueEnd;
                    }
                    else if (e.Interval.Start.DayOfWeek == DayOfWeek.Wednesday)
                    {
                        start = resCap.OfficeHrsWedStart;
                        end = resCap.OfficeHrsWedEnd;
                    }
                    // A day whose profile start or end is null adds no work time.
                    if (start.HasValue && end.HasValue)
                    {

                        // When the end is earlier than the start, the end takes the start's time
                        // of day: a 17:00 start with a 09:00 end becomes 17:00–17:00, an empty
                        // interval.
                        if (end.Value.TimeOfDay < start.Value.TimeOfDay)
                        {
                            end = new DateTime(end.Value.Year, end.Value.Month, end.Value.Day, start.Value.Hour, start.Value.Minute, start.Value.Second);
                        }
                        // Seconds are dropped when the interval is built, so 08:30:45 becomes
                        // 08:30.
                        e.WorkTimes.Add(new TimeOfDayInterval(new TimeSpan(start.Value.Hour, start.Value.Minute, 0), new TimeSpan(end.Value.Hour, end.Value.Minute, 0)));
                    }
                }
            }
        }
        #endregion Appointments

        /// <summary>
        /// Determines when and how the Week starts for the current user.
        /// This will then present the correct working hours for each person on the scheduler.
        /// </summary>
        private void SetupWorkDays()
        {
            // Called only from the constructor, so a later switch to another employee keeps these
            // settings. The week start falls back to the account and then the company only when
            // the shown user is the logged-in one.
            var WeekStart = MainPage.Instance.Menu.TodoSubMenu.WeekStart;
            if (WeekStart == null && CurrentUserId == MainPage.Instance.CurrentAccount.UserID && CurrentUserId != null)
            {
                WeekStart = MainPage.Instance.CurrentAccount.WeekStart;
                if (WeekStart == null)
                {
                    WeekStart = MainPage.Instance.CurrentCompany.WeekStart;
                }
            }
            // When the weekend type is still null after the sub menu, the fallback ends at the
            // company's value, again only for the user's own calendar.
            var WeekendType = MainPage.Instance.Menu.TodoSubMenu.WeekendType;
            if (WeekendType == null && CurrentUserId == MainPage.Instance.CurrentAccount.UserID && CurrentUserId != null)
            {
                WeekendType = MainPage.Instance.Menu.TodoSubMenu.WeekendType;
                if (WeekendType == null)
                {
                    WeekendType = MainPage.Instance.CurrentCompany.WeekendType;
                }
            }
            // With no week start found anywhere, 7 is used; the number is cast straight to
            // FirstDayOfWeek.
            if (WeekStart == null)
                WeekStart = 7;
            scheduler.OptionsView.FirstDayOfWeek = (FirstDayOfWeek)WeekStart;
            // A null weekend type leaves the scheduler's existing work days untouched.
            if (WeekendType == null)
                return;
            List<int> WeekDates = new List<int>();
            // Weekend codes list days as 1 = Monday to 7 = Sunday, matching the loop below. Code 1
            // drops Saturday and Sunday, 2 drops Friday and Saturday, 3 drops Sunday and Friday, 4
            // drops only Sunday, and 5 drops Thursday and Friday. Any other code drops nothing, so
            // all seven days become work days.
            switch (WeekendType)
            {
                case 1:
                    WeekDates.Add(6);
                    WeekDates.Add(7);
                    break;
                case 2:
                    WeekDates.Add(5);
                    WeekDates.Add(6);
                    break;
                case 3:
                    WeekDates.Add(7);
                    WeekDates.Add(5);
                    break;
                case 4:
                    WeekDates.Add(7);
                    break;
                case 5:
                    WeekDates.Add(4);
                    WeekDates.Add(5);
                    break;
            }
            // Work days are rebuilt from scratch: with code 2, Monday to Thursday and Sunday are
            // added.
            scheduler.WorkDays.Clear();
            for (int i = 1; i <= 7; i++)
            {
                if (!WeekDates.Contains(i))
                {
                    switch (i)
                    {
                        case 1 :
                            scheduler.WorkDays.Add(WeekDays.Monday);
                            break;
                        case 2 :
                            scheduler.WorkDays.Add(WeekDays.Tuesday);
                            break;
                        case 3 :
                            scheduler.WorkDays.Add(WeekDays.Wednesday);
                            break;
                        case 4 :
                            scheduler.WorkDays.Add(WeekDays.Thursday);
                            break;
                        case 5 :
                            scheduler.WorkDays.Add(WeekDays.Friday);
                            break;
                        case 6 :
                            scheduler.WorkDays.Add(WeekDays.Saturday);
                            break;
                        case 7 :
                            scheduler.WorkDays.Add(WeekDays.Sunday);
                            break;
                    }
                }
            }
        }
        private void scheduler_ActiveViewChanged(object sender, EventArgs e)
        {
            // Saves the view as its integer value so the constructor can restore it, and updates
            // ViewState so the next OnLoadData completion does not switch back.
            SettingHelper.UpdateAppSetting<string>("PersonalCalendarView", ((int)scheduler.ActiveViewType).ToString());
            ViewState = scheduler.ActiveViewType;
        }

        #region Switching Calendars
        /// <summary>
        /// Sets up the context menu for viewing different types of calendar.
        /// </summary>
        private void ContextMenuSetup()
        {
            contextMenu = new ContextMenu();
            // Each entry carries its view type in Tag, which wbmItem_Click casts back.
            WBMenuItem item = new WBMenuItem() { Icon = SetIcon(SchedulerViewType.Day), Header=Strings.IDS_CALENDARVIEW_DAYVIEW, Tag = SchedulerViewType.Day };
            item.Click += wbmItem_Click;
            contextMenu.Items.Add(item);

            item = new WBMenuItem() { Icon = SetIcon(SchedulerViewType.WorkWeek), Header=Strings.IDS_CALENDARVIEW_WORKWEEKVIEW, Tag = SchedulerViewType.WorkWeek };
            item.Click += wbmItem_Click;
            contextMenu.Items.Add(item);

            item = new WBMenuItem() { Icon = SetIcon(SchedulerViewType.Week), Header = Strings.IDS_CALENDARVIEW_WEEKVIEW, Tag = SchedulerViewType.Week };
            item.Click += wbmItem_Click;
            contextMenu.Items.Add(item);

            item = new WBMenuItem() { Icon = SetIcon(SchedulerViewType.Month), Header = Strings.IDS_CALENDARVIEW_MONTHVIEW, Tag = SchedulerViewType.Month };
            item.Click += wbmItem_Click;
            contextMenu.Items.Add(item);

            item = new WBMenuItem() { Icon = SetIcon(SchedulerViewType.Timeline), Header=Strings.IDS_CALENDARVIEW_TIMELINEVIEW, Tag = SchedulerViewType.Timeline };
            item.Click += wbmItem_Click;
            contextMenu.Items.Add(item);

            contextMenuColour = new ContextMenu();
            item = new WBMenuItem() { Header = "Colour scheme" };
            // One entry per description in the colour method register. The entry whose EnumVal
            // equals ColorMethod is ticked and remembered, so the tick can move later.
            foreach (var type in EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessage.PersonalCalendarViewColourMethod))
            {
                WBMenuItem subitem = new WBMenuItem() { Header = type.EnumDescr1, Tag = type };
                subitem.Click += wbmItemChild_Click;
                if (type.EnumVal == ColorMethod)
                {
                    subitem.Icon = FlueBenImage();
                    prevColorMethodItem = subitem;
                }
                item.Items.Add(subitem);
            }
            contextMenuColour.Items.Add(item);
        }

        /// <summary>
        /// The currently ticked colour entry; it stays null when no register value matches
        /// ColorMethod.
        /// </summary>
        WBMenuItem prevColorMethodItem = null;
        void wbmItemChild_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Tag must hold an EnumDescr. Setting ColorMethod reloads the bookings and saves the
            // choice, then the tick moves from the previous entry to the clicked one.
            var item = sender as WBMenuItem;
            var type = item.Tag as EnumDescr;
            ColorMethod = type.EnumVal;
            if(prevColorMethodItem!=null)
            prevColorMethodItem.Icon = null;
            prevColorMethodItem = item;
            item.Icon = FlueBenImage();
        }
        private object FlueBenImage()
        {
            // A new Image is built on every call, so each ticked entry gets its own element. The
            // bitmap comes from the shared resources assembly.
            BitmapImage bi = new BitmapImage();
            string resource = "WorkBook.SharedResources;component/Resources/Checkmark_20.png";
            var fltrc = Application.GetResourceStream(new Uri(resource, UriKind.Relative)).Stream;
            bi.SetSource(fltrc);          
            return new Image() { Source = bi };
        }

        /// <summary>
        /// Used when the calendar changes between dayview, monthview , etc...
        /// </summary>
        private void wbmItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Senders that are not WBMenuItem are ignored; setting ActiveViewType fires
            // scheduler_ActiveViewChanged, which saves the choice.
            var item = sender as WBMenuItem;
            if (item != null)
            {
                scheduler.ActiveViewType = (SchedulerViewType)item.Tag;
            }
        }

        /// <summary>
        /// Returns an Icon for the context menu of that particular calendar type.
        /// </summary>
        private System.Windows.Controls.Image SetIcon(SchedulerViewType type)
        {
            // Day view and any type not listed keep the day view icon, and Gantt is mapped to it
            // explicitly.
            BitmapImage image = new BitmapImage();
            string resource = "WorkBook.SharedResources;component/Resources/DevExpress/DayView_16x16.png";
            switch (type)
            {
                case SchedulerViewType.Gantt:
                    resource = "WorkBook.SharedResources;component/Resources/DevExpress/DayView_16x16.png";
                    break;
                case SchedulerViewType.Month:
                    resource = "WorkBook.SharedResources;component/Resources/DevExpress/MonthView_16x16.png";
                    break;
                case SchedulerViewType.Timeline:
                    resource = "WorkBook.SharedResources;component/Resources/DevExpress/TimelineView_16x16.png";
                    break;
                case SchedulerViewType.Week:
                    resource = "WorkBook.SharedResources;component/Resources/DevExpress/WeekView_16x16.png";
                    break;
                case SchedulerViewType.WorkWeek:
                    resource = "WorkBook.SharedResources;component/Resources/DevExpress/WorkWeekView_16x16.png";
                    break;
            }
            var fltrc = Application.GetResourceStream(new Uri(resource, UriKind.Relative)).Stream;
            image.SetSource(fltrc);
            return new System.Windows.Controls.Image() { Source = image };
        }
        #endregion Switching Calendars
        void scheduler_AllowAppointmentEdit(object sender, AppointmentOperationEventArgs e)
        {
            // A null IsLocked counts as locked. All-day appointments also need the user's own
            // calendar. Timed ones need only to be unlocked, so they stay editable on another
            // employee's calendar, subject to the responsible check in
            // Storage_AppointmentChanging.
            var apt = e.Appointment;
            bool IsLocked = true;
            if (apt.CustomFields["IsLocked"] != null)
            {
                IsLocked = !(((int)apt.CustomFields["IsLocked"])==0);
            }

            if (apt.AllDay)
            {
                e.Allow = EditAble ? !IsLocked : EditAble;
            }
            else
            {
                if (IsLocked)
                {
                    e.Allow = false;
                }
                else
                {
                    e.Allow = true;
                }
            }
        }
        
        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Choosing the same non-null employee again does nothing. Otherwise the setter
            // rebuilds the resource and requests a load, and the call after it requests another.
            if (CurrentUserId == MainPage.Instance.Menu.TodoSubMenu.EmpID && CurrentUserId != null) return;
            CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
        }
        void scheduler_AllowInplaceEditor(object sender, AppointmentOperationEventArgs e)
        {
            // In-place editing is always refused, so every edit goes through
            // scheduler_EditAppointmentFormShowing.
            e.Allow = false;
        }

        /// <summary>
        /// Load data for the scheduler
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A FullReload also refreshes the capacity profiles used by scheduler_QueryWorkTime;
            // this happens even before canLoad is set.
            if (e == LoadDataOperationArgs.FullReload)
            {
                taskDomainService.Load(taskDomainService.GetResCapProfileQuery());
            }
            if (!canLoad) return;
            try {
                this.scheduler.Storage.BeginUpdate();
                // Clearing DataSource inside BeginUpdate/EndUpdate removes the previous user's
                // appointments while the new query is running.
                this.scheduler.Storage.AppointmentStorage.DataSource = null;

            } finally {
                this.scheduler.Storage.EndUpdate();
            }
            // Queries by shown user and colour method, so CurrentUserId must be non-null. On
            // completion the saved view is re-applied, the records are bound and the template is
            // re-applied. EndUpdate sits in finally so the storage does not stay in update mode if
            // binding throws.
            domainService.Refresh( domainService.GetCalendarCapUsedQuery(CurrentUserId.Value, ColorMethod)).Completed+=(ss,ee)=>
                {

                     try {
                        if (scheduler.ActiveViewType != ViewState) //Added to fix the intermittent view issue where the screen is stuck in a month view 
                        {
                            scheduler.ActiveViewType = ViewState;
                        }
                        this.scheduler.Storage.BeginUpdate();

                        this.scheduler.Storage.AppointmentStorage.DataSource = domainService.CalendarCapUseds;
                        scheduler.OnApplyTemplate();
                    }
                    finally
                    {
                        this.scheduler.Storage.EndUpdate();
                    }
                };
        }

        /// <summary>
        /// Totals up the hours for a certain day.
        /// It isn't attached to the appointment storage directly, instead it is based off the List<CalendarCapUsed>
        /// </summary>
        private void CalculateTotal(DateTime? missingDate=null)
        {
            // Total rows are all-day records with negative ids. A missingDate adds one for that
            // date with an id one below the current smallest, so ids -3, 5 and 9 give -4. Min
            // needs at least one loaded record.
            if (missingDate.HasValue)
            {
                var min = domainService.CalendarCapUseds.Select(x => x.CapUsedRecId).Min();
                domainService.CalendarCapUseds.Add(new CalendarCapUsed() { AllDay = true, CapUsedRecId = min - 1, StartDate = missingDate, EndDate = missingDate, TaskResId = 1, ResourceID = MainPage.Instance.CurrentAccount.UserID });
            }
            {
                // Each total row's Subject is the summed length of the timed, positive-id records
                // on its date: 09:00–11:00 and 13:00–14:30 give "Total: 3.50", formatted N2 in the
                // current culture. Negative-id timed records, such as copies added by
                // Storage_AppointmentInserting, are not counted.
                var total = domainService.CalendarCapUseds.Where(x=>x.CapUsedRecId<0 && x.AllDay.Value);
                foreach (var item in total)
                {
                    item.Subject = "Total: " + ((decimal)domainService.CalendarCapUseds.Where(x => x.StartDate.Value.Date == item.StartDate.Value.Date && x.CapUsedRecId > 0 && !x.AllDay.Value).Sum(x => (x.EndDate.Value - x.StartDate.Value).TotalHours)).ToString("N2");
                }
                // Submits only when something changed and the context is idle.
                if (domainService.HasChanges && !domainService.IsBusy())
                    domainService.SubmitChanges();
           }
        }
        /// <summary>
        /// Catch for when someone clicks on an existing appointment - This over-rides the built in viewer as it causes Task visibility issues.
        /// Definitiely can be tied into a click to opening the 'Task Card'
        /// Can also be used when the slot doesn't sit on an existing appointment.
        /// </summary>
        void scheduler_EditAppointmentFormShowing(object sender, EditAppointmentFormEventArgs e)
        {
            // The built-in form is always cancelled. An existing appointment opens the shared task
            // card for its task; an empty slot leads to task creation.
            e.Cancel = true;
            var controller = new MyAppointmentController(sender as SchedulerControl, e.Appointment);
            if (!controller.IsNewAppointment)
            {
                wbTaskControl.TaskId = controller.TaskId;
                wbTaskControl.ShowDlg();
            }
            else
            {
                // New tasks are created only on the user's own calendar; today counts, since only
                // dates are compared, but an earlier date raises a message exception.
                if (!EditAble) return;
                if (e.Appointment.Start.Date < DateTime.Now.Date)
                {
                    throw new WorkBookMessageException("You can't create a task in the past");
                }
                // Opens the create-task dialog prefilled with the slot and reloads the calendar
                // once the task exists.
                var dlg = TaskHelper.CreateTask(false, null, (int newTaskId) =>
                {
                    OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
                });
                dlg.NewResId = MainPage.Instance.CurrentAccount.UserID;
                dlg.StartDate = e.Appointment.Start;
                dlg.StartTime = e.Appointment.Start;
                dlg.EndDate = e.Appointment.End;
                dlg.EndTime = e.Appointment.End;
                // ResHour is the slot length when start and end fall on the same date: 09:00–11:30
                // gives 2.5, and a slot that crosses midnight gives 0. The resource is fixed to
                // the logged-in user and its picker is disabled.
                dlg.ResHour = e.Appointment.Start.Date == e.Appointment.End.Date ? decimal.Parse((e.Appointment.End - e.Appointment.Start).TotalHours.ToString()) : 0;
                dlg.PriorityId = 2;
                dlg.resourceACB.IsEnabled = false;
            }
        }

        void Storage_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
            {
                // Copies made in the scheduler are always cancelled at the end. Instead, a booking
                // record is added or merged and submitted, and the reload shows it. A task end at
                // midnight counts as the whole of that day.
                var apt = (e.Object as Appointment);
                var capUsedRecId = (int)apt.CustomFields["CapUsedRecId"];
                var startDate = (DateTime)apt.CustomFields["TaskStartDate"];
                var endDate = (DateTime)apt.CustomFields["TaskEndDate"];
                if (endDate.TimeOfDay == new TimeSpan(0, 0, 0))
                {
                    endDate = endDate.Add(new TimeSpan(23, 59, 59));
                }
                if (apt.Start < startDate || apt.End > endDate)
                {
                    // For the message the end is moved back by 23:59:59, undoing the extension
                    // above; the message format depends on which of start and end carry a time of
                    // day.
                    endDate = endDate.Add(new TimeSpan(-23, -59, -59));
                    if (startDate.TimeOfDay == new TimeSpan(0, 0, 0) && endDate.TimeOfDay != new TimeSpan(0, 0, 0))
                    {
                        WorkBookMessageInputBox.Show(string.Format("The booking exceeds the task period. {0} - {1} {2}", startDate.ToString("d"), endDate.ToString("d"), endDate.ToShortTimeString()));
                    }
                    else if (endDate.TimeOfDay == new TimeSpan(0, 0, 0) && startDate.TimeOfDay != new TimeSpan(0, 0, 0))
                    {
                        WorkBookMessageInputBox.Show(string.Format("The booking exceeds the task period. {0} {1} - {2}", startDate.ToString("d"), startDate.ToShortTimeString(), endDate.ToString("d")));
                    }
                    else if (endDate.TimeOfDay != new TimeSpan(0, 0, 0) && startDate.TimeOfDay != new TimeSpan(0, 0, 0))
                    {
                        WorkBookMessageInputBox.Show(string.Format("The booking exceeds the task period. {0} {1} - {2} {3}", startDate.ToString("d"), startDate.ToShortTimeString(), endDate.ToString("d"), endDate.ToShortTimeString()));
                    }
                    else
                    {
                        WorkBookMessageInputBox.Show(string.Format("The booking exceeds the task period. {0} - {1}", startDate.ToString("d"), endDate.ToString("d")));
                    }
                    e.Cancel = true;
                    return;
                }
                
                // The source record must be loaded, since Clone is called on the result. The copy
                // gets the negated id (42 becomes -42) and the dropped times.
                var caporigin= domainService.CalendarCapUseds.FirstOrDefault(x => x.CapUsedRecId == capUsedRecId);
                var cap = caporigin .Clone();
                cap.CapUsedRecId = cap.CapUsedRecId * -1;
                cap.StartDate = apt.Start;
                cap.EndDate = apt.End;
                // Another record on the same day for the same TaskResId absorbs the copy instead:
                // 09:00–10:00 plus a 2-hour copy becomes 09:00–12:00, and the clone is never
                // added. Only the add path reloads after the submit.
                var existingRecord = domainService.CalendarCapUseds.FirstOrDefault(x => x.StartDate.Value.Date == apt.Start.Date && x.TaskResId == (int)apt.CustomFields["TaskResId"] && x.CapUsedRecId != capUsedRecId);
                if (existingRecord != null)
                {
                    existingRecord.EndDate = existingRecord.EndDate.Value.AddHours((apt.End - apt.Start).TotalHours);
                    domainService.SubmitChanges();
                }
                else
                {
                    domainService.CalendarCapUseds.Add(cap);
                    domainService.SubmitChanges().Completed +=
                        (s1, e1) =>
                        {
                            OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
                        };
                }
            }
            e.Cancel = true;
        }

        void Storage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            // Only the first deleted object is handled. An appointment without CapUsedRecId is
            // ignored; otherwise its record leaves the collection, and CalculateTotal recomputes
            // the totals and submits.
            var apt = (e.Objects[0] as Appointment);
            var caprecid = apt.CustomFields["CapUsedRecId"];
            if (caprecid == null)
                return;
            var cap = domainService.CalendarCapUseds.FirstOrDefault(x => x.CapUsedRecId == (int)caprecid);
            domainService.CalendarCapUseds.Remove(cap);
            CalculateTotal();
        }
        private int? capUsedRecIdToDelete;
        void Storage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            var apt = (e.Object as Appointment);
            // The last remaining record for a TaskResId cannot be deleted; this check runs on both
            // passes described below.
            int taskResId = int.Parse(apt.CustomFields["TaskResId"].ToString());
            var caps = domainService.CalendarCapUseds.Where(x => x.TaskResId == taskResId).ToList();
            if (caps.Count == 1)
            {
                WorkBookMessageInputBox.Show("You can't delete the last booking for this task");
                e.Cancel =true;
                return;
            }
            int deleterecid = 0;
            // Deletion runs in two passes. The first pass cancels and asks; on OK it stores the id
            // and calls apt.Delete(), which raises this event again. That id now matches, so the
            // second pass falls through, clears the field and lets the delete proceed. A
            // CapUsedRecId that does not parse as int skips the confirmation.
            if (int.TryParse(apt.CustomFields["CapUsedRecId"].ToString(), out deleterecid))
            {
                if (capUsedRecIdToDelete != deleterecid)
                {
                    e.Cancel = true;
                   var msg = EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.DoYouWantToDeleteAppointment) +System.Environment.NewLine+System.Environment.NewLine
                        + apt.Subject +System.Environment.NewLine+ apt.Description + System.Environment.NewLine + apt.Start;
                    WorkBookMessageInputBox confirm = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OKCancel, MessageBoxType.Warning);
                    confirm.Closed += (ss, ee) =>
                        {
                            if (confirm.MessageBoxResult == MessageBoxResult.OK)
                            {
                                this.capUsedRecIdToDelete = deleterecid;
                                apt.Delete();
                            }
                        };
                    confirm.Show();
                    return;
                }
            }
            capUsedRecIdToDelete = null;
        }

        /// <summary>
        /// Checks a changed booking against the task responsible, the task period and the allocated task hours.
        /// </summary>
        void Storage_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
            // The casts require TaskStartDate, TaskEndDate, TaskResponsibleId, IsJobBillable and
            // PlanEtc to be set with these types.
            var apt = (e.Object as Appointment);
            var startDate = (DateTime)apt.CustomFields["TaskStartDate"];
            var endDate = (DateTime)apt.CustomFields["TaskEndDate"];
            int taskResponsibleId = (int)apt.CustomFields["TaskResponsibleId"];
            bool isJobBillable = (bool)apt.CustomFields["IsJobBillable"];
            bool planEtc = (bool)apt.CustomFields["PlanEtc"];
            bool persCalOpenForTaskResp = EnumMessageBasicSettingHelper.GetBasicSetting((int)SetBasicMsgId.PersonalCalOpenForTaskResp).ToBool();
             if (endDate.TimeOfDay == new TimeSpan(0, 0, 0))
            {
                endDate = endDate.Add(new TimeSpan(23, 59, 59));
            }
             // When the PersonalCalOpenForTaskResp setting is off, only the task responsible may
             // change a booking, and any other change is cancelled without a message.
             if (!persCalOpenForTaskResp)
             {
                 if (taskResponsibleId != currentUserId)
                 {
                     e.Cancel = true;
                     return;
                 }
             }
            // An out-of-period change shows a message and is cancelled but does not return, so the
            // hours check below still runs and may show a second message.
            if (apt.Start < startDate || apt.End > endDate)
            {

                // An end extended to 23:59:59 above is moved back to midnight for the message.
                if (endDate.TimeOfDay == new TimeSpan(23, 59, 59))
                {
                    endDate = endDate.Add(new TimeSpan(-23, -59, -59));
                }
                if (startDate.TimeOfDay == new TimeSpan(0, 0, 0) && endDate.TimeOfDay != new TimeSpan(0, 0, 0))
                {
                    WorkBookMessageInputBox.Show(string.Format("The booking is out of the task period. {0} - {1} {2}", startDate.ToString("d"), endDate.ToString("d"), endDate.ToShortTimeString()));
                }
                else if (endDate.TimeOfDay == new TimeSpan(0, 0, 0) && startDate.TimeOfDay != new TimeSpan(0, 0, 0))
                {
                    WorkBookMessageInputBox.Show(string.Format("The booking is out of the task period. {0} {1} - {2}", startDate.ToString("d"), startDate.ToShortTimeString(), endDate.ToString("d")));
                }
                else if (endDate.TimeOfDay != new TimeSpan(0, 0, 0) && startDate.TimeOfDay != new TimeSpan(0, 0, 0))
                {
                    WorkBookMessageInputBox.Show(string.Format("The booking is out of the task period. {0} {1} - {2} {3}", startDate.ToString("d"), startDate.ToShortTimeString(), endDate.ToString("d"), endDate.ToShortTimeString()));
                }
                else
                {
                    WorkBookMessageInputBox.Show(string.Format("The booking is out of the task period. {0} - {1}", startDate.ToString("d"), endDate.ToString("d")));
                }
                e.Cancel = true;
            }
            
            
            // Sums every other booking of the same task and adds the new length: 3 h and 2 h
            // elsewhere plus 4 h here make 9 h, which exceeds 8 allocated hours.
            Func<DateTime?, DateTime?, decimal> sum =
                (end, start) => (decimal)(end.Value - start.Value).TotalHours;
            decimal totHours = domainService.CalendarCapUseds.Where(x => x.TaskId == (int)apt.CustomFields["TaskId"] && x.CapUsedRecId != (int)apt.CustomFields["CapUsedRecId"])
                .Sum(y => sum(y.EndDate, y.StartDate));
             decimal extraHours = (decimal)(apt.End - apt.Start).TotalHours;
             totHours = totHours + extraHours;
             decimal taskHours = (decimal)apt.CustomFields["TaskResHours"];
             if (totHours > taskHours)
             {

                 // Going over blocks the change only in the two ETC modes checked here, with the
                 // billable condition for the first, and only when PlanEtc is set; in every other
                 // case the change goes through.
                 if ((ETCEnabled == EnumValue.ETC_HrsSetByTaskResponsibleOnlyIfJobIsBillable && isJobBillable != false)
                     || ETCEnabled == EnumValue.ETC_HrsSetByTaskResponsibleOnlyForBillable)
                 {
                     if (planEtc)
                     {

                         string msg = "Your recent change leads to an excess of the allocated hours." + System.Environment.NewLine
                             + "The task is set to a maximum of " + taskHours + " hours." + System.Environment.NewLine
                             + "To increase the number of allocated hours, please make an ETC request to the task responsible, to ask to have more hours assigned." + System.Environment.NewLine
                             + "(ETC: Estimated Time Completion)."
                             ;

                         WorkBookMessageInputBox wbMsg = new WorkBookMessageInputBox("Allocated task hours have been exceeded",
                             msg, MessageBoxButtons.YesNo, MessageBoxType.Information);

                         // The Yes button opens RequestMoreTime for the first selected
                         // appointment.
                         wbMsg.btnYesContent.Text = "Make an ETC request";
                         wbMsg.btnNoContent.Text = "Close";
                         wbMsg.Closed += (ss, ee) =>
                         {
                             if (wbMsg.MessageBoxResult == MessageBoxResult.Yes)
                             {
                                 RequestMoreTime();
                             }

                         };
                         wbMsg.Show();
                         e.Cancel = true;
                     }

                 }
             }
        }
        /// <summary>
        /// Datachanging was too low as I needed to check if an item was being moved forward by in individual cap calendar usage, or a Start/end date
        /// This is called when a calendar item is moved by drag/drop
        /// </summary>
        void Storage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            // Only the first changed object is handled. If the same task already has another
            // record on the new day, the moved length is added to it and the moved record is
            // removed: 1.5 h moved onto 09:00–11:00 gives 09:00–12:30.
            var movedItem = (e.Objects[0] as Appointment);
            var timeAdded = movedItem.End - movedItem.Start;
            int taskId = (int)movedItem.CustomFields["TaskId"];
            int capUsedRecId = (int)movedItem.CustomFields["CapUsedRecId"];
            var existingRecord = domainService.CalendarCapUseds.FirstOrDefault(x => x.TaskId == taskId && x.StartDate.Value.Date == movedItem.Start.Date && x.CapUsedRecId != capUsedRecId );
            if (existingRecord != null)
            {
                existingRecord.EndDate = existingRecord.EndDate.Value.AddHours(timeAdded.TotalHours);
                var movedRecord = domainService.CalendarCapUseds.FirstOrDefault(x => x.CapUsedRecId == capUsedRecId);
                domainService.CalendarCapUseds.Remove(movedRecord);
            }

            // When the new day has no total row, CalculateTotal adds one. Totals are then
            // recomputed and the changes are submitted.
            DateTime? missingDate = null;
            if (!domainService.CalendarCapUseds.Any(x => x.CapUsedRecId < 0 && x.AllDay.Value && x.StartDate.Value.Date == movedItem.Start.Date))
            {
                missingDate = movedItem.Start.Date;
            }
            CalculateTotal(missingDate);
            domainService.SubmitChangesWhenReadyAndHandleErrors();
        }

        void scheduler_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            // CustomViewInfo is reset and set back only when IsLocked is exactly 0.
            // TextBlock_Loaded reads it, so locked appointments, or ones with no lock value, show
            // "N/A" in their field text blocks.
            e.ViewInfo.CustomViewInfo = null;
            if (e.ViewInfo.Appointment.CustomFields["IsLocked"] != null && ((int)e.ViewInfo.Appointment.CustomFields["IsLocked"])==0)
            {
                e.ViewInfo.CustomViewInfo = e.ViewInfo.Appointment;
            }
        }

        void Storage_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
        }



        private bool MergeAppointment(object p, bool delete = true,bool submit=true)
        {
            // Does the same merge as Storage_AppointmentsChanged, with flags, and returns true
            // when a record on that day absorbed the moved one. With delete false the moved record
            // stays while the other is still extended. With submit true, changes are submitted
            // whether or not a merge happened.
            var movedItem = (p as Appointment);
            var timeAdded = movedItem.End - movedItem.Start;
            int taskId = (int)movedItem.CustomFields["TaskId"];
            int capUsedRecId = (int)movedItem.CustomFields["CapUsedRecId"];
            var existingRecord = domainService.CalendarCapUseds.FirstOrDefault(x => x.TaskId == taskId && x.StartDate.Value.Date == movedItem.Start.Date && x.CapUsedRecId != capUsedRecId);
            if (existingRecord != null)
            {
                existingRecord.EndDate = existingRecord.EndDate.Value.AddHours(timeAdded.TotalHours);
                var movedRecord = domainService.CalendarCapUseds.FirstOrDefault(x => x.CapUsedRecId == capUsedRecId);
                if (delete)
                {
                    domainService.CalendarCapUseds.Remove(movedRecord);
                }
                if (submit)
                {
                    domainService.SubmitChangesWhenReadyAndHandleErrors();
                }
                return true;
            }
            if (submit)
            {
                domainService.SubmitChangesWhenReadyAndHandleErrors();
            }
            return false;
        }

        void ShowContextMenu_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            contextMenu.IsOpen = true;
        }
        void ShowContextMenuColour_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Toggles the colour menu, so a second click closes it.
            contextMenuColour.IsOpen = !contextMenuColour.IsOpen;
        }
        #region BarButtonItem
        private void AddExixtingTask()
        {
            // Opens the add-task dialog for the shown employee at the selected slot's start, then
            // overwrites ResHour and StartDate on its JobPlanTask: a 10:00–12:00 slot gives 2
            // hours. The callback reloads; CurrentUserId must be non-null.
            var dlg = TaskHelper.AddExistingTask(CurrentUserId.Value, scheduler.SelectedInterval.Start, (int taskId, int resId) =>
              {
                  OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
              });
            (dlg.DataContext as JobPlanTask).ResHour = (decimal)scheduler.SelectedInterval.Duration.TotalHours;
            (dlg.DataContext as JobPlanTask).StartDate = scheduler.SelectedInterval.Start;
        }
        private void MakeTimeEntry()
        {
            // Reads the first selected appointment; GetCustomFieldsValue throws if any of these
            // fields is null.
            var appointment=scheduler.SelectedAppointments[0];
            MakeTimeEntry dlg = new MakeTimeEntry();
            dlg.JobName = GetCustomFieldsValue<string>(appointment, "JobText");
            dlg.CustName = GetCustomFieldsValue<string>(appointment, "CustomerName");
            dlg.TaskName = GetCustomFieldsValue<string>(appointment, "TaskText");
            dlg.EmpId = CurrentUserId;
            dlg.TaskId = GetCustomFieldsValue<int>(appointment, "TaskId");
            dlg.Date = appointment.Start.Date;
            // On OK the registered hours are copied into HoursUsed of the matching booking record
            // and submitted.
            dlg.Closed+=(s,e)=>{
                if(dlg.DialogResult.Value){
                    var cap=domainService.CalendarCapUseds.FirstOrDefault(x=>x.CapUsedRecId==GetCustomFieldsValue<int>(appointment, "CapUsedRecId"));
                    if(cap!=null){
                        cap.HoursUsed=dlg.RegHrs;
                        domainService.SubmitChanges();
                    }
                }
            };

            // The dialog is shown only after the hours already registered for this employee, task
            // and date have loaded without error; a failed load never shows it. The hours box
            // starts at the first result's RegHours, or 0, in N2 form, so 1.5 shows as 1.50.
            domainService.Load(domainService.GetTaskTimeentryDateDataQuery(dlg.EmpId, dlg.TaskId, dlg.Date)).Completed += (ss, ee) =>
                {
                    var s = ss as OperationBase;
                    if (!s.HasError)
                    {
                        var a = domainService.GetTaskTimeEntryDateDataResults.FirstOrDefault();
                        if(a!=null){
                            dlg.tbxHours.Text=(a.RegHours??0).ToString("N2");
                        }

                    dlg.Show();
                    }
                };
        }

        private T GetCustomFieldsValue<T>(Appointment appointment, string field)
        {
                    // A null field raises ArgumentOutOfRangeException, which the bare catch
                    // rethrows, and a disposed appointment yields default(T), such as 0 for int.
                    // Conversion uses the invariant culture, so the string "12" becomes 12.
                    try
                    {
                        var value = appointment.CustomFields[field];
                        if (value == null)
                        {
                            throw new ArgumentOutOfRangeException(field + " does not exist in customFields");
                        }
                        return (T)Convert.ChangeType(appointment.CustomFields[field], typeof(T), CultureInfo.InvariantCulture);
                    }
                    catch(ObjectDisposedException)
                    {
                        return default(T);
                    }
                    catch 
                    { 
                        throw; 
                    }

        }
        private void MarkTaskAsCompleted()
        {
            // Asks for confirmation, then marks the TaskResId done on the server.
            var appointment = scheduler.SelectedAppointments[0];
            int taskResId = (int)appointment.CustomFields["TaskResId"];
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK + " (62138)", EnumMessageBasicSettingHelper.GetMessage((int)EnumMessage.ConfirmMarkTaskComplete), MessageBoxButtons.YesNo, MessageBoxType.Question);
            msg.Closed += (ss, ee) =>
            {
                if(msg.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // Only after the server call succeeds are all local records for that TaskResId
                    // removed and submitted, so they leave the calendar without a reload.
                    var caller = todoDomainService.TaskResSetToDone(taskResId,true);
                    caller.Completed += (s,e)=>{
                        var c = s as InvokeOperation<int>;
                        if (!c.HasError)
                        {
                            var caps = domainService.CalendarCapUseds.Where(x => x.TaskResId == taskResId).ToList();
                            foreach (var cap in caps)
                                domainService.CalendarCapUseds.Remove(cap);
                            domainService.SubmitChangesWhenReadyAndHandleErrors();
                        }
                    };
                }
            };
            msg.Show();
        }
        private void RequestMoreTime()
        {
            // Opens the request dialog for the first selected appointment's TaskResId and reloads
            // when it closes, whatever the outcome.
            var appointment = scheduler.SelectedAppointments[0];
            int taskResId = (int)appointment.CustomFields["TaskResId"];
            var tc = new WBTaskRequestMoreTime() { RecId = taskResId };
            tc.Closed += (s, e) =>
                {
                    this.OnLoadData(LoadDataOperationArgs.IncludeCalculatedFields);
                };
            tc.Show();
        }
        private void ViewBriefing()
        {
            // Does nothing without a current task; otherwise shows the shared task card on tab
            // index 2.
            if (this.CurrentTaskId == null)
                return;
            wbTaskControl.TaskId = CurrentTaskId.Value;
            wbTaskControl.wbTaskControl.tc.SelectedIndex = 2;
            wbTaskControl.Show(false);
        }

        private void ViewConversation()
        {
            // Does nothing without a current task; otherwise shows the shared task card on tab
            // index 1.
            if (this.CurrentTaskId == null)
                return;
            wbTaskControl.TaskId = CurrentTaskId.Value;
            wbTaskControl.wbTaskControl.tc.SelectedIndex = 1;
            wbTaskControl.Show(false);
        }

        private void AddTag()
        {
            // Needs a selected appointment with an int TaskId, because CurrentTaskId.Value is
            // read.
            var card = new AddTag(this.CurrentTaskId.Value, (int)EnumProcessApp.TaskScheduling);
            card.Show();
        }
        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {

            // Tag names the custom field to show. The value can be reached only when the parent
            // Grid's DataContext is a VisualAppointmentViewInfo whose CustomViewInfo holds the
            // appointment, which scheduler_AppointmentViewInfoCustomizing sets for unlocked
            // appointments alone.
            var textblock = (TextBlock)sender;
            string s = "N/A";
            if (textblock.Parent is Grid)
            {
                var grid = (Grid)textblock.Parent;
                if (grid.DataContext is VisualAppointmentViewInfo)
                {
                    var vaviz = (VisualAppointmentViewInfo)grid.DataContext;
                    if (vaviz.CustomViewInfo is Appointment)
                    {
                        var appointment = (Appointment)vaviz.CustomViewInfo;
                        try
                        {

                            var a = appointment.CustomFields[textblock.Tag.ToString()];
                            if (a != null)
                            {
                                var type = a.GetType();

                                // Decimals use "N", so 2.5 shows as 2.50 in the current culture.
                                // Strings show as they are. Dates at midnight show as a short
                                // date, other dates as short date and time ("g"). Other types,
                                // null values and any exception leave "N/A".
                                if (type == typeof(decimal))
                                    s = ((decimal?)a).GetValueOrDefault().ToString("N");
                                if (type == typeof(string))
                                    s = a.ToString();
                                if (type == typeof(System.DateTime) || type == typeof(DateTime?))
                                {
                                    var d = (DateTime)a;
                                    if (d.TimeOfDay == new TimeSpan(0, 0, 0))
                                    { s = d.Date.ToString("d"); }
                                    else
                                    {
                                        s = d.ToString("g");
                                    }
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        { }
                        catch { }

                    }
                }
            }
            textblock.Text = s;
        }


        #endregion
    }
}
