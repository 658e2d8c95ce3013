// The tickets (095's TicketDomainService, written for the client's built TicketDomainContext) as the RIA
// server stand-in describes them, with the SQL that LINQ to SQL makes of their queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Ticket;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The ticket service is checked twice. First its RIA description is checked. Then the SQL that
    /// LINQ to SQL builds for its queries is checked. GetCommand only builds the command text, so
    /// the unreachable data source in the connection string is never opened.
    /// </summary>
    public class TicketOperationsTests
    {
        /// <summary>
        /// Fixing the provider to Sql2008Provider makes the asserted SQL, such as the ROW_NUMBER
        /// paging, come from that dialect without asking a server for its version.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TicketsOnNamedDatabaseContext : TicketDataClassesDataContext
        {
            public TicketsOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class TicketsOnNamedDatabase : TicketDomainService
        {
            public readonly TicketDataClassesDataContext Context = new TicketsOnNamedDatabaseContext();
            /// <summary>
            /// The service's queries are built on the same context the test calls GetCommand on, so
            /// the SQL read is the SQL the service would run.
            /// </summary>
            protected override TicketDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void Tickets_are_read_from_the_ticket_view_and_their_settings_are_written_by_invoke_operations()
        {
            // The description is built by reflecting over the service type. The query, invoke and
            // submit lookups below fail when an operation is missing or has a different shape.
            var description = DomainServiceDescription.GetDescription(typeof(TicketDomainService));
            Assert.Equal(typeof(Ticket), description.GetQueryMethod("GetTicket").AssociatedType);
            Assert.Equal(typeof(TicketView), description.GetInvokeOperation("FindTicketById").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("UpdateTicketSettings"));
            Assert.Equal(typeof(int), description.GetInvokeOperation("TicketCreate").ReturnType);
            // The client's update of a ticket goes to a submit method that must be named
            // UpdateTicket.
            Assert.Equal("UpdateTicket", description.GetSubmitMethod(typeof(Ticket), DomainOperation.Update).Name);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The service runs with an HttpContext and application paths set, as in a hosted
            // request.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new TicketsOnNamedDatabase())
                {
                    var ticket = service.Context.GetCommand(service.GetTicket(12)).CommandText;
                    // The status IDs 1 and 2 become @p3 and @p4 of the IN list checked below.
                    var tickets = service.Context.GetCommand(service.GetTickets(new[] { 1, 2 }, null, null, null, 20, null)).CommandText;
                    var jobs = service.Context.GetCommand(service.GetJobsWithOpenTickets()).CommandText;
                    var types = service.Context.GetCommand(service.GetTypes()).CommandText;

                    Assert.Contains("FROM [dbo].[TicketView] AS [t0]", ticket);
                    Assert.Contains("INNER JOIN [dbo].[Task] AS [t1] ON [t0].[TaskId] = [t1].[TaskId]", ticket);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[Ress] AS", ticket);
                    Assert.Contains("[TicketStatusId]", tickets);
                    // The status column passes through a call with @p2 before the IN test, rather
                    // than being compared bare.
                    Assert.Contains("[TicketStatusId],@p2)) IN (@p3, @p4)", tickets);
                    Assert.Contains("ROW_NUMBER() OVER (ORDER BY [t", tickets);
                    Assert.Contains("FROM [dbo].[Job] AS [t0]", jobs);
                    Assert.Contains("[TicketTypeId] IS NOT NULL", jobs);
                    Assert.Contains("[dbo].[JobPlan]", jobs);
                    Assert.Contains("INNER JOIN [dbo].[TicketIcon] AS [t1] ON [t1].[TicketIconId] = [t0].[TicketIconId]", types);
                }
            }
            finally
            {
                // The request is cleared in finally, so a failed assertion still leaves no
                // HttpContext for later tests.
                HttpContext.Current = null;
            }
        }
    }
}
