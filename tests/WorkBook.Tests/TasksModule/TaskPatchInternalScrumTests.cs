/*
 * Tests that moving a plan phase onto a sprint patches the phase's tasks, with the jobs and core
 * modules joined to the task module. Existence and sprint reads return a row, and the phase read
 * lists tasks 21 and 22. Each listed task then gets its own Task UPDATE setting ScrumSprintId to
 * 4.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>A scrum board move reaching the internal task patch, with the plugins the program joins.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskPatchInternalScrumTests
{
    [Fact]
    public async Task Moving_a_phase_to_a_sprint_patches_each_of_its_tasks_sprint()
    {
        using var host = new ModuleTestHost(new TaskModule(), new JobModule(), new RestEngineModule());
        host.Session.ResourceTypeId = 2; // an employee (the job scope the phase is checked in)
        // Tests are tried in order: EXISTS or sprint reads first, then the phase's task list (a
        // Task read naming PhsNo), then any other Task read, which returns task 21's details.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("EXISTS") || c.CommandText.Contains("FROM \"ScrumSprint\"") ? RecordingConnection.Table(new[] { "X" }, new object[] { 1 })
            : c.CommandText.Contains("\"PhsNo\"") && c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId" }, new object[] { 21 }, new object[] { 22 })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "TName", "StartDate", "EndDate" }, new object[] { 21, "Design", new DateTime(2026, 3, 2), new DateTime(2026, 3, 3) })
            : null;

        Assert.True(await host.SendAsync<bool>(new ScrumBoardMovePhaseTasksRequest { PlanId = 5, PhaseNumber = 1, ScrumSprintId = 4 }));

        var updates = host.Connection.Commands.Where(c => c.CommandText.StartsWith("UPDATE") && c.CommandText.Contains("\"Task\"")).ToList();
        // Two updates follow from the two listed tasks, even though the detail read only ever
        // returns task 21.
        Assert.Equal(2, updates.Count);
        Assert.All(updates, u => Assert.Contains("\"ScrumSprintId\"", u.CommandText));
        Assert.All(updates, u => Assert.Contains(4, u.Values.Values));
    }
}
