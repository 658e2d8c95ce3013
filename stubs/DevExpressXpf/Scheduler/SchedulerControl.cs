// Stand-in for DevExpress's WPF scheduler control and its appointment form controller (DevExpress.Xpf.Scheduler,
// DevExpress.Xpf.Scheduler.UI) and the view info of a drawn appointment (DevExpress.Xpf.Scheduler.Drawing), holding what
// the client's appointment forms and converters use: the form controller edits a copy of the appointment
// (EditedAppointmentCopy) and ApplyChanges writes the copy back into the source appointment; the view info carries the
// appointment it draws (CustomViewInfo) and its shown start and end. The scheduler's own drawing is not in the stand-in.
using System;
using System.Windows.Controls;
using DevExpress.DalratraScheduler;

namespace DevExpress.Xpf.Scheduler
{
    public class SchedulerControl : Control
    {
        public SchedulerViewType ActiveViewType { get; set; }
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

        public void ApplyChanges()
        {
            SourceAppointment.Assign(EditedAppointmentCopy);
        }
    }
}

namespace DevExpress.Xpf.Scheduler.Drawing
{
    public class VisualAppointmentViewInfo
    {
        public object CustomViewInfo { get; set; }

        public DateTime AppointmentStart { get; set; }

        public DateTime AppointmentEnd { get; set; }
    }
}
