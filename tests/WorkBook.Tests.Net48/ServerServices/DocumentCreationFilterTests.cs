// The document templates (095's DocumentCreationDomainService) run as the RIA server
// stand-in runs a query operation: the filtered template list needs a job, resource or pipeline id above zero; with
// none of them set the query is refused before anything is read (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.Documents;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class DocumentCreationFilterTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class DocumentCreationOnNamedDatabase : DocumentCreationDomainService
        {
            protected override DocumentCreationDataClassesDataContext CreateDataContext()
                => new DocumentCreationDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void A_filter_without_a_job_resource_or_pipeline_is_refused()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new DocumentCreationOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Query));
                    var filtered = DomainServiceDescription.GetDescription(typeof(DocumentCreationOnNamedDatabase)).GetQueryMethod("GetDocumentCreationSetupsFiltered");
                    var query = new QueryDescription(filtered, new object[] { null, 0, -3 });

                    var error = Assert.IsType<InvalidOperationException>(Record.Exception(() => service.Query(query, out _, out _)));
                    Assert.Equal("You must set on of the arguments to a none null value", error.Message);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
