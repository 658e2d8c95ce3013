/*
 * Tests that a task's job is found through its plan. With access rights ignored, the request runs
 * one read naming both the Task and JobPlan tables and returns the JobId of the matching row.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The task's job (GetTaskJobIdInternalRequest) through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskJobIdTests
{
    [Fact]
    public async Task The_job_of_the_task_is_read_through_its_plan()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Only a SELECT naming JobPlan is answered, with row 7 on job 12, so a result of 12 can
        // only come from that read.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"JobPlan\"")
            ? RecordingConnection.Table(new[] { "Id", "JobId" }, new object[] { 7, 12 }) : null;

        var job = await host.SendAsync<TaskJobIdVisualization>(new GetTaskJobIdInternalRequest { Id = 7, IgnoreAccessRights = true }, "GET");

        Assert.Equal(12, job.JobId);
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"Task\"", read.CommandText);
        Assert.Contains(7, read.Values.Values);
    }
}
