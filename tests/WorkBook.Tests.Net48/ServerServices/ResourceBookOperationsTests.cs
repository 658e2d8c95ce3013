// The resource book (095's ResourceBookDomainService, written for the client's built
// ResourceBookDomainContext) as the RIA server stand-in describes and runs it: the user's simple resource list through
// its function, narrowed to one resource for the selected one, and the active businesses; a listed resource's save on a
// recording connection.
using System;
using System.Data;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Selvovo;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the described operations and the SQL of two queries that are only translated, then
    /// replays an update on a recording connection and checks all four commands it sends.
    /// </summary>
    public class ResourceBookOperationsTests
    {
        /// <summary>
        /// Fixes the provider to SQL Server 2008, so the SQL text has one known form.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ResourceBookOnNamedDatabaseContext : ResourceBookDataClassesDataContext
        {
            public ResourceBookOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            public ResourceBookOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class ResourceBookOnNamedDatabase : ResourceBookDomainService
        {
            public readonly ResourceBookDataClassesDataContext Context;
            public ResourceBookOnNamedDatabase() : this(new ResourceBookOnNamedDatabaseContext()) { }
            public ResourceBookOnNamedDatabase(IDbConnection connection) : this(new ResourceBookOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors end here, so the service and the test share one context.
            /// </summary>
            private ResourceBookOnNamedDatabase(ResourceBookDataClassesDataContext context) { Context = context; }
            protected override ResourceBookDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Hands out a new principal named jd, in the Employee role, on each IPrincipal request.
        /// </summary>
        private sealed class Caller : IServiceProvider
        {
            public object GetService(Type serviceType)
                => serviceType == typeof(IPrincipal) ? new GenericPrincipal(new GenericIdentity("jd"), new[] { "Employee" }) : null;
        }

        [Fact]
        public void The_selected_resource_is_read_from_the_users_list()
        {
            var description = DomainServiceDescription.GetDescription(typeof(ResourceBookDomainService));
            Assert.Equal(typeof(RessSimple), description.GetQueryMethod("GetRessSimpleContactOnSelectedTicket").AssociatedType);
            Assert.NotNull(description.GetInvokeOperation("DeleteResourceImageBasedOnRessId"));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new ResourceBookOnNamedDatabase())
                {
                    // Initialized as a query with the caller's principal before either query is
                    // built.
                    service.Initialize(new DomainServiceContext(new Caller(), DomainOperationType.Query));
                    // Resource 31 becomes @p1; @p0 is the function's own argument, supplied by the
                    // service.
                    var selected = service.Context.GetCommand(service.GetRessSimpleSelected(31)).CommandText;
                    var businesses = service.Context.GetCommand(service.GetBusiness()).CommandText;

                    Assert.Contains("FROM [dbo].[GetRessSimple](@p0) AS [t0]", selected);
                    Assert.Contains("WHERE [t0].[RessID] = @p1", selected);
                    Assert.Contains("FROM [dbo].[Business] AS [t0]", businesses);
                    // IsActive is compared with the literal 1, not with a parameter.
                    Assert.Contains("WHERE [t0].[IsActive] = 1", businesses);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_customer_renamed_with_a_new_post_code_and_no_email_writes_its_changed_columns_the_post_codes_city_and_the_customers_name()
        {
            // The GetCity call is answered with the single value Aarhus C, and any other command
            // with an empty table.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("GetCity") ? OneValue("Aarhus C") : new DataTable() };
            // The original and the edited entity differ only in RessNavn, PostKodeID and Email;
            // ByNavn is Copenhagen in both.
            var original = new RessSimple { RessID = 31, RessTypeID = 3, ParentResId = 1, RessNavn = "Nordic", LandekodeID = "DK", PostKodeID = "2100", ByNavn = "Copenhagen", Email = "info@nordic.dk" };
            var edited = new RessSimple { RessID = 31, RessTypeID = 3, ParentResId = 1, RessNavn = "Nordic Ltd", LandekodeID = "DK", PostKodeID = "8000", ByNavn = "Copenhagen", Email = null };
            AsUser("rb57", 57, 1030, () =>
            {
                using (var service = new ResourceBookOnNamedDatabase(connection))
                {
                    // The update entry carries the edited and the original entity, so the service
                    // can compare them.
                    Submit(service, new ChangeSetEntry(1, edited, original, DomainOperation.Update));
                }
            });

            // Exactly four commands: the duplicate check, the city lookup and two updates, and
            // nothing else.
            Assert.Equal(4, connection.Commands.Count);
            Assert.Contains("[dbo].[ResCheckDuplicateName] @UID = @p0, @ResourceName = @p1, @ResourceParentId = @p2", connection.Commands[0].CommandText);
            // The duplicate check gets user 57, the new name and parent 1.
            Assert.Equal(new object[] { 57, "Nordic Ltd", 1 }, new[] { "@p0", "@p1", "@p2" }.Select(p => Parameter(connection.Commands[0], p)).ToArray());
            Assert.Contains("SELECT [dbo].[GetCity](NULL, @p0, @p1)", connection.Commands[1].CommandText);
            // The city is looked up for country DK and the new post code 8000.
            Assert.Equal(new object[] { "DK", "8000" }, new[] { "@p0", "@p1" }.Select(p => Parameter(connection.Commands[1], p)).ToArray());
            var save = connection.Commands[2];
            // ByNavn is written with the looked-up city although the client left it unchanged, the
            // null Email is written as a literal NULL, and RessTypeID and LandekodeID, which did
            // not change, are absent.
            Assert.Equal("UPDATE dbo.Ress SET ByNavn = @p0, Email = NULL, PostKodeID = @p1, RessNavn = @p2 WHERE RessID = @p3", save.CommandText);
            // So only four parameters: the city Aarhus C, post code 8000, the new name and the
            // resource id 31.
            Assert.Equal(new object[] { "Aarhus C", "8000", "Nordic Ltd", 31 }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(save, p)).ToArray());
            // The Cust row with the same id, 31, gets the new name as well.
            Assert.Equal("UPDATE dbo.Cust SET CustName = @p0 WHERE CustId = @p1", connection.Commands[3].CommandText);
            Assert.Equal(new object[] { "Nordic Ltd", 31 }, new[] { "@p0", "@p1" }.Select(p => Parameter(connection.Commands[3], p)).ToArray());
        }
    }
}
