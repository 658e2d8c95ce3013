/*
 * Exercises the holiday period info request through the resources module's host. The recording
 * connection answers two queries. The CompHoliPeriod query returns company periods, with the
 * employee period where one exists. The EmpHoliPeriodDtlRawView query returns the earned holiday
 * used per employee period. The test checks that used amounts are matched to periods by
 * EmployeeHolidayPeriodId, and that the period query carries the closed-state filter, the
 * calculation date and the employee id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Holiday periods through VacationService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class VacationServiceTests
{
    [Fact]
    public async Task Period_info_gives_the_open_periods_begun_by_the_date_with_the_earned_holiday_used_in_each()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        // The first company period already has employee period 11 with 12.5 earned. The second has
        // no employee period yet, so its id and earned amount are DBNull.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"EmpHoliPeriodDtlRawView\"")
                ? RecordingConnection.Table(new[] { "EmployeeHolidayPeriodId", "EmpId", "EarnedUsed" }, new object[] { 11, 7, 3.5m })
            : c.CommandText.Contains("\"CompHoliPeriod\"")
                ? RecordingConnection.Table(
                    new[] { "EmployeeHolidayPeriodId", "CompanyHolidayPeriodId", "EmployeeId", "EarnedHoliday", "PeriodStartDate", "PeriodEndDate", "HireDate" },
                    new object[] { 11, 2, 7, 12.5m, new DateTime(2025, 9, 1), new DateTime(2026, 12, 31), new DateTime(2020, 1, 1) },
                    new object[] { DBNull.Value, 3, 7, DBNull.Value, new DateTime(2026, 9, 1), new DateTime(2027, 12, 31), new DateTime(2020, 1, 1) })
            : null;

        var periods = await host.SendAsync<List<HolidayInfoVirtualization>>(
            new HolidayPeriodInfoRequest { EmployeeIds = [7], DateForCalculation = new DateTime(2026, 10, 1) }, "GET");

        // A period with no employee period is still returned, and its id stays null.
        Assert.Equal(new int?[] { 11, null }, periods.Select(x => x.EmployeeHolidayPeriodId));
        // 3.5 used days attach to period 11 by id. The period without an id gets null, not zero.
        Assert.Equal(3.5m, periods[0].UsedHoliday);
        Assert.Null(periods[1].UsedHoliday);
        var select = host.Connection.Commands.First(c => c.CommandText.Contains("\"CompHoliPeriod\""));
        Assert.Contains("\"IsClosed\"", select.CommandText);
        // The calculation date and the employee id are sent as parameter values, not written into
        // the SQL text.
        Assert.Contains(new DateTime(2026, 10, 1), select.Values.Values);
        Assert.Contains(7, select.Values.Values);
    }
}
