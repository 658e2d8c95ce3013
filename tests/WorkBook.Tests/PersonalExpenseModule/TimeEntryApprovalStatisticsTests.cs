/*
 * Builds approval statistics for resource 7 over weekly periods, answering the per-period
 * procedure with one row and the all-entries procedure with a total. It then checks the filled-in
 * periods and the procedure's parameters.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryVisualizationService approval statistics (moved into its built piece) as PersonalExpenseModule
/// registers it: the periods' rows come from the statistics procedure; each period without a row gets an empty entry that
/// carries the resource's entries the periods did not count.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryApprovalStatisticsTests
{
    [Fact]
    public async Task Periods_without_rows_get_empty_entries_with_the_uncounted_entries()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        var today = DateTime.Today;
        // The period procedure returns 3 entries for the week ending today; the all-entries
        // procedure returns 5 for the resource.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("[ResourceTimeRegApprovalStatistics]")
                ? RecordingConnection.Table(new[] { "ResourceId", "From", "To", "Count" }, new object[] { 7, today.AddDays(-7), today, 3 })
            : cmd.CommandText.Contains("[ResourceTimeRegAllApprovalStatistics]")
                ? RecordingConnection.Table(new[] { "ResourceId", "Count" }, new object[] { 7, 5 })
            : null;

        var stats = await host.SendAsync<TimeEntryApprovalStaticisticsVisualization>(new TimeEntryApprovalStatisticsVisualizationRequest
        {
            ResourceId = 7,
            StrideTimeType = (int)StrideTimeTypeEnum.Week,
            Stride = 1,
            Count = 2,
        }, "GET");

        Assert.Equal(7, stats.ResourceId);
        // Count 2 with stride 1 week yields three entries: the procedure's row with 3, then two
        // empty periods.
        Assert.Equal(new[] { 3, 0, 0 }, stats.Entries.Select(x => x.Count));
        Assert.Equal(new[] { today.AddDays(-14), today.AddDays(-21) }, stats.Entries.Skip(1).Select(x => x.From));
        // Each empty period carries the uncounted entries: 5 in total minus 3 counted in the
        // periods gives 2.
        Assert.All(stats.Entries.Skip(1), x => Assert.Equal(2, x.ApprovedCountColored));
        var proc = host.Connection.Commands.First(c => c.CommandText.Contains("[ResourceTimeRegApprovalStatistics]"));
        // The "hack" parameter is checked as this exact string, and the procedure is asked from
        // the start of the oldest period, 21 days back.
        Assert.Equal("2:Week:0", proc.Values["hack"]);
        Assert.Equal(today.AddDays(-21), proc.Values["fromDate"]);
    }
}
