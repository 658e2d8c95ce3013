// The pipeline filter lists (095's PipelineManagementFilterDomainService) run as the RIA
// server stand-in runs a query operation: the overview's filter parameters are held by the client, so a signed-in
// employee's query for them answers an empty set without reading the database.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PipelineManagementFilterTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened) in place of the site's Web.config connection string.
        private sealed class PipelineManagementFilterOnNamedDatabase : PipelineManagementFilterDomainService
        {
            protected override PipelineManagementFilterDataClassesDataContext CreateDataContext()
                => new PipelineManagementFilterDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void The_pipeline_filter_parameters_are_an_empty_set()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PipelineManagementFilterOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Query));
                    var parameters = DomainServiceDescription.GetDescription(typeof(PipelineManagementFilterOnNamedDatabase)).GetQueryMethod("GetPipelineParameter");

                    var result = service.Query(new QueryDescription(parameters, new object[0]), out var errors, out var count);

                    Assert.Empty(result.Cast<PipelineManagementFilterParameter>());
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
