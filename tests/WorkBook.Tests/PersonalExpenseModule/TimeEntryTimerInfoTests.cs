/*
 * Runs the timer request through the module host with one fake timer row, then checks the returned
 * task and job and the shape of the single query sent.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService timer read (moved into the built .26) as PersonalExpenseModule registers it: the
/// user's running timer on a task.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryTimerInfoTests
{
    [Fact]
    public async Task The_timer_info_reads_the_users_timer_on_a_task()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"TaskTimer\"")
            ? RecordingConnection.Table(new[] { "RecId", "ResourceId", "TaskId", "JobId" }, new object[] { 3, 1, 12, 5 })
            : null;

        var timer = await host.SendAsync<TaskTimerDTO>(new TimerInfoRequest(), "GET");

        Assert.Equal((12, 5), (timer.TaskId, timer.JobId));
        // The request carries no ids, so the bound value 1 comes from the host, not the request.
        // The query must also skip timers that have no task.
        var cmd = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"TaskId\" IS NOT NULL", cmd.CommandText);
        Assert.Contains(1, cmd.Values.Values);
    }
}
