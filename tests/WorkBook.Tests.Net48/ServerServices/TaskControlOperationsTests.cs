// The task card's operations (095's TaskControlDomainService) as
// the RIA server stand-in describes and runs them: the convert-task-to-job procedure and the done status are
// invokes, and a task's change log is read newest first.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.TaskControl;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The service's description is checked for its two invokes' return types, and then the
    /// change-log query is translated to SQL without running it.
    /// </summary>
    public class TaskControlOperationsTests
    {
        /// <summary>
        /// The named provider lets GetCommand produce SQL text without asking a server which
        /// dialect to use.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TaskControlOnNamedDatabaseContext : TaskControlDataClassesDataContext
        {
            public TaskControlOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class TaskControlOnNamedDatabase : TaskControlDomainService
        {
            /// <summary>
            /// The same context instance goes to the service through CreateDataContext and to the
            /// test through Context, so the query the service builds can be translated here.
            /// </summary>
            public readonly TaskControlDataClassesDataContext Context = new TaskControlOnNamedDatabaseContext();
            protected override TaskControlDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_tasks_change_log_is_read_newest_first()
        {
            var description = DomainServiceDescription.GetDescription(typeof(TaskControlDomainService));
            Assert.Equal(typeof(int?), description.GetInvokeOperation("ConvertTask2JobSP").ReturnType);
            // ConvertTask2JobSP may return no value (int?), while SetTaskToDoneStatus always
            // returns an int.
            Assert.Equal(typeof(int), description.GetInvokeOperation("SetTaskToDoneStatus").ReturnType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new TaskControlOnNamedDatabase())
                {
                    // With task 31, GetCommand returns the SQL the query would run; the id goes in
                    // as the parameter @p0, not as a literal.
                    var sql = service.Context.GetCommand(service.GetChangeLogTaskViews(31)).CommandText;

                    Assert.Contains("FROM [dbo].[TableChangeLogTaskView] AS [t0]", sql);
                    Assert.Contains("WHERE [t0].[TaskId] = @p0", sql);
                    // DESC on LogDate is what makes the newest entries come first.
                    Assert.Contains("ORDER BY [t0].[LogDate] DESC", sql);
                }
            }
            finally
            {
                // HttpContext.Current is a static, so it is cleared even when an assertion fails,
                // keeping the request out of other tests.
                HttpContext.Current = null;
            }
        }
    }
}
