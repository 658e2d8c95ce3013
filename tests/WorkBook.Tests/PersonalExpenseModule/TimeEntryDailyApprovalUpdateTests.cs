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
/// before anything is written; the approval validation (written from its callers) refuses an entry that is not the
/// employee's and a range that ends before it starts.</summary>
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

        var refused = await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<TimeRegistrationDailyApproval>(
            new TimeRegistrationDailyApprovalUpdateRequest { Id = 8, Completed = true }, "POST"));

        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.ConcurrencyExceptionOnRead, refused.MessageEnum);
        Assert.All(host.Connection.Commands, c => Assert.StartsWith("SELECT", c.CommandText.TrimStart()));
    }

    [Fact]
    public async Task The_approval_validation_refuses_an_entry_that_is_not_the_employees_and_a_range_ending_before_it_starts()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());

        var notTheirs = await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<object>(
            new ValidateApproveTimeEntryDayDataRequest { ResourceId = 1, RegistrationDate = new DateTime(2026, 3, 2), Id = 5 }, "POST"));
        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.TimeRegDoNotExist, notTheirs.MessageEnum);
        var lookup = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("\"TimeReg\""));
        Assert.Contains(5, lookup.Values.Values);

        var backwards = await Assert.ThrowsAnyAsync<WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException>(() => host.SendAsync<object>(
            new ValidateApproveTimeEntryDayDataRequest { ResourceId = 1, RegistrationDate = new DateTime(2026, 3, 2), RegistrationEndDate = new DateTime(2026, 3, 1) }, "POST"));
        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.TimeEntryDateRangeEndBeforeStart, backwards.MessageEnum);
    }
}
