using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.4 daily approval update as PersonalExpenseModule registers it, through 026's
/// TimeEntryApprovalLogic and 023's approval data context: a comment on the user's own day is validated (the day through
/// the validate-approve handler) and written to the day's record; a day record that does not exist is a concurrency error
/// before anything is written.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryDailyApprovalUpdateTests
{
    private static readonly string[] DayColumns = { "RecordId", "EmpId", "DayDate", "IsCompleted", "Comment" };

    [Fact]
    public async Task A_comment_on_the_users_own_day_is_written_to_the_day_record()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"TimeRegDayApprove\"")
            ? RecordingConnection.Table(DayColumns, new object[] { 7, 1, new DateTime(2026, 3, 2), false, null })
            : null;

        var updated = await host.SendAsync<TimeRegistrationDailyApproval>(
            new TimeRegistrationDailyApprovalUpdateRequest { Id = 7, Comment = "Bus strike" }, "POST");

        Assert.Equal("Bus strike", updated.Comment);
        Assert.False(updated.Completed);
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.TrimStart().StartsWith("UPDATE"));
        Assert.Contains("TimeRegDayApprove", update.CommandText);
        Assert.Contains("Bus strike", update.Values.Values);
        Assert.Contains(7, update.Values.Values);
    }

    [Fact]
    public async Task An_unknown_day_record_is_refused_before_anything_is_written()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<TimeRegistrationDailyApproval>(
            new TimeRegistrationDailyApprovalUpdateRequest { Id = 8, Completed = true }, "POST"));

        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }
}
