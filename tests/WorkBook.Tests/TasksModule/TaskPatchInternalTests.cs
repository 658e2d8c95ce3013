/*
 * Checks the internal task patch from request to SQL. Each test builds a host with the task and
 * engine modules, sends a TaskPatchInternalRequest as PATCH with a string map keyed by field
 * names, and then inspects the commands the recording connection kept. The tests show three
 * things. The update names only the columns that were sent, mapped to their stored names (TaskName
 * becomes TName). A consultant's resource fields are dropped. A map without "Id" is refused before
 * anything is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tests.TasksModule;

/// <summary>The internal task patch (TaskPatchInternalRequest) through TaskModule's TaskService, its patcher from the engine.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskPatchInternalTests
{
    /// <summary>
    /// Each test gets a fresh host, so the recorded command list starts empty. Only SELECTs from
    /// "Task" without EXISTS receive the stored row; every other command, the UPDATE included, gets
    /// null.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new TaskModule(), new RestEngineModule());
        // The stored task 7 (the patcher reads it before and after writing).
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Task\"") && !c.CommandText.Contains("EXISTS")
            ? RecordingConnection.Table(new[] { "TaskId", "TName", "StartDate", "EndDate", "AssignedResourceId" },
                new object[] { 7, "Design", new DateTime(2026, 3, 2), new DateTime(2026, 3, 3), 4 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_new_end_date_is_written_to_the_task_and_the_task_answered()
    {
        using var host = Host();

        var task = await host.SendAsync<TaskDTO>(new TaskPatchInternalRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "7" }, { "EndDate", "2026-03-06" } }
        }, "PATCH");

        // The answered task comes from the read after the write, which the same row supplies, so
        // its Id is 7.
        Assert.Equal(7, task.Id);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"Task\""));
        Assert.Contains("\"EndDate\"", update.CommandText);
        // StartDate is in the stored row but not in the patch, so it must stay out of the SET
        // list.
        Assert.DoesNotContain("\"StartDate\"", update.CommandText);
        // The string value is parsed to a DateTime before it is bound, and the task id 7 travels
        // as a parameter of the same command.
        Assert.Contains(new DateTime(2026, 3, 6), update.Values.Values);
        Assert.Contains(7, update.Values.Values);
    }

    [Fact]
    public async Task A_consultants_patch_leaves_the_resource_fields_out()
    {
        using var host = Host();
        // The consultant account type on the session is the only change from the previous test.
        host.Session.UserAccountType = (int)WorkBook.Shared.Constants.UserAccountTypeEnum.Consultant;

        await host.SendAsync<TaskDTO>(new TaskPatchInternalRequest
        {
            Patch = new Dictionary<string, string> { { "Id", "7" }, { "TaskName", "Build" }, { "AssignedResourceId", "9" } }
        }, "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"Task\""));
        Assert.Contains("\"TName\"", update.CommandText);
        // TaskName still reaches the update as TName, while the assigned resource is dropped
        // without any error being raised.
        Assert.DoesNotContain("AssignedResourceId", update.CommandText);
    }

    [Fact]
    public async Task A_patch_without_a_task_id_is_refused_before_any_write()
    {
        using var host = Host();

        // ThrowsAnyAsync also accepts subtypes of ArgumentException, so any argument-style refusal
        // of the missing "Id" passes.
        await Assert.ThrowsAnyAsync<ArgumentException>(() => host.SendAsync<TaskDTO>(new TaskPatchInternalRequest
        {
            Patch = new Dictionary<string, string> { { "EndDate", "2026-03-06" } }
        }, "PATCH"));

        // No recorded UPDATE proves the id check runs before the write.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
