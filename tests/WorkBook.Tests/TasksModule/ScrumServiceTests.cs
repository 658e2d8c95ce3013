/*
 * Checks through the module host that moving sprint 3's tasks to sprint 4 issues exactly two
 * updates, in a fixed order.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>Scrum sprints through ScrumService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ScrumServiceTests
{
    [Fact]
    public async Task Moving_a_sprints_tasks_without_a_status_moves_them_then_clears_the_statuses_the_target_does_not_allow()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // The sprint query finds a row, and the task query lists tasks 21 and 22 in sprint 3.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ScrumSprint\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "ScrumSprintId" }, new object[] { 21, 3 }, new object[] { 22, 3 })
            : null;

        // Sent with the default POST verb; the service answers true.
        Assert.True(await host.SendAsync<bool>(new ScrumSprintMoveTasksRequest { Id = 3, TargetId = 4 }));

        var updates = host.Connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE")).ToList();
        Assert.Equal(2, updates.Count);
        // The first update carries both the target sprint 4 and the source sprint 3.
        Assert.Contains(4, updates[0].Values.Values);
        Assert.Contains(3, updates[0].Values.Values);
        // The second update sets TaskProgressId for the moved tasks 21 and 22.
        Assert.Contains("\"TaskProgressId\"", updates[1].CommandText);
        Assert.Contains(21, updates[1].Values.Values);
        Assert.Contains(22, updates[1].Values.Values);
    }
}
