/*
 * Tests a daily-approval read for another employee, where the right check decides whether the day
 * query runs, and a non-task total that is read as a single sum. The theory switches the EXISTS
 * answer between 1 and 0 and counts the TimeRegDayApprove queries that follow.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService (tariff and daily approval pieces), as PersonalExpenseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryServiceTests
{
    [Theory]
    [InlineData(true)]    // the user has the time or finance right for the employee: the open days are read
    [InlineData(false)]   // no right for the employee: refused before the days are read
    public async Task Another_employees_open_days_need_the_time_right_for_that_employee(bool hasRight)
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Only EXISTS queries are answered, and the 1 or 0 is what the right check reads.
        host.Connection.Answer = cmd => cmd.CommandText.StartsWith("SELECT CASE WHEN EXISTS")
            ? RecordingConnection.Table(new[] { "Exists" }, new object[] { hasRight ? 1 : 0 })
            : null;

        // Employee 9 is not the session user, so the right check applies.
        var request = new TimeRegistrationDailyApprovalRequest { EmployeeId = 9 };
        if (hasRight)
            await host.SendAsync<List<TimeRegistrationDailyApproval>>(request, "GET");
        else
            await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<List<TimeRegistrationDailyApproval>>(request, "GET"));

        var days = host.Connection.Commands.Where(c => c.CommandText.Contains("\"TimeRegDayApprove\"")).ToList();
        // With the right there is one day query, and without it there is none.
        Assert.Equal(hasRight ? 1 : 0, days.Count);
        if (hasRight)
            Assert.Contains(9, days[0].Values.Values);
    }

    [Fact]
    public async Task The_non_task_related_total_sums_the_users_entries_without_a_task()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        // Every command gets the same single-value table, so the one sum query yields 7.5.
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "Sum" }, new object[] { 7.5m });

        var total = await host.SendAsync<decimal>(new NonTaskRelatedTimeEntryVisualizationRequest { Id = 40 }, "GET");

        Assert.Equal(7.5m, total);
        var sum = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"TimeReg\"", sum.CommandText);
        Assert.Contains("\"TaskId\" IS NULL", sum.CommandText);
        // The user id 1 is bound, so the sum covers the caller's entries.
        Assert.Contains(1, sum.Values.Values);
    }
}
