/*
 * Tests the holiday overview request through PersonalExpenseModule's host, stubbing reads from
 * "RessFerie" with one period for resource 5. It checks the summary returned for that resource and
 * the single recorded read, and that a start after the end is refused before any command runs.
 */
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's AbsenceVisualizationService (holiday overview), as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AbsenceVisualizationServiceTests
{
    [Fact]
    public async Task The_holiday_overview_counts_the_resources_holiday_days_in_the_first_month()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The stubbed period runs from 28 July to 3 August, crossing into the second month of the
        // requested range.
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"RessFerie\"")
            ? RecordingConnection.Table(new[] { "RecId", "RessID", "FerieBeginDate", "FerieEndDate", "Deleted" },
                new object[] { 1, 5, new DateTime(2026, 7, 28), new DateTime(2026, 8, 3), false })
            : null;

        var overview = await host.SendAsync<EmployeeHolidayPeriodSimpleDetailsVisualization>(new AbsenceVisualizationHolidayOverviewRequest
        {
            ResourceId = 5, StartDate = new DateTime(2026, 7, 1), EndDate = new DateTime(2026, 8, 31)
        }, "GET");

        Assert.Equal(5, overview.ResourceId);
        // Only the first month of the range is described; the 1 to 3 August days fall in the
        // second month and are not in the total.
        Assert.Equal("2026-07", overview.HolidayPeriodDescription);
        Assert.Equal(4m, overview.HolidaysUsedTotal);   // 28 to 31 July
        var read = Assert.Single(host.Connection.Commands);
        // The resource id is a parameter of the one read.
        Assert.Contains(5, read.Values.Values);
    }

    [Fact]
    public async Task A_start_after_the_end_is_refused_before_any_read()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        // The start date is after the end date and no ResourceId is set.
        await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<EmployeeHolidayPeriodSimpleDetailsVisualization>(
            new AbsenceVisualizationHolidayOverviewRequest { StartDate = new DateTime(2026, 8, 1), EndDate = new DateTime(2026, 7, 1) }, "GET"));
        // No command is recorded, so the date check runs before any database access.
        Assert.Empty(host.Connection.Commands);
    }
}
