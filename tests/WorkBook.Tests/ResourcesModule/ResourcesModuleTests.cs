/*
 * Unit tests that call the resources module's static helpers directly, with no host or database.
 * VacationServiceExtension is checked for holiday accrual and for the date until which holiday can
 * be used. BookingDayObject is checked for turning a time of day into decimal hours and for
 * keeping its list of free spaces. Each test builds its input in memory and checks only the
 * returned values, so the tests can run in any order.
 */
using System;
using System.Linq;
using WorkBook.Resources.Module.Services;
using WorkBook.Resources.Module.Services.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using Xunit;

namespace WorkBook.Tests.ResourcesModule
{
    public class VacationServiceExtensionTests
    {
        [Fact]
        public void TwelveFullMonthsEarnARoundTwentyFiveDays()
        {
            var item = new HolidayInfoVirtualization { EarnedHoliday = 0, DayQuantity = 0 };

            // With both balances at zero, a span of one whole year earns exactly 25 days.
            // DayQuantity rises by the same 25 because nothing earned earlier has to be taken off.
            var result = VacationServiceExtension.GetEarnedHolidays(item, new DateTime(2024, 1, 1), new DateTime(2025, 1, 1));

            Assert.Equal(25m, result.EarnedHoliday);
            Assert.Equal(25f, result.DayQuantity);
        }

        [Fact]
        public void DaysWithinOneMonthAccrueSevenHundredthsADay()
        {
            // The earlier earned amount is taken off the balance before the new one is added.
            var item = new HolidayInfoVirtualization { EarnedHoliday = 1m, DayQuantity = 3f };

            // Ten days inside one month at 0.07 a day give 0.70. The balance of 3 loses the
            // earlier 1 and gains 0.70, so it ends at 2.7.
            var result = VacationServiceExtension.GetEarnedHolidays(item, new DateTime(2024, 3, 1), new DateTime(2024, 3, 11));

            Assert.Equal(0.70m, result.EarnedHoliday);
            // The last argument compares to three decimal places, because DayQuantity is a float
            // and 2.7 has no exact binary value.
            Assert.Equal(2.7f, result.DayQuantity, 3);
        }

        [Fact]
        public void HolidayIsUsableUntilTheEndOfTheFourthMonthAfterTheGrant()
        {
            // A grant on the 15th of the first month stays usable until the last day of the fifth
            // month. That is four months on, rounded up to the end of that month.
            Assert.Equal(new DateTime(2024, 5, 31), new DateTime(2024, 1, 15).GetUsableToDate());
        }
    }

    public class BookingDayObjectTests
    {
        [Fact]
        public void TimeOfDayBecomesDecimalHours()
        {
            // 9 hours and 30 minutes give 9 + 30/60 = 9.5.
            Assert.Equal(9.5m, BookingDayObject.GetDecimalFromTimeSpan(new TimeSpan(9, 30, 0)));
        }

        [Fact]
        public void ANewDayIsOneOpenSpaceFromMinToMaxTime()
        {
            // A minimum of 8 and a maximum of 16 give one free space of 16 − 8 = 8 hours.
            var day = new BookingDayObject(8m, 16m);

            Assert.Single(day.Spaces);
            Assert.Equal(8m, day.Spaces.First!.Value.OpenSpace);
        }

        [Fact]
        public void ABookingThatCoversAWholeGapClosesIt()
        {
            var day = new BookingDayObject(8m, 16m);
            // Two one-hour bookings at 10 and at 12 leave the free spaces 8–10, 11–12 and 13–16.
            day.CutoutEmptySpace(new CapacityUsed { DayDate = new DateTime(2026, 3, 4, 10, 0, 0), HoursUsed = 1m }, true);
            day.CutoutEmptySpace(new CapacityUsed { DayDate = new DateTime(2026, 3, 4, 12, 0, 0), HoursUsed = 1m }, true);

            // 10:30 to 12:30 covers the whole gap from 11 to 12.
            day.CutoutEmptySpace(new CapacityUsed { DayDate = new DateTime(2026, 3, 4, 10, 30, 0), HoursUsed = 2m }, true);

            // The 11–12 gap is removed from the list, not left behind as a space of zero length.
            // The spaces on either side keep their bounds, because the overlong booking only
            // overlaps hours that were already booked.
            Assert.Equal(new[] { (8m, 10m), (13m, 16m) }, day.Spaces.Select(x => (x.StartHour, x.EndHour)));
        }
    }
}
