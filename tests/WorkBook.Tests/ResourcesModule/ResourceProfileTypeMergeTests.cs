/*
 * Tests merging profile type 3 into type 4: profiles of type 3 are moved by one UPDATE, the
 * SetupResProfileTypeRef row is deleted and the moved profiles are announced on the
 * ResourceProfileNotification channel. A user of account type 3 is refused before any profile SQL
 * runs.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>091's ResourcesService_Profile_ProfileTypes (merging one profile type into another) as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResourceProfileTypeMergeTests
{
    [Fact]
    public async Task The_profiles_move_to_the_new_type_the_old_type_goes_and_the_moved_profiles_are_announced()
    {
        // sink collects the channels of the notifications sent.
        using var host = ResourcesServiceTests.NewHost(out var sink);
        // Account type 2 is allowed to merge, while the second test shows type 3 is refused.
        host.Session.UserAccountType = 2;
        // Profile 7 of resource 5 uses type 3, and resource 5's Ress row has type 2.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"ResourceProfile\"")
            ? RecordingConnection.Table(new[] { "ResourceProfileID", "ResourceID", "ProfileID" }, new object[] { 7, 5, 3 })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessID", "RessTypeID" }, new object[] { 5, 2 })
            : null;
        // Each non-query command reports one row changed.
        host.Connection.RowsAffected = 1;

        Assert.True(await host.SendAsync<bool>(new ResourceProfileTypeMergeRequest { FromId = 3, ToId = 4 }, "POST"));

        // The single UPDATE binds both the new type 4 and the old type 3.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ResourceProfile\""));
        Assert.Contains(4, update.Values.Values);
        Assert.Contains(3, update.Values.Values);
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE") && c.CommandText.Contains("\"SetupResProfileTypeRef\""));
        // Several notifications may be sent, but all go on the one channel.
        Assert.Equal(new[] { "ResourceProfileNotification" }, sink.Channels.Distinct());
    }

    [Fact]
    public async Task A_user_below_team_leadership_is_refused_before_any_profile_is_read()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        host.Session.UserAccountType = 3;

        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new ResourceProfileTypeMergeRequest { FromId = 3, ToId = 4 }, "POST"));
        // No command naming Profile may be recorded, so the rights check runs first.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("Profile"));
    }
}
