// Written for the calendar sync: the clean-up the Worker calls on the stored-procedure path (not the web API's) after
// the CalendarImportSync routine ran and before it reads the staged rows back. No file declared it.
using System.Linq;
using Microsoft.Data.SqlClient;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    partial class Worker
    {
        /// <summary>
        /// Deletes this staff member's staged rows that the sync left without an action (nothing to create, update or
        /// delete), so only the rows to apply to the external calendar are read back.
        /// </summary>
        private void CleanData2()
        {
            using (WorkBookDataContext db = new WorkBookDataContext(new SqlConnection(ConnectionString)))
            {
                var calendarImports = db.CalendarImports.Where(x => x.ResourceId == Ress.RessID && !x.DoCreate && !x.DoUpdate && !x.DoDelete);
                db.CalendarImports.DeleteAllOnSubmit(calendarImports);
                db.SubmitChanges();
            }
        }
    }
}
