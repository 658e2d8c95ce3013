/*
 * Runs the settings module's task-colour service through a test host whose connection records
 * every command. A PUT by a permitted user must insert a SysTaskColor row, read it back by its id
 * and send one notification. A user of account type 2 must get an exception for both PUT and POST,
 * and no INSERT or UPDATE may reach the connection. The Channels double is registered as the
 * notification sink factory before any request is sent, so every channel the service notifies ends
 * up in its Sent list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's SettingsService (task colours), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SettingsServiceTests
{
    [Fact]
    public async Task A_new_task_colour_is_inserted_and_read_back_by_its_id()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // Every SELECT returns one row for colour 12 named Red and every other command returns
        // null, so the read that follows the insert finds the stored colour.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "ColorId", "ColorName" }, new object[] { 12, "Red" }) : null;

        var colour = await host.SendAsync<TaskColor>(new TaskColor { Id = 12, Name = "Red", BarColourRed = 255 }, "PUT");

        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("SysTaskColor", insert.CommandText);
        Assert.Contains("Red", insert.Values.Values);
        // The read-back must be the last command. Its parameter values go through Convert.ToInt32
        // so that the id 12 matches whatever numeric type the parameter holds.
        var read = host.Connection.Commands.Last();
        Assert.Contains("SysTaskColor", read.CommandText);
        Assert.Contains(12, read.Values.Values.Select(v => System.Convert.ToInt32(v)));
        Assert.Equal("Red", colour.Name);
        // Exactly one notification on TaskColorUpdated is expected, so a second send or another
        // channel fails the sequence comparison.
        Assert.Equal(new[] { "TaskColorUpdated" }, channels.Sent);
    }

    [Fact]
    public async Task A_task_colour_is_not_inserted_or_changed_by_a_user_without_settings_access()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Every command returns one row with all ids set to 1, so no lookup comes back empty for
        // this user.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });
        host.Session.UserAccountType = 2;

        // The PUT without an id and the POST for id 12 must both throw. ThrowsAnyAsync accepts any
        // exception type, so the kind of refusal is not pinned down.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<TaskColor>(new TaskColor { Name = "Red", BarColourRed = 255 }, "PUT"));
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<TaskColor>(new TaskColor { Id = 12, Name = "Red", BarColourRed = 255 }, "POST"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE"));
    }

    /// <summary>
    /// One object serves as both factory and sink: CreateNotificationSink returns this same
    /// instance for any connector, so all notifications share one Sent list.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
