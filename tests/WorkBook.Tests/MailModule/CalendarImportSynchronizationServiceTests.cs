/*
 * Checks that a calendar import sync stops when the UseCalendarSynchronization variable reads "0"
 * and writes one log row saying why. The connection answers the user, build number, production
 * flag and system variable reads by matching column names in the SQL.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.MailModule;

/// <summary>047's CalendarImportSynchronizationService (its pieces built together), run as MailModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CalendarImportSynchronizationServiceTests
{
    [Fact]
    public async Task Without_the_calendar_synchronisation_licence_the_sync_stops_and_logs_why()
    {
        using var host = new ModuleTestHost(new WorkBook.Mail.Module.MailModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("UserLogin") ? RecordingConnection.Table(new[] { "Id", "UserLogin" }, new object[] { 7, "anna" })
            : c.CommandText.Contains("BuildNo") ? RecordingConnection.Table(new[] { "BuildNo" }, new object[] { 1010001 })
            : c.CommandText.Contains("IsProductionDatabase") ? RecordingConnection.Table(new[] { "P" }, new object[] { false })
            : c.CommandText.Contains("Vaerdi") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "UseCalendarSynchronization", "0" })
            : null;

        var synced = await host.SendAsync<bool>(new CalendarImportSyncRequest { UserId = 7, SessionId = "s1" });

        // False tells the caller that no sync took place.
        Assert.False(synced);
        // The log row is the only insert of the run and carries the reason and user 7.
        var log = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("\"CalendarImportLog\"", log.CommandText);
        Assert.Contains("License error", log.Values.Values);
        Assert.Contains(7, log.Values.Values);
    }
}
