using System.Linq;
using System.Threading.Tasks;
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
        host.Connection.Answer = c =>
            c.CommandText.Contains("LEFT JOIN") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 11 }, new object[] { 12 })
            : c.CommandText.Contains("DESC") ? RecordingConnection.Table(new[] { "BacklogPriorityValue" }, new object[] { 5000 })
            : null;

        Assert.True(await host.SendAsync<bool>(new TaskBacklogPriorityResetRequest()));

        var inserts = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT")).ToList();
        Assert.Equal(new object[] { 11, 12 }, inserts.Select(c => c.Values["TaskId"]));
        Assert.Equal(new object[] { 6000L, 7000L }, inserts.Select(c => c.Values["BacklogPriorityValue"]));
        var renumber = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE tbp"));
        Assert.Equal(1000, renumber.Values["Increment"]);
    }
}
