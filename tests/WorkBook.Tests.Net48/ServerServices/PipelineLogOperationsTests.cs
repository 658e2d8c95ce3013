// The pipeline log (095's PipelineLogDomainService with its PipelineLogDataClassesDataContext, which came in
// once their entities were written) as the RIA server stand-in describes it to the client's PipelineLogDomainContext.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The service's reads are checked as SQL translated by LINQ to SQL, and its query operations
    /// through the description the client is built from.
    /// </summary>
    public class PipelineLogOperationsTests
    {
        // The data context on a named database (never opened: its SQL dialect is named, so LINQ to SQL asks the server nothing
        // to translate a query) in place of the site's Web.config connection string.
        [Provider(typeof(Sql2008Provider))]
        private sealed class PipelineLogOnNamedDatabaseContext : PipelineLogDataClassesDataContext
        {
            public PipelineLogOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class PipelineLogOnNamedDatabase : PipelineLogDomainService
        {
            public readonly PipelineLogDataClassesDataContext Context = new PipelineLogOnNamedDatabaseContext();
            /// <summary>
            /// Returns the one Context, so the test can translate the service's queries on it.
            /// </summary>
            protected override PipelineLogDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_responsible_list_and_a_pipelines_filtered_log_are_read_with_their_filters_and_order()
        {
            // Gives HttpRuntime an application path and virtual path for the hand-built
            // HttpContext.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PipelineLogOnNamedDatabase())
                {
                    // GetCommand translates without executing; CommandText holds the SQL.
                    var sql = service.Context.GetCommand(service.GetResponsibleList()).CommandText;
                    // The two null arguments add no condition. The asserted WHERE has three
                    // parameterized conditions, one per non-null argument. They are numbered @p0
                    // to @p2 in the order LINQ to SQL meets them, which need not be the argument
                    // order.
                    var log = service.Context.GetCommand(service.GetSpecificPipelineLogWithFilterOverview(7, null, null, 12, 3)).CommandText;

                    Assert.Contains("[dbo].[EmpListBasic]", sql);
                    // The account type bound is passed as parameter @p0, compared with less-than.
                    Assert.Contains("[UserAcountType] < @p0", sql);
                    Assert.Contains("ORDER BY [t0].[EmpName]", sql);
                    Assert.Contains("[dbo].[PipelineLogOverview]", log);
                    Assert.Contains("WHERE ([t0].[ColumnNo] = @p0) AND ([t0].[UserId] = @p1) AND ([t0].[PipelineId] = @p2)", log);
                    // The filtered log lists the newest entries first.
                    Assert.Contains("ORDER BY [t0].[LogDate] DESC", log);
                }
            }
            finally
            {
                // Reset in finally so later tests on this thread start without this request.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_pipeline_log_service_offers_the_log_lists_the_client_queries()
        {
            // The description is built from the type alone; no instance or HttpContext is needed.
            var pipelineLog = DomainServiceDescription.GetDescription(typeof(PipelineLogDomainService));

            // The simple overview and the filtered overview both return PipelineLogOverview, while
            // the full overview returns PipelineLogOverviewData. The client's entity types must
            // match these.
            Assert.Equal(typeof(PipelineLogOverviewData), pipelineLog.GetQueryMethod("GetPipelineLogOverview").AssociatedType);
            Assert.Equal(typeof(PipelineLogOverview), pipelineLog.GetQueryMethod("GetPipelineLogOverviewSimple").AssociatedType);
            Assert.Equal(typeof(PipelineLogLastChangeDateData), pipelineLog.GetQueryMethod("GetPipelineLogLastChangeDate").AssociatedType);
            Assert.Equal(typeof(PipelineMissing), pipelineLog.GetQueryMethod("GetPipelineMissing").AssociatedType);
            Assert.Equal(typeof(Responsible), pipelineLog.GetQueryMethod("GetResponsibleList").AssociatedType);
            Assert.Equal(typeof(PipelineLogDetail), pipelineLog.GetQueryMethod("GetPipeLineLog").AssociatedType);
            Assert.Equal(typeof(PipelineLogOverview), pipelineLog.GetQueryMethod("GetSpecificPipelineLogWithFilterOverview").AssociatedType);
        }
    }
}
