// The job screens' calls (083's contexts under JobBook.) in the form the client sends and reads them, through 095's
// services on a recording connection as a signed-in user: the invoice's finalizing and the partial invoice's tax codes.
// (The job price's, expenditure's, hour move's, scheduling's and data copy's are with the older tests of their services:
// JobBookInvoicePurchaseAndPriceDomainServicesTests, JobExpenditureOperationsTests, FinanceListsAndWeekGapsTests and
// SchedulingAndEntityQueryCallFormsTests.)
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Runs the invoice service's finalize and tax code calls on a recording connection, as user
    /// 57.
    /// </summary>
    public class JobClientCallsTests
    {

        /// <summary>
        /// The SQL Server 2008 provider fixes the procedure call text the assertions match.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class JobBookContext : JobBookDataClassesDataContext
        {
            public JobBookContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// Builds its context on the given connection, so every command the operation runs is
        /// recorded there.
        /// </summary>
        private sealed class InvoiceService : JobInvoiceDomainService
        {
            public readonly JobBookDataClassesDataContext Context;
            public InvoiceService(IDbConnection connection) { Context = new JobBookContext(connection); }
            protected override JobBookDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void Finalizing_an_unapproved_invoice_approves_it_and_finalizes_it_with_the_number_entered()
        {
            // Every command is answered with the single value 30, which the service reads as the
            // invoice's status.
            var connection = new RecordingConnection { Answer = c => OneValue(30) };
            object result = null;
            AsUser("hj58invoice", 57, 1030, () =>
            {
                using (var service = new InvoiceService(connection))
                {
                    // InvoiceId 31 and the entered number are passed by parameter name.
                    result = Invoke(service, "FinalizeApproval", new Dictionary<string, object> { { "InvoiceId", 31 }, { "InvoiceNumber", "F-1001" } });
                }
            });

            // Three commands run in order: the status read, the approval, then the finalize.
            Assert.Equal(3, connection.Commands.Count);
            Assert.Contains("SELECT [t0].[Stat]", connection.Commands[0].CommandText);
            Assert.Equal(31, Parameter(connection.Commands[0], "@p0"));
            var approve = connection.Commands[1];
            Assert.Contains("[dbo].[JobInvApprApprove] @UserId = @p0, @JobInvoiceId = @p1, @ApproverId = @p2, @CurrentApproverId = @p3 OUTPUT", approve.CommandText);
            Assert.Equal(57, Parameter(approve, "@p0"));
            Assert.Equal(31, Parameter(approve, "@p1"));
            // The signed-in user 57 is sent as the user and also as the approver.
            Assert.Equal(57, Parameter(approve, "@p2"));
            var finalize = connection.Commands[2];
            // Five of the finalize parameters are OUTPUT, and the service builds its answer from
            // them.
            Assert.Contains("[dbo].[JobInvoiceFinalize] @JobInvoiceId = @p0, @InvoiceNumberFinal = @p1 OUTPUT, @Success = @p2 OUTPUT, @JobClosedSuccess = @p3 OUTPUT, @RaiseAdjustmentDlg = @p4 OUTPUT, @RaiseRetainerDlg = @p5 OUTPUT", finalize.CommandText);
            Assert.Equal(31, Parameter(finalize, "@p0"));
            // Both flags read false, so no job close and no adjustment dialog are reported.
            var answer = Assert.IsType<InvoiceFinalizeReturnClass>(result);
            Assert.False(answer.JobCloseSuccess);
            Assert.False(answer.RaiseAdjustmentDialog);
        }

        [Fact]
        public void The_partial_invoice_loads_the_tax_codes_of_the_companys_sales_tax_method()
        {
            // No Answer is set because the query is only translated.
            var connection = new RecordingConnection();
            AsUser("hj58invoice", 57, 1030, () =>
            {
                using (var service = new InvoiceService(connection))
                {
                    // The query operation is fetched by name with its argument, then only
                    // translated.
                    var command = service.Context.GetCommand(Query(service, "GetSalesTaxCode", new Dictionary<string, object> { { "salesTaxMethodID", 2 } }));

                    Assert.Contains("FROM [dbo].[SalesTaxCode] AS [t0]", command.CommandText);
                    Assert.Contains("WHERE [t0].[SalesTaxMethodId] = @p0", command.CommandText);
                    // The sales tax method id 2 is the query's first parameter.
                    Assert.Equal(2, command.Parameters[0].Value);
                }
            });
        }
    }
}
