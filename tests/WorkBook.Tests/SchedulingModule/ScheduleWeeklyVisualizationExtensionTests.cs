/*
 * Checks GetToDate from 31 Jan 2024 for counts of days (type 1), weeks (type 2) and months (type
 * 3), and for the unknown type 9, which returns the start unchanged. The end date is the start
 * plus the periods, minus one day.
 */
using System;
using WorkBook.Scheduling.Module.Services.Visualization;
using Xunit;

namespace WorkBook.Scheduling.Module.Tests;

public class ScheduleWeeklyVisualizationExtensionTests
{
    [Fact]
    public void GetToDate_DaysWeeksAndMonths_EndOnTheLastDayOfThePeriod()
    {
        var start = new DateTime(2024, 1, 31);

        // 31 Jan plus 3 days is 3 Feb, and minus a day gives 2 Feb; plus 14 days is 14 Feb, giving
        // 13 Feb.
        Assert.Equal(new DateTime(2024, 2, 2), ScheduleWeeklyVisualizationExtension.GetToDate(start, 1, 3));   // 3 days
        Assert.Equal(new DateTime(2024, 2, 13), ScheduleWeeklyVisualizationExtension.GetToDate(start, 2, 2));  // 2 weeks
        Assert.Equal(new DateTime(2024, 2, 28), ScheduleWeeklyVisualizationExtension.GetToDate(start, 3, 1));  // Jan 31 + 1 month clamps to Feb 29, minus a day
        Assert.Equal(start, ScheduleWeeklyVisualizationExtension.GetToDate(start, 9, 5));                    // unknown period type
    }
}
