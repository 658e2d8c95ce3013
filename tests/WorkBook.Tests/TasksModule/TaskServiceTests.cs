/*
 * Checks four requests against a host with only the task module. Marking done without a resource
 * finds the caller's booking on the task and sets it done through TaskResSetToDone. The sort order
 * update writes only the sent field. A new ticket goes to TicketCreate with the assignment also
 * used as the resource. A Gantt request with neither plan nor tasks is refused before any read.
 * The session user's id is 1 here, as the UID value shows.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The task requests through 098's TaskService and TaskGanttVisualizationService as TaskModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskServiceTests
{
    [Fact]
    public async Task Done_without_a_resource_marks_the_callers_own_booking_on_the_task()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Every TaskRes read returns booking 33 on task 7 for resource 1.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"TaskRes\"")
            ? RecordingConnection.Table(new[] { "TaskResId", "TaskId", "ResId" }, new object[] { 33, 7, 1 }) : null;

        Assert.True(await host.SendAsync<bool>(new TaskDoneRequest { Id = 7, Done = true }, "POST"));

        // The first command is the lookup, which binds the task id 7 and the caller's id 1.
        var find = host.Connection.Commands.First();
        Assert.Contains(7, find.Values.Values);
        Assert.Contains(1, find.Values.Values);
        // The procedure receives the booking id 33 found by the lookup, not the task id from the
        // request.
        var done = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TaskResSetToDone"));
        Assert.Equal(33, done.Values["TaskResId"]);
        Assert.Equal(true, done.Values["Done"]);
    }

    [Fact]
    public async Task Task_order_writes_only_the_fields_sent_on_the_callers_booking()
    {
        using var host = new ModuleTestHost(new TaskModule());

        Assert.True(await host.SendAsync<bool>(new UpdateTaskOrder { Id = 7, SortOrder = 4 }, "POST"));

        // A single command means the order is written directly, without first reading the booking.
        var update = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"SortOrder\"", update.CommandText);
        Assert.DoesNotContain("ProgressStatusId", update.CommandText);
        // Only SortOrder is set, bound to 4; the unsent ProgressStatusId is left untouched.
        Assert.Contains(4, update.Values.Values);
    }

    [Fact]
    public async Task A_new_ticket_goes_to_the_create_procedure_with_its_assignment()
    {
        using var host = new ModuleTestHost(new TaskModule());

        await host.SendAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(
            new TicketRequest { Name = "Printer", JobId = 12, AssignedResourceId = 5, StatusId = 2, Hours = 1.5m }, "PUT");

        var create = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("TicketCreate"));
        Assert.Equal(1, create.Values["UID"]);
        // The assigned resource 5 fills both ResourceId and AssignedResourceId, and StatusId is
        // passed on as TicketStatusId.
        Assert.Equal(5, create.Values["ResourceId"]);
        Assert.Equal(5, create.Values["AssignedResourceId"]);
        Assert.Equal("Printer", create.Values["Name"]);
        Assert.Equal(12, create.Values["JobId"]);
        Assert.Equal(2, create.Values["TicketStatusId"]);
    }

    /// <summary>
    /// A null list and an empty list must both count as "no tasks".
    /// </summary>
    [Theory]
    [InlineData(false)]   // no task list
    [InlineData(true)]    // an empty task list
    public async Task Gantt_without_plan_or_tasks_is_refused_before_any_read(bool emptyTaskList)
    {
        using var host = new ModuleTestHost(new TaskModule());

        var refused = await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<System.Collections.Generic.List<GanttItemVisualization>>(new GanttItemsVisualizationRequest { TaskIds = emptyTaskList ? new() : null }, "POST"));

        // The refusal names both accepted inputs, PlanId and TaskIds.
        Assert.Contains("PlanId or TaskIds", refused.Message);

        // Not a single command is recorded, so the check runs before any data access.
        Assert.Empty(host.Connection.Commands);
    }
}
