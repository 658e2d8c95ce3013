// The subscriptions' invoice dialog and contacts (095's SubscriptionDomainService, with the operations of the client's
// built SubscriptionDomainContext) as the RIA server stand-in describes and runs them: the
// invoice's e-mail address is its subscription customer's, the employees are the active ones; the created invoices'
// phase display read as a number on a recording connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using SubscriptionJobInvoice = WorkBook.Server.Services.FinanceAdministrator.Subscription.JobInvoice;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// One test reads the SQL that two queries translate to without running them; the other runs a
    /// query through a recording connection and checks how a column comes back.
    /// </summary>
    public class SubscriptionInvoiceDialogTests
    {
        /// <summary>
        /// Naming the SQL Server 2008 provider lets LINQ to SQL produce command text for GetCommand
        /// without asking a server which dialect to use.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SubscriptionOnNamedDatabaseContext : SubscriptionDataClassesDataContext
        {
            public SubscriptionOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
            /// <summary>
            /// This constructor puts the context on a given connection, so the commands it runs go
            /// to a RecordingConnection instead of a server.
            /// </summary>
            public SubscriptionOnNamedDatabaseContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class SubscriptionOnNamedDatabase : SubscriptionDomainService
        {
            public readonly SubscriptionDataClassesDataContext Context;
            public SubscriptionOnNamedDatabase() : this(new SubscriptionOnNamedDatabaseContext()) { }
            public SubscriptionOnNamedDatabase(IDbConnection connection) : this(new SubscriptionOnNamedDatabaseContext(connection)) { }
            /// <summary>
            /// Both public constructors funnel into this one, so CreateDataContext returns the same
            /// context the test reads through Context.
            /// </summary>
            private SubscriptionOnNamedDatabase(SubscriptionDataClassesDataContext context) { Context = context; }
            protected override SubscriptionDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_employees_and_a_customers_texts_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(SubscriptionDomainService));
            // GetEmailInvoice returns a string, ResCreateNewContact is offered, and GetEmail's
            // rows are SubsCust2 entities.
            Assert.Equal(typeof(string), description.GetInvokeOperation("GetEmailInvoice").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("ResCreateNewContact"));
            Assert.Equal(typeof(SubsCust2), description.GetQueryMethod("GetEmail").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new SubscriptionOnNamedDatabase())
                {
                    // GetCommand translates the query to SQL without executing it; the assertions
                    // show that the active flag is written into the SQL as a literal while the
                    // resource type comes in as a parameter.
                    var employees = service.Context.GetCommand(service.GetRess1s()).CommandText;
                    // The three arguments do not appear as literals in the SQL: the assertion
                    // below expects the filter on CompId, TextId and LCID as the parameters @p0 to
                    // @p2.
                    var texts = service.Context.GetCommand(service.GetCompText(1, 138, 1030)).CommandText;

                    Assert.Contains("FROM [dbo].[Ress] AS [t0]", employees);
                    Assert.Contains("WHERE ([t0].[RessAktiv] = 1) AND ([t0].[RessTypeID] = @p0)", employees);
                    Assert.Contains("FROM [dbo].[CompText] AS [t0]", texts);
                    Assert.Contains("WHERE ([t0].[CompId] = @p0) AND ([t0].[TextId] = @p1) AND ([t0].[LCID] = @p2)", texts);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_subscription_invoice_dialog_reads_the_invoices_phase_display_as_a_number()
        {
            // One invoice row is prepared with InvoiceId 7001 and ShowPhases 2.
            var invoices = Rows<SubscriptionJobInvoice>(r => { r["InvoiceId"] = 7001; r["ShowPhases"] = 2; });
            // Answer returns that row for every command the connection receives.
            var connection = new RecordingConnection { Answer = c => invoices };
            SubscriptionJobInvoice[] rows = null;
            InRequest(() =>
            {
                using (var service = new SubscriptionOnNamedDatabase(connection))
                    rows = Query(service, "GetCreatedJobInvoices", new Dictionary<string, object> { { "invId", 7001 } }).Cast<SubscriptionJobInvoice>().ToArray();
            });

            // Exactly one command is sent, and it selects the ShowPhases column.
            Assert.Contains("[t0].[ShowPhases]", connection.Commands.Single().CommandText);
            // ShowPhases is read back as the number 2, the value put in the prepared row.
            Assert.Equal(2, Assert.Single(rows).ShowPhases);
        }
    }
}
