// The pipeline management (095's PipelineManagementDomainService on the designer's PipelineManagementDataClassesDataContext,
// which came in for the client's PipelineManagementDomainContext) as the RIA server stand-in describes it,
// and the SQL that LINQ to SQL makes of its overview filter and an activity's attribute values (no database is opened).
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.PipelineManagement;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class PipelineManagementOperationsTests
    {
        // The data context on a named database (never opened: its SQL dialect is named, so LINQ to SQL asks the server nothing
        // to translate a query) in place of the site's Web.config connection string.
        [Provider(typeof(Sql2008Provider))]
        private sealed class PipelineManagementOnNamedDatabaseContext : PipelineManagementDataClassesDataContext
        {
            public PipelineManagementOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// Takes a ready connection, so commands the service runs go to one the caller records.
            /// </summary>
            public PipelineManagementOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        // OtherClientCallsTests' pipeline reports use it too, on a recording connection.
        internal sealed class PipelineManagementOnNamedDatabase : PipelineManagementDomainService
        {
            public readonly PipelineManagementDataClassesDataContext Context;
            public PipelineManagementOnNamedDatabase() : this(new PipelineManagementOnNamedDatabaseContext()) { }
            public PipelineManagementOnNamedDatabase(IDbConnection connection) : this(new PipelineManagementOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors chain here, so Context is assigned once, with either a
            /// named-database context or a connection-backed one.
            /// </summary>
            private PipelineManagementOnNamedDatabase(PipelineManagementDataClassesDataContext context) { Context = context; }
            /// <summary>
            /// Hands out the one Context, so the test translates on the context that built the
            /// query.
            /// </summary>
            protected override PipelineManagementDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_service_is_offered_to_the_client_with_its_queries_invokes_and_changes()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PipelineManagementDomainService));

            // Passing false for inherit means the attribute must sit on
            // PipelineManagementDomainService itself, not on a base class.
            Assert.True(typeof(PipelineManagementDomainService).IsDefined(typeof(EnableClientAccessAttribute), false));
            Assert.Equal(typeof(PipelineOverview), description.GetQueryMethod("FilterPipelineOverview").AssociatedType);
            Assert.Equal(typeof(ActivityAttr), description.GetQueryMethod("GetActivityAttributes").AssociatedType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("PipelineConvertToJob").ReturnType);
            // An invoke can return an entity, here RessSimple.
            Assert.Equal(typeof(RessSimple), description.GetInvokeOperation("GetSpecicPipelineResourceListBasedOnRessId").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("MakeNewPipelineForDetail"));
            // Attribute values can be inserted and resource activities deleted through a submit.
            Assert.NotNull(description.GetSubmitMethod(typeof(ActivityAttr), DomainOperation.Insert));
            Assert.NotNull(description.GetSubmitMethod(typeof(ResActivity), DomainOperation.Delete));
            // No insert method exists for Pipeline, so the client cannot add a pipeline by submit.
            Assert.Null(description.GetSubmitMethod(typeof(Pipeline), DomainOperation.Insert));
        }

        [Fact]
        public void The_overview_filter_and_an_activitys_attribute_values_are_read_with_their_conditions()
        {
            // Gives HttpRuntime the paths the hand-built HttpContext below needs.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PipelineManagementOnNamedDatabase())
                {
                    // The array {1, 4} becomes two IN parameters, @p1 and @p2. The null arguments
                    // add no condition.
                    var overview = service.Context.GetCommand(service.FilterPipelineOverview(5, null, null, 2, 3, 9, null, null, true, new[] { 1, 4 }, new int[0])).CommandText;
                    var attributes = service.Context.GetCommand(service.GetActivityAttributes(7)).CommandText;
                    // The active overview is read by a single pipeline id.
                    var active = service.Context.GetCommand(service.GetActivePipelineOverviewById(8)).CommandText;

                    Assert.Contains("FROM [dbo].[PipelineOverview] AS [t0]", overview);
                    // The Dim3 value is matched through a read correlated with the overview on
                    // PipelineId.
                    Assert.Contains("WHERE ([t1].[PipelineId] = [t0].[PipelineId]) AND ([t1].[Dim3] = (@p0))", overview);
                    // IsActive is compared with the literal 1 rather than a parameter.
                    Assert.Contains("AND ([t0].[CompID] IN (@p1, @p2)) AND ([t0].[StatusId] = @p3) AND (([t0].[ResourceId]) = @p4) AND ([t0].[IsActive] = 1)", overview);
                    // With these arguments no RatingId comparison is made.
                    Assert.DoesNotContain("[RatingId] =", overview);
                    Assert.Contains("FROM [dbo].[ResourceActivityAttribute] AS [t0]", attributes);
                    // Attribute values are joined to their attribute definitions on AttributeId.
                    Assert.Contains("INNER JOIN [dbo].[Attribute] AS [t1] ON [t0].[AttributeId] = [t1].[AttributeId]", attributes);
                    Assert.Contains("[dbo].[AttributeDetail]", attributes);
                    Assert.Contains("WHERE ([t0].[ResourceActivityId]) = @p0", attributes);
                    // Line breaks are normalized so one expected string can check that the WHERE
                    // follows the FROM directly, whatever line ending is written between clauses.
                    // ActivePipelineOverview carries no dbo schema prefix, unlike the other tables
                    // here.
                    Assert.Contains("FROM [ActivePipelineOverview] AS [t0]\nWHERE [t0].[PipelineId] = @p0", active.Replace("\r\n", "\n"));
                }
            }
            finally
            {
                // Cleared in finally so later tests on this thread see no request.
                HttpContext.Current = null;
            }
        }
    }
}
