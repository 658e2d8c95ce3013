/*
 * Loads off days for many holiday-calendar periods with one query and then splits the rows back
 * per period. The result list lines up index for index with the input periods, and each entry is a
 * set of dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public static class WorkBookExtensions
    {
        public static async Task<List<HashSet<DateTime>>> GetOffDaysBatched(this IDbConnection db, List<(int holidayCalendarId, DateTime startDate, DateTime endDate)> periods)
        {
            // Every period is validated before any query is built, so one bad date fails the whole
            // batch early.
            for (var i = 0; i < periods.Count; i++)
            {
                SqlParametersValidator.ValidateDateTime((periods[i].startDate, "startDate"), (periods[i].endDate, "endDate"));
            }

            var queries = new List<WBMultiValues>();

            foreach (var (holidayCalendarId, startDate, endDate) in periods)
            {
                queries.Add(new WBMultiValues
                {
                    Id1 = holidayCalendarId,
                    Date2 = startDate.Date,
                    Date3 = endDate.Date,
                });
            }

            var subQueryHoliday = OrmLiteReadExpressionsApi.From<HolidayCalendar>(db);

            subQueryHoliday.WBMultiIn<HolidayCalendar, WBMultiValues>(x => x.HolidayCalendarId, x => x.DayOff, x => x.DayOff, queries, new WBMultiOptions
            {
                Operator2 = OperatorType.GreatEqual,
                Operator3 = OperatorType.To,
            });

            // Rows with DayTypeId 10 are left out, so they never count as off days.
            subQueryHoliday.Where(x => x.DayTypeId != 10);

            subQueryHoliday.Select(x => new { x.HolidayCalendarId, x.DayOff });

            var dates = await db.WBSelectAsync<HolidayCalendar>(subQueryHoliday);

            // Grouping by calendar id merges the rows of every period that shares that id, which
            // is why each period filters again by its own range below.
            var daysOffById = new Dictionary<int, List<DateTime>>();

            foreach (var date in dates)
            {
                if (!daysOffById.ContainsKey(date.HolidayCalendarId))
                {
                    daysOffById[date.HolidayCalendarId] = new List<DateTime>();
                }

                daysOffById[date.HolidayCalendarId].Add(date.DayOff);
            }

            var result = new List<HashSet<DateTime>>();

            foreach (var (holidayCalendarId, startDate, endDate) in periods)
            {
                if (!daysOffById.ContainsKey(holidayCalendarId))
                {
                    // A calendar with no matching rows gets an empty set, which keeps positions
                    // aligned with the input.
                    result.Add(new HashSet<DateTime>());
                    continue;
                }

                // Example: periods (5, days 1–10) and (5, days 8–20) share one row list for
                // calendar 5. The range filter gives each period only its own days, and the set
                // drops repeats.
                result.Add(daysOffById[holidayCalendarId].Where(x => x >= startDate.Date && x <= endDate.Date).ToHashSet());
            }

            return result;
        }
    }
}
