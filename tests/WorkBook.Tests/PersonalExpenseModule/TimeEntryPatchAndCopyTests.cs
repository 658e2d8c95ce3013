using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService piece under the other product line's names (src/FennoRel/.../TimeEntryService.2.cs), as
/// PersonalExpenseModule registers it: a week copy for the session user runs the copy procedure with the user's id; a
/// patch of a field outside the allowed list (the job) is refused before anything is written.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryPatchAndCopyTests
{
    [Fact]
    public async Task The_users_own_week_is_copied_by_the_procedure()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Session.UserId = 4;

        var copied = await host.SendAsync<bool>(new TimeEntryCopyRequest { CopyDate = new DateTime(2026, 3, 2), NewDate = new DateTime(2026, 3, 9) }, "POST");

        Assert.True(copied);
        var copy = Assert.Single(host.Connection.Commands);
        Assert.Contains("EXEC dbo.TimeRegCopyWeek", copy.CommandText);
        Assert.Equal(new object[] { 4, 4, new DateTime(2026, 3, 2), new DateTime(2026, 3, 9) }, copy.Values.Values);
    }

    [Fact]
    public async Task Patching_the_job_of_an_entry_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"TimeReg\"")
            ? RecordingConnection.Table(new[] { "RecId", "EmpId", "JobId", "RegHrs" }, new object[] { 5, 1, 3, 2m })
            : null;

        var refused = await Assert.ThrowsAsync<ServiceStack.FluentValidation.ValidationException>(() => host.SendAsync<TimeRegDTO>(
            new TimeEntryPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "5", ["JobId"] = "9" } }, "PATCH"));
        Assert.Contains("JobId", refused.Message + string.Join(",", refused.Errors.Select(e => e.PropertyName + e.ErrorMessage)));

        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeReg\""));
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }
}
