/*
 * Answers whether a date is an off day on a holiday calendar by loading whole calendar years from
 * an IHolidayReader and keeping them in memory. The From factories collect every calendar year
 * touched by a set of periods and fetch them all in one batched read, so later lookups for those
 * years need no reader call. IsHolidayAsync fills in any year it lacks with its own single-year
 * read. The two dictionaries are the shared cache state: one records which years of each calendar
 * are loaded, the other holds the merged off days per calendar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public class CachingHolidayInfoProvider : IHolidayInfoProvider
    {
        private readonly IHolidayReader _holidayReader;
        /// <summary>
        /// Calendar id to the years already fetched; it is checked before any read, so a loaded
        /// year is not requested again.
        /// </summary>
        private readonly Dictionary<int, HashSet<int>> _readYears = new Dictionary<int, HashSet<int>>();
        /// <summary>
        /// Calendar id to the union of off days from all of that calendar's loaded years.
        /// </summary>
        private readonly Dictionary<int, HashSet<DateTime>> _holidays = new Dictionary<int, HashSet<DateTime>>();

        public CachingHolidayInfoProvider(IHolidayReader holidayReader)
        {
            _holidayReader = holidayReader;
        }

        public async Task<bool> IsHolidayAsync(int holidayCalendarId, DateTime date)
        {
            // After ReadYear, a key for the calendar exists, even when the reader returned no
            // days. The lookup compares against date.Date, so the time of day is ignored.
            await ReadYear(holidayCalendarId, date.Year);
            return _holidays[holidayCalendarId].Contains(date.Date);
        }

        private async Task ReadYear(int holidayCalendarId, int year)
        {
            if (!GetReadYears(holidayCalendarId).Contains(year))
            {
                await ReadHolidays(new List<(int HolidayCalendarId, List<int> Years)>
                {
                    (holidayCalendarId, new List<int>{ year })
                });
            }
        }

        /// <summary>
        /// This creates an empty set on first access, so even a plain check adds the calendar as a
        /// key.
        /// </summary>
        private HashSet<int> GetReadYears(int holidayCalendarId)
        {
            if (!_readYears.TryGetValue(holidayCalendarId, out var yearHashSet))
                _readYears[holidayCalendarId] = yearHashSet = new HashSet<int>();
            return yearHashSet;
        }

        /// <summary>
        /// With date D, 100 work days and reverse, the range is D minus 100 days to D. Without
        /// reverse it is D to D plus 100 days.
        /// </summary>
        private static (DateTime From, DateTime To) GetRange(DateTime date, int workDays, bool reverse)
        {
            if (reverse)
                return (date.AddDays(-workDays), date);
            return (date, date.AddDays(workDays));
        }

        /// <summary>
        /// Results are matched to requests by index, so GetOffDaysBatched must return one set per
        /// request (one per calendar and year), in order. Callers must not reorder either list.
        /// </summary>
        private async Task ReadHolidays(List<(int HolidayCalendarId, List<int> Years)> input)
        {
            // Each year becomes one request from 1 January to 31 December. For example, calendar 5
            // with years Y and Y+1 gives two requests, in that order.
            var requests = input
                .SelectMany(x =>
                    x.Years.Select(year => (
                        x.HolidayCalendarId,
                        new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Unspecified),
                        new DateTime(year, 12, 31, 0, 0, 0, DateTimeKind.Unspecified))))
                .ToList();

            // An empty input returns here without calling the reader.
            if (requests.Count == 0)
                return;

            var results = await _holidayReader.GetOffDaysBatched(requests);
            var resultIndex = 0;

            for (var i = 0; i < input.Count; i++)
            {
                var (holidayCalendarId, collectedYears) = input[i];

                if (!_holidays.TryGetValue(holidayCalendarId, out var holidays))
                    _holidays[holidayCalendarId] = holidays = new HashSet<DateTime>();

                foreach (var year in collectedYears)
                {
                    // resultIndex walks the results in the same order the requests were flattened,
                    // one set per calendar year.
                    foreach (var x in results[resultIndex++])
                        holidays.Add(x);

                    // A year is marked as read only after its days have been merged.
                    GetReadYears(holidayCalendarId).Add(year);
                }
            }
        }

        /// <summary>
        /// Periods with a weekend pattern are skipped. Each period's length is raised to at least
        /// minimumPeriodLength, so 20 work days forward from D becomes the range D to D plus 100
        /// days.
        /// </summary>
        public static Task<CachingHolidayInfoProvider> From(
            IHolidayReader holidayReader,
            IEnumerable<(WeekendType weekendType, int holidayCalendarId, DateTime from, int workDays, bool hasWeekendPattern, bool @reverse)> periods,
            int minimumPeriodLength = 100)
            => From(holidayReader,
                periods
                    .Where(p => !p.hasWeekendPattern)
                    .Select(p =>
                        (
                            p.weekendType,
                            p.holidayCalendarId,
                            range: GetRange(p.from, Math.Max(minimumPeriodLength, p.workDays), p.@reverse)
                        ))
                    .Select(p =>
                        (
                            p.weekendType,
                            p.holidayCalendarId,
                            p.range.From,
                            p.range.To
                        )));

        public static async Task<CachingHolidayInfoProvider> From(
            IHolidayReader holidayReader,
            IEnumerable<(WeekendType weekendType, int holidayCalendarId, DateTime from, DateTime to)> periods)
        {
            // Only the start and end year of each range are collected. The set drops duplicates,
            // so a range from December to March adds both years once.
            IDictionary<int, HashSet<int>> collect = new Dictionary<int, HashSet<int>>();

            foreach (var p in periods)
            {
                if (!collect.TryGetValue(p.holidayCalendarId, out var yearList))
                    collect[p.holidayCalendarId] = yearList = new HashSet<int>();

                yearList.Add(p.from.Year);
                yearList.Add(p.to.Year);
            }

            // The prefetched years go into the new instance before it is returned.
            var checker = new CachingHolidayInfoProvider(holidayReader);
            
            await checker.ReadHolidays(collect
                .Select(x => (x.Key, x.Value.ToList()))
                .ToList());

            return checker;
        }
    }
}
