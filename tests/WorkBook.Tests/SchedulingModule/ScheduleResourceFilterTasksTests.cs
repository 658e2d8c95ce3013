/*
 * Posts task ids 1, 2 and 3 with a task filter, a project filter and plan 9. It answers the Task
 * query with task 2 twice, then checks the returned ids and the SQL that was sent. The filter
 * strings hold pairs split by commas, with a semicolon between the two parts of each pair.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Scheduling.Module;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SchedulingModule;

/// <summary>024's task filter of the scrum board (SchedulingService), run through the service as its plugin registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ScheduleResourceFilterTasksTests
{
    [Fact]
    public async Task The_task_and_project_filter_pairs_narrow_the_given_tasks_on_their_columns()
    {
        using var host = new ModuleTestHost(new ResourceModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId" }, new object[] { 2 }, new object[] { 2 }) : null;

        var ids = await host.SendAsync<List<int>>(new ScheduleResourceFilterTasksRequest
        {
            TaskIds = new List<int> { 1, 2, 3 },
            TaskFilter = "18;4,33;7",
            ProjectFilter = "17;30",
            PlanId = 9
        }, "POST");

        Assert.Equal(new[] { 2 }, ids);
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"Task\""));
        Assert.Contains("\"PriorityID\"", query.CommandText);
        Assert.Contains("\"TaskProgressId\"", query.CommandText);
        Assert.Contains("\"JobStatusID\"", query.CommandText);
        Assert.Contains("\"JobPlan\"", query.CommandText);
        // The values checked are 4 and 7 from the task filter, 30 from the project filter, plan 9
        // and task id 3.
        var values = query.Values.Values.ToList();
        Assert.Contains(4, values);
        Assert.Contains(7, values);
        Assert.Contains(30, values);
        Assert.Contains(9, values);
        Assert.Contains(3, values);
    }
}
