/*
 * Sends company holiday period add requests through a host built from SettingsModule. It then
 * reads the recorded commands to check the dates of the inserted period, or to check that nothing
 * was inserted when a request was refused.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's AbsenceSettingsService (company holiday periods), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AbsenceSettingsServiceTests
{
    [Fact]
    public async Task A_new_holiday_period_starts_the_day_after_the_latest_one_and_lasts_a_year()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Any command on CompHoliPeriod gets one period, 1 April 2025 to 31 March 2026. Every
        // other command gets a row whose ids are all 1.
        host.Connection.Answer = c => c.CommandText.Contains("CompHoliPeriod")
            ? RecordingConnection.Table(new[] { "CompHoliPeriodId", "CompId", "HoliStartDate", "HoliEndDate" },
                new object[] { 7, 1, new DateTime(2025, 4, 1), new DateTime(2026, 3, 31) })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        // No StartDate or EndDate is given, so both come from the latest stored period.
        await host.SendAsync<CompanyHolidayPeriod>(new CompanyHolidayPeriodAddRequest
        {
            CompanyId = 1, Description = "2026/27", MarkAsHidden = true,
        }, "PUT");

        var insert = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT"));
        // The end of the latest period, 31 March 2026, plus one day gives the start, 1 April 2026.
        // The end, 31 March 2027, is a year on, less one day.
        Assert.Contains(new DateTime(2026, 4, 1), insert.Values.Values);
        Assert.Contains(new DateTime(2027, 3, 31), insert.Values.Values);
        // The description and MarkAsHidden's true both reach the insert.
        Assert.Contains("2026/27", insert.Values.Values);
        Assert.Contains(true, insert.Values.Values);
    }

    [Fact]
    public async Task A_holiday_period_ending_before_it_starts_or_with_only_an_end_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());

        // An end one month before the start is refused.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<CompanyHolidayPeriod>(new CompanyHolidayPeriodAddRequest
        {
            CompanyId = 3, StartDate = new DateTime(2026, 4, 1), EndDate = new DateTime(2026, 3, 1),
        }, "PUT"));
        // An end with no start is refused too.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<CompanyHolidayPeriod>(new CompanyHolidayPeriodAddRequest
        {
            CompanyId = 3, EndDate = new DateTime(2026, 3, 1),
        }, "PUT"));

        // Neither refused request sends an INSERT.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
