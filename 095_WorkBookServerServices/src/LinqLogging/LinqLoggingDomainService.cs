/*
 * Lets authenticated clients in the Employee or Portal role read their own captured log entries.
 * GetLinqLog looks up LinqLogger.Instance.DTW. It returns an empty result when the logger or
 * writer is absent, and otherwise maps each LinqLogItem to a LinqLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using WorkBook.Utility.Authentication;


namespace WorkBook.Server.Services.LinqLogging
{
    [RequiresAuthentication]
    [EnableClientAccess]
    [RequiresRole(new string[]{ "Employee", "Portal" })]
    public class LinqLoggingDomainService : WorkBookDomainService<LinqLoggingrDataClassesDataContext>
    {
        public void UpdateLingLog(LinqLog update)
        {
            
        }

        public IQueryable<LinqLog> GetLinqLog()
        {
            List<LinqLog> logList = new List<LinqLog>();
            if (LinqLogger.Instance == null)
            { return logList.AsQueryable(); }

            if (LinqLogger.Instance.DTW == null)
            { return logList.AsQueryable(); }

           // Entries are fetched only for the calling user's id, so one user never sees another's
           // log.
           List<LinqLogItem> items =    LinqLogger.Instance.DTW.GetList(CurrentUser.UserID);
       
           if (items == null || items.Count < 0)
            {
                return logList.AsQueryable();
            }
           // Looping over a copy means entries the writer inserts afterwards do not change the
           // loop. Order stays newest first.
           foreach (LinqLogItem item in new List<LinqLogItem>(items))
           {
               LinqLog newLog = new LinqLog();
               newLog.Text = item.Text;
               newLog.TimeStamp = item.TimeStamp;
               // OrgText receives the same text as Text.
               newLog.OrgText = item.Text;
               logList.Add(newLog);

           }
               return logList.AsQueryable();
        }
    }
}
