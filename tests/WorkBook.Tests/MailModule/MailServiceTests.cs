/*
 * Tests mail drafts and their attachments through MailModule's host. Each test registers a real
 * Mailer, a MemoryAccessCache and a Channels object that records notification channel names. The
 * Answer callback supplies the reads the handler makes: the BuildNo, IsProductionDatabase and
 * Vaerdi rows, plus the INSERT id or the MailAttachments row, with null for every other command.
 * Assertions then pick out the recorded INSERT, DELETE or UPDATE commands and inspect their
 * parameter values. The attachment-delete test changes captured variables between requests, so one
 * callback answers each request differently.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.MailModule;

/// <summary>047's mail drafts, run through MailService as MailModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MailServiceTests
{
    [Fact]
    public async Task A_new_draft_is_written_for_the_signed_in_user_with_the_sender_from_the_request()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // What the composition root (059) registers and the service takes: the mailer, the in-memory cache of the
        // settings, and where notifications go (here: kept by the test).
        var channels = new Channels();
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Container.Register(new WorkBook.Shared.DataAccess.Helpers.MemoryAccessCache());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The new row's id, and the settings the handler reads: no sender override (system variables read "0").
        host.Connection.Answer = c =>
            c.CommandText.Contains("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 42 })
            : c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Variable", "0" })
            : null;

        var draft = await host.SendAsync<MailDraft>(new MailDraftCreateRequest
        {
            IncludeSignature = false,
            Draft = new MailDraft { From = "sender@example.com", To = "to@example.com", Subject = "Hello" },
        }, "PUT");

        // The returned draft carries the id from the answered INSERT and ResourceId 1, the
        // signed-in user.
        Assert.Equal(42, draft.Id);
        Assert.Equal(1, draft.ResourceId);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
        Assert.Contains("sender@example.com", insert.Values.Values);
        // The signed-in user's id 1 is among the insert's parameter values, alongside the sender
        // taken from the request.
        Assert.Contains(1, insert.Values.Values);
        // Exactly one notification is sent, on the "MailDraftUpdated" channel.
        Assert.Equal(new[] { "MailDraftUpdated" }, channels.Sent);
    }

    [Fact]
    public async Task An_attachment_is_deleted_only_from_a_draft_of_the_signed_in_user()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Container.Register(new WorkBook.Shared.DataAccess.Helpers.MemoryAccessCache());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // The attachment asked for, and whose draft it is on (the signed-in user is 1): a row of the attachments is
        // read only where the query asks for no draft owner or for that one.
        object[] attachment = null;
        var draftOwner = 0;
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Variable", "0" })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("MailAttachments") && (!c.CommandText.Contains("UserId") || c.Values.Values.Contains(draftOwner))
                ? RecordingConnection.Table(new[] { "AttachmentId", "DraftId", "Name" }, attachment)
            : null;

        attachment = new object[] { 5, 9, "offer.pdf" };
        draftOwner = 2;
        // Draft 9 belongs to user 2, so the user-filtered read finds no row and no DELETE is
        // recorded.
        await host.SendAsync<bool>(new MailAttachments { Id = 5, DraftId = 9 }, "DELETE");
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));

        attachment = new object[] { 6, 10, "invoice.pdf" };
        draftOwner = 1;
        // Now draftOwner is 1, matching the signed-in user, so the row is found and exactly one
        // DELETE follows, carrying attachment id 6.
        await host.SendAsync<bool>(new MailAttachments { Id = 6, DraftId = 10 }, "DELETE");
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains(6, delete.Values.Values);
    }

    [Fact]
    public async Task A_patched_attachment_is_answered_with_its_row_as_stored()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Container.Register(new WorkBook.Shared.DataAccess.Helpers.MemoryAccessCache());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Attachment 5 of draft 9 (there is no draft 0): it is read before the patch and again after it.
        host.Connection.Answer = c =>
            c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "Variable", "0" })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("MailAttachments") && !c.Values.Values.Contains(0)
                ? RecordingConnection.Table(new[] { "AttachmentId", "DraftId", "Name", "Size" }, new object[] { 5, 9, "offer.pdf", 10 })
            : null;

        var patched = await host.SendAsync<MailAttachments>(new MailAttachmentPatchRequest
        {
            DraftId = 9,
            Patch = new Dictionary<string, string> { ["Id"] = "5", ["Size"] = "20" },
        }, "PATCH");

        // The answer is the row read back after the update, so its Id is 5; the stub still returns
        // Size 10 after the update.
        Assert.Equal(5, patched?.Id);
        // The patch is written with exactly one UPDATE.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    /// <summary>
    /// The factory ignores the connector and returns this same object. IngestNotification keeps
    /// only the channel name and drops the users, data and sender.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
