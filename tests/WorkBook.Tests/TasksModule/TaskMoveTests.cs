/*
 * Tests the moving of linked successors. The host answers one finish-to-start link from task 1 to
 * task 2, company rows sharing a weekend setting and holiday calendar, and the dates of both
 * tasks. The move writes a single Task UPDATE for the successor with its new start, end and work
 * days. A lag in hours can be added to the link, and 24 shifts the successor by one work day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tests.TasksModule;

/// <summary>The move of linked tasks (TaskMoveInternalRequest, MoveTaskRequest) through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskMoveTests
{
    // Task 1 (Thursday 5 to Friday 6 March 2026) is the origin of a finish-to-start link to task 2 (2 work days, still
    // 2 to 3 March); both tasks' company has Saturday and Sunday off.
    private static ModuleTestHost Host(int lag = -1)
    {
        var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());
        // A negative lag means no lag and is returned as DBNull. Any other read outside links,
        // Comp and Task gets null.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"TaskLink2\"") ? RecordingConnection.Table(new[] { "Id", "Source", "Target", "Type", "Origin", "Lag" },
                new object[] { "L1", 1, 2, 0, 1, lag < 0 ? DBNull.Value : lag })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "Id", "WeekendType", "HolidayCalendarId" },
                new object[] { 1, 2, 1 }, new object[] { 2, 2, 1 })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "StartDate", "EndDate", "WorkDays", "AllowUseOffDay" },
                new object[] { 1, new DateTime(2026, 3, 5), new DateTime(2026, 3, 6), 2, false },
                new object[] { 2, new DateTime(2026, 3, 2), new DateTime(2026, 3, 3), 2, false })
            : null;
        return host;
    }

    [Fact]
    public async Task A_linked_successor_starts_on_the_first_work_day_after_its_origin_ends()
    {
        using var host = Host();

        var moved = await host.SendAsync<List<TaskDTO>>(new TaskMoveInternalRequest { Ids = new List<int> { 1 } }, "POST");

        Assert.Single(moved);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"Task\""));
        // Worked example: the origin ends on a Friday, and Saturday and Sunday are off, so the
        // successor starts the following Monday. Its 2 work days end on the Tuesday, and WorkDays
        // stays 2.
        Assert.Contains(new DateTime(2026, 3, 9), update.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 10), update.Values.Values);
        Assert.Contains(2, update.Values.Values);
    }

    [Fact]
    public async Task A_lag_of_a_day_moves_the_successor_one_work_day_further()
    {
        using var host = Host(24);

        // The public MoveTaskRequest for task 1 reaches the same move, and 24 hours of lag push
        // the start from Monday to Tuesday and the end to Wednesday.
        await host.SendAsync<List<TaskDTO>>(new MoveTaskRequest { Id = 1 }, "POST");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"Task\""));
        Assert.Contains(new DateTime(2026, 3, 10), update.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 11), update.Values.Values);
    }

    [Fact]
    public async Task A_task_that_is_no_links_origin_moves_nothing()
    {
        using var host = Host();
        // With every command answered null, no link leaves task 1, so nothing moves and only
        // SELECTs are recorded.
        host.Connection.Answer = _ => null;

        Assert.Empty(await host.SendAsync<List<TaskDTO>>(new TaskMoveInternalRequest { Ids = new List<int> { 1 } }, "POST"));
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }

    [Fact]
    public void A_move_under_the_task_and_a_move_to_another_job_sent_by_their_routes_each_reach_their_own_handler()
    {
        using var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());

        host.AssertRoutesReachTheirOwnTypes(typeof(MoveTaskRequest), typeof(MoveTaskToJobRequest));
    }
}
