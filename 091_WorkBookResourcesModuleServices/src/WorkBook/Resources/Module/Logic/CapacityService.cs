/*
 * Rebuilds the stored day capacity rows of a set of employees over a date window. LookupMulti
 * first loads everything in bulk (employees, weekly profiles, linked exception profiles, day
 * exceptions and holiday calendars) and then walks each employee day by day. Each day's row is
 * built in layers: an exception profile or else the weekly profile, then the day exception's
 * fields, then the calendar day off. The window's existing rows are deleted, the new ones
 * inserted, and only then does the db context zero days outside employment. WeekdayHours picks a
 * weekday's columns, and Hours turns missing values into zero.
 */
using ServiceStack.OrmLite;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Resources.Module.Logic
{
    /// <summary>
    /// Calculates the stored day capacity (Cap) of employees: the weekly capacity profile in force on each day, replaced by
    /// an assigned capacity exception profile over its period and by the hours of a day's capacity exception; a day off in
    /// the employee's holiday calendar moves the day's normal hours into the holiday hours. The window's rows are written
    /// anew, then days before the hire date and after the expiry date are zeroed.
    /// </summary>
    public class CapacityService : ICapacityService
    {
        /// <summary>Day type of a working day (067's CapacityType.Normal).</summary>
        private const int NormalDayType = 1;

        /// <summary>
        /// Reads go through the connector's Db. The holiday calendar lookup and every write,
        /// including the hire and expiry zeroing, go through _dbContext.
        /// </summary>
        private readonly IDbConnector _dbConnector;
        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly ICapacityDbContext _dbContext;

        public CapacityService(IDbConnector dbConnector, IConfigurationFromDbGetter configurationFromDb, ICapacityDbContext dbContext)
        {
            _dbConnector = dbConnector;
            _configurationFromDb = configurationFromDb;
            _dbContext = dbContext;
        }

        public async Task LookupMulti(List<int> employeeIds, DateTime? startCalculation, DateTime? endCalculation)
        {
            // A null or empty list returns without reading or writing anything.
            if (employeeIds is null || employeeIds.Count == 0)
                return;

            // An open bound is the calculation window the system variables give, counted from today.
            var start = startCalculation?.Date ?? DateTime.Today.AddDays(-_configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.CaptacityCalcStartBackDays));
            // Only the date part of a given bound is used, and both bounds are inclusive. With 30
            // back days and 60 forward days configured, an open window runs from today minus 30 to
            // today plus 60. A window that ends before it starts does nothing.
            var end = endCalculation?.Date ?? DateTime.Today.AddDays(_configurationFromDb.GetSystemVariable<int>(SystemVariableEnum.CaptacityCalcForwardDays));
            if (end < start)
                return;

            var db = _dbConnector.Db;
            // Ids with no employee row are dropped, and every later query and write uses only the
            // found ids.
            var employees = await db.WBSelectAsync(db.From<Employee>().WBIn(x => x.Id, employeeIds));
            if (employees.Count == 0)
                return;
            var ids = employees.Select(x => x.Id).ToList();

            // Profiles are sorted newest first per resource, so the first one with ValidFrom on or
            // before a day is the one in force. With profiles from the 1st and the 10th, the 12th
            // uses the 10th's profile and the 5th uses the 1st's. A day before the earliest
            // profile keeps the row's default hours.
            var profiles = (await db.WBSelectAsync(db.From<CapacityProfile>().WBIn(x => x.ResourceId, ids).Where(x => x.ValidFrom <= end)))
                .GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.OrderByDescending(y => y.ValidFrom).ToList());

            var exceptionProfilesByResource = new Dictionary<int, List<CapacityExceptionProfile>>();
            // A resource may be linked to several exception profiles. Only those overlapping the
            // window are kept.
            var links = await db.WBSelectAsync(db.From<CapacityExceptionProfileResources>().WBIn(x => x.ResourceId, ids));
            if (links.Count != 0)
            {
                var exceptionProfiles = (await db.WBSelectAsync(db.From<CapacityExceptionProfile>()
                        .WBIn(x => x.Id, links.Select(x => x.ExceptionId).Distinct())
                        .Where(x => x.ValidFrom <= end && x.ValidTo >= start)))
                    .ToDictionary(x => x.Id);
                foreach (var link in links.Where(x => exceptionProfiles.ContainsKey(x.ExceptionId)))
                {
                    if (!exceptionProfilesByResource.TryGetValue(link.ResourceId, out var list))
                        exceptionProfilesByResource[link.ResourceId] = list = new List<CapacityExceptionProfile>();
                    list.Add(exceptionProfiles[link.ExceptionId]);
                }
            }

            // Day exceptions are keyed by resource and date. When one date has several, only the
            // first one read is used.
            var dayExceptions = (await db.WBSelectAsync(db.From<CapacityException>().WBIn(x => x.ResourceId, ids).Where(x => x.From >= start && x.From <= end)))
                .GroupBy(x => (x.ResourceId, x.From.Date)).ToDictionary(x => x.Key, x => x.First());

            var withCalendar = employees.Where(x => x.HolidayCalendarId.HasValue).ToList();
            // Calendars are fetched only when at least one employee has one, and the result is
            // looked up by calendar id.
            var calendars = withCalendar.Count == 0
                ? new Dictionary<int, List<HolidayCalendar>>()
                : await _dbContext.GetHolidayCalendars(ids, withCalendar.Select(x => (x, start, end)), start, end);

            var capacities = new List<Capacity>();
            foreach (var employee in employees)
            {
                profiles.TryGetValue(employee.Id, out var employeeProfiles);
                exceptionProfilesByResource.TryGetValue(employee.Id, out var employeeExceptionProfiles);
                List<HolidayCalendar> daysOff = null;
                if (employee.HolidayCalendarId.HasValue)
                    calendars.TryGetValue(employee.HolidayCalendarId.Value, out daysOff);

                // One row per employee per day: two employees over a three day window give six
                // rows.
                for (var day = start; day <= end; day = day.AddDays(1))
                {
                    var capacity = new Capacity { ResourceId = employee.Id, DayDate = day, DayTypeId = NormalDayType };

                    // An exception profile covering the day replaces the weekly profile
                    // completely. If several cover it, the one with the latest ValidFrom wins.
                    var exceptionProfile = employeeExceptionProfiles?.Where(x => x.ValidFrom.Date <= day && x.ValidTo.Date >= day).OrderByDescending(x => x.ValidFrom).FirstOrDefault();
                    if (exceptionProfile is not null)
                    {
                        (capacity.HoursIdeal, capacity.HoursNormal, capacity.HoursMax) = WeekdayHours(exceptionProfile, day.DayOfWeek);
                        capacity.CapacityProfileExceptionId = exceptionProfile.Id;
                    }
                    else
                    {
                        var profile = employeeProfiles?.FirstOrDefault(x => x.ValidFrom.Date <= day);
                        if (profile is not null)
                            (capacity.HoursIdeal, capacity.HoursNormal, capacity.HoursMax) = WeekdayHours(profile, day.DayOfWeek);
                    }

                    // Only non-null fields override the profile's hours. A profile day of 7.5
                    // normal hours with an exception giving HoursNormal 4 and no ideal hours ends
                    // up with 4 normal hours and unchanged ideal hours.
                    if (dayExceptions.TryGetValue((employee.Id, day), out var dayException))
                    {
                        capacity.HoursIdeal = dayException.HoursIdeal ?? capacity.HoursIdeal;
                        capacity.HoursNormal = dayException.HoursNormal ?? capacity.HoursNormal;
                        capacity.HoursMax = dayException.HoursMax ?? capacity.HoursMax;
                    }

                    var dayOff = daysOff?.FirstOrDefault(x => x.DayOff.Date == day);
                    if (dayOff is not null)
                    {
                        // The day off is applied after the day exception, so the holiday hours are
                        // the exception's normal hours when one exists. A non-weekend day off with
                        // 7.5 normal hours becomes 7.5 holiday hours and zero for the others.
                        capacity.DayTypeId = dayOff.DayTypeId;
                        // Weekend rows of a calendar only name the day; a day off gives its hours as holiday.
                        if (dayOff.DayTypeId != (int)DayTypeEnum.Weekend)
                        {
                            capacity.HoursHoliday = capacity.HoursNormal;
                            capacity.HoursIdeal = 0;
                            capacity.HoursNormal = 0;
                            capacity.HoursMax = 0;
                        }
                    }

                    capacities.Add(capacity);
                }
            }

            // The whole window is replaced per resource, while rows outside it stay untouched.
            var existing = await _dbContext.GetCapacityByResourcesAndPeriod(ids, start, end);
            if (existing.Any())
                await _dbContext.DeleteCapacities(existing);
            await _dbContext.InsertAllCapacities(capacities);

            // These run after the insert so they act on the freshly written rows.
            await _dbContext.UpdateCapacityBeforeHireDate(ids);
            await _dbContext.UpdateCapacityAfterExpiryDate(ids);
        }

        /// <summary>Ideal, normal and maximum (normal plus flex) hours of a weekday.</summary>
        private static (decimal ideal, decimal normal, decimal max) WeekdayHours(CapacityProfile p, DayOfWeek day) => day switch
        {
            DayOfWeek.Monday => Hours(p.HoursIdealMonday, p.HoursNormalMonday, p.HoursFlexMonday),
            DayOfWeek.Tuesday => Hours(p.HoursIdealTuesday, p.HoursNormalTuesday, p.HoursFlexTuesday),
            DayOfWeek.Wednesday => Hours(p.HoursIdealWednesday, p.HoursNormalWednesday, p.HoursFlexWednesday),
            DayOfWeek.Thursday => Hours(p.HoursIdealThursday, p.HoursNormalThursday, p.HoursFlexThursday),
            DayOfWeek.Friday => Hours(p.HoursIdealFriday, p.HoursNormalFriday, p.HoursFlexFriday),
            DayOfWeek.Saturday => Hours(p.HoursIdealSaturday, p.HoursNormalSaturday, p.HoursFlexSaturday),
            _ => Hours(p.HoursIdealSunday, p.HoursNormalSunday, p.HoursFlexSunday),
        };

        /// <summary>
        /// Mirrors the weekly profile overload for exception profiles. Sunday falls to the default
        /// arm.
        /// </summary>
        private static (decimal ideal, decimal normal, decimal max) WeekdayHours(CapacityExceptionProfile p, DayOfWeek day) => day switch
        {
            DayOfWeek.Monday => Hours(p.HoursIdealMonday, p.HoursNormalMonday, p.HoursFlexMonday),
            DayOfWeek.Tuesday => Hours(p.HoursIdealTuesday, p.HoursNormalTuesday, p.HoursFlexTuesday),
            DayOfWeek.Wednesday => Hours(p.HoursIdealWednesday, p.HoursNormalWednesday, p.HoursFlexWednesday),
            DayOfWeek.Thursday => Hours(p.HoursIdealThursday, p.HoursNormalThursday, p.HoursFlexThursday),
            DayOfWeek.Friday => Hours(p.HoursIdealFriday, p.HoursNormalFriday, p.HoursFlexFriday),
            DayOfWeek.Saturday => Hours(p.HoursIdealSaturday, p.HoursNormalSaturday, p.HoursFlexSaturday),
            _ => Hours(p.HoursIdealSunday, p.HoursNormalSunday, p.HoursFlexSunday),
        };

        /// <summary>
        /// Ideal 7, normal 7.5 and flex 1 give (7, 7.5, 8.5). Ideal 7 with null normal and flex
        /// gives (7, 0, 0).
        /// </summary>
        private static (decimal ideal, decimal normal, decimal max) Hours(decimal ideal, decimal? normal, decimal? flex)
            => (ideal, normal ?? 0, (normal ?? 0) + (flex ?? 0));
    }
}
