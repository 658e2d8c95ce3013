/*
 * Tests the planning recalculation for a task: the task's booked employees are read from TaskRes,
 * each employee's EmpPost row gives a group scheduling resource, and that resource gets a
 * CapPlanEmp row covering the task's start and end dates. A task with no booked employees returns
 * false and writes nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>The planning recalculation of a moved task's employees (RecalcCapacityPlanningByTaskRequest) through CapacityService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class RecalcCapacityPlanningByTaskTests
{
    [Fact]
    public async Task The_group_scheduling_resource_of_each_booked_employee_is_marked_over_the_tasks_period()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        // Non-SELECT commands get null; employee 5 is booked on task 3, and its EmpPost row maps
        // it to scheduling resource 77.
        host.Connection.Answer = c =>
            !c.CommandText.StartsWith("SELECT") ? null
            : c.CommandText.Contains("FROM \"TaskRes\"") ? RecordingConnection.Table(new[] { "TaskId", "ResId" }, new object[] { 3, 5 })
            : c.CommandText.Contains("FROM \"Task\"") ? RecordingConnection.Table(new[] { "TaskId", "StartDate", "EndDate" }, new object[] { 3, new DateTime(2026, 3, 2), new DateTime(2026, 3, 6) })
            : c.CommandText.Contains("FROM \"EmpPost\"") ? RecordingConnection.Table(new[] { "EmployeeId", "CapacityPlanEmployeeId" }, new object[] { 5, 77 })
            : null;

        Assert.True(await host.SendAsync<bool>(new RecalcCapacityPlanningByTaskRequest { TaskId = 3 }, "GET"));

        // The TaskRes read runs once and binds task id 3.
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TaskRes\""));
        Assert.Contains(3, read.Values.Values);
        // Exactly one CapPlanEmp insert, carrying resource 77 and the task's start and end as
        // FromDate and ToDate.
        var plan = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CapPlanEmp\""));
        Assert.Equal(77, plan.Values["CapPlanEmpId"]);
        Assert.Equal(new DateTime(2026, 3, 2), plan.Values["FromDate"]);
        Assert.Equal(new DateTime(2026, 3, 6), plan.Values["ToDate"]);
    }

    [Fact]
    public async Task A_task_without_booked_employees_marks_nothing()
    {
        using var host = new ModuleTestHost(new ResourcseModule());

        // No answer is set, so TaskRes finds no rows and the request returns false.
        Assert.False(await host.SendAsync<bool>(new RecalcCapacityPlanningByTaskRequest { TaskId = 3 }, "GET"));
        // Only SELECTs may have run.
        Assert.DoesNotContain(host.Connection.Commands, c => !c.CommandText.StartsWith("SELECT"));
    }
}
