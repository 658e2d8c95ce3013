// The task helper (095's TaskHelperDomainService, written for the client's TaskHelperDomainContext)
// as the RIA server stand-in describes and runs it: it is served to clients, stopping the timer is a query of the
// procedure's rows, a job's active tasks are those of an active plan with task status 1, and a task's information
// is read with its plan, job and customer.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.TaskHelper;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class TaskHelperOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class TaskHelperOnNamedDatabaseContext : TaskHelperDataClassesDataContext
        {
            public TaskHelperOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class TaskHelperOnNamedDatabase : TaskHelperDomainService
        {
            public readonly TaskHelperDataClassesDataContext Context = new TaskHelperOnNamedDatabaseContext();
            protected override TaskHelperDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_jobs_active_tasks_are_those_of_an_active_plan_with_status_1()
        {
            Assert.True(typeof(TaskHelperDomainService).IsDefined(typeof(EnableClientAccessAttribute), false));
            var description = DomainServiceDescription.GetDescription(typeof(TaskHelperDomainService));
            Assert.Equal(typeof(TaskTimerStopResult), description.GetQueryMethod("TaskTimerStop").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(Reminder), DomainOperation.Insert));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new TaskHelperOnNamedDatabase())
                {
                    var sql = service.Context.GetCommand(service.GetActiveTaskByJobId(7)).CommandText;

                    Assert.Contains("FROM [dbo].[Task] AS [t0]", sql);
                    Assert.Contains("INNER JOIN [dbo].[JobPlan] AS [t1] ON [t0].[PlanId] = [t1].[PlanId]", sql);
                    Assert.Contains("WHERE ([t1].[JobId] = @p0) AND ([t1].[IsActive] = 1) AND ([t0].[TStatus] = @p1)", sql);

                    var info = service.Context.GetCommand(service.GetTaskInfoById(9)).CommandText;
                    Assert.Contains("FROM [dbo].[Task] AS [t0]", info);
                    Assert.Contains("[dbo].[Cust]", info);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
