/*
 * Adds a bank reconciliation header when the request gives no amount. The BankReconciliation
 * select returns two matched entries whose amounts are summed into the header. Afterwards, entries
 * past the cut-off are written back as open. The test checks the procedure parameters, the reset
 * update's values, and the order of the two commands.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's bank reconciliation header add (BankService.3, moved in from BankService.16, with ComboBankTransactionUpdate),
/// run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class BankReconciliationHeaderAddTests
{
    [Fact]
    public async Task Without_an_amount_the_header_takes_the_sum_of_the_banks_matched_entries_and_resets_the_open_ones()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The two entries amount to 100.5 and -20. Only SELECT commands on BankReconciliation get
        // these rows, so the later UPDATE gets null.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"BankReconciliation\"")
                ? RecordingConnection.Table(new[] { "BankReconcileID", "Amount" }, new object[] { 1, 100.5m }, new object[] { 2, -20m })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var done = await host.SendAsync<bool>(new BankReconciliationHeaderAddRequest
        {
            CompanyId = 1, BankId = 7, UntilDate = new DateTime(2026, 5, 31), Description = "May", ResetABR = true,
        });

        Assert.True(done);
        var proc = Assert.Single(host.Connection.Commands, c => c.CommandText == "BankReconciliationHdrAdd");
        Assert.Equal(1, proc.Values["UID"]);
        Assert.Equal(1, proc.Values["CompId"]);
        Assert.Equal(7, proc.Values["BankId"]);
        // The header amount is the sum of the entries: 100.5 + (-20) = 80.5.
        Assert.Equal(80.5m, proc.Values["ReconsileAmount"]);
        Assert.Equal(new DateTime(2026, 5, 31), proc.Values["ReconsileUntilDate"]);
        var reset = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"BankReconciliation\""));
        Assert.Contains(false, reset.Values.Values);
        // The reset writes false together with the day after UntilDate: 31 May 2026 becomes 1 June
        // 2026.
        Assert.Contains(new DateTime(2026, 6, 1), reset.Values.Values);
        // The header procedure must run before the reset update.
        Assert.True(host.Connection.Commands.IndexOf(proc) < host.Connection.Commands.IndexOf(reset));
    }
}
