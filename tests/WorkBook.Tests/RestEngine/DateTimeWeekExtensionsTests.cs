/*
 * Checks GetFirstDayOfWeek, which steps a date back to the chosen start of its week and drops the
 * time of day.
 */
using System;
using WorkBook.RestEngine.Extensions;
using Xunit;

namespace WorkBook.RestEngine.Tests;

public class DateTimeWeekExtensionsTests
{
    [Fact]
    public void GetFirstDayOfWeek_GoesBackToTheWeekStart()
    {
        var thursday = new DateTime(2024, 5, 16, 14, 30, 0);

        // A Thursday goes back three days to Monday and four to Sunday, and stays put when
        // Thursday is the week start. Midnight is returned each time.
        Assert.Equal(new DateTime(2024, 5, 13), thursday.GetFirstDayOfWeek(DayOfWeek.Monday));
        Assert.Equal(new DateTime(2024, 5, 12), thursday.GetFirstDayOfWeek(DayOfWeek.Sunday));
        Assert.Equal(new DateTime(2024, 5, 16), thursday.GetFirstDayOfWeek(DayOfWeek.Thursday));
    }
}
