// The pipeline log (095's PipelineLogDomainService) run as the RIA server stand-in runs a
// query operation: its operations are for employees only, so a signed-in caller without the Employee role is refused
// before the database is reached.
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PipelineLogAuthorizationTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened) in place of the site's Web.config connection string.
        private sealed class PipelineLogOnNamedDatabase : PipelineLogDomainService
        {
            protected override PipelineLogDataClassesDataContext CreateDataContext()
                => new PipelineLogDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void A_caller_who_is_no_employee_is_refused_the_pipeline_log()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PipelineLogOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("portal"), new[] { "Portal" })), DomainOperationType.Query));
                    var log = DomainServiceDescription.GetDescription(typeof(PipelineLogOnNamedDatabase)).GetQueryMethod("GetPipeLineLog");

                    Assert.Throws<UnauthorizedAccessException>(() => service.Query(new QueryDescription(log, new object[] { 5 }), out var errors, out var count));
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
