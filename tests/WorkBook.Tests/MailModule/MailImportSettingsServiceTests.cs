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
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessID", "EmailImportServer", "RessAktiv", "ConnectedWithOauth2" },
                new object[] { 1, "imap.example.invalid", true, true })
            : null;

        var settings = await host.SendAsync<MailImportSettingsView>(new MailImportSettingRequest(), "GET");

        Assert.True(settings.ConnectedWithOauth2);
        Assert.Equal("imap.example.invalid", settings.Server);
        var read = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"Ress\""));
        Assert.Contains("LEFT JOIN \"Oauth2UserSettings\"", read.CommandText);
        Assert.Contains("\"Oauth2UserSettings\".\"Id\" IS NULL THEN 0 ELSE 1", read.CommandText);
        Assert.Contains(1, read.Values.Values); // the signed-in user, as no id was asked for
    }

    [Fact]
    public async Task Only_an_administrator_reads_the_settings_of_another_user()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Session.UserAccountType = 2;

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<MailImportSettingsView>(new MailImportSettingRequest { Id = 5 }, "GET"));

        Assert.Equal(MessageEnum.NoAuthorised, ex.MessageEnum);
    }
}
