// The dimension settings and values (095's Dimensions DimensionsDomainService and ConversationCenter
// ActiveJobMissingDimensionDomainService) and the server's update status (ServerVersionService) added for
// the client's built contexts, as the RIA server stand-in describes them, with the SQL of the queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Dimensions;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Two services are built on contexts that are never connected; their queries are only
    /// translated with GetCommand. The update-status service is only described, never run.
    /// </summary>
    public class DimensionValuesAndVersionStatusTests
    {
        /// <summary>
        /// A single connection string is shared by both contexts; it names no reachable server and
        /// is never opened.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// With the provider fixed to SQL Server 2008, translation needs no live server.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class DimensionsContext : DimensionsDataClassesDataContext
        {
            public DimensionsContext() : base(NamedDatabase) { }
        }

        private sealed class DimensionsOnNamedDatabase : WorkBook.Server.Services.Dimensions.DimensionsDomainService
        {
            /// <summary>
            /// The context is exposed so the test can translate the service's queries on the same
            /// instance.
            /// </summary>
            public readonly DimensionsDataClassesDataContext Context = new DimensionsContext();
            /// <summary>
            /// The same instance is returned, so every query from this service is bound to Context.
            /// </summary>
            protected override DimensionsDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// This provider is fixed the same way, for the second service's context.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class MissingDimensionContext : ActiveJobMissingDimensionDataClassesDataContext
        {
            public MissingDimensionContext() : base(NamedDatabase) { }
        }

        private sealed class MissingDimensionOnNamedDatabase : ActiveJobMissingDimensionDomainService
        {
            /// <summary>
            /// The second service gets its own exposed context, so the two services' commands are
            /// translated apart.
            /// </summary>
            public readonly ActiveJobMissingDimensionDataClassesDataContext Context = new MissingDimensionContext();
            protected override ActiveJobMissingDimensionDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void Dimension_settings_and_active_values_are_read_and_the_update_status_is_an_invoke_operation()
        {
            // CheckSystemUpdateVersionStatus must appear as an invoke operation returning bool.
            Assert.Equal(typeof(bool), DomainServiceDescription.GetDescription(typeof(ServerVersionService)).GetInvokeOperation("CheckSystemUpdateVersionStatus").ReturnType);

            // The paths a hosted site would have are set before the request is built by hand.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // Both services are disposed when the using block ends, inside the current
                // request.
                using (var dimensions = new DimensionsOnNamedDatabase())
                using (var missing = new MissingDimensionOnNamedDatabase())
                {
                    // "Job" becomes @p0 of the DimensionSettings function call.
                    var settings = dimensions.Context.GetCommand(dimensions.GetDimensionSettings("Job")).CommandText;
                    var values = dimensions.Context.GetCommand(dimensions.GetDimensionValues()).CommandText;
                    var missingValues = missing.Context.GetCommand(missing.GetDimensionValues()).CommandText;

                    Assert.Contains("FROM [dbo].[DimensionSettings](@p0)", settings);
                    Assert.Contains("FROM [dbo].[DimensionDetailNameListWithKey] AS [t0]", values);
                    // The values query must select the CustomKey column along with the rest.
                    Assert.Contains("[t0].[CustomKey]", values);
                    // The active filter is compared with a parameter rather than a literal.
                    Assert.Contains("WHERE [t0].[IsActive] = @p0", values);
                    // The second service's values are sorted by dimension number, then by detail
                    // name.
                    Assert.Contains("ORDER BY [t0].[DimNum], [t0].[DimDtlName]", missingValues);
                }
            }
            finally
            {
                // The request is cleared even when an assert fails.
                HttpContext.Current = null;
            }
        }
    }
}
