using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;

namespace WorkBook.Server.Services.Setup.CalendarSync
{
    /// <summary>
    /// The calendar sync setup (the client's CalendarSyncDomainContext: CalendarSyncSetup and its log viewer): the
    /// active employees with their calendar import settings (a stored password masked), an employee's import log, the
    /// settings edited in the grid, and a password decrypted with the calendar sync's own DecryptString.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class CalendarSyncDomainService : WorkBookDomainService<CalendarSyncDataClassesDataContext>
    {
        public IQueryable<Ress> GetResses()
        {
            return this.DataContext.Resses.Where(x => x.RessTypeID == 2 && x.RessAktiv).OrderBy(x => x.RessNavn);
        }

        public IQueryable<CalendarImportLog> GetLog(int ressId)
        {
            return this.DataContext.CalendarImportLogs.Where(l => l.ResourceId == ressId);
        }

        public void UpdateRess(Ress currentRess)
        {
            this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
        }

        public void UpdateEmp(Emp currentEmp)
        {
            this.DataContext.Emps.Attach(currentEmp, this.ChangeSet.GetOriginal(currentEmp));
        }

        [Invoke]
        public string DecryptString(string Message, string Passphrase)
        {
            return Message.DecryptString(Passphrase);
        }
    }
}
