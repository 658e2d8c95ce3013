/*
 * Tests deleting and patching contact job templates through the settings module, on a recording
 * connection that answers queries with a canned one-row table. The delete test checks the count,
 * order and parameters of the eight write commands a template delete issues. It also checks that
 * an Id of 0 is refused before any write. The patch test checks the colour format rule: an
 * accepted colour reaches the UPDATE and sends one ContactNewJobUpdated notification, while a
 * rejected one adds no write and no notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's ContactNewJobService (.cs, .ProjectsCodesDepartments: contact job templates and their links), run through the service as
/// SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ContactNewJobServiceTests
{
    [Fact]
    public async Task A_deleted_template_takes_its_links_first_unlinks_its_clients_and_goes_last()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // Deleting template 9 should produce eight writes in a fixed order: writes 0 to 2 come
        // before the client unlink at index 3, and the template row itself goes last at index 7.
        await host.SendAsync<object>(new ContactNewJobTemplateRequest { Id = 9 }, "DELETE");

        var writes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE") || c.CommandText.StartsWith("UPDATE")).ToList();
        Assert.Equal(8, writes.Count);
        // Index 3 clears Cust.NewJobRequestId, which is why DBNull must be among that command's
        // values.
        Assert.StartsWith("UPDATE \"Cust\" SET \"NewJobRequestId\"", writes[3].CommandText);
        Assert.Contains(DBNull.Value, writes[3].Values.Values);
        Assert.Contains("\"NewJobRequest\"", writes[7].CommandText);
        // Every one of the eight writes carries the template id 9 as a parameter.
        Assert.All(writes, w => Assert.Contains(9, w.Values.Values));

        // Id 0 must fail with ArgumentException or a subclass of it, and the count staying at
        // eight proves it failed before writing anything.
        await Assert.ThrowsAnyAsync<ArgumentException>(() => host.SendAsync<object>(new ContactNewJobTemplateRequest { Id = 0 }, "DELETE"));
        Assert.Equal(8, host.Connection.Commands.Count(c => c.CommandText.StartsWith("DELETE") || c.CommandText.StartsWith("UPDATE")));
    }

    [Fact]
    public async Task A_template_colour_must_be_a_hash_and_six_hex_digits()
    {
        var channels = new Channels();
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The existing row has colour #000000, so the patch has a stored template to change.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "Id", "BackgroundColorHtml", "CompanyId" }, new object[] { 1, "#000000", 1 });

        // Mixed-case hex digits are accepted: #1A2b3C is a hash followed by six hex digits.
        await host.SendAsync<ContactNewJob>(new ContactNewJobTemplatePatchRequest { Patch = new Dictionary<string, string> { { "Id", "1" }, { "BackgroundColorHtml", "#1A2b3C" } } }, "PATCH");
        Assert.Contains("#1A2b3C", Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE")).Values.Values);
        Assert.Equal(new[] { "ContactNewJobUpdated" }, channels.Sent);

        // #FFF has only three digits, so the patch throws; the single UPDATE and single channel
        // checked next are still those of the first patch.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<ContactNewJob>(new ContactNewJobTemplatePatchRequest { Patch = new Dictionary<string, string> { { "Id", "1" }, { "BackgroundColorHtml", "#FFF" } } }, "PATCH"));
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Single(channels.Sent);
    }

    /// <summary>
    /// Keeps each notified channel name in Sent, in order.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public readonly List<string> Sent = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
