// The development pages' data (095's DevelopmentDomainService) run as the RIA server
// stand-in runs a submit: an inserted grid test row takes the server's description, amount and author, not the
// client's (the store is not reached: the test's service saves nothing).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Development;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class DevelopmentTestRowTests
    {
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class DevelopmentOnNamedDatabase : DevelopmentDomainService
        {
            protected override DevelopmentDataClassesDataContext CreateDataContext()
                => new DevelopmentDataClassesDataContext("Data Source=(none);Initial Catalog=wb");

            // Nothing is saved: there is no store here.
            protected override bool PersistChangeSet() => true;
        }

        [Fact]
        public void An_inserted_test_row_takes_the_server_values()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new DevelopmentOnNamedDatabase())
                {
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Submit));
                    var row = new TestDataTable { Description = "mine", EmpId = 7, CurrencyAmount = 3m };

                    service.Submit(new ChangeSet(new[] { new ChangeSetEntry(1, row, null, DomainOperation.Insert) }));

                    Assert.Equal("WBDataGrid test", row.Description);
                    Assert.Equal(10m, row.CurrencyAmount);
                    Assert.Equal(0, row.EmpId);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
