/*
 * Tests the mapping of many task ids to their jobs, with the task module hosted beside an
 * unfiltered job query. All requested ids go into one read, and the dictionary is built from the
 * rows returned, so an id without a row is left out of the result rather than mapped to a default.
 */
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

/// <summary>The jobs of many tasks (GetJobIdsForTasksRequest) through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskJobIdsTests
{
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
    public async Task Each_reachable_task_is_mapped_to_its_job()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // Tasks 7 and 8 come back on jobs 12 and 13. Task 9 is among the single read's parameters
        // but gets no row.
        host.Connection.Answer = c => c.CommandText.Contains("\"JobPlan\"")
            ? RecordingConnection.Table(new[] { "Id", "JobId" }, new object[] { 7, 12 }, new object[] { 8, 13 }) : null;

        var response = await host.SendAsync<GetJobIdsForTasksResponse>(new GetJobIdsForTasksRequest { TaskIds = new[] { 7, 8, 9 } }, "GET");

        Assert.Equal(12, response.TaskIdWithJobIds[7]);
        Assert.Equal(13, response.TaskIdWithJobIds[8]);
        Assert.False(response.TaskIdWithJobIds.ContainsKey(9));
        Assert.Contains(9, Assert.Single(host.Connection.Commands).Values.Values);
    }
}
