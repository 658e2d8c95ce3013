/*
 * Requests CapacityVisualizationTaskMultiRequest for task 3 against scripted rows. The task spans
 * two days and has task resource 5 for resource 9, and resource 9 has capacity rows for both days.
 * The test checks that the reply holds one entry per day of the span, each tied to task resource 5
 * and resource 9. It also checks that the TaskRes query carried task id 3 as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The capacity visualization of tasks (CapacityUsedService.DeleteBookings) through CapacityUsedService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityVisualizationTaskMultiTests
{
    [Fact]
    public async Task Each_task_resource_of_the_tasks_is_shown_over_the_tasks_span()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        var day1 = new DateTime(2099, 3, 2);
        var day2 = new DateTime(2099, 3, 3);
        // Both capacity days give 6 ideal, 7.5 norm and 9.5 max hours; the reply's hours are not
        // asserted.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 }) :
            c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" }) :
            c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "StartDate", "EndDate", "PlanId", "BookingLevel" },
                new object[] { 3, day1, day2, 1, 2 }) :
            c.CommandText.Contains("FROM \"TaskRes\"") ? RecordingConnection.Table(new[] { "TaskResId", "ResId", "TaskId" }, new object[] { 5, 9, 3 }) :
            c.CommandText.Contains("FROM \"Cap\"") ? RecordingConnection.Table(new[] { "RecId", "ResId", "DayDate", "HrsIdeal", "HrsNorm", "HrsMax" },
                new object[] { 1, 9, day1, 6m, 7.5m, 9.5m }, new object[] { 2, 9, day2, 6m, 7.5m, 9.5m }) : null;

        var found = await host.SendAsync<List<CapacityVisualization>>(new CapacityVisualizationTaskMultiRequest { TaskIds = new() { 3 } });

        // Entries come in day order, one for each capacity day.
        Assert.Equal(new[] { day1, day2 }, found.Select(x => x.DayDate));
        Assert.All(found, x => Assert.Equal((5, 9), (x.ReferenceId, x.ResourceId)));
        // First() is used because the test only needs one TaskRes query carrying task id 3 among
        // its parameter values.
        var taskResources = host.Connection.Commands.First(c => c.CommandText.Contains("FROM \"TaskRes\""));
        Assert.Contains(3, taskResources.Values.Values);
    }
}
