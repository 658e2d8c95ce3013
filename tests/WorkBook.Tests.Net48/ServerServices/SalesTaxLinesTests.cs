// The sales tax lines (095's SalesTaxDomainService, written for the client's built SalesTaxDomainContext)
// as the RIA server stand-in describes and runs the query: the lines in level order from dbo.SalesTaxLine.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.SalesTax;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SalesTaxLinesTests
    {
        /// <summary>
        /// The Provider attribute fixes the SQL dialect that LINQ to SQL uses for translation. The
        /// query is therefore only turned into text and run on no server, so the database named in
        /// the connection string never has to exist.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class SalesTaxOnNamedDatabaseContext : SalesTaxDataClassesDataContext
        {
            public SalesTaxOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class SalesTaxOnNamedDatabase : SalesTaxDomainService
        {
            public readonly SalesTaxDataClassesDataContext Context = new SalesTaxOnNamedDatabaseContext();
            /// <summary>
            /// The override hands the service the same context that the test keeps in Context. The
            /// test can then ask that context to translate the query the service builds.
            /// </summary>
            protected override SalesTaxDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_sales_tax_lines_are_read_in_level_order()
        {
            Assert.Equal(typeof(SalesTaxLine), DomainServiceDescription.GetDescription(typeof(SalesTaxDomainService)).GetQueryMethod("GetSalesTaxLines").AssociatedType);

            // The app paths are set before the HttpContext is built, so that a request can be
            // created outside a web host. The service is then made inside a web request, as the
            // site makes it.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new SalesTaxOnNamedDatabase())
                {
                    // GetCommand only translates the IQueryable the service returns. Finding ORDER
                    // BY in its text shows that the level order belongs to the query itself.
                    var lines = service.Context.GetCommand(service.GetSalesTaxLines()).CommandText;

                    Assert.Contains("FROM [dbo].[SalesTaxLine] AS [t0]", lines);
                    Assert.Contains("ORDER BY [t0].[LevelNumber]", lines);
                }
            }
            finally
            {
                // HttpContext.Current is cleared in finally, so that later tests on this thread
                // see no request even when an assertion fails.
                HttpContext.Current = null;
            }
        }
    }
}
