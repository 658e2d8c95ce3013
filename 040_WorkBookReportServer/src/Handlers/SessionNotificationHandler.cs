/*
 * Registered as a global handler, so it runs for every report. At BeforeLoad it sends session
 * notifications to the signed-in user that a report is printing, and at AfterExport that it has
 * printed; each carries the RepParmData id and the report id as text. The user is looked up by
 * login name, and anonymous requests send nothing.
 */
using System.Linq; 
using System.Threading.Tasks; 
using System.Web; 

namespace WorkBook.Report.Server.Handlers
{
    public class SessionNotificationHandler : ReportHandler
    {
        public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            var userId = GetUserId(dataContext, httpContext);
            if (userId.HasValue)
            {
                // The parameter row id is sent first and the report id second, each under its own
                // notification name.
                dataContext.SendSessionNotificationToUser(userId, "Report_Printing", reportParameterData.RepParmDataId.ToString());
                dataContext.SendSessionNotificationToUser(userId, "Report_Printing_ReportId", reportParameterData.RepId.ToString());
            }
            await base.BeforeLoad(reportParameterData, dataContext, httpContext);
        }

        public override async Task AfterExport(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            var userId = GetUserId(dataContext, httpContext);
            if (userId.HasValue)
            {
                dataContext.SendSessionNotificationToUser(userId, "Report_Printed", reportParameterData.RepParmDataId.ToString());
                dataContext.SendSessionNotificationToUser(userId, "Report_Printed_ReportId", reportParameterData.RepId.ToString());
            }
            await base.AfterExport(reportParameterData, dataContext, httpContext);
        }

        public static int? GetUserId(ReportDataClassesDataContext dataContext, HttpContext httpContext)
        {
            // httpContext must be non-null, since its User is read directly; Single throws when no
            // Resses row, or more than one, has this login, and that stops the rest of the handler
            // chain.
            if (httpContext.User.Identity.IsAuthenticated)
            {
                return dataContext.Resses.Where(x => x.UserLogin == httpContext.User.Identity.Name).Select(x => x.RessID).Single();
            }
            return null;
        }
    }
}
