/*
 * Covers two bank operations run through the module host. The first updates a statement's starting
 * balance, which recomputes the running balance of each import line in date order and then writes
 * the statement's start and end. The second refuses to delete a reconciliation entry that has a
 * posting. Both tests read the recorded UPDATE or DELETE commands to check what was written.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.Constants;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's bank statement balance update and reconciliation entry delete (BankService.3 / .9), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BankStatementBalanceTests
{
    [Fact]
    public async Task The_statement_lines_get_running_balances_in_date_order_and_the_statement_its_start_and_end()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The import lines come back out of date order, with 3 May before 1 May, so the balances
        // can only come out right if the lines are sorted by date. Statement 9 belongs to company
        // 1.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ABRImportData\"")
                ? RecordingConnection.Table(new[] { "RecordId", "TransactionDate", "Amount", "ABRBankStatementImportId" },
                    new object[] { 2, new DateTime(2024, 5, 3), -20m, 9 },
                    new object[] { 1, new DateTime(2024, 5, 1), 50m, 9 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ABRBankStatementImport\"")
                ? RecordingConnection.Table(new[] { "ABRBankStatementImportId", "CompId", "BankStatementEndingBalance" }, new object[] { 9, 1, 1030m })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var import = await host.SendAsync<ABRBankStatementImport>(new ABRBankStatementImportUpdateBalanceRequest { Id = 9, BankStatementStartingBalance = 1000m }, "POST");

        Assert.Equal(9, import.Id);
        var updates = host.Connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE")).ToList();
        Assert.Equal(3, updates.Count);
        // Record 1 (1 May) is updated first: 1000 + 50 = 1050.
        Assert.Contains(1050m, updates[0].Values.Values);
        Assert.Contains(1, updates[0].Values.Values);
        // Record 2 (3 May) follows: 1050 - 20 = 1030.
        Assert.Contains(1030m, updates[1].Values.Values);
        Assert.Contains(2, updates[1].Values.Values);
        // The third update is on the statement and carries the starting balance of 1000 and the
        // ending balance of 1030.
        Assert.Contains("\"ABRBankStatementImport\"", updates[2].CommandText);
        Assert.Contains(1000m, updates[2].Values.Values);
        Assert.Contains(1030m, updates[2].Values.Values);
    }

    [Fact]
    public async Task A_reconciliation_entry_with_a_posting_is_not_deleted()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"BankReconciliation\"") && c.CommandText.Contains("IS NULL") ? RecordingConnection.Table(new[] { "BankReconcileID" })
            : c.CommandText.Contains("FROM \"BankReconciliation\"") ? RecordingConnection.Table(new[] { "BankReconcileID", "BankId", "FinPostingId" }, new object[] { 5, 7, 30 })
            : c.CommandText.Contains("FROM \"Bank\"") ? RecordingConnection.Table(new[] { "BankId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new BankReconciliationDeleteEntryRequest { Id = 5, BankId = 7, CompanyId = 1 }, "DELETE"));

        Assert.Equal(MessageEnum.BankingReconciliationOnlyDeleteIfNoPostingExists, ex.MessageEnum);
        // Because the entry has a posting, the refusal comes before any DELETE runs.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
}
