/*
 * Checks the date rules and hour count of the EmployeeWhereAbout factory. It also checks how
 * MissingTimeTracking turns per-day time-entry and whereabout hours into missing hours for each
 * employee.
 */
using System;
using WorkBook.Settings.BusinessModel;
using Xunit;

namespace WorkBook.Tests.SettingsBusinessModel;

public class WhereAboutRulesTests
{
    [Fact]
    public void CreateRejectsEndBeforeStartWithOwnMessageIds()
    {
        // The end falls on an earlier day.
        var earlierDay = EmployeeWhereAbout.Create(1, 2, "", new DateTime(2025, 3, 5), new DateTime(2025, 3, 4), null, false, 0);
        // The end falls on the same day but at an earlier time.
        var earlierTime = EmployeeWhereAbout.Create(1, 2, "", new DateTime(2025, 3, 5, 12, 0, 0), new DateTime(2025, 3, 5, 8, 0, 0), null, false, 0);

        // Each case gets its own message id, so an earlier end day and an earlier end time are
        // reported apart.
        Assert.True(earlierDay.IsError);
        Assert.Equal(63841, earlierDay.MessageExceptionId);
        Assert.True(earlierTime.IsError);
        Assert.Equal(65829, earlierTime.MessageExceptionId);
    }

    [Fact]
    public void HoursLoggedCountsWholeDaysForAllDayAndExactSpanOtherwise()
    {
        // An all-day record counts every calendar day whatever its times of day.
        var allDay = EmployeeWhereAbout.Create(1, 2, "", new DateTime(2025, 3, 3, 12, 0, 0), new DateTime(2025, 3, 5, 8, 0, 0), null, false, 0).Value;
        // 08:00 to 11:30 on one day, with allDay: false, counts the exact 3.5 hours.
        var timed = EmployeeWhereAbout.Create(1, 2, "", new DateTime(2025, 3, 3, 8, 0, 0), new DateTime(2025, 3, 3, 11, 30, 0), null, false, 0, allDay: false).Value;

        // Create makes an all-day record when allDay is not passed.
        Assert.True(allDay.AllDay);
        // 3 to 5 March is three calendar days, so 3 × 24 = 72, even though 12:00 to 08:00 two days
        // later spans only 44 hours.
        Assert.Equal(72, allDay.HoursLogged);
        Assert.Equal(3.5, timed.HoursLogged);
        Assert.Null(allDay.Comment);
    }

    [Fact]
    public void MissingTimeTrackingKeepsPositiveDifferencesGroupedByEmployee()
    {
        var rows = new[]
        {
            new TimeEntryAndWhereaboutHours { EmployeeId = 1, CompanyId = 9, Date = new DateTime(2025, 3, 3), TimeEntryHours = 8, WhereaboutHours = 6 },
            new TimeEntryAndWhereaboutHours { EmployeeId = 1, CompanyId = 9, Date = new DateTime(2025, 3, 4), TimeEntryHours = 6, WhereaboutHours = 8 },
            new TimeEntryAndWhereaboutHours { EmployeeId = 1, CompanyId = 9, Date = new DateTime(2025, 3, 5), TimeEntryHours = 7.5m, WhereaboutHours = 0 },
            new TimeEntryAndWhereaboutHours { EmployeeId = 2, CompanyId = 9, Date = new DateTime(2025, 3, 3), TimeEntryHours = 4, WhereaboutHours = 4 },
        };

        // Each row's missing hours are TimeEntryHours less WhereaboutHours. The differences 8 − 6
        // = 2 and 7.5 − 0 = 7.5 are kept. The differences 6 − 8 = −2 and employee 2's 4 − 4 = 0
        // are dropped.
        var result = MissingTimeTracking.GenerateMissingTimeTrackings(rows);

        // Employee 2 has no positive difference, so that employee gets no entry at all.
        var single = Assert.Single(result);
        Assert.Equal(1, single.EmployeeId);
        // Dates stay in row order within the employee.
        Assert.Collection(single.MissingDateAndHours,
            d => { Assert.Equal(new DateTime(2025, 3, 3), d.Date); Assert.Equal(2m, d.Hours); },
            d => { Assert.Equal(new DateTime(2025, 3, 5), d.Date); Assert.Equal(7.5m, d.Hours); });
    }
}
