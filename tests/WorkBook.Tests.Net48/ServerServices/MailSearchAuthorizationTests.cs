// The mail search (095's MailSearchDomainService) run as the RIA server stand-in runs a
// query operation: only a signed-in employee may search the archived mails. A caller who is not signed in, and a
// signed-in user without the Employee role, are refused before the search reads anything (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Documents;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MailSearchAuthorizationTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first) in place of the site's
        // Web.config connection string.
        private sealed class MailSearchOnNamedDatabase : MailSearchDomainService
        {
            protected override MailImportDataClassesDataContext CreateDataContext()
                => new MailImportDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        private static Exception Search(IPrincipal principal)
        {
            // The domain service reads its connection string in a web request, as the site runs it: the site's
            // virtual and physical root (which Mono's web configuration reads) are the test's folder.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new MailSearchOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(principal), DomainOperationType.Query));
                    var search = DomainServiceDescription.GetDescription(typeof(MailSearchOnNamedDatabase)).GetQueryMethod("Search");
                    var query = new QueryDescription(search, new object[] { null, "Offer", null, null, null, null, null, null });
                    return Record.Exception(() => service.Query(query, out _, out _));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void Only_a_signed_in_employee_may_search_the_archived_mails()
        {
            Assert.IsType<UnauthorizedAccessException>(Search(new GenericPrincipal(new GenericIdentity(""), new string[0])));
            Assert.IsType<UnauthorizedAccessException>(Search(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Customer" })));
        }
    }
}
