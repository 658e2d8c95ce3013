// The resource creation (095's RessourceCreationDomainService, with the operations of the client's built
// RessourceCreationDomainContext) as the RIA server stand-in describes and runs it: a resource's
// full row and the active price groups read through its LINQ to SQL context, the e-mail check, initials and reopening
// offered as invokes; a new customer made with the number the client types, on a recording connection; resources
// loaded over the hop from the client's context without their passwords.
extern alias client;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using ClientSide = client::WorkBook.Server.Services.Selvovo.RessourceCreateion;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Exercises the resource creation service in three ways. The first reads the SQL its queries
    /// translate to. The second calls an invoke on a connection that records its commands. The
    /// third serves the service in this process and loads through the client's generated context.
    /// </summary>
    public class RessourceCreationLookupTests
    {
        /// <summary>
        /// The provider attribute makes LINQ to SQL translate for SQL Server 2008. The bracketed
        /// names and "AS [t0]" aliases asserted below come from that provider.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class RessourceCreationOnNamedDatabaseContext : RessourceCreationDataContext
        {
            /// <summary>
            /// Only a connection string is given. The test that uses this constructor only calls
            /// GetCommand, which translates a query to SQL without running it.
            /// </summary>
            public RessourceCreationOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// A test hands in a RecordingConnection here, so the commands the context would send
            /// are kept for the asserts.
            /// </summary>
            public RessourceCreationOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// Both public constructors build the context first and chain to the private one.
        /// CreateDataContext then hands out that same instance, so the test can call GetCommand on
        /// the context that built the service's queries.
        /// </summary>
        private sealed class RessourceCreationOnNamedDatabase : RessourceCreationDomainService
        {
            /// <summary>
            /// Public so the test can reach the context that CreateDataContext returns.
            /// </summary>
            public readonly RessourceCreationDataContext Context;
            public RessourceCreationOnNamedDatabase() : this(new RessourceCreationOnNamedDatabaseContext()) { }
            public RessourceCreationOnNamedDatabase(IDbConnection connection) : this(new RessourceCreationOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// The context must exist before the service can return it from CreateDataContext, so
            /// it is passed in rather than made later.
            /// </summary>
            private RessourceCreationOnNamedDatabase(RessourceCreationDataContext context) { Context = context; }
            protected override RessourceCreationDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_resources_row_and_the_active_price_groups_are_read()
        {
            // The description is read by reflection from the server type, with no request. It
            // checks that the three names are described as invokes with these return types. A name
            // not described as an invoke makes the test fail.
            var description = DomainServiceDescription.GetDescription(typeof(RessourceCreationDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("DoesEmailExist").ReturnType);
            Assert.Equal(typeof(Cust), description.GetInvokeOperation("GetCustomerBasedOnId").ReturnType);
            Assert.Equal(typeof(void), description.GetInvokeOperation("ResCustReopen").ReturnType);

            // Gives the AppDomain the virtual and physical application paths that System.Web reads
            // when no host has set them. This lets the HttpContext made next be built in a test
            // process.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The service is made and used while this request context is set on the thread. The
            // finally clears it so later tests on the thread do not see it.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new RessourceCreationOnNamedDatabase())
                {
                    // GetRessSingle(42) only builds a query and GetCommand only translates it. The
                    // 42 becomes @p0, so the asserts check the filtered column, not the value.
                    var ress = service.Context.GetCommand(service.GetRessSingle(42)).CommandText;
                    var groups = service.Context.GetCommand(service.GetEmpPriceGroup()).CommandText;

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", ress);
                    Assert.Contains("WHERE [t0].[RessID] = @p0", ress);
                    Assert.Contains("FROM [dbo].[EmpPriceGroup] AS [t0]", groups);
                    // The active filter appears as the literal 1, not a parameter, so the
                    // assertion matches the bit comparison as the provider writes it.
                    Assert.Contains("WHERE [t0].[IsActive] = 1", groups);
                }
            }
            finally
            {
                // Cleared in finally so a failed assert does not leave the fake request on the
                // thread.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_new_customer_is_made_with_the_number_the_client_types_when_it_is_one()
        {
            // Each command the context sends through this connection is kept in Commands, in
            // order, and read after the service is gone.
            var connection = new RecordingConnection();
            InRequest(() =>
            {
                // One service and one connection serve both calls, so Commands holds the two
                // calls' commands in call order.
                using (var service = new RessourceCreationOnNamedDatabase(connection))
                {
                    // One value is a number and one is not. The asserts show "1234" is sent as the
                    // int 1234 and "K-12" as DBNull, so text that is not a number reaches the
                    // procedure as null.
                    foreach (var custNo in new[] { "1234", "K-12" })
                    {
                        // The invoke is called by name with every parameter given by name.
                        // Parameters the scenario does not use are passed as null.
                        Invoke(service, "ResCreateNewCustomer", new Dictionary<string, object>
                        {
                            { "resId", null }, { "resName", "Nordlys A/S" }, { "custTypeId", 1 }, { "serverFolderId", null }, { "resFoldername", null },
                            { "empRespId", 7 }, { "projectName", null }, { "teamID", null }, { "payTermId", null }, { "pricelistId", null }, { "langId", 1030 },
                            { "currencyID", 1 }, { "jobAdmFeeMatID", null }, { "matGrpID", null }, { "custCode1", null }, { "custCode2", null }, { "custCode3", null },
                            { "custCode4", null }, { "custCode5", null }, { "custNo", custNo }, { "adrL1", "Havnegade 1" }, { "adrL2", null }, { "postCode", "1058" },
                            { "countryCode", "DK" }, { "cityName", "København" }, { "tel1", null }, { "tel2", null }, { "fax", null }, { "telMobile", null }, { "webAdr", null },
                            { "createFileFolders", false }, { "primaryCompId", 3 }, { "stateId", null }, { "countyId", null }, { "publicRegNum", "DK12345678" },
                            { "debtorCompId", null }, { "creditMaxCheck", 1 }, { "creditMaxAmount", 5000m }, { "custAccountNum", "A-1" },
                            { "custAccountNumRequiredOnInv", true }, { "custOrderNoRequiredOnInv", false }, { "custOrderNoTitle", "PO" }, { "colorRGB", "#FF0000" },
                            { "email", "info@nordlys.dk" },
                        });
                    }
                }
            });

            // Two commands for two calls, so each invoke sends exactly one command on this
            // connection.
            Assert.Equal(2, connection.Commands.Count);
            // Both calls go to the same stored procedure. @UID comes first and @ResId is an OUTPUT
            // parameter, through which the procedure can hand back the new resource's id.
            Assert.All(connection.Commands, c => Assert.Contains("[dbo].[ResCreateNewCustomer] @UID = @p0, @ResId = @p1 OUTPUT, @ResName = @p2", c.CommandText));
            Assert.Equal(1234, ValueOf(connection.Commands[0], "@CustNo"));
            Assert.Equal(DBNull.Value, ValueOf(connection.Commands[1], "@CustNo"));
            // The registration number reaches its parameter unchanged.
            Assert.Equal("DK12345678", ValueOf(connection.Commands[0], "@PublicRegistrationNumber"));
        }

        /// <summary>The resource creation on the test's recording connection (the handler makes the service itself).</summary>
        private sealed class RecordedRessourceCreation : RessourceCreationDomainService
        {
            /// <summary>
            /// The handler makes the service itself through its parameterless constructor, so the
            /// connection cannot be passed in. Set this before the site is made; every instance the
            /// handler makes reads the same connection.
            /// </summary>
            internal static RecordingConnection Connection;
            /// <summary>
            /// A new context on that connection is made for each call, so every command the service
            /// sends is recorded.
            /// </summary>
            protected override RessourceCreationDataContext CreateDataContext() => new RessourceCreationOnNamedDatabaseContext(Connection);
        }

        [Fact]
        public void Resources_reach_the_client_without_their_passwords()
        {
            // Commands that select CalendarImportPassword are the full-row read and get a RessFull
            // row. Any other command gets a plain Ress row. Both rows carry password values, so a
            // null on the client shows the value was withheld on the way.
            RecordedRessourceCreation.Connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("[t0].[CalendarImportPassword]")
                    ? Rows<RessFull>(r => { r["RessID"] = 42; r["RessNavn"] = "Anna"; r["UserPW"] = "s3cret"; r["CalendarImportPassword"] = "k4l"; r["EmailImportPassword"] = "m4il"; r["FTPPassword"] = "ftp"; })
                    : Rows<Ress>(r => { r["RessID"] = 7; r["RessNavn"] = "Anna"; r["UserAcountType"] = 1; r["RessAktiv"] = true; r["UserPW"] = "s3cret"; }),
            };
            using (var site = new InProcessSite(typeof(RecordedRessourceCreation), "resscreate"))
            {
                // The client's generated context, from the assembly under the client alias, is
                // pointed at the site's RessourceCreation.svc.
                var context = new ClientSide.RessourceCreationDomainContext(new Uri(site.Address + "RessourceCreation.svc"));
                // The two loads run one after the other. Await returns each operation only once
                // its callback has run.
                var supervisors = DomainServicesServedTests.Await<System.ServiceModel.DomainServices.Client.LoadOperation<ClientSide.Ress>>(done => context.Load(context.GetNearestSupervisorsQuery(), done, null));
                var single = DomainServicesServedTests.Await<System.ServiceModel.DomainServices.Client.LoadOperation<ClientSide.RessFull>>(done => context.Load(context.GetRessSingleQuery(42), done, null));

                // Errors are checked first, so a failed load is reported as such rather than as a
                // missing entity.
                Assert.Null(supervisors.Error);
                Assert.Null(single.Error);
                var supervisor = Assert.Single(supervisors.Entities);
                Assert.Equal("Anna", supervisor.RessNavn);
                // The answered row set UserPW, yet the client's entity has none.
                Assert.Null(supervisor.UserPW);
                var full = Assert.Single(single.Entities);
                Assert.Equal("Anna", full.RessNavn);
                Assert.Null(full.UserPW);
                // Each of the three import passwords set in the full row arrives as null too.
                Assert.Null(full.CalendarImportPassword);
                Assert.Null(full.EmailImportPassword);
                Assert.Null(full.FTPPassword);
            }
        }

        /// <summary>
        /// The global:: prefix is needed because the using of the RessourceCreateion namespace
        /// brings in types of the same names. This context belongs to the other resource creation
        /// service, in the outer Services namespace.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class FirstRessourceCreationContext : global::WorkBook.Server.Services.RessourceCreationDataContext
        {
            public FirstRessourceCreationContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>The resource creation that the client's context of WorkBook.Server.Services calls, on the test's recording connection.</summary>
        private sealed class RecordedFirstRessourceCreation : global::WorkBook.Server.Services.RessourceCreationDomainService
        {
            /// <summary>
            /// Same static hand-over as above, for the other service; set it before its site is
            /// made.
            /// </summary>
            internal static RecordingConnection Connection;
            protected override global::WorkBook.Server.Services.RessourceCreationDataContext CreateDataContext() => new FirstRessourceCreationContext(Connection);
        }

        [Fact]
        public void Supervisors_reach_the_client_of_the_first_resource_creation_without_their_passwords()
        {
            // Every command gets the same single Ress row, with a login and a password.
            RecordedFirstRessourceCreation.Connection = new RecordingConnection
            {
                Answer = c => Rows<global::WorkBook.Server.Services.Ress>(r => { r["RessID"] = 7; r["RessNavn"] = "Anna"; r["UserAcountType"] = 1; r["RessAktiv"] = true; r["UserLogin"] = "anna"; r["UserPW"] = "s3cret"; }),
            };
            using (var site = new InProcessSite(typeof(RecordedFirstRessourceCreation), "firstresscreate"))
            {
                var context = new client::WorkBook.Server.Services.RessourceCreationDomainContext(new Uri(site.Address + "RessourceCreation.svc"));
                var supervisors = DomainServicesServedTests.Await<System.ServiceModel.DomainServices.Client.LoadOperation<client::WorkBook.Server.Services.Ress>>(done => context.Load(context.GetNearestSupervisorsQuery(), done, null));

                Assert.Null(supervisors.Error);
                var supervisor = Assert.Single(supervisors.Entities);
                // The login crosses while the password does not, so the row did arrive and only
                // the password is withheld.
                Assert.Equal("anna", supervisor.UserLogin);
                Assert.Null(supervisor.UserPW);
            }
        }
    }
}
