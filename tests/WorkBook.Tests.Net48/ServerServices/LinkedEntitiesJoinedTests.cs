// The entities of 095 joined through the other sides of their links, as the client's proxies carry them: the cheque
// archive's ArpPayCheck (dbo.ArpPayCheck) on its payment and on the resources that printed or voided it, the creditor
// invoice's PayModeList on its PayModeCrMethod, and the approval setting's Resource on CompApprAdditional. Each is read
// through the service's own query, filtered over the link, as LINQ to SQL writes it.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive;
using WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class LinkedEntitiesJoinedTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class ChequesOnNamedDatabaseContext : ChequeArchiveDataClassesDataContext
        {
            public ChequesOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class ChequesOnNamedDatabase : ChequeArchiveDomainService
        {
            public readonly ChequeArchiveDataClassesDataContext Context = new ChequesOnNamedDatabaseContext();
            protected override ChequeArchiveDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorInvoicesOnNamedDatabaseContext : CreditorInvoiceEntryDataClassesDataContext
        {
            public CreditorInvoicesOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class CreditorInvoicesOnNamedDatabase : CreditorInvoiceEntryDomainService
        {
            public readonly CreditorInvoiceEntryDataClassesDataContext Context = new CreditorInvoicesOnNamedDatabaseContext();
            protected override CreditorInvoiceEntryDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ApprovalsOnNamedDatabaseContext : ApprovalSettingDataClassesDataContext
        {
            public ApprovalsOnNamedDatabaseContext() : base(NamedDatabase) { }
        }

        private sealed class ApprovalsOnNamedDatabase : ApprovalSettingDomainService
        {
            public readonly ApprovalSettingDataClassesDataContext Context = new ApprovalsOnNamedDatabaseContext();
            protected override ApprovalSettingDataClassesDataContext CreateDataContext() => Context;
        }

        private static void InRequest(Action run)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                run();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void A_payment_and_the_resource_that_voided_it_are_read_through_the_cheque_of_dbo_ArpPayCheck()
        {
            InRequest(() =>
            {
                using (var cheques = new ChequesOnNamedDatabase())
                {
                    var paymentSql = cheques.Context.GetCommand(cheques.GetArpPayPayments().Where(p => p.ArpPayCheck.CheckNo == "1001")).CommandText;
                    var voidSql = cheques.Context.GetCommand(cheques.Context.Resses.Where(r => r.ArpPayCheck1.IsCancled == true)).CommandText;
                    Assert.Contains("FROM [dbo].[ArpPayPayment] AS [t0]", paymentSql);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[ArpPayCheck] AS [t1] ON [t1].[ArpPayPaymentId] = [t0].[ArpPayPaymentId]", paymentSql);
                    Assert.Contains("WHERE [t1].[CheckNo] = @p0", paymentSql);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[ArpPayCheck] AS [t1] ON [t1].[VoidRessId] = [t0].[RessID]", voidSql);
                    Assert.Contains("WHERE [t1].[IsCancled] = @p0", voidSql);
                }
            });
        }

        [Fact]
        public void A_creditor_pay_method_is_read_through_the_pay_mode_list_row_of_its_method()
        {
            InRequest(() =>
            {
                using (var invoices = new CreditorInvoicesOnNamedDatabase())
                {
                    var sql = invoices.Context.GetCommand(invoices.GetPayModeCrMethod().Where(m => m.PayModeList.MethodDescr == "Bank")).CommandText;
                    Assert.Contains("FROM [dbo].[PayModeCrMethod] AS [t0]", sql);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[PayModeList] AS [t3] ON [t3].[PayMethodId] = [t0].[PayMethodId]", sql);
                    Assert.Contains("WHERE [t3].[MethodDescr] = @p0", sql);
                }
            });
        }

        [Fact]
        public void An_additional_approval_rule_is_read_through_the_resource_of_its_ResId()
        {
            InRequest(() =>
            {
                using (var approvals = new ApprovalsOnNamedDatabase())
                {
                    var sql = approvals.Context.GetCommand(approvals.GetCompApprAdditionals().Where(c => c.Resource.RessAktiv)).CommandText;
                    Assert.Contains("FROM [dbo].[CompApprAdditional] AS [t0]", sql);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[Ress] AS [t1] ON [t1].[RessID] = [t0].[ResId]", sql);
                    Assert.Contains("WHERE [t1].[RessAktiv] = 1", sql);
                }
            });
        }
    }
}
