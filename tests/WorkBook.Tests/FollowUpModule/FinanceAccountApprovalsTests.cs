/*
 * Checks the list of open finance account approvals for one approver. The connection answers the
 * approver query with one row, and the test asserts on the mapped item and on the single query's
 * filter and parameter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's Get(FollowUpResourceFinanceAccountsRequest) (the accounts 031's approval flow checks before unsubscribing an
/// approver), run through FollowUpService as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class FinanceAccountApprovalsTests
{
    [Fact]
    public async Task The_open_account_approvals_of_the_asked_approver_are_listed_with_their_action()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // One row: reference 42 of type 1, general approver id 0, change request 5, company 1.
        host.Connection.Answer = c => c.CommandText.Contains("FinGeneralApprover")
            ? RecordingConnection.Table(new[] { "ReferenceId", "ReferenceType", "FinanceGeneralApproverId", "FinancialPartnerChangeRequestId", "AccountNumber", "AccountName", "CompanyId" },
                new object[] { 42, 1, 0, 5, "D100", "Debtor", 1 })
            : null;

        var accounts = await host.SendAsync<List<FinanceAccountApprovalVisualization>>(new FollowUpResourceFinanceAccountsRequest { Id = 17 }, "GET");

        var account = Assert.Single(accounts);
        // The item id joins ReferenceId and ReferenceType with an underscore, so 42 and 1 give
        // "42_1".
        Assert.Equal("42_1", account.Id);
        Assert.Equal(1, account.Action);
        // A single query serves the whole list, with approver 17 as a parameter and only rows not
        // yet approved.
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains(17, query.Values.Values);
        Assert.Contains("IsApproved = 0", query.CommandText);
    }
}
