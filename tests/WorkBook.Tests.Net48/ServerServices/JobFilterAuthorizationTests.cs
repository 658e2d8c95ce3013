// The job and project filter (095's JobFilterDomainService) run as the RIA server
// stand-in runs a query operation: its tree is only for signed-in employees, so a signed-in user without the Employee
// role is refused before the tree reads anything (no database is opened); a client pinned in the client list is pinned in
// the signed-in user's own list.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The tests check whom the job filter refuses and which list a pinned client is written to.
    /// </summary>
    public class JobFilterAuthorizationTests
    {
        /// <summary>
        /// The caller answers only requests for IPrincipal, handing the DomainServiceContext its
        /// user and roles. Any other service type gets null.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            private readonly IPrincipal principal;
            public Caller(IPrincipal principal) => this.principal = principal;
            public object GetService(Type serviceType) => serviceType == typeof(IPrincipal) ? principal : null;
        }

        // The data context on a named database (never opened: the refusal comes first).
        private sealed class JobFilterOnNamedDatabase : JobFilterDomainService
        {
            /// <summary>
            /// A new context is made on each call, on a data source that is never reached.
            /// </summary>
            protected override JobProjectFilter.JobProjectFilterDataClassesDataContext CreateDataContext()
                => new JobProjectFilter.JobProjectFilterDataClassesDataContext("Data Source=(none);Initial Catalog=wb");
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobFilterContext : JobProjectFilter.JobProjectFilterDataClassesDataContext
        {
            public JobFilterContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class JobFilterOnConnection : JobFilterDomainService
        {
            private readonly JobProjectFilter.JobProjectFilterDataClassesDataContext context;
            /// <summary>
            /// The context is built once on the recording connection, so every command the service
            /// sends is recorded.
            /// </summary>
            public JobFilterOnConnection(IDbConnection connection) { context = new JobFilterContext(connection); }
            protected override JobProjectFilter.JobProjectFilterDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void Only_an_employee_gets_the_job_filter_tree()
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new JobFilterOnNamedDatabase())
                {
                    // The user holds only the Customer role, and the service is initialized for a
                    // query operation.
                    service.Initialize(new DomainServiceContext(new Caller(new GenericPrincipal(new GenericIdentity("jd"), new[] { "Customer" })), DomainOperationType.Query));
                    var tree = DomainServiceDescription.GetDescription(typeof(JobFilterOnNamedDatabase)).GetQueryMethod("GetJobFilter");

                    // GetJobFilter is run with the argument 7. Opening the context's "(none)" data
                    // source could not succeed, so getting UnauthorizedAccessException shows the
                    // role check throws before any read. Record.Exception catches the exception so
                    // its type can be checked.
                    Assert.IsType<UnauthorizedAccessException>(Record.Exception(() => service.Query(new QueryDescription(tree, new object[] { 7 }), out _, out _)));
                }
            }
            finally
            {
                // HttpContext.Current is cleared so later tests start without a request.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_client_is_pinned_in_the_signed_in_users_own_client_list()
        {
            var connection = new RecordingConnection();

            AsUser("jd", 57, 1030, () =>
            {
                using (var service = new JobFilterOnConnection(connection))
                {
                    // The client arrives with ResId 12. The recorded read filters on ResId 57, the
                    // id AsUser signs in with, so the update goes to the signed-in user's list
                    // whatever ResId it carries.
                    service.UpdateClient(new JobProjectFilter.Client { CustId = 8, ResId = 12, Display = true });
                }
            });

            // Single shows that the ResAccess read is the only command sent on this connection.
            var read = Assert.Single(connection.Commands);
            Assert.Contains("FROM [dbo].[ResAccess] AS [t0]", read.CommandText);
            // ValueOf gives the value the read compares with the named column.
            Assert.Equal(8, ValueOf(read, "[CustId]"));
            Assert.Equal(57, ValueOf(read, "[ResId]"));
        }
    }
}
