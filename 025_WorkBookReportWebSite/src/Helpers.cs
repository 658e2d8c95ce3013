/*
 * Turns a token value into the current request's user, maps that user's login name to a resource
 * id in the report server database, and sends error notifications to that id, opening each data
 * context on the MultiHosting connection string.
 */
using System;
using System.Linq;
using System.Web;
using System.Security.Principal;
using WorkBook;
using DevExpress.XtraReports.UI;
using WorkBook.Utility;
using WorkBook.Server.Report;
using WorkBook.Utility.Resources;

namespace WorkBook.Report.WebSite
{
    static class Helpers
    {
        public static void SetUserFromTokenValue(string value)
        {
            // A null or empty token leaves the request's current user unchanged; the identity is
            // given no roles.
            if (!string.IsNullOrEmpty(value))
            {

                var ctx = HttpContext.Current;
                if (ctx != null)
                {
                    ctx.User = new GenericPrincipal(new GenericIdentity(value),null);
                }
            }
        }

        public static string GetConnectionString()
        {
            return MultiHosting.GetConnectionString(true, false);
        }

        public static void SendErrorToUser(Exception ex)
        {
            if (ex == null) throw new ArgumentNullException("ex");
            SendErrorToUser(ex.Message);
        }

        public static void SendErrorToUser(string message)
        {
            using (var ctx = new ReportServerDataClassesDataContext(GetConnectionString()))
            {
                var resId = GetUserId();
                // When no user is authenticated, the message is dropped without a notification.
                if (resId != null)
                    ctx.SendSessionNotificationToUser(resId, "Report_Error", message);
            }
        }

        public static int? GetUserId()
        {

            // Needs a current HTTP request whose User is set.
            if (HttpContext.Current.User.Identity.IsAuthenticated)
            {
                using (var ctx = new ReportServerDataClassesDataContext(GetConnectionString()))
                {
                    // Single throws unless exactly one resource row has this login name.
                    return ctx.Resses.Where(x => x.UserLogin == HttpContext.Current.User.Identity.Name).Select(x => x.RessID).Single();
                }
            }

            return null;
        }
    }
}
