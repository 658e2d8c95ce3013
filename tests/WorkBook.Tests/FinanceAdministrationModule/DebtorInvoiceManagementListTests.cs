/*
 * Tests for the debtor invoice management handlers: the invoice filter, the invoice date change
 * and the invoice mail. Jobs access is supplied by a local service that returns an unrestricted
 * Job query, so the handlers' job subqueries stay visible in the recorded SQL. Each test fakes
 * only the tables it needs. It then checks either the SQL text or that a refusal happens before
 * any UPDATE or INSERT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor invoice management list (DebtorInvoiceManagementService.2), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorInvoiceManagementListTests
{
    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// Returns a plain From&lt;Job&gt; with no conditions, so the job restriction the handlers
        /// build is a subquery over the whole Job table.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    /// <summary>
    /// Registers the job query service in the test host, so a handler that asks for
    /// JobSqlExpressionRequest is answered locally.
    /// </summary>
    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task The_filter_lists_the_invoice_ids_on_accessible_jobs_newest_first()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobAccessQueryPlugin());
        // The fake returns 9 and then 4 in that order. The descending order is therefore checked
        // in the SQL text below, not derived from the rows.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"InvAdmList\"") ? RecordingConnection.Table(new[] { "InvId" }, new object[] { 9 }, new object[] { 4 }) : null;

        var ids = await host.SendAsync<List<int>>(new DebtorInvoiceManagementFilterRequest { Scope = 1 }, "POST");

        Assert.Equal(new[] { 9, 4 }, ids);
        var sql = Assert.Single(host.Connection.Sql, s => s.Contains("FROM \"InvAdmList\""));
        // The (?s) flag lets .* span line breaks, so the JobID IN subquery over Job matches even
        // across a multi-line statement.
        Assert.Matches("(?s)\"JobID\" IN \\(SELECT .*FROM \"Job", sql);
        Assert.Contains("ORDER BY \"InvId\" DESC", sql);
    }

    [Fact]
    public async Task An_invoice_without_a_payment_term_stops_the_whole_invoice_date_change()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobAccessQueryPlugin());
        // Both job and list queries answer ids 5 and 6. The JobInvoice read without an IS NOT NULL
        // condition gives invoice 5 the pay term 2 and leaves invoice 6 with none.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"InvAdmList\"") || c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 5 }, new object[] { 6 })
            : c.CommandText.Contains("FROM \"JobInvoice\"") && !c.CommandText.Contains("IS NOT NULL") ? RecordingConnection.Table(new[] { "InvoiceId", "PayTermId" }, new object[] { 5, 2 }, new object[] { 6, DBNull.Value })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(new AccountInvoiceDateRequest { InvoiceIds = new() { 5, 6 }, Scope = 1, Invoicedate = DateTime.Today }, "POST"));

        // No UPDATE is recorded at all. Invoice 5, which has a term, is not changed either.
        Assert.Equal((int)MessageEnum._11000017, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task An_invoice_mail_to_a_debtor_of_an_unknown_delivery_type_is_refused_before_a_draft()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobAccessQueryPlugin());
        // Invoice 5 on job 5 belongs to debtor account 40, whose InvoiceDeliveryType is 10. The
        // wbversion and SysVariabler answers cover lookups the mail handler may make on its way.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"InvAdmList\"") ? RecordingConnection.Table(new[] { "InvId", "ArpAccId", "CompId" }, new object[] { 5, 40, 1 })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "InvoiceDeliveryType" }, new object[] { 40, 10 })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : null;

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<object>(new DebtorInvoiceMailRequest { InvoiceIds = new() { 5 } }, "POST"));

        // The refusal comes as a WorkBookServerException, and no INSERT appears in any recorded
        // SQL.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("INSERT"));
    }
}
