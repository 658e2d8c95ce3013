// The price list setup (095's PriceListDomainService, with the operations of the client's built PriceListDomainContext)
// as the RIA server stand-in describes and runs it: the customer sidebar and the used priorities
// read through its LINQ to SQL context, the price test's functions and the invoice titles' operations offered.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Setup.PriceList;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the service's operations as the RIA description finds them, and the SQL that LINQ to
    /// SQL builds for three of its queries, without a database.
    /// </summary>
    public class PriceListSetupOperationsTests
    {
        /// <summary>
        /// Fixes the provider to SQL Server 2008, so the generated SQL text has one known form that
        /// the asserts below can match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class PriceListOnNamedDatabaseContext : PriceListDataClassesDataContext
        {
            /// <summary>
            /// A connection string alone: the context is only asked to translate queries, so
            /// nothing connects through it.
            /// </summary>
            public PriceListOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class PriceListOnNamedDatabase : PriceListDomainService
        {
            /// <summary>
            /// One context shared by the service and the test, so GetCommand below translates the
            /// very queries the service builds on it.
            /// </summary>
            public readonly PriceListDataClassesDataContext Context = new PriceListOnNamedDatabaseContext();
            /// <summary>
            /// Returns the same instance on every call rather than a new one, which the shared
            /// field depends on.
            /// </summary>
            protected override PriceListDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_customer_sidebar_and_the_used_priorities_are_read_from_the_price_list_tables()
        {
            // The description is built by reflection over the service type, and each lookup below
            // is by operation name.
            var description = DomainServiceDescription.GetDescription(typeof(PriceListDomainService));
            Assert.Equal(typeof(decimal), description.GetInvokeOperation("GetPriceHourSale").ReturnType);
            Assert.Equal(typeof(bool), description.GetInvokeOperation("checkIfPriorityExistsOnAnotherExeption").ReturnType);
            Assert.Equal(typeof(SetupInvoiceTitleView), description.GetQueryMethod("GetSetupInvoiceTitle").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(SetupInvoiceTitle), DomainOperation.Delete));

            // These two values give HttpRuntime an application virtual path and a physical
            // directory, which HttpRequest and HttpContext need when no web host has set them.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // A bare request to the root address, with its output discarded, gives any code that
            // reads HttpContext.Current a context to find.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PriceListOnNamedDatabase())
                {
                    // GetCommand translates each query into its command without running it, so
                    // only CommandText is checked; 5 and 1030 become @p0 parameters, not literals.
                    var customers = service.Context.GetCommand(service.GetCustomerAccess(5)).CommandText;
                    var priorities = service.Context.GetCommand(service.GetAvailablePriorityValues(5)).CommandText;
                    var titles = service.Context.GetCommand(service.GetSetupInvoiceTitle(1030)).CommandText;

                    Assert.Contains("FROM [dbo].[Cust] AS [t0]", customers);
                    Assert.Contains("FROM [dbo].[PricelistCustomerAccess] AS [t1]", customers);
                    // Each Cust row is matched to access rows by customer id and the given
                    // pricelist.
                    Assert.Contains("WHERE ([t1].[PricelistId] = @p0) AND ([t1].[CustomerId] = ([t0].[CustId]))", customers);
                    // DISTINCT lists a priority and source type pair used by several rows only
                    // once.
                    Assert.Contains("SELECT DISTINCT [t1].[value] AS [Priority], [t1].[value2] AS [SourceType]", priorities);
                    Assert.Contains("FROM [dbo].[PricelistData] AS [t0]", priorities);
                    Assert.Contains("FROM [dbo].[SetupInvoiceTitleView] AS [t0]", titles);
                    Assert.Contains("WHERE ([t0].[LCID]) = @p0", titles);
                }
            }
            finally
            {
                // Cleared in finally, so a failed assert does not leave this context on the thread
                // for later tests.
                HttpContext.Current = null;
            }
        }
    }
}
