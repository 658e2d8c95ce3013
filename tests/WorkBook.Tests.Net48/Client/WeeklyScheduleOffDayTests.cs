// How the weekly schedule and the reschedule popup move a booking past off days (GUI.IsOffDay, called with the job's
// company holidays): Saturday and Sunday are off days also when the company has no holidays.
extern alias client;

using System;
using System.Collections.Generic;
using client::WorkBook.Client.Common.Utilities;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class WeeklyScheduleOffDayTests
    {
        [Fact]
        public void A_weekend_is_off_also_without_company_holidays()
        {
            var none = new List<DateTime>();

            Assert.True(GUI.IsOffDay(new DateTime(2024, 6, 1), none));
            Assert.False(GUI.IsOffDay(new DateTime(2024, 6, 3), none));
        }
    }
}
