/*
 * Returns an employee's time registrations for one calendar day. It queries the current user's
 * rows newest first, then filters them in memory by date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.Topbar
{


    // Implements application logic using the TimeRegistrationDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class TimeRegistrationDomainService : WorkBookDomainService<TimeRegistrationDataClassesDataContext>
    {
        public IQueryable<TimeRegDay> GetTimeReg(DateTime date)
        {
            List<TimeRegDay> tList = new List<TimeRegDay>();
            string reqresult = date.ToShortDateString();
            // Only the user filter and ordering run in SQL. Every row for this employee is loaded
            // and then matched in the loop below.
            IQueryable<TimeRegDay> trQ = this.DataContext.TimeRegDays.Where(item => item.EmpId == CurrentUser.UserID).OrderByDescending(item => item.EntryDate);
            foreach (TimeRegDay val in trQ)
            {
                // Comparing short date strings ignores time of day, so entries at 08:00 and 17:30
                // on the requested day both match. Both sides use the same culture's format.
                if (val.EntryDate.Value.ToShortDateString().CompareTo(reqresult) == 0)
                {
                    tList.Add(val);
                }

            }
            // The list keeps the newest-first order from the query.
            return tList.AsQueryable();
        }
    }

}
