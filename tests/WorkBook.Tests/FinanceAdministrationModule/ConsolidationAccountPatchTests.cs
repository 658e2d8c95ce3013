/*
 * Tests the consolidation account patch through a module test host whose recording connection
 * answers each query by matching its command text. Host serves consolidation account record 5
 * (company 1, no account yet, operating company 2, operating account 20), the link between
 * companies 1 and 2, and two finance accounts: account 10 in company 1 with the type the test
 * chooses, and account 20 in company 2 with type 1. Both tests patch AccountId to 10 and differ
 * only in that type. A matching type leads to one UPDATE that carries 10; a different type throws
 * before any UPDATE is sent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's consolidation account mapping patch (ConsolidationAccountService), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ConsolidationAccountPatchTests
{
    // Consolidation account 5 maps operating company 2's account 20 into company 1; account 10 (company 1) has accountType.
    private static ModuleTestHost Host(int accountType)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The conditions are tried top to bottom and the first match wins. A ConsolidationAccount
        // query that contains the SQL not-equal "<>" does not get record 5, so a search for other
        // records gets the null answer. A FinAccount query whose parameters include 10 gets
        // account 10; any other FinAccount query gets account 20.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ConsolidationAccount\"") && !c.CommandText.Contains("<>")
                ? RecordingConnection.Table(new[] { "RecordId", "CompId", "AccId", "OperatingCompId", "OperatingAccId" }, new object[] { 5, 1, null, 2, 20 })
            : c.CommandText.Contains("FROM \"ConsolidationOperatingComp\"") ? RecordingConnection.Table(new[] { "RecordId", "CompId", "OperatingCompId" }, new object[] { 3, 1, 2 })
            : c.CommandText.Contains("FROM \"FinAccount\"")
                ? (c.Values.Values.Contains(10)
                    ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccType", "IsBlocked" }, new object[] { 10, 1, accountType, false })
                    : RecordingConnection.Table(new[] { "AccId", "CompId", "AccType", "IsBlocked" }, new object[] { 20, 2, 1, false }))
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 })
            : null;
        return host;
    }

    [Fact]
    public async Task The_consolidation_account_is_mapped_to_an_account_of_the_operating_accounts_type()
    {
        // Type 1 equals the type of operating account 20, so the mapping is accepted.
        using var host = Host(1);

        var mapped = await host.SendAsync<ConsolidationAccount>(
            new ConsolidationAccountPatchRequest { Patch = new Dictionary<string, string> { { "Id", "5" }, { "AccountId", "10" } } }, "PATCH");

        Assert.Equal(10, mapped.AccountId);
        // Assert.Single also proves the patch writes the ConsolidationAccount row exactly once.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ConsolidationAccount\""));
        Assert.Contains(10, update.Values.Values);
    }

    [Fact]
    public async Task An_account_of_another_type_than_the_operating_account_is_refused_before_anything_is_written()
    {
        // Type 0 differs from account 20's type 1, which is the case that must be refused.
        using var host = Host(0);

        await Assert.ThrowsAnyAsync<WorkBookException>(() => host.SendAsync<ConsolidationAccount>(
            new ConsolidationAccountPatchRequest { Patch = new Dictionary<string, string> { { "Id", "5" }, { "AccountId", "10" } } }, "PATCH"));

        // No UPDATE of any table may appear, which shows the type check runs before the write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
