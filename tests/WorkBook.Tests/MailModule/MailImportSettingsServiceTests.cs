/*
 * Exercises the mail import settings endpoints through a ModuleTestHost built from MailModule,
 * whose RecordingConnection keeps every SQL command it runs and answers each through the Answer
 * callback. Each test stubs only the "Ress" read it needs and gives null for any other command. It
 * then sends a request with an HTTP verb and checks the returned view or the thrown message.
 * Finally it inspects the recorded command text and parameter values. The session's
 * UserAccountType is set per test to choose between a refused read of another user and an allowed
 * list.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.MailModule;

/// <summary>047's mail import settings, run through MailImportSettingsService as MailModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MailImportSettingsServiceTests
{
    [Fact]
    public async Task Own_settings_tell_whether_the_user_signed_in_with_oauth2()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // Any command reading from "Ress" gets this one row, so the test can check that the
        // ConnectedWithOauth2 and EmailImportServer columns come through to the view.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessID", "EmailImportServer", "RessAktiv", "ConnectedWithOauth2" },
                new object[] { 1, "imap.example.invalid", true, true })
            : null;

        // A request with no Id asks for the caller's own settings.
        var settings = await host.SendAsync<MailImportSettingsView>(new MailImportSettingRequest(), "GET");

        Assert.True(settings.ConnectedWithOauth2);
        Assert.Equal("imap.example.invalid", settings.Server);
        // Single also proves the "Ress" table is read exactly once for this request.
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.Contains("LEFT JOIN \"Oauth2UserSettings\"", read.CommandText);
        // The CASE text shows how the flag is derived: 0 when the left join finds no
        // Oauth2UserSettings row, 1 when it finds one.
        Assert.Contains("\"Oauth2UserSettings\".\"Id\" IS NULL THEN 0 ELSE 1", read.CommandText);
        Assert.Contains(1, read.Values.Values); // the signed-in user, as no id was asked for
    }

    [Fact]
    public async Task Only_an_administrator_reads_the_settings_of_another_user()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // Account type 2 is not enough to read another user's settings, so asking for Id 5 must
        // fail with NoAuthorised.
        host.Session.UserAccountType = 2;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<MailImportSettingsView>(new MailImportSettingRequest { Id = 5 }, "GET"));

        Assert.Equal(MessageEnum.NoAuthorised, ex.MessageEnum);
    }

    [Fact]
    public async Task A_supervisor_lists_own_settings_joined_to_the_oauth2_sign_in_of_the_listed_resource()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // With account type 3 the list request is allowed; no Answer is set, so every read gets
        // null.
        host.Session.UserAccountType = 3;

        await host.SendAsync<System.Collections.Generic.List<MailImportSettingsView>>(new MailImportSettingsRequest(), "GET");

        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.Contains("LEFT JOIN \"Oauth2UserSettings\" ON \"Ress\".\"RessID\" = \"Oauth2UserSettings\".\"ResourceId\"", read.CommandText);
        // The list read is joined to Oauth2UserSettings by RessID = ResourceId and never touches
        // "Emp".
        Assert.DoesNotContain("\"Emp\"", read.CommandText);
    }

    [Fact]
    public async Task One_patch_giving_source_and_destination_the_same_new_folder_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        // The stored folders are Inbox and Done, so a patch that sets both to Archive makes them
        // equal only through the new values.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessID", "RessAktiv", "EmailImportFolder", "EmailImportActionDestination" },
                new object[] { 1, true, "Inbox", "Done" })
            : null;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<MailImportSettings>(new MailImportSettingPatchRequest
        {
            Patch = new System.Collections.Generic.Dictionary<string, string> { { "Id", "1" }, { "SourceFolder", "Archive" }, { "DestinationFolder", "Archive" } }
        }, "PATCH"));

        Assert.Equal(MessageEnum.IntegrationSourceFoldernameCannotBeAlike, ex.MessageEnum);
        // The refusal comes before any write: no UPDATE command was recorded.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
