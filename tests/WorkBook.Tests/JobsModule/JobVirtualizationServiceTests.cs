/*
 * Checks the GET of TaskCalculatedProgressSummaryRequest. Six task rows of job 7 are summed and
 * sorted by task status, by dates against a fixed clock and by used hours. FixedClock pins both
 * UtcNow and Now to one moment, so each date comparison gives the same answer on every run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job virtualization service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobVirtualizationServiceTests
{
    private sealed class FixedClock : IDateTimeProvider
    {
        public DateTime UtcNow { get; set; }
        public DateTime Now => UtcNow;
    }

    [Fact]
    public async Task The_task_progress_summary_sorts_a_jobs_tasks_by_status_and_dates()
    {
        using var host = new ModuleTestHost(new JobModule());
        // The clock falls after task 1's end, inside the span of tasks 2 and 3, and before task
        // 4's start.
        host.Container.Register<IDateTimeProvider>(new FixedClock { UtcNow = new DateTime(2026, 6, 10, 9, 0, 0) });
        var columns = new[] { "JobId", "TaskId", "JobStatus", "TaskStatus", "TaskStartDate", "TaskEndDate", "BookedHours", "UsedHours" };
        host.Connection.Answer = c => c.CommandText.Contains("TaskProgressInternalSummaryItem")
            ? RecordingConnection.Table(columns,
                new object[] { 7, 1, 1, 1, new DateTime(2026, 5, 1), new DateTime(2026, 6, 1), 8m, 2m },   // overdue
                new object[] { 7, 2, 1, 1, new DateTime(2026, 6, 5), new DateTime(2026, 6, 20), 10m, 3m }, // started
                new object[] { 7, 3, 1, 1, new DateTime(2026, 6, 5), new DateTime(2026, 6, 20), 4m, 0m },  // not started
                new object[] { 7, 4, 1, 1, new DateTime(2026, 7, 1), new DateTime(2026, 7, 9), 6m, 0m },   // future
                new object[] { 7, 5, 1, 2, new DateTime(2026, 5, 1), new DateTime(2026, 5, 9), 1m, 1m },   // on hold
                new object[] { 7, 6, 1, 3, new DateTime(2026, 5, 1), new DateTime(2026, 5, 9), 5m, 5m })   // done
            : null;

        var summary = Assert.Single(await host.SendAsync<List<TaskCalulatedProgressSummaryVisualization>>(new TaskCalculatedProgressSummaryRequest { Id = 7 }, "GET"));

        // The totals cover all six rows: booked 8+10+4+6+1+5 is 34 and used 2+3+0+0+1+5 is 11.
        Assert.Equal((7, 6, 34m, 11m), (summary.JobId, summary.Total, summary.TotalBookedHours, summary.TotalUsedHours));
        // Active counts the four rows with task status 1: booked 8+10+4+6 is 28 and used 2+3 is 5.
        Assert.Equal((4, 28m, 5m), (summary.Active, summary.ActiveBookedHours, summary.ActiveUsedHours));
        Assert.Equal((1, 8m, 2m), (summary.Overdue, summary.OverdueBookedHours, summary.OverdueUsedHours));
        // Tasks 2 and 3 share dates and differ only in used hours, 3 against 0, which splits
        // started from not started.
        Assert.Equal((1, 1, 1, 1, 1), (summary.Started, summary.NotStarted, summary.Future, summary.OnHold, summary.Done));
    }
}
