/*
 * Appointment form controller that adds a nullable TaskId, kept in the "TaskId" custom field of
 * the appointment copy being edited.
 */
using DevExpress.Xpf.Scheduler;
using DevExpress.Xpf.Scheduler.UI;
using DevExpress.XtraScheduler;
// using DevExpress.Xpf.Scheduler.Internal; (namespace held by no part)
using System.Windows;

namespace WorkBook.Client.Views.JobSheduling
{
    public class MyAppointmentController : AppointmentFormController
    {
        public MyAppointmentController(SchedulerControl sCon, Appointment apt) : base (sCon, apt)
        {

        }

        /// <summary>
        /// Unboxing returns null when the field is unset and throws if it holds a non-int value.
        /// </summary>
        public int? TaskId
        {
            get { return (int?)EditedAppointmentCopy.CustomFields["TaskId"]; }
            set { EditedAppointmentCopy.CustomFields["TaskId"] = value; }
        }

    }
}
