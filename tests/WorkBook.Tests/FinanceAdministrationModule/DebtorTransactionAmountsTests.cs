/*
 * Checks two debtor reads through a host that loads only the finance module. The shared Host
 * answers the transaction view with two rows for account 12, the account table with one debtor of
 * type 1, and the company-access reads with company 1. The sum test traces the totals from those
 * two rows and checks the transaction filter. The list test checks which columns the debtor query
 * filters on.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor list and transaction sums on 008's own request fields (DebtorService.11), run as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorTransactionAmountsTests
{
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Each branch matches on the table name in the command text, and unmatched commands get
        // null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpTransVw\"") ? RecordingConnection.Table(new[] { "ArpTransId", "ArpAccId", "CompId", "OrgAmt", "RemainingAmt" }, new object[] { 1, 12, 1, 100m, 40m }, new object[] { 2, 12, 1, 250m, 10m })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType" }, new object[] { 12, 1, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_open_transactions_of_the_debtor_are_summed()
    {
        using var host = Host();

        // showType 1 asks for the open transactions of account 12 in company 1.
        var sum = await host.SendAsync<TransactionVisualizationAmountSum>(new DebtorTransactionsVisualizationAmountsRequest { CompanyId = 1, Id = 12, showType = 1 }, "GET");

        Assert.Equal(12, sum.Id);
        // OrgAmt 100 + 250 = 350 and RemainingAmt 40 + 10 = 50, so both rows must be included in
        // the sum.
        Assert.Equal(350m, sum.OriginalAmount);
        Assert.Equal(50m, sum.RemainingAmount);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ArpTransVw\""));
        // The query must filter on the remaining amount and bind account id 12 as a parameter.
        Assert.Contains("\"RemainingAmt\" <> ", select.CommandText);
        Assert.Contains(12, select.Values.Values);
    }

    [Fact]
    public async Task The_debtors_of_the_company_are_read_by_account_type_and_blocked_flag()
    {
        using var host = Host();

        var debtors = await host.SendAsync<System.Collections.Generic.List<FinancialPartner>>(new DebtorsRequest { CompanyId = 1, Blocked = false }, "GET");

        // The single ArpAccount row becomes the single debtor returned.
        Assert.Equal(12, Assert.Single(debtors).Id);
        var select = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ArpAccount\""));
        // The account type must appear in the query together with an IsBlocked condition taken
        // from Blocked = false.
        Assert.Contains("\"ArpAccType\"", select.CommandText);
        Assert.Contains("\"IsBlocked\"", select.CommandText);
    }
}
