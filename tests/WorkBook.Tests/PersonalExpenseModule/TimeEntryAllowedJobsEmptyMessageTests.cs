using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.14 as PersonalExpenseModule registers it: why an employee's job list for time entry
/// is empty. A day that no finance period open for time registration covers is named first; with the day open, the
/// next rule (no company that allows time and job access) is the reason.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryAllowedJobsEmptyMessageTests
{
    [Theory]
    [InlineData(false, MessageEnum.Custom)]
    [InlineData(true, MessageEnum.EmployeeIDdoesntExistPleaseContactSysAdmin)]
    public async Task The_first_failing_rule_is_the_reason_and_a_closed_period_comes_first(bool periodOpen, MessageEnum reason)
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Connection.Answer = cmd =>
            cmd.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "EmpId", "Active" }, new object[] { 4, true })
            : cmd.CommandText.Contains("\"FinPeriod\"") && periodOpen ? RecordingConnection.Table(new[] { "X" }, new object[] { 1 })
            : null;

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<object>(
            new TimeEntryAllowedJobsListEmptyErrorMessageRequest { EmployeeId = 4, Date = new DateTime(2026, 3, 4, 15, 0, 0) }, "GET"));

        Assert.Equal(reason, refused.MessageEnum);
        var period = Assert.Single(host.Connection.Commands.Where(c => c.CommandText.Contains("\"FinPeriod\"")));
        Assert.Contains("\"AllowTimeReg\"", period.CommandText);
        Assert.Equal(2, period.Values.Values.Count(v => Equals(v, new DateTime(2026, 3, 4))));
    }
}
