/*
 * Drives the follow-up module's customer time entry checklist through a module test host whose
 * recording connection answers every command with the same three-row table. It then checks how the
 * rows come back grouped by customer and which values the single read was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's time entry checklist by customer (FollowUpVisualization.6, from .5), run as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryChecklistCustomerTests
{
    [Fact]
    public async Task An_employees_entries_of_the_day_are_grouped_by_customer_with_each_entrys_date_and_activity()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // The answer ignores the command text, so any query gets these rows: two entries for
        // customer 20 and one for customer 21, all of employee 7 on 4 March.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "EmployeeId", "RegistrationDate", "CustomerId", "ActivityDescription" },
            new object[] { 7, new DateTime(2026, 3, 4), 20, "Design" }, new object[] { 7, new DateTime(2026, 3, 4), 21, "Print" },
            new object[] { 7, new DateTime(2026, 3, 4), 20, "Copy" });

        // StartDate carries 15:00 while EndDate is midnight of the same day; the read is still
        // expected to receive the date 4 March, as the last assertion checks.
        var holders = await host.SendAsync<List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder>>(new FollowUpTimeEntryChecklistCustomerRequests
        {
            EmployeeId = 7, StartDate = new DateTime(2026, 3, 4, 15, 0, 0), EndDate = new DateTime(2026, 3, 4), DisplayType = (int)DisplayType.DAY,
        }, "GET");

        Assert.Equal(new[] { 20, 21 }, holders.Select(h => h.CustomerId));
        // Customer 20's details keep the rows' order, Design before Copy, each shown as day-month
        // followed by the activity.
        Assert.Equal(new[] { "04-03 - Design", "04-03 - Copy" }, holders[0].Details.Select(d => d.LastEntry));
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains(7, read.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 4), read.Values.Values);
    }
}
