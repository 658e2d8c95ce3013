// The creditor invoice operations (CreditorInvoiceManagment's CreditorInvoiceEntryDomainService) and the invoice type and
// currency lists (JobInvoiceDomainService) that 095 gained for the client's screens that call them, as the
// RIA server stand-in describes them, with the procedures LINQ to SQL calls for them.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the creditor invoice and invoice list services in two ways: through their RIA
    /// descriptions and through the LINQ to SQL mapping of the procedures their data contexts call.
    /// One test also translates queries to SQL on a named database that is never opened.
    /// </summary>
    public class CreditorInvoiceAndInvoiceListsOperationsTests
    {
        /// <summary>
        /// Builds the attribute mapping model of the context type and finds the function mapped to
        /// the named method. It hands back the function's database name through name and returns
        /// its parameters' mapped names in declaration order. For example, VendInvChangeVat gives
        /// dbo.VendInvChangeVat and UID, VouchNo, ArpVatId.
        /// </summary>
        private static string[] Procedure(System.Type context, string method, out string name)
        {
            var function = new AttributeMappingSource().GetModel(context).GetFunction(context.GetMethod(method));
            name = function.MappedName;
            return function.Parameters.Select(p => p.MappedName).ToArray();
        }

        [Fact]
        public void The_voucher_VAT_rejection_and_notification_mail_run_their_procedures_with_the_user_first()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceEntryDomainService));
            Assert.Equal(typeof(void), description.GetInvokeOperation("VendInvChangeVat").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("VendInvRejectVoucher"));
            Assert.NotNull(description.GetInvokeOperation("VendInvNotificationSendMailSP"));
            Assert.NotNull(description.GetInvokeOperation("SetNewCreditor"));
            Assert.Equal(typeof(GetCreditorListResult), description.GetQueryMethod("GetCreditorList").AssociatedType);

            string name;
            var context = typeof(CreditorInvoiceEntryDataClassesDataContext);
            // Comparing whole arrays checks order as well as names, so each of these procedures
            // must take UID as its first parameter.
            Assert.Equal(new[] { "UID", "VouchNo", "ArpVatId" }, Procedure(context, "VendInvChangeVat", out name));
            Assert.Equal("dbo.VendInvChangeVat", name);
            Assert.Equal(new[] { "UID", "CompId", "EmpIds", "Subject", "Content", "From", "IncludeAsCC" }, Procedure(context, "VendInvNotificationSendMail", out name));
            Assert.Equal("dbo.VendInvNotificationSendMail", name);
        }

        /// <summary>
        /// The SQL Server 2008 provider fixes the dialect, so the translated text matches the
        /// fragments asserted below.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class CreditorInvoicesOnNamedDatabaseContext : CreditorInvoiceEntryDataClassesDataContext
        {
            public CreditorInvoicesOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class CreditorInvoicesOnNamedDatabase : CreditorInvoiceEntryDomainService
        {
            /// <summary>
            /// The context is created with the service and handed back by CreateDataContext, so the
            /// test translates queries on the same object the service builds them on.
            /// </summary>
            public readonly CreditorInvoiceEntryDataClassesDataContext Context = new CreditorInvoicesOnNamedDatabaseContext();
            protected override CreditorInvoiceEntryDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void An_accrued_lines_monthly_rows_are_read_by_its_reference_and_checked_and_reset_by_their_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceEntryDomainService));
            Assert.Equal(typeof(AccrualDetail), description.GetQueryMethod("GetAccrualSuggestion").AssociatedType);
            Assert.NotNull(description.GetSubmitMethod(typeof(AccrualDetail), DomainOperation.Update));
            // GetAccrualFirstPeriodDate returns a nullable date, so a call can come back with no
            // date at all.
            Assert.Equal(typeof(DateTime?), description.GetInvokeOperation("GetAccrualFirstPeriodDate").ReturnType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("GetDefaultAccrualMonths").ReturnType);

            string name;
            var context = typeof(CreditorInvoiceEntryDataClassesDataContext);
            // AccrualCheck takes the user, the reference type and id, the account and the months,
            // in that order.
            Assert.Equal(new[] { "UID", "RefType", "RefId", "AccId", "Months" }, Procedure(context, "AccrualCheck", out name));
            Assert.Equal("dbo.AccrualCheck", name);

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new CreditorInvoicesOnNamedDatabase())
                {
                    var rows = service.Context.GetCommand(service.GetAccrualDetail(0, 55, 12)).CommandText;
                    var accounts = service.Context.GetCommand(service.GetFinAccountForACB(3)).CommandText;

                    Assert.Contains("FROM [dbo].[AccrualDetail] AS [t0]", rows);
                    // An accrued line's rows are picked by reference type and reference id, and
                    // they come back ordered by posting date.
                    Assert.Contains("WHERE ([t0].[RefType] = @p0) AND ([t0].[RefId] = @p1)", rows);
                    Assert.Contains("ORDER BY [t0].[PostDate]", rows);
                    // The accounts offered are those whose type is below the parameter's value,
                    // that are not blocked, and that belong to the given company.
                    Assert.Contains("([t0].[AccType] < @p0) AND (NOT ([t0].[IsBlocked] = 1)) AND ([t0].[CompId] = @p1)", accounts);
                }
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_invoice_types_and_the_companys_currencies_at_the_invoice_date_come_from_their_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobInvoiceDomainService));
            Assert.Equal(typeof(JobInvoiceType), description.GetQueryMethod("GetInvoiceType").AssociatedType);
            Assert.Equal(typeof(InvoiceCurr), description.GetQueryMethod("GetInvoiceCurr").AssociatedType);

            string name;
            var context = typeof(JobBookDataClassesDataContext);
            // GetInvoiceType maps to a procedure with no parameters at all, while GetInvoiceCurr
            // takes the company and the invoice date.
            Assert.Empty(Procedure(context, "GetInvoiceType", out name));
            Assert.Equal("dbo.GetInvoiceType", name);
            Assert.Equal(new[] { "CompId", "InvoiceDate" }, Procedure(context, "GetInvoiceCurr", out name));
            Assert.Equal("dbo.GetInvoiceCurr", name);
        }
    }
}
