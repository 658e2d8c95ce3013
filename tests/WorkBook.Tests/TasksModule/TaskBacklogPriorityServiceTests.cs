/*
 * Tests backlog reset and backlog move through the task module, over a recording connection that
 * picks its answers by text in each command. Reset reads the tasks lacking a backlog row and the
 * highest stored value, inserts the missing tasks above that value in fixed steps, and then
 * renumbers the backlog with one update. Move reads the backlog order view and a window of it,
 * then writes a single update for the moved task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The task backlog through TaskBacklogPriorityService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskBacklogPriorityServiceTests
{
    [Fact]
    public async Task Reset_puts_tasks_without_a_backlog_row_after_the_highest_value_then_renumbers_the_backlog()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Worked numbers: the LEFT JOIN read returns tasks 11 and 12 without a backlog row, and
        // the descending read gives 5000 as the highest value. The inserts therefore take 5000 +
        // 1000 = 6000 and then 7000.
        host.Connection.Answer = c =>
            c.CommandText.Contains("LEFT JOIN") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 11 }, new object[] { 12 })
            : c.CommandText.Contains("DESC") ? RecordingConnection.Table(new[] { "BacklogPriorityValue" }, new object[] { 5000 })
            : null;

        Assert.True(await host.SendAsync<bool>(new TaskBacklogPriorityResetRequest()));

        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT")).ToList();
        Assert.Equal(new object[] { 11, 12 }, inserts.Select(c => c.Values["TaskId"]));
        Assert.Equal(new object[] { 6000L, 7000L }, inserts.Select(c => c.Values["BacklogPriorityValue"]));
        var renumber = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE tbp"));
        // The renumbering update is passed the same step of 1000 that separated the inserted
        // values.
        Assert.Equal(1000, renumber.Values["Increment"]);
    }

    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task A_task_moved_above_the_task_right_below_it_gets_a_value_between_its_new_neighbours()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // Each row is task id, backlog value and backlog order, so tasks 1 to 4 sit at 1000, 1100,
        // 1200 and 1300 with orders 1 to 4.
        var backlog = new[] { new object[] { 1, 1000L, 1 }, new object[] { 2, 1100L, 2 }, new object[] { 3, 1200L, 3 }, new object[] { 4, 1300L, 4 } };
        host.Connection.Answer = c =>
        {
            // Outside the order view, any SELECT gets tasks 2 and 3 as Id rows, and any other
            // command gets null.
            if (!c.CommandText.Contains("TaskBacklogPriorityOrderView"))
                return c.CommandText.StartsWith("SELECT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 2 }, new object[] { 3 }) : null;
            // The window read gives the rows whose order lies between its two bounds.
            var bounds = c.CommandText.Contains(">=") ? c.Values.Values.OfType<int>().ToList() : null;
            // A view read without >= gets all four rows. With >=, the integer parameters of the
            // command serve as the order bounds.
            return RecordingConnection.Table(new[] { "TaskId", "BacklogPriorityValue", "BacklogPriorityOrder" },
                backlog.Where(r => bounds == null || ((int)r[2] >= bounds.Min() && (int)r[2] <= bounds.Max())).ToArray());
        };

        Assert.True(await host.SendAsync<bool>(new TaskBacklogPriorityMoveRequest { MovedTaskIds = new List<int> { 2 }, TargetTaskId = 3, TargetAbove = true }));

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Equal(2, update.Values["TaskId"]);
        // Worked numbers: task 2 goes above task 3, so its neighbours are task 1 at 1000 and task
        // 3 at 1200, and the value written is their midpoint, (1000 + 1200) / 2 = 1100.
        Assert.Equal(1100L, update.Values["BacklogPriorityValue"]);
    }
}
