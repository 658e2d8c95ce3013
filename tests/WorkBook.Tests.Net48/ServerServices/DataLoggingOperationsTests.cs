// The data logging setup (095's DataLoggingDomainService on its DataLoggingDataClassesDataContext, written
// for the client's built DataLoggingDomainContext) as the RIA server stand-in describes and runs it.
using System;
using System.Data.Common;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.DataLogging;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each service runs on a context whose connection names no reachable server; its queries are
    /// only turned into SQL text with GetCommand and never executed, so no database is needed.
    /// </summary>
    public class DataLoggingOperationsTests
    {
        /// <summary>
        /// The provider attribute fixes the LINQ to SQL provider to the SQL Server 2008 one, so a
        /// query can be translated without a live server.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class DataLoggingOnNamedDatabaseContext : DataLoggingDataClassesDataContext
        {
            /// <summary>
            /// "(none)" is never connected to, because the test only translates queries and never
            /// runs them.
            /// </summary>
            public DataLoggingOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class DataLoggingOnNamedDatabase : DataLoggingDomainService
        {
            /// <summary>
            /// The context is public so the test can call GetCommand on the same context that the
            /// service builds its queries on.
            /// </summary>
            public readonly DataLoggingDataClassesDataContext Context = new DataLoggingOnNamedDatabaseContext();
            /// <summary>
            /// The same instance is handed back each time, so every query the service returns is
            /// bound to Context.
            /// </summary>
            protected override DataLoggingDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_logged_changes_are_read_through_the_change_log_function_with_the_callers_filters()
        {
            var description = DomainServiceDescription.GetDescription(typeof(DataLoggingDomainService));
            Assert.Equal(typeof(DataDicTree), description.GetQueryMethod("GetDataDicTree").AssociatedType);
            Assert.Equal(typeof(DataDicTableLoggingTree), description.GetQueryMethod("GetDataDicTableLoggingTree").AssociatedType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("DataDicSetLog").ReturnType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("ChangeLogEnableLogging").ReturnType);

            // The app domain gets the virtual root "/" and the base directory as its app path
            // before a request is built by hand.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The service is made and queried with this request as the current one; the finally
            // block clears it again.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new DataLoggingOnNamedDatabase())
                {
                    // GetCommand translates without running anything: the five non-null arguments
                    // become @p0 to @p4, and the trailing null is written into the SQL as a
                    // literal.
                    var command = service.Context.GetCommand(service.GetChangeLogData(5, "Job", "JobName", 9, new DateTime(2024, 1, 1), null));

                    Assert.Contains("FROM [dbo].[GetChangelogData](@p0, @p1, @p2, @p3, @p4, NULL)", command.CommandText);
                    // Only five parameter values are expected, in argument order, because the null
                    // argument produced no parameter.
                    Assert.Equal(new object[] { 5, "Job", "JobName", 9, new DateTime(2024, 1, 1) },
                        command.Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
                    // GetEmp reads the Emp table directly rather than through a function.
                    Assert.Contains("FROM [dbo].[Emp]", service.Context.GetCommand(service.GetEmp()).CommandText);
                }
            }
            finally
            {
                // The current request is cleared even when an assert fails, so later tests on the
                // thread do not inherit it.
                HttpContext.Current = null;
            }
        }
    }
}
