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
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"Started\"", update.CommandText);
        Assert.Contains(7, update.Values.Values);
        Assert.Contains(true, update.Values.Values);
    }
}
