// The error test page's I/O error (095's ErrorDomainService.IOException) run as the RIA
// server stand-in runs an invoke: the call fails with an IOException (no database is opened).
using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Development.Error;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ErrorPageIOExceptionTests
    {
        /// <summary>
        /// A minimal service provider that gives the domain service context its user. It answers
        /// IPrincipal with the given principal and returns null for every other requested type.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        /// <summary>
        /// Replaces the service's own data context with one built from a fixed connection string
        /// that names no server.
        /// </summary>
        private sealed class ErrorOnNamedDatabase : ErrorDomainService
        {
            protected override ErrorDataClassesDataContext CreateDataContext()
                => new ErrorDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void The_io_error_invoke_fails_with_an_IOException()
        {
            // HttpRuntime reads these two AppDomain values as the application's virtual and
            // physical paths. The site is set to "/" at the test's base directory so that a
            // hand-built HttpContext can be made.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ErrorOnNamedDatabase())
                {
                    // The service is initialized for an invoke, by a user "jd" in the "Employee"
                    // role, before any operation runs.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Invoke));
                    // The operation is taken by name from the RIA description of the derived type,
                    // so Invoke runs it the way the server would.
                    var ioException = DomainServiceDescription.GetDescription(typeof(ErrorOnNamedDatabase)).GetInvokeOperation("IOException");

                    // The operation takes no arguments, hence the empty array. Record.Exception
                    // captures whatever Invoke throws, so its type can be checked.
                    Assert.IsType<IOException>(Record.Exception(() => service.Invoke(new InvokeDescription(ioException, new object[0]), out _)));
                }
            }
            finally
            {
                // Clearing this in finally means later tests on this thread never see the fake
                // request, even when an assert fails.
                HttpContext.Current = null;
            }
        }
    }
}
