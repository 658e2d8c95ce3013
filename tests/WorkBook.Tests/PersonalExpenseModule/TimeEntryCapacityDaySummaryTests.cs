using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseModule;

/// <summary>029's TimeEntryService.18 as PersonalExpenseModule registers it: a resource's capacity days; without a
/// resource or dates, the session user's days from two months back to one month ahead.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryCapacityDaySummaryTests
{
    [Fact]
    public async Task Without_resource_or_dates_the_users_days_from_two_months_back_to_one_ahead_are_read()
    {
        using var host = new ModuleTestHost(new WorkBook.PersonalExpense.Module.PersonalExpenseModule());
        host.Session.UserId = 6;
        host.Connection.Answer = cmd => RecordingConnection.Table(new[] { "RecId", "ResourceId", "DayDate", "BasicHours" },
            new object[] { 11L, 6, DateTime.Today, 7.5m });

        var days = await host.SendAsync<List<CapacityDaySummaryDTO>>(new CapacityDaySummaryRequest(), "GET");

        Assert.Equal(7.5m, Assert.Single(days).BasicHours);
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("FROM \"CapacityDaySummary\"", read.CommandText);
        Assert.Equal(new object[] { 6, DateTime.Today.AddMonths(-2), DateTime.Today.AddMonths(1) }, read.Values.Values);
    }
}
