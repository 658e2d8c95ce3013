/*
 * Checks the expired tasks filter. A plugin registers a job access query that returns every job,
 * so job access adds no narrowing here. Without filters, one read of TaskWithExpiredEndDate keeps
 * only plain tasks (TicketTypeId IS NULL), binds the caller's id 42 four times, and returns the
 * task ids 3 and 8 in row order. With an account manager set, the unset person filters add no
 * always-false condition.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>Task visualizations through TaskVisualizationService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskVisualizationServiceTests
{
    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// Db.From&lt;Job&gt;() has no WHERE, so every job passes the access check.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task Expired_tasks_without_a_filter_are_the_callers_own_plain_tasks()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        host.Session.UserId = 42;
        host.Connection.Answer = c => c.CommandText.Contains("TaskWithExpiredEndDate")
            ? RecordingConnection.Table(new[] { "TaskId" }, new object[] { 3 }, new object[] { 8 }) : null;

        var ids = await host.SendAsync<IEnumerable<int>>(new ExpiredTasksFilterVisualizationRequest(), "GET");

        Assert.Equal(new[] { 3, 8 }, ids);
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"TicketTypeId\" IS NULL", read.CommandText);
        // The caller's id 42 is bound in exactly four places of the one read.
        Assert.Equal(4, read.Values.Values.Count(v => Equals(v, 42)));
    }

    [Fact]
    public async Task Expired_tasks_of_an_account_manager_are_not_narrowed_by_the_unset_person_filters()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        host.Session.UserId = 42;

        await host.SendAsync<IEnumerable<int>>(new ExpiredTasksFilterVisualizationRequest { AccountManagerId = 5 }, "GET");

        var read = Assert.Single(host.Connection.Commands);
        // The account manager id 5 is bound in the query.
        Assert.Contains(5, read.Values.Values);
        // "(1=0)" is an always-false condition; its absence shows the unset filters add no clause
        // that would empty the result.
        Assert.DoesNotContain("(1=0)", read.CommandText);
    }
}
