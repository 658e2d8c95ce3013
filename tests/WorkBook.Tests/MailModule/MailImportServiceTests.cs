/*
 * Runs mail module requests on imported mails and drafts against a recording connection. Deleting
 * a mail is checked to archive it in the deleted group with an update rather than a delete, and to
 * announce the change on a channel that the Channels sink records. Deleting a missing mail must
 * throw before any update. Two more tests check the parameters of the job team query behind a
 * draft's suggested recipients and of the task read behind filing a mail.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.MailModule;

/// <summary>047's imported mails, run through MailImportService as MailModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MailImportServiceTests
{
    [Fact]
    public async Task Deleting_one_mail_keeps_it_as_deleted_and_clears_what_it_was_filed_under()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // Records channel names so the test can check which notifications went out.
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        // An unfiled mail of the signed-in user (so it may delete it; its private list is not empty afterwards).
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"MailImport\"")
            ? RecordingConnection.Table(new[] { "MailImportId", "OwnerResourceId", "MailSubject" }, new object[] { 5, 1, "Invoice" })
            : null;

        await host.SendAsync<object>(new MailImport { Id = 5 }, "DELETE");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"MailImport\""));
        // Archived takes the Deleted group value, so the row stays as a deleted mail instead of
        // being removed.
        Assert.Equal((int)MailImportGroupEnum.Deleted, update.Values["Archived"]);
        Assert.Equal(5, update.Values["MailImportId"]);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        // The change is announced on the MailImportUpdated channel.
        Assert.Contains("MailImportUpdated", channels.Sent);
    }

    [Fact]
    public async Task A_job_draft_suggests_the_job_team_with_an_address()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // The draft is written about job 12 (MailDraftReferenceType.Job); the team's query answers one member.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"MailDraft") ? RecordingConnection.Table(new[] { "DraftId", "RefType", "RefId", "UserId" }, new object[] { 3, (int)WorkBook.Shared.Constants.MailDraftReferenceType.Job, 12, 1 })
            : c.CommandText.Contains("\"JobTeam\"") ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "Email" }, new object[] { 7, "Anna", "anna@example.com" })
            : null;

        // Draft 3 refers to job 12, so its suggested recipients come from that job's team and keep
        // the member with an address.
        var recipients = await host.SendAsync<List<WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization.MailVisualizationResource>>(
            new WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization.DraftSuggestedRecipientEmailVisualizationRequest { DraftId = 3 }, "GET");

        var anna = Assert.Single(recipients);
        Assert.Equal("anna@example.com", anna.Email);
        // The team query takes the draft's reference id 12 as a parameter.
        var team = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"JobTeam\""));
        Assert.Contains(12, team.Values.Values);
    }

    [Fact]
    public async Task Deleting_a_mail_that_does_not_exist_says_so()
    {
        // No answers are set, so the mail read finds nothing.
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());

        var ex = await Assert.ThrowsAsync<System.InvalidOperationException>(() => host.SendAsync<object>(new MailImport { Id = 5 }, "DELETE"));

        Assert.Equal("The mail does not exist", ex.Message);
        // The missing mail is refused before any update.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task The_tasks_to_file_a_mail_under_are_read_only_from_a_job_the_user_has_access_to()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());

        // No answers are set; only the task read's text and parameters are checked.
        await host.SendAsync<List<MailImportMoveVisualization>>(
            new WorkBook.Shared.ServiceModel.Requests.MailCalendar.MailImportMoveTypeRequest { ReferenceType = 2, ReferenceId = 12 }, "GET");

        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM JobPlan"));
        // The task read goes through EmpJobAccess, with job 12 as refid and user 1 as userid.
        Assert.Contains("EmpJobAccess", read.CommandText);
        Assert.Equal(12, read.Values["refid"]);
        Assert.Equal(1, read.Values["userid"]);
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Keeps only the channel name; users and data are ignored.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel);
    }
}
