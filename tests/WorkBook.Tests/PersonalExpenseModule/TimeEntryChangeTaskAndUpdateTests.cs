using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's task change (moved from the left-out .21) and the time entry update it resolves (TimeEntryService.Update)
/// as PersonalExpenseModule registers them: only the values that differ from the entry's run their in-process update; a
/// new tariff writes the row and recalculates the entry's hours.</summary>
[Collection(ModuleHostCollection.Name)]
#pragma warning disable CS0618 // TimeEntryUpdateRequest is obsolete, and still routed
public class TimeEntryChangeTaskAndUpdateTests
{
    private static ModuleTestHost NewHost()
    {
        var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "TaskId", "AId", "SeqNo", "RegDate", "RegHrs", "RegDescr", "IsBillable", "TariffId" },
                new object[] { 5, 1, 12, 2, 4, 12, new DateTime(2026, 3, 2), 2.5m, "Design", true, 8 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_task_change_runs_only_the_task_update_of_the_entrys_sequence()
    {
        using var host = NewHost();

        await host.SendAsync<TimeRegDTO>(new TimeEntryChangeTaskRequest { Id = 5, TaskId = 3 }, "POST");

        var procs = host.Connection.Commands.Where(c => c.CommandText.StartsWith("TimeReg")).ToList();
        var task = Assert.Single(procs);
        Assert.Equal("TimeRegUpdateTask", task.CommandText);
        Assert.Equal((12, 3, 5), ((int)task.Values["SequenceNumber"], (int)task.Values["TaskId"], (int)task.Values["RecordId"]));
    }

    [Fact]
    public async Task A_new_tariff_is_written_and_the_entrys_hours_are_recalculated()
    {
        using var host = NewHost();

        await host.SendAsync<TimeRegDTO>(new TimeEntryUpdateRequest { Id = 5, TariffId = 9 }, "POST");

        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"TimeReg\"") && c.Values.Values.Contains(9));
        var hours = Assert.Single(host.Connection.Commands, c => c.CommandText == "TimeRegUpdateHrs");
        Assert.Equal(2.5m, hours.Values["Hours"]);
    }
}
