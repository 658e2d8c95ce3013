/*
 * Exercises writing an interest code and merging interest groups through CoreService, with a stub
 * connection and a local notification sink registered for the save's notifications. The first test
 * traces the new id and the group and user columns of the INSERT. The second shows a self-merge is
 * refused before any interest table is touched.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.InterestCode;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's interest codes and groups (CoreService.Interest, CoreService.InterestGroups), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class InterestCodeTests
{
    [Fact]
    public async Task A_new_interest_code_is_written_in_its_group_as_changed_by_the_signed_in_user()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());   // where SendToChannel's notifications go
        host.Session.UserId = 12;
        // The INSERT yields id 40, and the read-back of Interest by 40 returns the saved row. Any
        // other SELECT gets a row with id 3, the same as the requested GroupId.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 40 })
            : c.CommandText.Contains("FROM \"Interest\"") && c.Values.Values.Contains(40) ? RecordingConnection.Table(new[] { "InterestID", "InterestName", "InterestGroupID" }, new object[] { 40, "Golf", 3 })
            : !c.CommandText.Contains("FROM \"Interest\"") && c.CommandText.Contains("FROM") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 3 })
            : null;

        var interest = await host.SendAsync<Interest>(new Interest { Name = "Golf", GroupId = 3 }, "PUT");

        Assert.Equal(40, interest.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"Interest\""));
        Assert.Equal(3, insert.Values["InterestGroupID"]);
        // The session's UserId 12 must land in the UpdateResoruceID column.
        Assert.Equal(12, insert.Values["UpdateResoruceID"]);
    }

    [Fact]
    public async Task A_group_cannot_be_merged_into_itself()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Session.UserAccountType = 1;

        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<bool>(new InterestGroupsMergeRequest { FromGroupId = 3, ToGroupId = 3 }));
        // The prefix match without a closing quote covers InterestGroup tables as well as
        // Interest, so no command on either may be issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"Interest"));
    }

    /// <summary>
    /// Serves as both factory and sink and returns itself for any connector, so each notification
    /// is accepted and dropped.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
