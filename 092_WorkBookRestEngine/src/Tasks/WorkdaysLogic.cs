/*
 * Computes work-day dates and counts from a weekend type and a holiday calendar. Every day test
 * goes through GetIfDayIsWorkDay, which checks the off-day flag, then the weekend pattern, then
 * IHolidayInfoProvider. Date walking and counting call it one day at a time. List methods handle
 * each period through SelectAsync, and single-period methods wrap their argument in a one-item
 * list.
 */
namespace WorkBook.RestEngine.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using WorkBook.RestEngine.Extensions;

    public class WorkdaysLogic : IWorkdaysLogic
    {
        private readonly IHolidayInfoProvider _holidayInfoProvider;

        public WorkdaysLogic(IHolidayInfoProvider holidayInfoProvider)
            { this._holidayInfoProvider = holidayInfoProvider; }

        /// <summary>
        /// Returns the only element of the one-item result list.
        /// </summary>
        public async Task<DateTime> GetFirstWorkDate(int weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse = false)
            { return (await this.GetFirstWorkDates(new() { (weekendType, holidayCalendarId, date, workDays, allowUseOffDay, reverse) }))[0]; }

        public Task<List<DateTime>> GetFirstWorkDates(List<(int weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse)> periods)
            { return periods.SelectAsync(period => this.CalculateEndDateAsync(period)); }

        /// <summary>
        /// A workDays below 1 is raised to 1. A zero or negative count therefore returns the first
        /// work day at or after date, or at or before it when reverse.
        /// </summary>
        private Task<DateTime> CalculateEndDateAsync((int weekendType, int holidayCalendarId, DateTime date, int workDays, bool allowUseOffDay, bool reverse) period)
            { return CalculateEndDateAsync(period.date, period.workDays < 1 ? 1 : period.workDays, period.reverse, date => this.GetIfDayIsWorkDay(period.weekendType, period.holidayCalendarId, period.allowUseOffDay, date)); }

        /// <summary>
        /// The start day counts toward the total. Example: 3 days from a Friday with weekend type 1
        /// and no holidays: Friday leaves 2, Saturday and Sunday are skipped, Monday leaves 1, and
        /// Tuesday reaches 0, so Tuesday is returned.
        /// </summary>
        private async Task<DateTime> CalculateEndDateAsync(DateTime dateTime, int days, bool reverse, Func<DateTime, Task<bool>> isDayFine)
        {
            var currentDay = dateTime;
            var delta = reverse ? -1 : 1;
            while (true)
            {
                // The && short-circuit leaves days unchanged on a day that is not fine.
                if (await isDayFine(currentDay) && --days == 0)
                {
                    break;
                }

                currentDay = currentDay.AddDays(delta);
            }

            return currentDay;
        }

        /// <summary>
        /// allowUseOffDay makes every day a work day without consulting the holiday provider.
        /// Weekends are tested first, so a weekend day never triggers a holiday read.
        /// </summary>
        public async Task<bool> GetIfDayIsWorkDay(int weekendType, int holidayCalendarId, bool allowUseOffDay, DateTime day)
        {
            if (allowUseOffDay)
            {
                return true;
            }

            if (GetIfDateIsWeekend(weekendType, day))
            {
                return false;
            }

            if (await this._holidayInfoProvider.IsHolidayAsync(holidayCalendarId, day))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Weekend type 1 is Saturday and Sunday, 2 is Friday and Saturday, 3 is Friday and Sunday,
        /// 4 is Sunday only, and 5 is Thursday and Friday. Any other value has no weekend days.
        /// </summary>
        internal static bool GetIfDateIsWeekend(int weekendType, DateTime date)
        {
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Thursday:
                    return weekendType == 5;
                case DayOfWeek.Friday:
                    return weekendType == 2 || weekendType == 3 || weekendType == 5;
                case DayOfWeek.Saturday:
                    return weekendType == 1 || weekendType == 2;
                case DayOfWeek.Sunday:
                    return weekendType switch
                    {
                        1 => true,
                        3 => true,
                        4 => true,
                        _ => false,
                    };
                default:
                    return false;
            }
        }

        /// <summary>
        /// Each count includes both the start date and the end date when they are work days.
        /// </summary>
        public async Task<List<int>> CountWorkDays(List<(int weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)> periods)
        {
            return (await periods.SelectAsync(async p => await CalculateWorkDays(p.startDate, p.endDate, date => GetIfDayIsWorkDay(p.weekendType, p.holidayCalendarId, p.allowUseOffDay, date)))).ToList();
        }

        public Task<List<int>> CountWorkDays(int weekendType, int holidayCalendarId, DateTime startDate, DateTime endDate, bool allowUseOffDay)
            { return CountWorkDays(new() { (weekendType, holidayCalendarId, startDate, endDate, allowUseOffDay) }); }

        private async Task<int> CalculateWorkDays(DateTime startDate, DateTime endDate, Func<DateTime, Task<bool>> isDayFine)
            { return (await this.Range(startDate, endDate).SelectAsync(async date => await isDayFine(date))).Count(x => x); }

        /// <summary>
        /// Starts at midnight of start and yields each day whose midnight is not after end. End's
        /// date is therefore included whatever its time, and an end before start yields nothing,
        /// giving a count of 0.
        /// </summary>
        private IEnumerable<DateTime> Range(DateTime start, DateTime end)
        {
            for (var date = start.Date; date <= end; date = date.AddDays(1))
                { yield return date; }
        }

        /// <summary>
        /// With first true, walks forward from the 1st of date's month; otherwise walks backward
        /// from the month's last day. Only weekends and holidays are skipped here, because there is
        /// no off-day allowance.
        /// </summary>
        public async Task<DateTime> GetLastWorkDate(int weekendType, int holidayCalendarId, DateTime date, bool first)
        {
            var direction = first ? 1 : -1;
            // Adding one month to the 1st and subtracting one day gives the month's last day,
            // whether that is the 28th or the 31st. The result is DateTimeKind.Local, and the walk
            // can leave the month if every remaining day is off.
            var currentDate = first ? new DateTime(date.Year, date.Month, 1, 0, 0, 0, DateTimeKind.Local) : new DateTime(date.Year, date.Month, 1, 0, 0, 0, DateTimeKind.Local).AddMonths(1).AddDays(-1);
            while (GetIfDateIsWeekend(weekendType, currentDate)
                || await this._holidayInfoProvider.IsHolidayAsync(holidayCalendarId, currentDate))
            {
                currentDate = currentDate.AddDays(direction);
            }

            return currentDate;
        }

        /// <summary>
        /// Builds a new holiday cache on each call and passes the service itself as the SQL
        /// parameter validator.
        /// </summary>
        public static WorkdaysLogic From(WorkBookService service)
        {
            return new WorkdaysLogic(new CachingHolidayInfoProvider(new HolidayReader(service.Db, service)));
        }
    }
}
