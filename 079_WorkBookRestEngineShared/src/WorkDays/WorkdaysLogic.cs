/*
 * Answers working-day questions: stepping forward or back to the Nth working day, counting working
 * days in a range, and finding the first or last working day of a month. A day counts as working
 * when allowUseOffDay is set, or when it is neither a weekend day for the weekend type nor a
 * holiday per the holiday provider. Batch methods handle their periods one after another and
 * return results in input order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public class WorkdaysLogic : IWorkdaysLogic
    {
        private readonly IHolidayInfoProvider _holidayInfoProvider;

        public WorkdaysLogic(IHolidayInfoProvider holidayInfoProvider)
        {
            _holidayInfoProvider = holidayInfoProvider;
        }

        public async Task<DateTime> GetFirstWorkDate(WeekendType weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false)
        {
            var dates = await GetFirstWorkDates(
            [
                (weekendType, holidayCalendarId, date, workDays, allowUseOffDay, reverse)
            ]);

            return dates[0];
        }

        public async Task<List<DateTime>> GetFirstWorkDates(List<(WeekendType weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse)> periods)
        {
            var dates = new List<DateTime>(periods.Count);

            foreach (var period in periods)
            {
                dates.Add(await CalculateEndDateAsync(period));
            }

            return dates;
        }

        private Task<DateTime> CalculateEndDateAsync((WeekendType weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse) period)
        {
            // Counts below 1 are raised to 1, so the start day itself is the answer when it is a
            // working day.
            return CalculateEndDateAsync(
                period.date,
                period.workDays < 1 ? 1 : period.workDays,
                period.reverse,
                async date => await GetIfDayIsWorkDay(period.weekendType, period.holidayCalendarId, period.allowUseOffDay, date));
        }

        /// <summary>
        /// The start day counts toward the total. Example: 3 days forward from a Friday with
        /// SaturdayAndSunday and no holidays counts Friday, skips Saturday and Sunday, counts
        /// Monday and stops on Tuesday. With allowUseOffDay every day counts, so the result is the
        /// start plus (days - 1) days in the chosen direction.
        /// </summary>
        private async Task<DateTime> CalculateEndDateAsync(DateTime dateTime, int days, bool reverse, Func<DateTime, Task<bool>> isDayFine)
        {
            var currentDay = dateTime;
            var delta = reverse ? -1 : 1;

            while (true)
            {
                if (await isDayFine(currentDay))
                {
                    if (--days == 0)
                    {
                        break;
                    }
                }

                currentDay = currentDay.AddDays(delta);
            }

            return currentDay;
        }

        public async Task<bool> GetIfDayIsWorkDay(WeekendType weekendType, int holidayCalendarId, bool allowUseOffDay, DateTime day)
        {
            if (allowUseOffDay)
            {
                return true;
            }

            // Weekends are tested before holidays, so the holiday provider is not queried for
            // weekend days.
            if (GetIfDateIsWeekend(weekendType, day))
            {
                return false;
            }

            if (await _holidayInfoProvider.IsHolidayAsync(holidayCalendarId, day))
            {
                return false;
            }

            return true;
        }

        internal static bool GetIfDateIsWeekend(WeekendType weekendType, DateTime date)
        {
            // Monday to Wednesday are never weekend days; each other day is a weekend day only for
            // the types listed in its case.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Thursday:
                    return weekendType == WeekendType.ThursdayAndFriday;
                case DayOfWeek.Friday:
                    return weekendType is WeekendType.FridayAndSaturday or WeekendType.SundayAndFridayAndSaturday or WeekendType.ThursdayAndFriday;
                case DayOfWeek.Saturday:
                    return weekendType is WeekendType.SaturdayAndSunday or WeekendType.FridayAndSaturday;
                case DayOfWeek.Sunday:
                    return weekendType is WeekendType.SaturdayAndSunday or WeekendType.SundayAndFridayAndSaturday or WeekendType.SundayAndThursdayAndFriday;
                default:
                    return false;
            }
        }

        public async Task<List<int>> CountWorkDays(List<(WeekendType weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)> periods)
        {
            var counts = new List<int>(periods.Count);

            foreach (var period in periods)
            {
                counts.Add(await CalculateWorkDays(
                               period.startDate,
                               period.endDate,
                               async date => await GetIfDayIsWorkDay(period.weekendType, period.holidayCalendarId, period.allowUseOffDay, date)));
            }

            return counts;
        }

        public Task<List<int>> CountWorkDays(WeekendType weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)
        {
            // Returns a one-element list, not a single count.
            return CountWorkDays(new List<(WeekendType weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)>()
            {
                (weekendType, holidayCalendarId, startDate, endDate, allowUseOffDay)
            });
        }

        /// <summary>
        /// Both ends are inclusive; a range whose end falls before the start date yields 0.
        /// </summary>
        private async Task<int> CalculateWorkDays(DateTime startDate, DateTime endDate, Func<DateTime, Task<bool>> isDayFine)
        {
            var count = 0;

            foreach (var day in Range(startDate, endDate))
            {
                if (await isDayFine(day))
                {
                    count++;
                }
            }

            return count;
        }

        private IEnumerable<DateTime> Range(DateTime start, DateTime end)
        {
            // The start is cut to midnight but the end keeps its time, so the end day is included
            // at any time of day. For example, Monday 15:00 to Friday 00:00 walks Monday to
            // Friday, five days.
            for (var date = start.Date; date <= end; date = date.AddDays(1))
            {
                yield return date;
            }
        }

        public async Task<DateTime> GetLastWorkDate(WeekendType weekendType, int holidayCalendarId, DateTime date, bool first)
        {
            var direction = first ? 1 : -1;

            // The time of date is dropped, and the walk starts on the first day of its month, or
            // on the last day when first is false. allowUseOffDay plays no part here.
            var currentDate = new DateTime(date.Year, date.Month, 1, 0, 0, 0, DateTimeKind.Local);

            if (!first)
            {
                currentDate = currentDate.AddMonths(1).AddDays(-1);
            }

            // Example: with SaturdayAndSunday, a month ending on a Sunday steps back over Sunday
            // and Saturday to Friday, and keeps moving back while Friday is a holiday.
            while (GetIfDateIsWeekend(weekendType, currentDate) || await _holidayInfoProvider.IsHolidayAsync(holidayCalendarId, currentDate))
            {
                currentDate = currentDate.AddDays(direction);
            }

            return currentDate;
        }

        public static WorkdaysLogic From(IDbConnection dbConnection)
        {
            // Builds the holiday lookup on the given connection, wrapped in the caching provider.
            return new WorkdaysLogic(new CachingHolidayInfoProvider(new HolidayReader(dbConnection)));
        }
    }
}
