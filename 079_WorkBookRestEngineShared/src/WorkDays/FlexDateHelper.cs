/*
 * Turns a short code or a date string into a DateTime measured from the local clock. Most
 * single-letter codes give a fixed day in the current month or year. Codes k, o, y and w ask the
 * workday logic for a date, using the weekend type and holiday calendar from the settings. Any
 * other input is parsed as round-trip text, then as JSON. Codes are matched after lowering the
 * case.
 */
using System;
using System.Globalization;
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Employees;

namespace WorkBook.RestEngine.Shared.WorkDays
{
    public static class FlexDateHelper
    {
        public static async Task<DateTime> ParseFlexDate(IWorkdaysLogic workdayLogic, WorkdaysSettings workdaysSettings, string flexDate)
        {
            // The settings are required even for codes that never use them.
            if (workdaysSettings == null)
                throw new ArgumentNullException(nameof(workdaysSettings));

            var now = DateTime.Now;
            switch (flexDate.ToLower())
            {
                case "d": // Day
                    return now;
                case "p": // Month
                    return new DateTime(now.Year, now.Month, 1);
                case "u": // Month up
                    return new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month));
                case "l": // Month down
                    // In January the month wraps to 12 and the year drops by one, which gives the
                    // last day of the previous December.
                    var l_m = now.Month > 1 ? now.Month - 1 : 12;
                    var l_y = now.Month > 1 ? now.Year : now.Year - 1;

                    return new DateTime(l_y, l_m, DateTime.DaysInMonth(l_y, l_m));
                case "n": // Month next
                    // In December the month wraps to 1 and the year rises by one.
                    var n_m = now.Month < 12 ? now.Month + 1 : 1;
                    var n_y = now.Month < 12 ? now.Year : now.Year + 1;
                    return new DateTime(n_y, n_m, 1);
                case "e": // Year
                    return new DateTime(now.Year, 12, 31);
                case "s": // Start of year
                    return new DateTime(now.Year, 1, 1);
                case "k":
                    // The first day of the next month is passed, with first set to false.
                    return await GetLastWorkDate(
                        workdayLogic, 
                        new DateTime(now.Year, now.Month, 1).AddMonths(1), 
                        false, 
                        workdaysSettings);
                case "o":
                    return await GetLastWorkDate(workdayLogic, now, false, workdaysSettings); 
                case "y":
                    return await GetLastWorkDate(workdayLogic, now, true, workdaysSettings);
                case "w":
                    return await GetLastWorkDate(workdayLogic, new DateTime(now.Year, 12, 1), false, workdaysSettings);
                default:
                    try
                    {
                        // Here "o" is the round-trip format pattern, not the code. Input equal to
                        // the code "o" never reaches this point.
                        if (DateTime.TryParseExact(
                            flexDate,
                            new[] {"o", "O"},
                            CultureInfo.InvariantCulture,
                            DateTimeStyles.RoundtripKind,
                            out var result))
                            return result;

                        return flexDate.FromJson<DateTime>();
                    }
                    catch (Exception)
                    {
                        // A failure in either parse becomes this exception, with the input in its
                        // message.
                        throw new InvalidOperationException($"ParseFlexDate: Unrecognized flexDate '{flexDate}'");
                    }
            }
        }

        /// <summary>
        /// The first flag is passed through unchanged.
        /// </summary>
        private static async Task<DateTime> GetLastWorkDate(IWorkdaysLogic workdaysLogic, DateTime date, bool first, WorkdaysSettings settings)
        {
            return await workdaysLogic.GetLastWorkDate(
                settings.WeekendType, 
                settings.HolidayCalendarId, 
                date,
                first);
        }
    }
}
