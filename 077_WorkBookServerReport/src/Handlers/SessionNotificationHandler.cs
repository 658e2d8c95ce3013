/*
 * Sends session notifications to the signed-in user when a report starts loading and after it has
 * been exported. The parameter row id and the report id go out as separate messages.
 */
using System.Data.Linq;
using System.Linq;
using System.Web;

namespace WorkBook.Server.Report.Handlers
{
    public class SessionNotificationHandler : ReportHandler
    {
        #region BeforeLoad
        public override void BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            // Anonymous requests get no notification, because GetUserId returns null for them.
            var userId = GetUserId(dataContext);
            if (userId != null)
            {
                dataContext.SendSessionNotificationToUser(userId, "Report_Printing", reportParameterData.RepParmDataId.ToString());
                dataContext.SendSessionNotificationToUser(userId, "Report_Printing_ReportId", reportParameterData.RepId.ToString());
            }

            base.BeforeLoad(reportParameterData, dataContext);
        }
        #endregion

        #region AfterExport
        public override void AfterExport(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            var userId = GetUserId(dataContext);
            if (userId != null)
            {
                dataContext.SendSessionNotificationToUser(userId, "Report_Printed", reportParameterData.RepParmDataId.ToString());
                dataContext.SendSessionNotificationToUser(userId, "Report_Printed_ReportId", reportParameterData.RepId.ToString());
            }

            base.AfterExport(reportParameterData, dataContext);
        }
        #endregion

        /// <summary>
        /// Needs a current HTTP request, since HttpContext.Current is read directly. For an
        /// authenticated user, Single requires exactly one Ress row whose UserLogin equals the
        /// identity name and throws otherwise.
        /// </summary>
        public static int? GetUserId(ReportDataClassesDataContext dataContext)
        {
            if (HttpContext.Current.User.Identity.IsAuthenticated)
                return dataContext.Resses.Where(x => x.UserLogin == HttpContext.Current.User.Identity.Name).Select(x => x.RessID).Single();

            return null;
        }
    }
}
