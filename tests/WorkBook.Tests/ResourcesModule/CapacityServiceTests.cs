/*
 * Exercises CapacityService through ResourceCapacityRecalculation and
 * CapacityEmployeeGenerateRequest, each answered by scripted reads of employee, profile,
 * exception, holiday or capacity rows. The first test reads the per-day INSERT INTO Cap commands
 * to check how the profile, a day exception and the holiday calendar combine. The second checks
 * that a change in generated capacity produces one CapPlanEmp row for the employee's planning id
 * over the requested period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Capacity calculation through CapacityService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class CapacityServiceTests
{
    [Fact]
    public async Task Recalculation_writes_each_day_from_the_profile_the_day_exception_and_the_holiday_calendar()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        host.Session.Roles = new List<string> { "2" };
        // Employee 5 uses holiday calendar 3. The profile gives Monday 7.5 norm hours plus 1
        // added, Tuesday 7.5 and Wednesday 6. The exception sets 4 norm hours on the 3rd, and the
        // calendar marks the 4th as a day off.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "EmpId", "Hiredate", "HolidayCalendarId" }, new object[] { 5, new DateTime(2020, 1, 1), 3 })
            : c.CommandText.Contains("FROM \"ResCapProfile\"") ? RecordingConnection.Table(new[] { "RecId", "ResId", "ValidFrom", "NormMon", "AddMon", "IdealMon", "NormTue", "IdealTue", "NormWed", "IdealWed" },
                new object[] { 1, 5, new DateTime(2026, 1, 1), 7.5m, 1m, 7m, 7.5m, 7m, 6m, 6m })
            : c.CommandText.Contains("FROM \"CapacityException\"") ? RecordingConnection.Table(new[] { "Id", "ResourceId", "DayDate", "HrsNorm" }, new object[] { 9, 5, new DateTime(2026, 3, 3), 4m })
            : c.CommandText.Contains("FROM \"HolidayCalendar\"") ? RecordingConnection.Table(new[] { "RecordId", "HolidayCalendarId", "DayOff", "DayTypeId" }, new object[] { 2, 3, new DateTime(2026, 3, 4), 4 })
            : null;

        await host.SendAsync<object>(new ResourceCapacityRecalculation { ResourceId = 5, StartDate = new DateTime(2026, 3, 2), EndDate = new DateTime(2026, 3, 4) }, "POST");

        var days = host.Connection.Commands.Where(c => c.CommandText.StartsWith("INSERT INTO \"Cap\"")).Select(c => c.Values).ToList();
        Assert.Equal(3, days.Count);
        // The 2nd is a Monday, so norm is 7.5 and max is 7.5 + 1 = 8.5. On Tuesday the exception's
        // 4 replaces the norm while max stays at 7.5. On Wednesday norm and max drop to 0, the
        // profile's 6 hours move to HrsHoli, and the holiday row's DayTypeId 4 replaces the 1 of
        // the other days.
        Assert.Equal(new object[] { 7.5m, 4m, 0m }, days.Select(d => d["HrsNorm"]));
        Assert.Equal(new object[] { 8.5m, 7.5m, 0m }, days.Select(d => d["HrsMax"]));
        Assert.Equal(new object[] { 0m, 0m, 6m }, days.Select(d => d["HrsHoli"]));
        Assert.Equal(new object[] { 1, 1, 4 }, days.Select(d => d["DayTypeId"]));
    }
    [Fact]
    public async Task Generating_capacity_that_changed_marks_the_group_scheduling_resource_for_planning_over_the_period()
    {
        using var host = new ModuleTestHost(new ResourcseModule());
        host.Session.Roles = new List<string> { "Agent" };
        var capacityReads = 0;
        // The first Cap read answers empty and every later one answers a 7.5-hour day, giving the
        // service a difference to detect. EmpPost maps employee 5 to planning id 77.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"Cap\"")
                ? (capacityReads++ == 0 ? RecordingConnection.Table(new[] { "RecId", "ResId", "DayDate", "HrsNorm" })
                    : RecordingConnection.Table(new[] { "RecId", "ResId", "DayDate", "HrsNorm" }, new object[] { 1L, 5, new DateTime(2026, 3, 2), 7.5m }))
            : c.CommandText.Contains("FROM \"EmpPost\"") ? RecordingConnection.Table(new[] { "EmployeeId", "CapacityPlanEmployeeId" }, new object[] { 5, 77 })
            : null;

        var changed = await host.SendAsync<bool>(new CapacityEmployeeGenerateRequest { ResourceId = 5, FromDate = new DateTime(2026, 3, 2), ToDate = new DateTime(2026, 3, 6) }, "POST");

        Assert.True(changed);
        var plan = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"CapPlanEmp\""));
        Assert.Equal(77, plan.Values["CapPlanEmpId"]);
        Assert.Equal(new DateTime(2026, 3, 2), plan.Values["FromDate"]);
        Assert.Equal(new DateTime(2026, 3, 6), plan.Values["ToDate"]);
    }
}
