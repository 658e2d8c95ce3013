/*
 * Sends agent schedule delete requests and notification setup requests through a SettingsModule
 * host. Its connection returns schedule 5 of agent 3, built from setup 9. The tests check the
 * outcome and the DELETE or procedure call that was recorded.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Agent;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's AgentService (agent schedules, conversations and notifications setup), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AgentServiceTests
{
    // The schedule 5 of agent 3 built from setup 9; `internalSetup` says whether that setup is an internal agent's.
    private static ModuleTestHost Host(bool internalSetup)
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The tests run in order, so a command naming several of these tables gets the
        // AgentSchedule row first, then the AgentSetup row, then the Agent row. Any other command
        // gets a row whose ids are all 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"AgentSchedule\"") ? RecordingConnection.Table(new[] { "AgentExecId", "AgentId" }, new object[] { 5, 3 })
            : c.CommandText.Contains("\"AgentSetup\"") ? RecordingConnection.Table(new[] { "AgentSetupId", "Internal" }, new object[] { 9, internalSetup })
            : c.CommandText.Contains("\"Agent\"") ? RecordingConnection.Table(new[] { "AgentId", "AgentSetupId" }, new object[] { 3, 9 })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        return host;
    }

    [Fact]
    public async Task A_schedule_is_deleted_unless_its_agent_is_an_internal_one()
    {
        using (var host = Host(internalSetup: true))
        {
            // With an internal setup, the delete fails with WorkBookMessageException and no DELETE
            // is sent.
            await Assert.ThrowsAnyAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new AgentScheduleDeleteRequest { Id = 5 }, "DELETE"));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        }

        using (var host = Host(internalSetup: false))
        {
            // For a setup that is not internal, the delete reports true.
            Assert.True(await host.SendAsync<bool>(new AgentScheduleDeleteRequest { Id = 5 }, "DELETE"));
            // Exactly one DELETE is sent, on AgentSchedule, with the schedule id 5 bound.
            var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
            Assert.Contains("\"AgentSchedule\"", delete.CommandText);
            Assert.Contains(5, delete.Values.Values);
        }
    }

    [Fact]
    public async Task A_notification_setup_is_switched_by_the_procedure_for_the_caller_and_a_missing_reference_type_is_refused()
    {
        using var host = Host(internalSetup: false);

        // ReferenceType 0 is refused with WorkBookServerException before the procedure is called.
        // The name NotifcationSetupExecute is matched as it stands.
        await Assert.ThrowsAnyAsync<WorkBookServerException>(() =>
            host.SendAsync<bool>(new ConversationsAndNotificationsSetupActiveRequest { ReferenceType = 0, Activate = true }, "POST"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("NotifcationSetupExecute"));

        Assert.True(await host.SendAsync<bool>(new ConversationsAndNotificationsSetupActiveRequest { ReferenceType = 4, Activate = true }, "POST"));
        var call = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("NotifcationSetupExecute"));
        // The procedure gets the session's own user id, the reference type 4, and the Activate
        // flag as Active.
        Assert.Equal(host.Session.UserId, call.Values["UserId"]);
        Assert.Equal(4, call.Values["ReferenceType"]);
        Assert.Equal(true, call.Values["Active"]);
    }
}
