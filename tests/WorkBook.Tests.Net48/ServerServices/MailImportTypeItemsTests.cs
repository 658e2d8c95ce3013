// The mail import (095's MailImportDomainService) run as the RIA server stand-in runs a
// query: the archive targets are listed for jobs (1), resources (2) and pipelines (3) only; another type lists none,
// without reading the database.
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Documents;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MailImportTypeItemsTests
    {
        /// <summary>
        /// Hands the principal to the DomainServiceContext when it is asked for IPrincipal; for any
        /// other service type it answers null.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        private sealed class MailImportOnNamedDatabase : MailImportDomainService
        {
            /// <summary>
            /// The Data Source names no server, so the empty answer below comes about without any
            /// working connection behind it.
            /// </summary>
            protected override MailImportDataClassesDataContext CreateDataContext()
                => new MailImportDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Fact]
        public void Another_archive_type_lists_no_targets()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new MailImportOnNamedDatabase())
                {
                    // The caller is signed in with the Employee role and the operation type is
                    // Query, so the type argument alone decides the result.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" })), DomainOperationType.Query));
                    // The query method is looked up on the derived type's description, the same
                    // type whose instance runs the query.
                    var typeItems = DomainServiceDescription.GetDescription(typeof(MailImportOnNamedDatabase)).GetQueryMethod("GetTypeItems");

                    // The argument 9 is outside 1, 2 and 3; the error and count outputs are
                    // discarded because only the returned rows are checked.
                    var items = service.Query(new QueryDescription(typeItems, new object[] { 9 }), out _, out _);

                    Assert.Empty(items.Cast<object>());
                }
            }
            finally
            {
                // Cleared in finally, so a failed assertion still leaves no request behind for
                // later tests on this thread.
                HttpContext.Current = null;
            }
        }
    }
}
