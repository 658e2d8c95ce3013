/*
 * Checks that the days-off compensator moves each task date by the day count its dictionary gives
 * for that date's calendar day, and returns new tasks rather than changing the input.
 */
using System;
using System.Collections.Generic;
using WorkBook.Jobs.Logic;
using Xunit;

namespace WorkBook.Tests.JobsLogic;

public class DaysOffCompensatorTests
{
    [Fact]
    public void Shifts_start_and_end_by_the_compensation_of_their_own_calendar_day_keeping_the_time_of_day()
    {
        var monday = new DateTime(2026, 3, 2);
        // Monday maps to 0 and Friday to 2, so the start stays Monday 08:00 and the end moves from
        // Friday 16:00 to Sunday 16:00.
        var compensator = new DaysOffCompensator(new Dictionary<DateTime, int>
        {
            [monday] = 0,
            [monday.AddDays(4)] = 2
        });
        var task = new ScheduledJobPlanTask
        {
            TaskNumber = 1,
            TaskName = "Build",
            TaskDescription = "",
            TaskDuration = 5,
            StartDate = monday.AddHours(8),
            EndDate = monday.AddDays(4).AddHours(16)
        };

        var adjusted = Assert.Single(compensator.AdjustTasksForWorkdays(new[] { task }));

        Assert.Equal(monday.AddHours(8), adjusted.StartDate);
        Assert.Equal(monday.AddDays(6).AddHours(16), adjusted.EndDate);
        Assert.Equal(task.EndDate, new DateTime(2026, 3, 6, 16, 0, 0)); // the input is not changed
    }
}
