using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The reminder setup (the client's ReminderSetupDomainContext, Reminder view and its type dialog): the reminders, the
    /// reminder types' texts and the name of the resource that edits them; reminders added and deleted through
    /// dbo.ReminderAdd / dbo.ReminderDelete and changed in the grid.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ReminderSetupDomainService : WorkBookDomainService<ReminderDataClassesDataContext>
    {
        public IQueryable<Reminder> GetReminders()
        {
            return this.DataContext.Reminders.OrderBy(r => r.Descr);
        }

        public IQueryable<ReminderDescr> GetReminderDescr()
        {
            return this.DataContext.ReminderDescrs.OrderBy(r => r.Descr);
        }

        public IQueryable<Ress> GetUpdateResourceName(int resId)
        {
            return this.DataContext.Resses.Where(r => r.RessID == resId);
        }

        public void InsertReminder(Reminder reminder)
        {
            int? reminderSetupId = null;
            int errorId = this.DataContext.ReminderAdd(CurrentUser.UserID, null, reminder.ReminderTypeId, reminder.TriggerValue, ref reminderSetupId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            reminder.ReminderSetupId = reminderSetupId ?? 0;
        }

        public void UpdateReminder(Reminder currentReminder)
        {
            this.DataContext.Reminders.Attach(currentReminder, this.ChangeSet.GetOriginal(currentReminder));
        }

        public void DeleteReminder(Reminder reminder)
        {
            int errorId = this.DataContext.ReminderDelete(CurrentUser.UserID, reminder.ReminderSetupId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
