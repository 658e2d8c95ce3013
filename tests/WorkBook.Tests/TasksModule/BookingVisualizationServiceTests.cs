/*
 * Checks through the module host how BookingApprovalsVisualizationRequest filters approvals by a
 * job's allocated tasks and by the requested resources, using canned answers for the approval and
 * task queries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>Booking approvals through BookingVisualizationService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class BookingVisualizationServiceTests
{
    [Fact]
    public async Task Approvals_of_a_job_are_those_on_its_allocated_tasks_of_the_requesters_asked_for()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Approvals 1 and 3 are on task 5 and approval 2 is on task 6; their resources are 20, 20
        // and 21.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"TaskResourceBookingApprovalVisualization\"")
                ? RecordingConnection.Table(new[] { "Id", "TaskId", "ResourceId", "ApproverResourceId" },
                    new object[] { 1, 5, 20, 9 }, new object[] { 2, 6, 20, 9 }, new object[] { 3, 5, 21, 9 })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "PlanId" }, new object[] { 5, 40 })
            : null;

        // Only task 5 comes back from the task query, and only resource 20 is requested.
        var found = await host.SendAsync<List<TaskResourceBookingApprovalVisualization>>(
            new BookingApprovalsVisualizationRequest { JobId = 77, FilterResources = new List<int> { 20 } }, "POST");

        // Approval 2 drops out because task 6 was not returned, and approval 3 because resource 21
        // was not requested.
        Assert.Equal(new[] { 1 }, found.Select(x => x.Id));
        var tasks = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Task\""));
        Assert.Contains("\"TaskRes\"", tasks.CommandText);
        // The job id reaches the task query as a parameter value, and that query reads through
        // TaskRes.
        Assert.Contains(77, tasks.Values.Values);
    }
}
