/*
 * Covers two CapacityUsedService requests: reading a reference's bookings for one day, and filling
 * gaps in planned capacity. The first test checks the SQL text, its date parameter and the order
 * of the returned bookings. The second checks the Today parameter of the gap query and the
 * CapPlanEmp row written for the gap it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Bookings (capacity used) through CapacityUsedService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityUsedServiceTests
{
    [Fact]
    public async Task Bookings_of_a_reference_on_a_day_are_read_with_the_day_as_a_parameter_and_come_back_by_resource_then_day()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        // The rows come back with resource 9 first, so the 4, 9 result shows the reply is sorted
        // by resource.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"CapUsed\"")
            ? RecordingConnection.Table(new[] { "RecId", "RefId", "ResId", "DayDate", "HrsUsed" },
                new object[] { 1, 7, 9, new DateTime(2026, 3, 2, 12, 0, 0), 2m },
                new object[] { 2, 7, 4, new DateTime(2026, 3, 2, 8, 0, 0), 3m })
            : null;

        var found = await host.SendAsync<List<CapacityUsed>>(new CapacitiesUsedReferenceRequest { Id = 7, Date = new DateTime(2026, 3, 2, 15, 0, 0) }, "GET");

        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("AS DATE) = CAST(@date AS DATE)", command.CommandText);
        // The time of day stays in the parameter, because both sides are cut to a date in the SQL
        // itself.
        Assert.Equal(new DateTime(2026, 3, 2, 15, 0, 0), command.Values["date"]);
        Assert.Equal(new[] { 4, 9 }, found.Select(x => x.ResourceId));
    }
    [Fact]
    public async Task Filling_empty_capacity_plans_each_gap_in_a_scheduling_resources_capacity()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        host.Session.Roles = new List<string> { "Agent" };
        // Only the query using LEAD( is answered, with one gap for resource 9 from the 4th to the
        // 6th.
        host.Connection.Answer = c => c.CommandText.Contains("LEAD(")
            ? RecordingConnection.Table(new[] { "ResId", "FromDate", "ToDate" }, new object[] { 9, new DateTime(2026, 3, 4), new DateTime(2026, 3, 6) })
            : null;

        Assert.True(await host.SendAsync<bool>(new CapacityFillEmptyCapacityRequest(), "POST"));

        var gap = host.Connection.Commands.Single(c => c.CommandText.Contains("LEAD("));
        Assert.Equal(DateTime.Today, gap.Values["Today"]);
        var plan = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CapPlanEmp\""));
        // The gap's ResId becomes CapPlanEmpId and its bounds become the plan period.
        Assert.Equal(9, plan.Values["CapPlanEmpId"]);
        Assert.Equal(new DateTime(2026, 3, 4), plan.Values["FromDate"]);
        Assert.Equal(new DateTime(2026, 3, 6), plan.Values["ToDate"]);
    }
}
