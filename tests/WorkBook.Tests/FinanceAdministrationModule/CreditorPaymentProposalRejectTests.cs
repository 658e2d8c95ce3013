/*
 * Checks that a rejection is refused, with no UPDATE run, when the comment is empty or the
 * proposal is unknown. Both requests go to one host, so the final check covers both.
 */
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment proposal rejection (CreditorService.7 / .8, over 092's approval engine), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentProposalRejectTests
{
    [Fact]
    public async Task A_rejection_without_a_comment_or_of_an_unknown_proposal_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayHdrList\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompanyId" }, new object[] { 5, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // Proposal 5 is answered, so only the empty comment can cause this refusal.
        var noComment = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new CreditorPaymentProposalRevertToUnderPreparationStatusRequest { Id = 5, Comment = "" }, "POST"));
        Assert.Equal(MessageEnum.Rejection_Approval_Comment_is_required, noComment.MessageEnum);

        // The header read answers the row of proposal 5 whatever id is asked, yet id 6 must come
        // out as not found.
        var unknown = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new CreditorPaymentProposalRevertToUnderPreparationStatusRequest { Id = 6, Comment = "late" }, "POST"));
        Assert.Equal(MessageEnum.Document_with_Key_not_found, unknown.MessageEnum);

        // Checked once after both refusals, over every command recorded on the shared host.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("UPDATE"));
    }
}
