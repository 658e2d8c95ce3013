/*
 * Checks the task resources read. The service issues one SELECT that joins TaskRes with Ress and
 * binds the task id, then maps each row to a TaskResourceVisualization. The row's Id is the
 * TaskResId. ResourceId comes from the column aliased Id, which holds the resource's RessId.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TaskResourceVisualization = WorkBook.Shared.ServiceModel.DTO.Task.TaskResourceVisualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.Module;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.TasksModule;

/// <summary>The resources of a task through TaskResourceVisualizationService as TaskModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TaskResourceVisualizationServiceTests
{
    [Fact]
    public async Task A_task_s_resources_are_its_task_resource_rows_with_the_resource_s_own_id_and_name()
    {
        using var host = new ModuleTestHost(new TaskModule());
        // Every SELECT gets the same single row, so the mapping alone decides which value lands in
        // which property.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT")
            ? RecordingConnection.Table(new[] { "TaskResId", "TaskId", "RessNavn", "Id", "Hrs" }, new object[] { 31, 5, "Ann", 7, 12.5m })
            : null;

        var rows = await host.SendAsync<List<TaskResourceVisualization>>(new TaskResourcesVisualizationRequest { Id = 5 }, "GET");

        var row = Assert.Single(rows);
        // 31 (TaskResId) becomes Id, 7 (the aliased RessId) becomes ResourceId, RessNavn gives the
        // name, and Hrs gives the hours.
        Assert.Equal((31, 7, "Ann", 12.5m), (row.Id, row.ResourceId, row.ResourceName, row.Hours));
        // The resources arrive in one read, with no per-row lookups.
        var select = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"Ress\".\"RessId\" AS \"Id\"", select.CommandText);
        Assert.Contains("\"TaskRes\".\"TaskResId\"", select.CommandText);
        Assert.Contains(5, select.Values.Values);
    }
}
