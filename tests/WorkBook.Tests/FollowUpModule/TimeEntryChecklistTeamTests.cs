/*
 * Covers two follow-up checklist requests on a recording connection whose answers are chosen by
 * the table named in each command's text. The team request must find the team's members and then
 * send one time entry read that holds both those members and the employees given directly. The
 * employee request must drop employees whose hours reach their basic hours, keeping only the time
 * entries and capacity rows of those below.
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

/// <summary>062's time entry checklist of 008's GET and POST requests (FollowUpVisualization.TimeEntryChecklist.cs), run as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class TimeEntryChecklistTeamTests
{
    [Fact]
    public async Task The_entries_of_a_teams_members_and_the_given_employees_are_read_for_the_day()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        // Team 3 answers with member 8 only, and employee 7 comes in through MyEmployeesIds, so
        // the time read must carry both ids.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SysTeamData\"") ? RecordingConnection.Table(new[] { "RessID" }, new object[] { 8 })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "Id", "EmployeeId", "Hours" }, new object[] { 40, 8, 7.5m })
            : null;

#pragma warning disable CS0618 // the deprecated request is still a route of 008
        var entries = await host.SendAsync<List<FollowUpTimeEntryChecklistVisualization>>(new FollowUpTimeEntryChecklistVisualizationRequest
        {
            TeamIds = new[] { 3 }, MyEmployeesIds = new[] { 7 }, StartDate = new DateTime(2026, 3, 4, 15, 0, 0), EndDate = new DateTime(2026, 3, 4),
            DisplayType = 0,
        }, "GET");
#pragma warning restore CS0618

        var entry = Assert.Single(entries);
        Assert.Equal(8, entry.EmployeeId);
        // Exactly one command reads TimeReg, and its parameter values must include 7, 8 and the
        // day with no time of day, even though StartDate was 15:00.
        var read = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("FROM \"TimeReg\""));
        Assert.Contains(7, read.Values.Values);
        Assert.Contains(8, read.Values.Values);
        Assert.Contains(new DateTime(2026, 3, 4), read.Values.Values);
    }

    [Fact]
    public async Task Only_employees_below_their_basic_hours_are_kept_with_their_capacity_days()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());
        var day = new DateTime(2026, 3, 4);
        // Employee 7 has 7.5 hours against a norm of 7.5 and employee 8 has 3 against 7.5, so only
        // 8 falls below basic hours.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Emp\"") ? RecordingConnection.Table(new[] { "EmpId" }, new object[] { 7 }, new object[] { 8 })
            : c.CommandText.Contains("FROM \"TimeReg\"") ? RecordingConnection.Table(new[] { "Id", "EmployeeId", "Hours" }, new object[] { 40, 7, 7.5m }, new object[] { 41, 8, 3m })
            : c.CommandText.Contains("FROM \"Cap\"") ? RecordingConnection.Table(new[] { "RecId", "ResId", "DayDate", "HrsNorm" }, new object[] { 1L, 7, day, 7.5m }, new object[] { 2L, 8, day, 7.5m })
            : null;

        // No HTTP verb is passed here, unlike the team request above.
        var found = await host.SendAsync<FollowUpTimeEntryChecklistCombiedVisualization>(new FollowUpTimeEntryChecklistVisualizationEmployeeRequest
        {
            ResourceFilter = "1;5", OnlyLessThanBasicHours = true, StartDate = day, EndDate = day, DisplayType = 0,
        });

        // Entry 41 and the capacity of resource 8 are all that remain once employee 7 is filtered
        // out.
        Assert.Equal(41, Assert.Single(found.TimeEntries).Id);
        Assert.Equal(8, Assert.Single(found.Capacities).ResourceId);
    }
}
