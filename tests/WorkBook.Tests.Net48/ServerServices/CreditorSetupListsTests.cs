// The creditor and debtor setup (095's CreditorSetupDomainService, with the operations of the client's built
// CreditorSetupDomainContext written for issue #29) as the RIA server stand-in describes and runs it: a debtor's
// customers through dbo.CustDebtor, the invoice management's jobs ready for invoicing with only the filters given, and
// the payment lines through their function.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class CreditorSetupListsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorOnNamedDatabaseContext : CreditorDataClassesDataContext
        {
            public CreditorOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class CreditorSetupOnNamedDatabase : CreditorSetupDomainService
        {
            public readonly CreditorDataClassesDataContext Context = new CreditorOnNamedDatabaseContext();
            protected override CreditorDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_debtors_customers_and_the_filtered_jobs_ready_for_invoicing_are_read()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CreditorSetupDomainService));
            Assert.Equal(typeof(bool), description.GetInvokeOperation("ShowCheque").ReturnType);
            Assert.Equal(typeof(string), description.GetInvokeOperation("CheckForDuplicateRegNoArpAccount").ReturnType);
            Assert.Equal(typeof(PayModeCrPurpose), description.GetQueryMethod("GetPayModeCrPurpose").AssociatedType);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CreditorSetupOnNamedDatabase())
                {
                    var customers = service.Context.GetCommand(service.GetCusts(12)).CommandText;
                    var jobs = service.Context.GetCommand(service.GetInvoiceManagementJobsReadyForInvoicing(7, 0, null, 4, false)).CommandText;
                    var lines = service.Context.GetCommand(service.GetPaymentLines(3, 1)).CommandText;

                    Assert.Contains("FROM [dbo].[Cust] AS [t0]", customers);
                    Assert.Contains("WHERE ([t1].[ArpAccId] = @p0) AND ([t1].[CustId] = [t0].[CustId])", customers);
                    Assert.Contains("FROM [dbo].[JobsReadyForInvoicingWithNoFinalInvoice] AS [t0]", jobs);
                    Assert.Contains("WHERE ([t0].[FinanceManagerId] = @p0) AND (([t0].[CustomerId]) = @p1)", jobs);
                    Assert.Contains("FROM [dbo].[GetPaymentLines](@p0, @p1)", lines);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
