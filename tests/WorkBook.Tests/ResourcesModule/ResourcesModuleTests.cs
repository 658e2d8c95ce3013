using System;
using WorkBook.Resources.Module.Services;
using WorkBook.Resources.Module.Services.Capacities;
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

            var result = VacationServiceExtension.GetEarnedHolidays(item, new DateTime(2024, 1, 1), new DateTime(2025, 1, 1));

            Assert.Equal(25m, result.EarnedHoliday);
            Assert.Equal(25f, result.DayQuantity);
        }

        [Fact]
        public void DaysWithinOneMonthAccrueSevenHundredthsADay()
        {
            // The earlier earned amount is taken off the balance before the new one is added.
            var item = new HolidayInfoVirtualization { EarnedHoliday = 1m, DayQuantity = 3f };

            var result = VacationServiceExtension.GetEarnedHolidays(item, new DateTime(2024, 3, 1), new DateTime(2024, 3, 11));

            Assert.Equal(0.70m, result.EarnedHoliday);
            Assert.Equal(2.7f, result.DayQuantity, 3);
        }

        [Fact]
        public void HolidayIsUsableUntilTheEndOfTheFourthMonthAfterTheGrant()
        {
            Assert.Equal(new DateTime(2024, 5, 31), new DateTime(2024, 1, 15).GetUsableToDate());
        }
    }

    public class BookingDayObjectTests
    {
        [Fact]
        public void TimeOfDayBecomesDecimalHours()
        {
            Assert.Equal(9.5m, BookingDayObject.GetDecimalFromTimeSpan(new TimeSpan(9, 30, 0)));
        }

        [Fact]
        public void ANewDayIsOneOpenSpaceFromMinToMaxTime()
        {
            var day = new BookingDayObject(8m, 16m);

            Assert.Single(day.Spaces);
            Assert.Equal(8m, day.Spaces.First!.Value.OpenSpace);
        }
    }
}
