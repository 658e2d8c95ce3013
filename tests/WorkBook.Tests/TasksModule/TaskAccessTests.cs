/*
 * Checks the single-task access request against a recording database connection, with the task
 * module hosted beside a job query that applies no job filter. Whether the one query the check
 * runs returns a row decides the answer. A row for task 7 gives true, and a missing row gives a
 * message exception carrying the no-access code rather than false.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The access check of one task (TaskAccessRequest) through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskAccessTests
{
    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// With no Where clause, the job expression adds no restriction, so the recorded rows alone
        /// decide whether the task is reachable.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task A_task_on_a_reachable_job_is_allowed()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // Only a command naming the quoted JobPlan table gets a row, task 7, and the check must
        // run exactly one command with 7 among its parameters.
        host.Connection.Answer = c => c.CommandText.Contains("\"JobPlan\"") ? RecordingConnection.Table(new[] { "TaskId" }, new object[] { 7 }) : null;

        Assert.True(await host.SendAsync<bool>(new TaskAccessRequest { Id = 7 }, "GET"));
        Assert.Contains(7, Assert.Single(host.Connection.Commands).Values.Values);
    }

    [Fact]
    public async Task A_task_outside_the_users_jobs_is_refused()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());

        // No Answer is set here, so the access query finds nothing for task 7 and the service
        // throws instead of answering false.
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new TaskAccessRequest { Id = 7 }, "GET"));
        Assert.Equal(MessageEnum.NoAccessTasksFound, refused.MessageEnum);
    }
}
