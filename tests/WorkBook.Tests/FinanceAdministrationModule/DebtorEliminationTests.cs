/*
 * Tests for two debtor elimination handlers: the equalization list of a transaction and the
 * finalising of an account's eliminations. Each test fakes the procedure result together with the
 * ArpTrans, ArpAccount and company lookups. The tests check which rows survive the company-access
 * filter and which values the procedures receive.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor elimination handlers (DebtorService.16 / .10), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorEliminationTests
{
    [Fact]
    public async Task Equalizations_of_a_transaction_keep_only_the_companies_the_user_has_finance_access_to()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The procedure returns equalization 21 in company 1 and 22 in company 2. The company
        // queries return only company 1, so 22 is expected to be filtered out.
        host.Connection.Answer = c =>
            c.CommandText == "ArpTransEqList" ? RecordingConnection.Table(new[] { "ArpTransId", "CompId" }, new object[] { 21, 1 }, new object[] { 22, 2 })
            : c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "ArpTransId", "CompId" }, new object[] { 7, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var equalizations = await host.SendAsync<List<FinanceDebtorEqualizationVisualization>>(new FinanceDebtorEqualizationsRequest { ParentAccountTransactionId = 7 }, "GET");

        Assert.Equal(21, Assert.Single(equalizations).Id);
        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpTransEqList");
        // The procedure's parameter key only has to contain ParentAccountTransactionId, which
        // tolerates a prefix on the name, and it must carry the requested transaction 7.
        Assert.Equal(7, procedure.Values.Single(v => v.Key.Contains("ParentAccountTransactionId")).Value);
    }

    [Fact]
    public async Task Finalising_eliminations_runs_the_procedure_for_the_account_in_its_own_company()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Account 5 belongs to company 3, and the company lookups answer 3, so the access check
        // passes for that company.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType" }, new object[] { 5, 3, 2 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 3 })
            : null;

        await host.SendAsync<object>(new EliminationsFinaliseRequest { AccountId = 5 }, "POST");

        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpEqTmpFinalizeAll");
        Assert.Equal(5, procedure.Values.Single(v => v.Key.Contains("AccountId")).Value);
        // The request carries only AccountId 5, so CompanyId 3 must come from the account row that
        // was read, not from the request.
        Assert.Equal(3, procedure.Values.Single(v => v.Key.Contains("CompanyId")).Value);
    }
}
