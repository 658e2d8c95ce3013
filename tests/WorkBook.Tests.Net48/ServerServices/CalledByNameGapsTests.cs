// The operations that the client's built contexts call by name and 095 had none of, run as the RIA server stand-in
// runs a query or an invoke: their SQL on a named database, or the procedure calls and rows they send on a recording
// connection; the mileage route lookup against a local listener.
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time. Tests that change process-wide app
    /// settings, as the route lookup below does, therefore do not overlap.
    /// </summary>
    [Xunit.Collection("Process app settings")]
    public class CalledByNameGapsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class SubscriptionContext : SubscriptionDataClassesDataContext
        {
            public SubscriptionContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class SubscriptionService : SubscriptionDomainService
        {
            /// <summary>
            /// Exposed so the test can translate the service's query with GetCommand; nothing is
            /// executed.
            /// </summary>
            public readonly SubscriptionDataClassesDataContext Context = new SubscriptionContext();
            protected override SubscriptionDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class StorageContext : StorageProviderDataClassesDataContext
        {
            public StorageContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// One context on the recording connection, built in the constructor and returned for every
        /// CreateDataContext call.
        /// </summary>
        private sealed class StorageService : StorageProviderDomainService
        {
            private readonly StorageProviderDataClassesDataContext context;
            public StorageService(IDbConnection connection) { context = new StorageContext(connection); }
            protected override StorageProviderDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void The_invoice_dialog_reads_the_customers_delivery_method_text()
        {
            InRequest(() =>
            {
                using (var service = new SubscriptionService())
                {
                    // GetCommand translates without executing; the customer id 12 becomes @p0.
                    var text = service.Context.GetCommand(service.GetwbEnumLang(12));
                    Assert.Contains("FROM [dbo].[SubsCust] AS [t0]", text.CommandText);
                    Assert.Contains("INNER JOIN [dbo].[wbEnumLang] AS [t1] ON [t0].[DeliveryMethod] = ([t1].[EnumVal])", text.CommandText);
                    Assert.Contains("WHERE ([t0].[SubsCustId] = @p0) AND ([t1].[EnumHdrId] = @p1) AND ([t1].[LangId] = @p2)", text.CommandText);
                    Assert.Equal(12, Parameter(text, "@p0"));
                    // @p1 carries 415 and @p2 the LangId value, which the test does not check.
                    Assert.Equal(415, Parameter(text, "@p1"));
                }
            });
        }

        [Fact]
        public void A_document_no_other_session_holds_is_locked_for_the_callers_session()
        {
            // Only the insert gets an answer, a single value that LINQ to SQL reads back after
            // inserting. Every other command gets an empty table, so the lock lookup finds no
            // session holding the document.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("INSERT INTO [dbo].[RichTextLock]") ? OneValue(77) : new DataTable() };
            InRequest(() =>
            {
                using (var service = new StorageService(connection))
                {
                    Assert.True(service.LockDocument(3, "Docs/offer.docx").Success);
                }
            }, new HttpCookie("SessionId", "41"));   // the caller's session

            // The first command is the lookup of existing locks, joined through the login session
            // to the employee. Its @p2 is the session 41 from the cookie.
            var held = connection.Commands.First();
            Assert.Contains("FROM [dbo].[RichTextLock] AS [t0]", held.CommandText);
            Assert.Contains("INNER JOIN [dbo].[LoginSession] AS [t1] ON [t0].[SessionId] = [t1].[LoginSessionId]", held.CommandText);
            Assert.Contains("INNER JOIN [dbo].[Ress] AS [t2] ON [t1].[ResourceId] = [t2].[RessID]", held.CommandText);
            Assert.Equal(41, Parameter(held, "@p2"));
            // The last command stores the lock with the provider 3, the file name and the caller's
            // session 41.
            var insert = connection.Commands.Last();
            Assert.Contains("INSERT INTO [dbo].[RichTextLock]([StorageProviderId], [FileName], [SessionId], [LockTime])", insert.CommandText);
            Assert.Equal(3, Parameter(insert, "@p0"));
            Assert.Equal("Docs/offer.docx", Parameter(insert, "@p1"));
            Assert.Equal(41, Parameter(insert, "@p2"));
        }

        [Fact]
        public void The_route_lookup_asks_the_set_address_for_the_two_addresses_and_gives_seconds_and_metres()
        {
            // The listener answers one call with a duration of 1260 seconds and a distance of
            // 15300 metres.
            using (var listener = new OneCallListener("{\"rows\":[{\"elements\":[{\"distance\":{\"text\":\"15.3 km\",\"value\":15300},\"duration\":{\"text\":\"21 mins\",\"value\":1260}}]}]}"))
            {
                // Within the request the site's settings are read, so the address is set there.
                InRequest(() => WithAppSetting("MileageDistanceAddress", listener.Address + "distance/json", () =>
                {
                    using (var service = new MileageDomainService())
                    {
                        // The result holds the duration and the distance, in that order, as
                        // strings taken from the value fields.
                        Assert.Equal(new[] { "1260", "15300" }, service.getDurAndDis("Main Street 1\r\nCopenhagen", "Harbour Road 2", 5, 6));
                    }
                }));
                // The origin's line break is sent as a comma and a space. Spaces are
                // percent-encoded as %20 and the comma as %2C.
                Assert.Equal("?origins=Main%20Street%201%2C%20Copenhagen&destinations=Harbour%20Road%202", listener.Query);
            }
        }
    }
}
