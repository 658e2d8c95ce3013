/*
 * Gives signed-in clients in the Employee role the change-log rows for one log type and one record
 * key, newest first.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using System.Web.UI;
    using System.Security.Authentication;
    using Helpers;
    // using WorkBook.Server.Metadata.FinanceAdministrator.Daily.ChangeLog; (namespace held by no part)
    using WorkBook.Server.Helpers;
    // using WorkBook.Server.Services.Payroll.GeneratePayroll; (namespace held by no part)

    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class ChangeLogDomainService : WorkBookDomainService<ChangeLogDataClassesDataContext>
    {

        public IQueryable<TableChangeLogView> GetChangelogData(int? logType,int? arpAccId)
        {
            // The filter runs in the database, and ToList then runs the query, so the sorting
            // below happens in memory on the loaded rows.
            var data = DataContext.TableChangeLogViews.Where(x => x.LogType == logType
            && x.PrimaryKeyId == arpAccId).ToList();
             
            // The rows come back sorted by LogDate in descending order, so the latest change comes
            // first.
            return data.OrderBy(a => a.LogDate).AsQueryable().OrderByDescending(x => x.LogDate);
        }

    }
}
