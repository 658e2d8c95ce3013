// The week view's service (095's WeekViewDomainService, written for the client's WeekViewDomainContext
// on the week view's data context) as the RIA server stand-in describes it, with the SQL that LINQ to SQL makes of its
// queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Todo.WeekView;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the week view service's described operations, then turns two of its queries into SQL
    /// without running them.
    /// </summary>
    public class WeekViewOperationsTests
    {
        /// <summary>
        /// Makes LINQ to SQL write SQL Server 2008 SQL, which fixes the bracketed table and
        /// parameter names that the assertions match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class WeekViewOnNamedDatabaseContext : WeekViewDataClassesDataContext
        {
            /// <summary>
            /// The data source cannot be reached, so only GetCommand is used and the connection is
            /// never opened.
            /// </summary>
            public WeekViewOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class WeekViewOnNamedDatabase : WeekViewDomainService
        {
            public readonly WeekViewDataClassesDataContext Context = new WeekViewOnNamedDatabaseContext();
            /// <summary>
            /// CreateDataContext returns the same context every time, so the queries the service
            /// builds can be translated through Context.
            /// </summary>
            protected override WeekViewDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_timers_start_is_an_invoke_operation_and_a_tasks_sub_views_and_task_resource_are_read_by_their_ids()
        {
            // The description is built from WeekViewDomainService itself, not from the test
            // subclass.
            var description = DomainServiceDescription.GetDescription(typeof(WeekViewDomainService));
            // GetStartTime must be an invoke operation whose return type is a nullable DateTime.
            Assert.Equal(typeof(DateTime?), description.GetInvokeOperation("GetStartTime").ReturnType);
            // TaskRe must have an update method, because a null result here means the description
            // found none.
            Assert.NotNull(description.GetSubmitMethod(typeof(TaskRe), DomainOperation.Update));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new WeekViewOnNamedDatabase())
                {
                    // GetJobTaskSubViews(12) and GetTaskRes(34) are only translated. Each must
                    // filter on its own id column through @p0.
                    var subViews = service.Context.GetCommand(service.GetJobTaskSubViews(12)).CommandText;
                    var taskRes = service.Context.GetCommand(service.GetTaskRes(34)).CommandText;

                    Assert.Contains("FROM [dbo].[JobTaskSubView] AS [t0]", subViews);
                    Assert.Contains("WHERE [t0].[TaskId] = @p0", subViews);
                    Assert.Contains("FROM [dbo].[TaskRes] AS [t0]", taskRes);
                    Assert.Contains("WHERE [t0].[TaskResId] = @p0", taskRes);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
