/*
 * Tests that a debtor creation approver update, sent as a POST through the settings module's host,
 * writes one approver row for its company's role resource and then blocks the account. The
 * database is a recording connection whose answers the test sets up.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's FinanceAccountCreationApproverUpdateService (debtor / creditor / finance account creation approvers),
/// run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinancialPartnerCreationApproverUpdateTests
{
    [Fact]
    public async Task A_new_debtor_gets_the_role_resources_of_its_company_as_creation_approvers_and_is_then_blocked()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The account read returns debtor 3 in company 1. The role read returns role 7 with
        // resource 42 in company 1, and role 8 with resource 43 in company 2. The other branch
        // must not match the approver table, so a check against that table cannot answer with the
        // account row.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ArpAccount\"") && !c.CommandText.Contains("\"FinGeneralApprover\"")
                ? RecordingConnection.Table(new[] { "Id", "CompanyId" }, new object[] { 3, 1 })
            : c.CommandText.Contains("FROM \"ApprovalRole\"")
                ? RecordingConnection.Table(new[] { "RoleId", "Priority", "CompanyId", "ResourceId" }, new object[] { 7, 1, 1, 42 }, new object[] { 8, 1, 2, 43 })
            : null;

        Assert.True(await host.SendAsync<bool>(new DebtorCreationApproverUpdateRequest { Id = 3 }, "POST"));

        // Assert.Single fails if resource 43 of company 2 also got a row. Only one approver row is
        // expected.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"FinGeneralApprover\""));
        Assert.Equal((int)ApprovalType.DebtorCreation, insert.Values["ApproveType"]);
        Assert.Equal(3, insert.Values["RefId"]);
        Assert.Equal(42, insert.Values["ResourceId"]);
        // The block is an UPDATE on the account table that mentions Blocked. The test only checks
        // that it happens, not when.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"ArpAccount\"") && c.CommandText.Contains("Blocked"));
    }
}
