// Stand-in for DevExpress's WPF scheduler control (its storage, views, labels, custom field mappings, pop-up menu and
// events as the client's calendar calls them) and its appointment form controller (DevExpress.Xpf.Scheduler,
// DevExpress.Xpf.Scheduler.UI) and the view info of a drawn appointment (DevExpress.Xpf.Scheduler.Drawing), holding what
// the client's appointment forms and converters use: the form controller edits a copy of the appointment
// (EditedAppointmentCopy; Subject, Start, End and LabelId read and write the copy; IsNewAppointment: the source
// appointment is in no storage yet) and ApplyChanges writes the copy back into the source appointment; the view info carries the
// appointment it draws (CustomViewInfo) and its shown start and end. The scheduler's own drawing is not in the stand-in.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.XtraScheduler;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Scheduler
{
    /// <summary>
    /// The scheduler control: its storage of appointments, the selected appointments, the active view (a change raises
    /// ActiveViewChanged) and the views' tool tip templates. The stand-in draws no calendar; ShowEditAppointmentForm
    /// raises EditAppointmentFormShowing, which the client answers with its own task dialogs.
    /// </summary>
    public class SchedulerControl : Control
    {
        private SchedulerViewType activeViewType;

        public SchedulerControl()
        {
            Storage = new SchedulerStorage();
            OptionsCustomization = new SchedulerOptionsCustomization();
            OptionsView = new SchedulerOptionsView();
            SelectedAppointments = new List<Appointment>();
            DayView = new DayView();
            WeekView = new WeekView();
            WorkWeekView = new WorkWeekView();
            MonthView = new MonthView();
            TimelineView = new TimelineView();
            WorkDays = new WorkDaysCollection();
            SelectedInterval = new TimeInterval(DateTime.Today, TimeSpan.FromDays(1));
        }

        public event SchedulerMenuEventHandler PopupMenuShowing;

        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public event EventHandler ActiveViewChanged;

        public event AppointmentOperationEventHandler AllowInplaceEditor;

        public event EventHandler SelectionChanged;

        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;

        public event AppointmentOperationEventHandler AllowAppointmentEdit;

        public event AppointmentOperationEventHandler AllowAppointmentDelete;

        public event AppointmentOperationEventHandler AllowAppointmentCreate;

        /// <summary>Asks the work time of a shown day; the handlers add the day's work intervals.</summary>
        public event QueryWorkTimeEventHandler QueryWorkTime;

        /// <summary>The first day the scheduler shows.</summary>
        public DateTime Start { get; set; }

        /// <summary>The selected time cells' interval (a day from today until a selection is made).</summary>
        public TimeInterval SelectedInterval { get; set; }

        /// <summary>The days of the week that are work days.</summary>
        public WorkDaysCollection WorkDays { get; private set; }

        public SchedulerViewType ActiveViewType
        {
            get { return activeViewType; }
            set
            {
                if (activeViewType == value)
                {
                    return;
                }
                activeViewType = value;
                var handler = ActiveViewChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public SchedulerStorage Storage { get; private set; }

        public SchedulerOptionsCustomization OptionsCustomization { get; private set; }

        public SchedulerOptionsView OptionsView { get; private set; }

        /// <summary>The selected appointments, first selected first.</summary>
        public List<Appointment> SelectedAppointments { get; private set; }

        public DayView DayView { get; private set; }

        public WeekView WeekView { get; private set; }

        public WorkWeekView WorkWeekView { get; private set; }

        public MonthView MonthView { get; private set; }

        public TimelineView TimelineView { get; private set; }

        /// <summary>Asks for the edit form of the appointment: the handlers of EditAppointmentFormShowing show their own.</summary>
        public void ShowEditAppointmentForm(Appointment apt)
        {
            var handler = EditAppointmentFormShowing;
            if (handler != null)
            {
                handler(this, new EditAppointmentFormEventArgs(apt));
            }
        }
    }

    /// <summary>What the user may do in the scheduler (AllowInplaceEditor: which appointments are edited in place).</summary>
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowInplaceEditor { get; set; }

        public UsedAppointmentType AllowAppointmentEdit { get; set; }

        public UsedAppointmentType AllowAppointmentDelete { get; set; }

        public UsedAppointmentType AllowAppointmentCreate { get; set; }

        public bool AllowAppointmentMultiSelect { get; set; }
    }

    /// <summary>How the scheduler shows its days: the day a week starts on.</summary>
    public class SchedulerOptionsView
    {
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
    }

    /// <summary>A view of the scheduler; the template of the tool tip its appointments show.</summary>
    public class SchedulerViewBase
    {
        public DataTemplate AppointmentToolTipContentTemplate { get; set; }

        /// <summary>Picks the style of the appointments drawn across the view.</summary>
        public StyleSelector HorizontalAppointmentStyleSelector { get; set; }
    }

    public class DayView : SchedulerViewBase
    {
        /// <summary>The content template of the appointments drawn down the day's time cells.</summary>
        public DataTemplate VerticalAppointmentContentTemplate { get; set; }
    }

    public class WeekView : SchedulerViewBase
    {
    }

    public class WorkWeekView : SchedulerViewBase
    {
        /// <summary>The content template of the appointments drawn down the days' time cells.</summary>
        public DataTemplate VerticalAppointmentContentTemplate { get; set; }
    }

    public class MonthView : SchedulerViewBase
    {
    }

    public class TimelineView : SchedulerViewBase
    {
    }

    /// <summary>A label (colour) an appointment can carry; the Label mapping reads the appointment's label as an index into the storage's labels.</summary>
    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName, string menuCaption)
        {
            Color = color;
            DisplayName = displayName;
            MenuCaption = menuCaption;
        }

        public Color Color { get; private set; }

        public string DisplayName { get; private set; }

        public string MenuCaption { get; private set; }
    }

    /// <summary>Maps a custom field of the appointments to a member of the data source's items.</summary>
    public class SchedulerCustomFieldMapping
    {
        public SchedulerCustomFieldMapping(string name, string member)
        {
            Name = name;
            Member = member;
        }

        public string Name { get; private set; }

        public string Member { get; private set; }
    }

    /// <summary>The scheduler's pop-up menu: a menu of links with the name of the menu kind (SchedulerMenuItemName).</summary>
    public class SchedulerPopupMenu : PopupMenu
    {
    }

    public delegate void SchedulerMenuEventHandler(object sender, SchedulerMenuEventArgs e);

    /// <summary>A pop-up menu is about to show: Customizations are the items the handler adds to it.</summary>
    public class SchedulerMenuEventArgs : EventArgs
    {
        public SchedulerMenuEventArgs(PopupMenu menu)
        {
            Menu = menu;
            Customizations = new List<BarItem>();
        }

        public PopupMenu Menu { get; private set; }

        public List<BarItem> Customizations { get; private set; }

        /// <summary>Set by a handler that has dealt with the menu itself: the menu is not shown.</summary>
        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, EditAppointmentFormEventArgs e);

    /// <summary>The edit form of an appointment is about to show; Cancel keeps the built-in form closed.</summary>
    public class EditAppointmentFormEventArgs : CancelEventArgs
    {
        public EditAppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }

    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    /// <summary>An appointment is about to be drawn; the handler may fill its view info.</summary>
    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(DevExpress.Xpf.Scheduler.Drawing.VisualAppointmentViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
        }

        public DevExpress.Xpf.Scheduler.Drawing.VisualAppointmentViewInfo ViewInfo { get; private set; }
    }
}

namespace DevExpress.Xpf.Scheduler.UI
{
    public class AppointmentFormController
    {
        public AppointmentFormController(DevExpress.Xpf.Scheduler.SchedulerControl control, Appointment apt)
        {
            Control = control;
            SourceAppointment = apt;
            EditedAppointmentCopy = apt.Copy();
        }

        public DevExpress.Xpf.Scheduler.SchedulerControl Control { get; private set; }

        public Appointment SourceAppointment { get; private set; }

        public Appointment EditedAppointmentCopy { get; private set; }

        /// <summary>Whether the edited appointment is new: held by no storage yet (a selection the form was opened on).</summary>
        public bool IsNewAppointment
        {
            get { return SourceAppointment.Storage == null; }
        }

        public string Subject
        {
            get { return EditedAppointmentCopy.Subject; }
            set { EditedAppointmentCopy.Subject = value; }
        }

        public DateTime Start
        {
            get { return EditedAppointmentCopy.Start; }
            set { EditedAppointmentCopy.Start = value; }
        }

        public DateTime End
        {
            get { return EditedAppointmentCopy.End; }
            set { EditedAppointmentCopy.End = value; }
        }

        public int LabelId
        {
            get { return EditedAppointmentCopy.LabelId; }
            set { EditedAppointmentCopy.LabelId = value; }
        }

        public void ApplyChanges()
        {
            if (IsNewAppointment || Control.Storage.RaiseChanging(SourceAppointment))
                SourceAppointment.Assign(EditedAppointmentCopy);
        }
    }
}

namespace DevExpress.Xpf.Scheduler.Drawing
{
    public class VisualAppointmentViewInfo
    {
        public DevExpress.XtraScheduler.Appointment Appointment { get; set; }

        public object CustomViewInfo { get; set; }

        public DateTime AppointmentStart { get; set; }

        public DateTime AppointmentEnd { get; set; }
    }
}
