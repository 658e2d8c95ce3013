// The mail import's conversions (095's MailImportDomainService) as
// the RIA server stand-in describes and runs them: the convert-to-task invoke takes the client's eighteen arguments,
// the mail count is an invoke, and a job's tasks for the comment dialog are read through the job's plans.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Documents;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MailImportConversionOperationsTests
    {
        /// <summary>
        /// The Provider attribute makes LINQ to SQL render SQL Server 2008 text, so GetCommand can
        /// build the command without opening the connection to learn the server's version.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class MailImportOnNamedDatabaseContext : MailImportDataClassesDataContext
        {
            /// <summary>
            /// The connection string names a database on no server; the test only renders commands
            /// from this context and never opens it.
            /// </summary>
            public MailImportOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class MailImportOnNamedDatabase : MailImportDomainService
        {
            /// <summary>
            /// The context is public so the test calls GetCommand on the same instance the service
            /// builds its queries on; CreateDataContext hands back this one instance every time.
            /// </summary>
            public readonly MailImportDataClassesDataContext Context = new MailImportOnNamedDatabaseContext();
            protected override MailImportDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_conversions_take_the_clients_arguments_and_a_jobs_tasks_are_read_through_its_plans()
        {
            // The description comes from the base service type; GetInvokeOperation and
            // GetQueryMethod give null for an unknown name, which is what the NotNull checks
            // catch, and the parameter counts come from reflection on the invoke's method.
            var description = DomainServiceDescription.GetDescription(typeof(MailImportDomainService));
            Assert.Equal(18, description.GetInvokeOperation("MailImportConvert2Task").Method.GetParameters().Length);
            Assert.Equal(28, description.GetInvokeOperation("MailImportConvert2Ticket").Method.GetParameters().Length);
            Assert.NotNull(description.GetInvokeOperation("GetMailImportCount"));
            Assert.NotNull(description.GetQueryMethod("GetMailImportsForFolderView"));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The service is built only after the application paths and a request are in place;
            // the finally block clears HttpContext.Current so no later test on this thread sees
            // this request.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new MailImportOnNamedDatabase())
                {
                    // GetCommand translates the query into SQL without running it, so the job id
                    // 12 only shows up as the bound parameter @p0.
                    var sql = service.Context.GetCommand(service.getTasksBasedOnSelectedJob(12)).CommandText;

                    Assert.Contains("FROM [dbo].[Task] AS [t0]", sql);
                    // A task is tied to a job only through its plan: the join on PlanId reaches
                    // JobPlan, and the filter below is on the plan's JobId.
                    Assert.Contains("INNER JOIN [dbo].[JobPlan] AS [t1] ON [t0].[PlanId] = [t1].[PlanId]", sql);
                    Assert.Contains("WHERE [t1].[JobId] = @p0", sql);
                    // Tasks come back ordered by PhsNo, then TNo.
                    Assert.Contains("ORDER BY [t0].[PhsNo], [t0].[TNo]", sql);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
