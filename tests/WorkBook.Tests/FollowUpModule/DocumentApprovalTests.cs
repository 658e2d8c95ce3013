/*
 * Checks document approval requests against a recording connection that answers reads of approval
 * 7 with one row. The tests assert on the UPDATE statements and parameters the service records.
 * HostWithApproval builds that host, and one test layers a document answer over it. The others
 * check that a start marks the approval and that a force approval reads the requested document.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FollowUp.Module;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's document approvals, run through FollowUpService as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DocumentApprovalTests
{
    /// <summary>
    /// Returns a host whose connection answers any DocumentApproval read with approval 7, owner 1,
    /// not paused, and the given status. The caller owns the host and must dispose it.
    /// </summary>
    private static ModuleTestHost HostWithApproval(int approvalStatus)
    {
        var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"DocumentApproval\"")
            ? RecordingConnection.Table(new[] { "DocumentApprovalID", "Title", "ConversationId", "OwnerResourceId", "ApprovalStatus", "Paused" },
                new object[] { 7, "Drawings", 30, 1, approvalStatus, false })
            : null;
        return host;
    }

    [Fact]
    public async Task Starting_an_approval_marks_the_requested_approval_started()
    {
        using var host = HostWithApproval(approvalStatus: 0);

        var started = await host.SendAsync<bool>(new DocumentApprovalStartRequest { Id = 7 });

        Assert.True(started);
        // Exactly one UPDATE may be issued, and it sets Started with id 7 and value true.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"Started\"", update.CommandText);
        Assert.Contains(7, update.Values.Values);
        Assert.Contains(true, update.Values.Values);
    }

    [Fact]
    public async Task A_document_of_another_approval_is_not_removed()
    {
        using var host = HostWithApproval(approvalStatus: 0);
        // The previous answer is captured first, because reading host.Connection.Answer inside the
        // new lambda would call the new lambda itself and recurse.
        var approvalAnswer = host.Connection.Answer;
        // Document 5 belongs to approval 8, not to approval 7 named in the request.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"DocumentApprovalDocuments\"")
            ? RecordingConnection.Table(new[] { "DocumentApprovalDocumentId", "DocumentApprovalID", "DocumentName", "AddedByResourceId", "IsDeleted" },
                new object[] { 5, 8, "Drawings.pdf", 1, false })
            : approvalAnswer(c);

        // Removing document 5 under approval 7 must fail, since the document row names approval 8.
        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<bool>(new DocumentApprovalRemoveDocumentRequest { Id = 7, DocumentId = 5 }, "DELETE"));

        // The refusal must come before any write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_single_force_approval_looks_up_the_requested_document()
    {
        using var host = HostWithApproval(approvalStatus: 0);

        // The result is not checked; only the document read matters.
        await host.SendAsync<object>(new DocumentApprovalForceApproveDocumentRequest { Id = 7, DocumentId = 5, CommentId = 30 });

        var read = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"DocumentApprovalDocuments\""));
        // The read is keyed by document 5, not by the comment id 30, so the two ids must not be
        // mixed up.
        Assert.Contains(5, read.Values.Values);
        Assert.DoesNotContain(30, read.Values.Values);
    }
}
