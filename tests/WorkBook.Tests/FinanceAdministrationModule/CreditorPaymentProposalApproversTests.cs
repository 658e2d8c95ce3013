/*
 * Checks the GET that lists a payment proposal's approvers. The header read answers proposal 5 of
 * company 1 and the approver read answers one approver with resource 3; the test expects exactly
 * that approver back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment proposal approvers (CreditorService.6), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentProposalApproversTests
{
    [Fact]
    public async Task The_approvers_of_a_found_proposal_are_listed_without_deleted_ones()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Company reads answer Id 1, so the proposal's company 1 is found.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdrList\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompanyId" }, new object[] { 5, 1 })
            : c.CommandText.Contains("FROM \"ArpPayHdrApprover\"") ? RecordingConnection.Table(new[] { "Id", "ArpPayId", "ResourceId" }, new object[] { 8, 5, 3 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var approvers = await host.SendAsync<List<FinancialPartnerPayableApprover>>(new CreditorPaymentProposalApproversRequest { Id = 5 }, "GET");

        Assert.Equal(3, Assert.Single(approvers).ResourceId);
        var query = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"ArpPayHdrApprover\""));
        // The connection answers the same row whatever the filter, so only the SQL text and its
        // parameters show that deleted approvers are excluded and that proposal 5 is the one read.
        Assert.Contains("\"Deleted\"", query.CommandText);
        Assert.Contains(5, query.Values.Values);
    }
}
