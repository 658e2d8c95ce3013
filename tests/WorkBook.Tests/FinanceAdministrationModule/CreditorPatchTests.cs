/*
 * Sends creditor PATCH requests through the module and checks three cases where the patch is
 * refused without any write. Host(accountType, bankId) serves account 30 with the given account
 * type and bank id, so each test chooses the case by those two values. Type 1 is refused with a
 * message pointing to AccountPatchRequest. Type 2 with a bank id blocks a name change. A session
 * user with account type 4 is stopped before the account table is touched at all.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor patch (CreditorService.2), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPatchTests
{
    private static ModuleTestHost Host(int accountType, object bankId)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType", "BankId", "PublicRegNo" }, new object[] { 30, 1, accountType, bankId, "DK1" })
            : null;
        return host;
    }

    [Fact]
    public async Task A_debtor_is_not_patched_through_the_creditor_route()
    {
        // Account type 1 with no bank id stands for a debtor in this route.
        using var host = Host(1, null);

        var error = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<FinancialPartner>(
            new CreditorPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "30", ["Name"] = "Supplier A/S" } }, "PATCH"));

        // The server error names AccountPatchRequest as the route to use, and no UPDATE statement
        // is recorded.
        Assert.Contains("AccountPatchRequest", error.Message);
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task On_a_banks_holding_account_only_the_VAT_number_and_reporting_group_may_change()
    {
        // Bank id 4 makes the account a bank's holding account. Name is not one of the fields that
        // may change there, so the patch fails with a message exception.
        using var host = Host(2, 4);

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancialPartner>(
            new CreditorPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "30", ["Name"] = "Bank holding" } }, "PATCH"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_user_above_the_approver_account_type_may_not_patch_a_creditor()
    {
        using var host = Host(2, null);
        // Raising the session user's account type to 4 makes the refusal depend on the user and
        // not on the account.
        host.Session.UserAccountType = 4;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancialPartner>(
            new CreditorPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "30", ["Name"] = "Supplier A/S" } }, "PATCH"));

        // No command touches ArpAccount, not even the read, so the user check comes first.
        Assert.Empty(host.Connection.Commands.Where(c => c.CommandText.Contains("ArpAccount")));
    }
}
