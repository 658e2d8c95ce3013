/*
 * Turns a short code letter into a date relative to the server's local now. Any other input falls
 * back to parsing a round-trip or JSON date string. The work-day codes ask the service for the
 * current user's weekend type and holiday calendar, then let WorkdaysLogic pick the date.
 */
using ServiceStack;
using System;
using System.Globalization;
using System.Threading.Tasks;
using WorkBook.RestEngine.Tasks;

namespace WorkBook.RestEngine.Helpers
{
public static class FlexDateHelper
{
public static async Task<DateTime> ParseFlexDate (WorkBookService service, string flexDate)
{
DateTime now = DateTime.Now;

// Codes are matched ignoring case, so "D" and "d" both return now including its time of day, while
// the other fixed codes return midnight dates.
switch (flexDate.ToLower()) {
case "d": return now;
case "p": return new DateTime(now.Year, now.Month, 1);
case "u": return new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month));
case "l":
// Example: in January, l gives December 31 of the previous year.
int lastMonth = (now.Month > 1) ? (now.Month - 1) : 12;
int lastMonthYear = (now.Month > 1) ? now.Year : (now.Year - 1);
return new DateTime (lastMonthYear, lastMonth, DateTime.DaysInMonth (lastMonthYear, lastMonth));
case "n":
int nextMonth = (now.Month < 12) ? (now.Month+1) : 1;
int nextMonthYear = (now.Month < 12) ? now.Year : (now.Year+1);
return new DateTime (nextMonthYear, nextMonth, 1);
case "e": return new DateTime (now.Year, 12, 31);
case "s": return new DateTime (now.Year, 1, 1);
// k passes the first day of next month to the work-day lookup: from 15 March it starts at 1 April.
case "k": return await GetLastWorkDate(service, new DateTime (now.Year, now.Month, 1).AddMonths (1), first: false);
case "o": return await GetLastWorkDate(service, now, first: false); // Today or previous work day
case "y": return await GetLastWorkDate(service, now, first: true); // Today or next work day
case "w": return await GetLastWorkDate(service, new DateTime (now.Year, 12, 31), first: false); // Last Work date in December
default:
try
{
if (!DateTime.TryParseExact(flexDate, new[] { "o", "O" }, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime parsedFromRoundTripString))
{
// Either not a roundtrip datetime string or it needs the Z suffix
// Not passing the offset will also default to server local time
return flexDate.FromJson<DateTime>();
}
else
{
return parsedFromRoundTripString;
}
}
catch (Exception)
{
throw new InvalidOperationException ("ParseFlexDate: Unrecognized flexDate '"+flexDate+"'");
}
}
}

private static async Task<DateTime> GetLastWorkDate (WorkBookService service, DateTime date, bool first)
{
(int? weekendTypeId, int? holidayCalendarId) = await service.GetCurrentUserWeekendTypeAndHolidayCalendarId();
// Missing weekend type or holiday calendar ids become 0 before the lookup.
return await WorkdaysLogic.From(service).GetLastWorkDate(weekendTypeId ?? 0, holidayCalendarId ?? 0, date, first);
}
}
}
