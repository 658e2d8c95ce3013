/*
 * Runs four debtor reads through the module host and checks that each one scopes its data to the
 * account and its company. The invoice list must filter by debtor id and by a non-null invoice
 * number, and it must refuse an unknown debtor before querying invoices. The communication list
 * and the single read must come back empty or null when the log rows are offered only to queries
 * that do not mention "CompId". The balance route must refuse a row of account type 2 with a
 * message naming a creditor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor invoice list for the communication log (DebtorService.11, moved from DebtorService.14), the
/// communication log itself (DebtorService.CommunicationsGetList / CommunicationsGetSingle) and the debtor balances (DebtorService.2), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorCommunicationInvoicesTests
{
    [Fact]
    public async Task The_numbered_main_external_invoices_of_a_found_debtor_are_listed_and_an_unknown_debtor_is_refused()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only account 12 is found, so debtor 13 gets no account row, which drives the later
        // refusal. Any "JobInvoice" read returns invoice 5, numbered "1001".
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobInvoice\"") ? RecordingConnection.Table(new[] { "InvoiceId", "InvoiceNumber" }, new object[] { 5, "1001" })
            : c.CommandText.Contains("FROM \"ArpAccount\"") && c.Values.Values.Contains(12) ? RecordingConnection.Table(new[] { "ArpAccId", "CompId" }, new object[] { 12, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var invoices = await host.SendAsync<List<Invoice>>(new CommunicationInvoicesRequest { DebtorId = 12 }, "GET");

        Assert.Equal("1001", Assert.Single(invoices).Number);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"JobInvoice\""));
        Assert.Contains(12, select.Values.Values);
        // The invoice query must leave out unnumbered invoices, and the comparison ignores case,
        // so either keyword spelling passes.
        Assert.Contains("\"InvoiceNumber\" is not null", select.CommandText, System.StringComparison.OrdinalIgnoreCase);

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<List<Invoice>>(new CommunicationInvoicesRequest { DebtorId = 13 }, "GET"));
        // There is still only one "JobInvoice" command, so debtor 13 was refused before the
        // invoice query ran.
        Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"JobInvoice\""));
    }

    [Fact]
    public async Task The_communications_of_an_account_are_listed_only_for_an_account_of_a_company_with_finance_access()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Account 12 is of company 2: the database gives its log to a read that does not ask for the account's company.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpActivityLog\"") && !c.CommandText.Contains("\"CompId\"")
                ? RecordingConnection.Table(new[] { "RowId", "ArpAccId", "ActSubject" }, new object[] { 4, 12, "Reminder" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The log rows answer only a query without "CompId", so an empty list shows that the read
        // scoped itself to the account's company and got nothing back.
        var communications = await host.SendAsync<List<ActivityLog>>(new CommunicationsRequest { Id = 12 }, "GET");

        Assert.Empty(communications);
    }

    [Fact]
    public async Task A_communication_is_read_only_for_an_account_of_a_company_with_finance_access()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Entry 4 is of account 12, of company 2: the database gives it to a read that does not ask for the account's company.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpActivityLog\"") && !c.CommandText.Contains("\"CompId\"")
                ? RecordingConnection.Table(new[] { "RowId", "ArpAccId", "ActSubject" }, new object[] { 4, 12, "Reminder" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // The same rule holds for one entry: a company-scoped read finds nothing, so the request
        // yields null rather than entry 4.
        Assert.Null(await host.SendAsync<ActivityLog>(new CommunicationRequest { Id = 4 }, "GET"));
    }

    [Fact]
    public async Task A_creditor_is_refused_on_the_debtor_balance_route()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The balance row is account 12 of company 1 with "ArpAccType" 2. Company and link reads
        // pass, so the type is the only thing left that can refuse it.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpListBalance\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType" }, new object[] { 12, 1, 2 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<AccountReceivablePayableBalanceVisualization>(new DebtorBalenceRequest { Id = 12 }, "GET"));
        Assert.Contains("creditor", refused.Message);
    }
}
