/*
 * Reads time entry details for job 12 on the module host: one QuickTimeEntryInformation query,
 * then a TaskRes query per row for the progress status. The first test leaves the resource out and
 * checks that the session user (1) is used for the rows; the second names resource 7 and checks
 * that the progress lookup uses that resource with the row's task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's time entry details (TimeEntryService.18's quick time entry information, now the handler of its GET
/// route) as PersonalExpenseModule registers it: the user's rows (no resource given) of the job, each with the progress
/// status of the task for the user.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDetailsTests
{
    [Fact]
    public async Task The_users_rows_of_the_job_carry_the_progress_status_of_their_task()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // TaskRes is matched without quotes, as the progress query names it; the row's task 30
        // feeds that lookup.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"QuickTimeEntryInformation\"") ? RecordingConnection.Table(new[] { "JobId", "TaskId" }, new object[] { 12, 30 })
            : cmd.CommandText.Contains("FROM TaskRes") ? RecordingConnection.Table(new[] { "ProgressStatusId" }, new object[] { 2 })
            : null;

        var rows = await host.SendAsync<List<QuickTimeEntryInformationDTO>>(new TimeEntryDetailsRequest { JobId = 12 }, "GET");

        Assert.Equal(2, Assert.Single(rows).ProgressStatusId);
        // The first command is the rows query, its parameters job 12 then user 1, so with no
        // resource the session user is read.
        Assert.Equal(new object[] { 12, 1 }, host.Connection.Commands[0].Values.Values.ToArray());
    }

    [Fact]
    public async Task Another_resources_rows_carry_the_progress_status_of_that_resource_on_the_task()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // The row carries ResourceId 7, matching the requested resource.
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("\"QuickTimeEntryInformation\"") ? RecordingConnection.Table(new[] { "JobId", "TaskId", "ResourceId" }, new object[] { 12, 30, 7 })
            : cmd.CommandText.Contains("FROM TaskRes") ? RecordingConnection.Table(new[] { "ProgressStatusId" }, new object[] { 2 })
            : null;

        await host.SendAsync<List<QuickTimeEntryInformationDTO>>(new TimeEntryDetailsRequest { JobId = 12, ResourceId = 7 }, "GET");

        var progress = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM TaskRes"));
        // The progress lookup gets task 30 and resource 7 rather than the session user 1.
        Assert.Equal(new object[] { 30, 7 }, progress.Values.Values.ToArray());
    }
}
