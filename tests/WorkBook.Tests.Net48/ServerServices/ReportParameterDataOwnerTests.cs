// The report domain service (095's ReportDomainService, which came in with issue #29) run as the RIA server stand-in
// runs a submit: report parameter data is a user's own, so inserting a row of another user is refused before anything
// is written (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Report;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ReportParameterDataOwnerTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class ReportOnNamedDatabase : ReportDomainService
        {
            protected override ReportDataClassesDataContext CreateDataContext()
                => new ReportDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void Parameter_data_of_another_user_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new ReportOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var changes = new ChangeSet(new[] { new ChangeSetEntry(1, new RepParmData { UID = 5, RepId = 351 }, null, DomainOperation.Insert) });

                    Assert.IsType<NotImplementedException>(Record.Exception(() => service.Submit(changes)));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
