/*
 * Tests task insert and delete through the task module with a recording connection. An internal
 * insert runs the plan procedure first and then writes the remaining fields with one update. An
 * insert with no plan is refused before that procedure runs, and a delete of a task the access
 * read does not return is refused before the plan delete procedure.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tests.TasksModule;

/// <summary>The task insert and delete handlers (TaskServiceBase.InsertDelete.cs) as TaskModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskInsertDeleteTests
{
    // The job query that task reads join (074's, whose access rules TaskAccessTests stand in for): every job.
    private sealed class JobAccessQueryPlugin : ServiceStack.IPlugin
    {
        /// <summary>
        /// Reuses the access tests' unfiltered job query, so the delete's access read can be built,
        /// but with no Answer set it finds no task.
        /// </summary>
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(TaskAccessTests.JobAccessQuery));
    }

    [Fact]
    public async Task A_task_is_added_by_the_plan_procedure_and_its_other_members_written_to_the_new_row()
    {
        using var host = new ModuleTestHost(new TaskModule());

        // The internal wrapper carries the copy source, and the returned task echoes
        // CopiedFromTaskId 7 even with OnlyReturnId set.
        var task = await host.SendAsync<TaskDTO>(new TaskInsertInternalRequest
        {
            OnlyReturnId = true,
            CopiedFromTaskId = 7,
            Request = new TaskInsertRequest { PlanId = 40, PhaseNumber = 2, TaskName = "Design", TaskNote = "first draft" },
        }, "PUT");

        Assert.Equal(7, task.CopiedFromTaskId);
        // The first recorded command must be the PlanTaskAdd call, holding plan 40 and the name
        // among its parameters. The note is written afterwards by the single UPDATE, which also
        // sets TBefore.
        var add = host.Connection.Commands[0];
        Assert.Contains("PlanTaskAdd", add.CommandText);
        Assert.Contains(40, add.Values.Values);
        Assert.Contains("Design", add.Values.Values);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("\"TNote\"", update.CommandText);
        Assert.Contains("\"TBefore\"", update.CommandText);
        Assert.Contains("first draft", update.Values.Values);
    }

    [Fact]
    public async Task A_task_without_a_plan_is_refused_before_anything_runs()
    {
        using var host = new ModuleTestHost(new TaskModule());

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<TaskDTO>(new TaskInsertRequest { TaskName = "Design" }, "PUT"));

        // With no PlanId given, the refusal carries the job-plan-not-found code.
        Assert.Equal(MessageEnum._64406_JobPlanNotFound, error.MessageEnum);

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("PlanTaskAdd"));
    }

    [Fact]
    public async Task A_task_the_user_does_not_reach_is_not_deleted()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobAccessQueryPlugin());

        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(new TaskDeleteRequest { Id = 12 }, "DELETE"));

        Assert.Equal(MessageEnum.TaskNotFound, error.MessageEnum);

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("PlanTaskDelete"));
    }
}
