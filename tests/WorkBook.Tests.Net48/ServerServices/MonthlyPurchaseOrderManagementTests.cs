// The monthly purchase order management (095's FinanceAdministrator.Monthly.PurchaseOrderManagementDomainService,
// written for the client's built Monthly PurchaseOrderManagementDomainContext) as the RIA server
// stand-in describes and runs it: a company's job requests filtered by status and supplier, the status and accrual
// voucher procedures as its invokes.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MonthlyPurchaseOrderManagementTests
    {
        /// <summary>
        /// The SQL Server 2008 provider is fixed so commands can be rendered without opening the
        /// connection.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class PurchaseOrdersOnNamedDatabaseContext : PurchaseOrderManagementDataClassesDataContext
        {
            public PurchaseOrdersOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class PurchaseOrdersOnNamedDatabase : PurchaseOrderManagementDomainService
        {
            /// <summary>
            /// Public so the test can render the service's queries on the same context the service
            /// uses.
            /// </summary>
            public readonly PurchaseOrderManagementDataClassesDataContext Context = new PurchaseOrdersOnNamedDatabaseContext();
            protected override PurchaseOrderManagementDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_companys_job_requests_are_filtered_by_status_and_supplier()
        {
            var description = DomainServiceDescription.GetDescription(typeof(PurchaseOrderManagementDomainService));
            // Both invokes are found only by name; a missing one makes GetInvokeOperation answer
            // null.
            Assert.NotNull(description.GetInvokeOperation("JobReqMakeVoucher"));
            Assert.NotNull(description.GetInvokeOperation("JobReqSetStat"));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new PurchaseOrdersOnNamedDatabase())
                {
                    // The query is rendered, not run; the two statuses 20 and 40 make the two-item
                    // IN list in the expected WHERE.
                    var requests = service.Context.GetCommand(service.GetJobRequests(1, new[] { 20, 40 }, null, null, 55, null)).CommandText;

                    Assert.Contains("FROM [dbo].[JobReqList] AS [t0]", requests);
                    Assert.Contains("[t0].[ApproverInitials]", requests);
                    // The expected filter has three conditions, on the supplier, the status list
                    // and the company, each with a bound parameter.
                    Assert.Contains("WHERE ([t0].[VendorId] = @p0) AND ([t0].[ReqStat] IN (@p1, @p2)) AND ([t0].[CompID] = @p3)", requests);
                    // Requests are sorted by status first, then by delivery date.
                    Assert.Contains("ORDER BY [t0].[ReqStat], [t0].[DeliveryDate]", requests);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
