// The operations of the client's ReportDomainContext that ReportDomainService's pieces do not declare:
// the reports the user may run (the report menu's items for no page), and the forms authentication ticket as a query
// string for the pages that the settings open in a popup (the storage provider sign-ins), as the Outlook service
// hands out the ticket of its sign-in.
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;

namespace WorkBook.Server.Services.Report
{
    public partial class ReportDomainService
    {
        public IQueryable<ReportMenuItem> GetReportMenuItem()
        {
            return GetAvailableReports(null);
        }

        [Invoke]
        public string GetFormsAuthenticationQueryString()
        {
            return string.Format("{0}={1}", FormsAuthentication.FormsCookieName, FormsAuthentication.GetAuthCookie(CurrentUser.UserName, false).Value);
        }
    }
}
