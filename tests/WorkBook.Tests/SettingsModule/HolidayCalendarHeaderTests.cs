/*
 * Tests posting a holiday calendar header, which is saved under its trimmed name, and deleting
 * one. The delete returns the header it removed and deletes the header row last, after one other
 * delete.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>Post / Delete(HolidayCalendarHeader) through 031's AbsenceSettingsService (.5) as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class HolidayCalendarHeaderTests
{
    [Fact]
    public async Task A_posted_header_is_created_under_its_trimmed_name_and_a_deleted_one_goes_after_its_holidays()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Both kinds of existence check get an empty table, so no clash or reference is found.
        // Header reads return calendar 4 named Main, and any other read gets a company row.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") || c.CommandText.StartsWith("SELECT TOP 1 1")
            ? RecordingConnection.Table(new[] { "x" })
            : c.CommandText.Contains("\"HolidayCalendarHeader\"")
                ? RecordingConnection.Table(new[] { "HolidayCalendarId", "CalendarName" }, new object[] { 4, "Main" })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        await host.SendAsync<HolidayCalendarHeader>(new HolidayCalendarHeader { CalendarName = "  Main  " }, "POST");
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("Main", insert.Values.Values);

        // The returned CalendarName Main can only come from the faked header row. So the delete
        // reads the header before removing it.
        var deleted = await host.SendAsync<HolidayCalendarHeader>(new HolidayCalendarHeader { Id = 4 }, "DELETE");
        Assert.Equal("Main", deleted.CalendarName);
        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).ToList();
        // Exactly two DELETE commands are expected, and the header's is the second. The other
        // delete must run before the header is removed.
        Assert.Equal(2, deletes.Count);
        Assert.Contains("\"HolidayCalendarHeader\"", deletes[1].CommandText);
    }
}
