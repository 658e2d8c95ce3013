/*
 * Answers holiday lookups per holiday calendar and reads each calendar-year from an IHolidayReader
 * at most once per instance. Two dictionaries hold the shared state: holiday dates per calendar
 * and years already read per calendar. IsHolidayAsync loads a missing year on demand. The static
 * From factories instead preload the needed years in one batched read before any lookup.
 */
namespace WorkBook.RestEngine.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public class CachingHolidayInfoProvider : IHolidayInfoProvider
    {
        private readonly IHolidayReader _holidayReader;
        /// <summary>
        /// Maps a calendar id to the years already loaded. A year is added only after its holidays
        /// have been merged, so it is never read again.
        /// </summary>
        private readonly Dictionary<int, HashSet<int>> _readYears = new Dictionary<int, HashSet<int>>();
        private readonly Dictionary<int, HashSet<DateTime>> _holidays = new Dictionary<int, HashSet<DateTime>>();

        public CachingHolidayInfoProvider(IHolidayReader holidayReader)
        {
            this._holidayReader = holidayReader; }

        public async Task<bool> IsHolidayAsync(int holidayCalendarId, DateTime date)
        {
            // After ReadYear, _holidays has an entry for this calendar. The date.Date comparison
            // ignores the time of day.
            await this.ReadYear(holidayCalendarId, date.Year);
            return this._holidays[holidayCalendarId].Contains(date.Date);
        }

        private async Task ReadYear(int holidayCalendarId, int year)
        {
            if (this.GetReadYears(holidayCalendarId).Contains(year)) { return; }

            await this.ReadHolidays(new() { (holidayCalendarId, new() { year }) });
        }

        private HashSet<int> GetReadYears(int holidayCalendarId)
        {
            if (!this._readYears.TryGetValue(holidayCalendarId, out var ret))
            {
                this._readYears[holidayCalendarId] = ret = new();
            }

            return ret;
        }

        /// <summary>
        /// Gives workDays calendar days ending at date when reverse, else starting at date.
        /// Example: 100 with reverse gives date minus 100 days up to date.
        /// </summary>
        private static (DateTime start, DateTime end) GetRange(DateTime date, int workDays, bool reverse)
        {
            if (reverse)
            {
                return (date.AddDays(-workDays), date);
            }
            else
            {
                return (date, date.AddDays(workDays));
            }
        }

        private async Task ReadHolidays(List<(int cal, List<int> years)> input)
        {
            // Each (calendar, year) pair becomes one full-year period, flattened in input order.
            // The batch results are matched back in that same order.
            var periods = input.SelectMany(x => x.years.Select(year => (cal: x.cal, year))).Select(x => (x.cal, start: new DateTime(x.year, 1, 1, 0, 0, 0, DateTimeKind.Unspecified), end: new DateTime(x.year, 12, 31, 0, 0, 0, DateTimeKind.Unspecified))).ToList();
            if (periods.Count == 0) { return; }

            var resultBatch = await this._holidayReader.GetOffDaysBatched(periods);
            var p = 0;

            for (var i = 0; i < input.Count; i++)
            {
                var cal = input[i].cal;
                if (!this._holidays.TryGetValue(cal, out var holidaysSoFar))
                {
                    this._holidays[cal] = holidaysSoFar = new();
                }

                // The reader must return one set per period, in order. Each entry takes one set
                // for each of its years, counted by period index.
                foreach (var date in resultBatch.Skip(p).Take(input[i].years.Count).SelectMany(x => x))
                {
                    holidaysSoFar.Add(date);
                }

                // Example: entries (7, [Y1, Y2]) and (9, [Y3]) give three periods. Calendar 7
                // takes sets 0 and 1, and calendar 9 takes set 2.
                p += input[i].years.Count;

                foreach (var year in input[i].years)
                {
                    this.GetReadYears(cal).Add(year);
                }
            }
        }

        /// <summary>
        /// Periods that allow off days are dropped, because they never consult holidays. Each
        /// remaining range spans Math.Max(minimumPeriodLength, workdays) calendar days, so workdays
        /// 10 with the default gives 100 days.
        /// </summary>
        public static Task<CachingHolidayInfoProvider> From(IHolidayReader holidayReader, IEnumerable<(int weekEnd, int cal, DateTime start, int workdays, bool allowOffDays, bool reverse)> periods, int minimumPeriodLength = 100)
        {
            return CachingHolidayInfoProvider.From(holidayReader, periods.Where(p => !p.allowOffDays).Select(p => (p.weekEnd, p.cal, GetRange(p.start, Math.Max(minimumPeriodLength, p.workdays), p.reverse))).Select(p => (p.weekEnd, p.cal, start: p.Item3.start, end: p.Item3.end)));
        }

        public static async Task<CachingHolidayInfoProvider> From(IHolidayReader holidayReader, IEnumerable<(int weekEnd, int cal, DateTime start, DateTime end)> periods)
        {
            // Only the years of each period's start and end are collected per calendar. The
            // HashSet drops duplicates, and a single ReadHolidays call then loads all of them.
            IDictionary<int, HashSet<int>> pendingYears = new Dictionary<int, HashSet<int>>();
            foreach (var period in periods)
            {
                if (!pendingYears.TryGetValue(period.cal, out var years))
                {
                    pendingYears[period.cal] = years = new();
                }

                years.Add(period.start.Year);
                years.Add(period.end.Year);
            }

            var checker = new CachingHolidayInfoProvider(holidayReader);
            await checker.ReadHolidays(pendingYears.Select(x => (x.Key, x.Value.ToList())).ToList());
            return checker;
        }
    }
}
