// Operations of 095 that the client's built domain contexts call in another form than the server had them (the
// parameter names and types the proxies send): each is taken from the RIA server stand-in's description and invoked
// with the arguments bound by the proxy's parameter names, its LINQ to SQL context on a named database (the SQL read
// as LINQ to SQL generates it).
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.Setup.Agent;
using WorkBook.Server.Services.Setup.Documents;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test builds a service's query from an argument dictionary keyed by parameter name,
    /// renders it to SQL with GetCommand and checks fragments of the command text, so no query is
    /// executed.
    /// </summary>
    public class ClientCallFormsTests
    {
        /// <summary>
        /// Handed only to the contexts' base constructors; the SQL is rendered from it and never
        /// sent, so the database it names is never reached.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        /// <summary>
        /// Pinning the SQL Server 2008 provider fixes the dialect of the rendered SQL, so it does
        /// not depend on reading a server's version.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class StorageContext : StorageSetupDataClassesDataContext
        {
            public StorageContext() : base(NamedDatabase) { }
        }

        private sealed class StorageService : StorageSetupDomainService
        {
            /// <summary>
            /// Created once per service and handed out by CreateDataContext, so the test's
            /// GetCommand runs on the same context the service built its query against.
            /// </summary>
            public readonly StorageSetupDataClassesDataContext Context = new StorageContext();
            protected override StorageSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class JobBookContext : JobBookDataClassesDataContext
        {
            public JobBookContext() : base(NamedDatabase) { }
        }

        private sealed class JobBookService : JobBookDomainService
        {
            public readonly JobBookDataClassesDataContext Context = new JobBookContext();
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_storage_setup_loads_the_providers_settings_without_the_hidden_ones()
        {
            InRequest(() =>
            {
                using (var service = new StorageService())
                {
                    // With includeHiddenSettings false the hidden settings are filtered on the
                    // joined table's alias [t1], not on the providers in [t0], so the NOT
                    // predicate on [t1].[IsHidden] is what shows they are left out.
                    var command = service.Context.GetCommand(Query(service, "GetStorageProviders", new Dictionary<string, object> { { "includeHiddenSettings", false } }));

                    Assert.Contains("[IsHidden]", command.CommandText);
                    Assert.Contains("NOT ([t1].[IsHidden] = 1)", command.CommandText);
                }
            });
        }

        [Fact]
        public void An_invoices_debtor_list_leaves_the_blocked_debtors_out_unless_asked_for()
        {
            InRequest(() =>
            {
                using (var service = new JobBookService())
                {
                    // Both operations get invoice 12; only showBlocked differs, false here and
                    // true in the next call, so the two texts show the blocked filter present and
                    // absent.
                    var hidden = service.Context.GetCommand(Query(service, "GetDebtorListByInvoiceId", new Dictionary<string, object> { { "invoiceId", 12 }, { "showBlocked", false } }));
                    var shown = service.Context.GetCommand(Query(service, "GetDebtorListByInvoiceIdWithDeliveryDebtor", new Dictionary<string, object> { { "invoiceId", 12 }, { "showBlocked", true } }));

                    // The plain list also drops delivery-only debtors; both conditions must
                    // appear, in this order, inside one WHERE.
                    Assert.Contains("WHERE (NOT ([t0].[DeliveryDebtorOnly] = 1)) AND (NOT ([t0].[IsBlocked] = 1))", hidden.CommandText);
                    // With showBlocked true no IsBlocked predicate is rendered at all, while the
                    // Sorting order still applies.
                    Assert.DoesNotContain("IsBlocked] = 1", shown.CommandText);
                    Assert.Contains("ORDER BY [t0].[Sorting]", shown.CommandText);
                }
            });
        }
    }
}
