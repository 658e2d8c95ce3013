/*
 * Checks the task, phase and phase-delete requests, each read over job access through a plugin
 * whose query returns every job. A plan phase's tasks come from one read joined with JobPlan,
 * filtered by plan, phase number and end date when expired tasks are excluded. Phases are read
 * only from active plans unless inactive ones are asked for. A single task read also joins
 * JobPlan. A phase delete runs TaskPhsDelete with the phase number and plan id taken from the
 * phase row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using TaskPhaseDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskPhaseDTO;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tests.TasksModule;

/// <summary>The tasks read (GET TasksRequest) that 074's job plan services send, through TaskModule's TaskService.</summary>
[Collection(ModuleHostCollection.Name)]
public class TasksReadTests
{
    /// <summary>The job access query the service resolves (the jobs module is not joined here): every job.</summary>
    public class JobAccessQuery : Service
    {
        /// <summary>
        /// No WHERE on Job, so every job is reachable in these tests.
        /// </summary>
        public SqlExpression<Job> Get(JobSqlExpressionRequest request) => Db.From<Job>();
    }

    private sealed class JobAccessQueryPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessQuery));
    }

    [Fact]
    public async Task A_plans_phase_gives_its_tasks_over_the_users_job_access()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // Any command mentioning "Task" gets two rows on plan 5, phase 2, whose TmpId values map
        // to TemporaryId.
        host.Connection.Answer = c => c.CommandText.Contains("\"Task\"")
            ? RecordingConnection.Table(new[] { "TaskId", "PlanId", "PhsNo", "TmpId" }, new object[] { 31, 5, 2, 17 }, new object[] { 32, 5, 2, 18 })
            : null;

        // IncludeExpiredTasks false is what adds the EndDate lower bound checked below.
        var tasks = await host.SendAsync<List<JobTask>>(new TasksRequest { PlanId = 5, PhaseNumber = 2, IncludeExpiredTasks = false }, "GET");

        Assert.Equal(new[] { 31, 32 }, tasks.Select(t => t.Id));
        Assert.Equal(17, tasks[0].TemporaryId);
        // All of it happens in one read: the access join, the plan and phase filter, and the end
        // date bound.
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JobPlan\"", read.CommandText);
        Assert.Contains("\"PhsNo\"", read.CommandText);
        Assert.Contains(5, read.Values.Values);
        Assert.Contains(2, read.Values.Values);
        Assert.Contains("\"EndDate\" >=", read.CommandText);
    }

    [Fact]
    public async Task A_plans_phase_is_read_only_from_active_plans_unless_inactive_ones_are_asked_for()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // TaskPhs reads get phase 2 of plan 5, named "Build".
        host.Connection.Answer = c => c.CommandText.Contains("\"TaskPhs\"")
            ? RecordingConnection.Table(new[] { "RecId", "PhsNo", "PlanId", "PhsName" }, new object[] { 9, 2, 5, "Build" })
            : null;

        var phase = Assert.Single(await host.SendAsync<List<TaskPhaseDTO>>(new TaskPhasesPlanRequest { PlanId = 5, PhaseNumber = 2 }, "GET"));
        // The second call gives no phase number and asks for inactive plans, so it is recorded as
        // Commands[1].
        await host.SendAsync<List<TaskPhaseDTO>>(new TaskPhasesPlanRequest { PlanId = 5, IncludeInactivePlans = true }, "GET");

        Assert.Equal("Build", phase.Name);
        // The first read filters on IsActive and binds the phase number 2; the second read has no
        // IsActive condition.
        Assert.Contains("\"IsActive\"", host.Connection.Commands[0].CommandText);
        Assert.Contains(2, host.Connection.Commands[0].Values.Values);
        Assert.DoesNotContain("\"IsActive\"", host.Connection.Commands[1].CommandText);
    }

    [Fact]
    public async Task A_task_is_read_over_the_users_job_access()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        host.Connection.Answer = c => c.CommandText.Contains("\"Task\"")
            ? RecordingConnection.Table(new[] { "TaskId", "PlanId", "CostingCodeId" }, new object[] { 31, 5, 4 })
            : null;

        var task = await host.SendAsync<JobTask>(new TaskRequest { Id = 31 }, "GET");

        // CostingCodeId 4 in the row is mapped onto the task.
        Assert.Equal(4, task.CostingCodeId);
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JobPlan\"", read.CommandText);
        // The requested id 31 is bound in the one read, which also joins JobPlan for access.
        Assert.Contains(31, read.Values.Values);
    }

    [Fact]
    public async Task A_reachable_phase_is_deleted_by_its_procedure()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());
        // Phase 9 has phase number 3 on plan 5; the delete only works on a phase that this read
        // finds.
        host.Connection.Answer = c => c.CommandText.Contains("\"TaskPhs\"")
            ? RecordingConnection.Table(new[] { "RecId", "PhsNo", "PlanId" }, new object[] { 9, 3, 5 })
            : null;

        Assert.True(await host.SendAsync<bool>(new TaskPhaseDeleteRequest { Id = 9 }, "DELETE"));

        // The procedure is the last command, after the read that found the phase.
        var delete = host.Connection.Commands.Last();
        Assert.Equal("TaskPhsDelete", delete.CommandText);
        // The procedure takes PhsNo 3 and PlanId 5 from the phase row, not the request's id 9.
        Assert.Equal(3, delete.Values["PhsNo"]);
        Assert.Equal(5, delete.Values["PlanId"]);
    }
}
