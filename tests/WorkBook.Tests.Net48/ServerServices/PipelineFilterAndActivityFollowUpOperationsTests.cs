// The pipeline filter's resource list and start time and the activity follow-up's pipelines and updated-date filter
// (095's PipelineManagementFilterDomainService and ActivityFollowUpDomainService, answering the client's contexts)
// as the RIA server stand-in describes them, with the SQL of their reads (no database is opened).
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Two services are checked. Their operations are checked through their descriptions, and their
    /// reads through the SQL their LINQ to SQL contexts make; no command is executed.
    /// </summary>
    public class PipelineFilterAndActivityFollowUpOperationsTests
    {
        /// <summary>
        /// Sql2008Provider fixes the dialect, so GetCommand needs no server to translate.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FilterOnNamedDatabaseContext : PipelineManagementFilterDataClassesDataContext
        {
            public FilterOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class FilterOnNamedDatabase : PipelineManagementFilterDomainService
        {
            public readonly PipelineManagementFilterDataClassesDataContext Context = new FilterOnNamedDatabaseContext();
            /// <summary>
            /// The same Context is handed out each time, so the test translates the queries on the
            /// context that built them.
            /// </summary>
            protected override PipelineManagementFilterDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Same arrangement as the filter's context, for the follow-up service.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FollowUpOnNamedDatabaseContext : ActivityFollowUpDataClassesDataContext
        {
            public FollowUpOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class FollowUpOnNamedDatabase : ActivityFollowUpDomainService
        {
            public readonly ActivityFollowUpDataClassesDataContext Context = new FollowUpOnNamedDatabaseContext();
            /// <summary>
            /// Returns the one Context instance for the follow-up service's queries.
            /// </summary>
            protected override ActivityFollowUpDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_client_forms_of_the_filter_and_follow_up_operations_are_offered()
        {
            var filter = DomainServiceDescription.GetDescription(typeof(PipelineManagementFilterDomainService));
            var followUp = DomainServiceDescription.GetDescription(typeof(ActivityFollowUpDomainService));

            // Sequence equality over parameter types means GetResources takes exactly one
            // parameter, a nullable int, so the client may pass no resource.
            Assert.Equal(new[] { typeof(int?) }, filter.GetQueryMethod("GetResources").Method.GetParameters().Select(p => p.ParameterType));
            Assert.Equal(typeof(DateTime), filter.GetInvokeOperation("GetResourceStartTime").ReturnType);
            // AssociatedType is the entity type the query returns to the client.
            Assert.Equal(typeof(ActivityListPipeline), followUp.GetQueryMethod("GetActivityListPipeline").AssociatedType);
            // Skipping nine parameters must leave exactly these two names, so the updated-date
            // range has to stay the tenth and eleventh parameters; adding or moving a parameter
            // breaks this.
            Assert.Equal(new[] { "fromUpdatedDate", "toUpdatedDate" },
                followUp.GetQueryMethod("GetRessourcesActivityByFilter").Method.GetParameters().Skip(9).Select(p => p.Name));
        }

        [Fact]
        public void A_locked_resource_is_read_alone_and_the_follow_up_pipelines_come_from_the_pipelines()
        {
            // Gives HttpRuntime the paths the hand-built HttpContext below needs.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // Each service has its own context; both are disposed when the using ends.
                using (var filter = new FilterOnNamedDatabase())
                using (var followUp = new FollowUpOnNamedDatabase())
                {
                    // The resource 42 and null take the two paths of GetResources: one resource,
                    // or the whole list.
                    var locked = filter.Context.GetCommand(filter.GetResources(42)).CommandText;
                    var all = filter.Context.GetCommand(filter.GetResources(null)).CommandText;
                    var pipelines = followUp.Context.GetCommand(followUp.GetActivityListPipeline()).CommandText;

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", locked);
                    // With an id, the read is by RessID alone, and no resource type IN list is
                    // added.
                    Assert.Contains("WHERE ([t0].[RessID]) = @p0", locked);
                    Assert.DoesNotContain("[RessTypeID] IN", locked);
                    // Without an id, the resource type column takes part in the read, unlike the
                    // single-resource form.
                    Assert.Contains("[RessTypeID]", all);
                    Assert.Contains("FROM [dbo].[Pipeline] AS [t0]", pipelines);
                    // The follow-up pipelines come from the Pipeline table, ordered by Title.
                    Assert.Contains("ORDER BY [t0].[Title]", pipelines);
                }
            }
            finally
            {
                // Cleared in finally so no later test sees this request.
                HttpContext.Current = null;
            }
        }
    }
}
