using System.Windows;
using System.Windows.Media.Animation;


using DevExpress.XtraScheduler;
using DevExpress.Xpf.Scheduler;
using DevExpress.Xpf.Scheduler.Drawing;
// using DevExpress.Xpf.Scheduler.Internal; (namespace held by no part)
// using DevExpress.Xpf.Scheduler.Reporting; (namespace held by no part)
using DevExpress.Xpf.Scheduler.UI;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
// using WorkBook.Client.Views.TimeRegistration.Timeregistrationpage; (namespace held by no part)
// using WorkBook.Client.Windows; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;



  namespace WorkBook.Client.Views.Todo_Book.Approval
  {
    public class MyAppointmentController : AppointmentFormController
    {
      public MyAppointmentController(SchedulerControl control, Appointment apt)
        : base(control, apt)
      {

      }

      /// <summary>
      /// Stored as a custom field on the edited copy, so the cast throws if "TaskId" was never set
      /// or holds a non-int.
      /// </summary>
      public int TaskId
      {
        get
        {
          return (int)EditedAppointmentCopy.CustomFields["TaskId"];
        }
        set
        {
          EditedAppointmentCopy.CustomFields["TaskId"] = value;
        }
      }
    }
  }
