/*
 * Admin endpoints for holiday calendar settings: they add days off to calendars, create and rename
 * calendar headers, trigger capacity recalculation for affected employees, and create, read,
 * change and delete absence code notifications and limitations. The single-day Put validates one
 * day and hands it to the array Put, which inserts the days, recalculates each touched calendar
 * over its date range through the recalculate Post, and reads the rows back. Creating a header can
 * copy every day of another calendar through that same array Put, so copied days are recalculated
 * too. Every endpoint that writes calls CheckAccessToSettings before it writes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;

using DayTypes = WorkBook.Shared.Constants.DayTypeEnum;

namespace WorkBook.Settings.Module.Services.Absence
{

    public partial class AbsenceSettingsService : WorkBookService
    {

        [RequiredRole(Roles.Admin)]
        public async Task<HolidayCalendar> Put(HolidayCalendar request)
        {
            ReuseConnection();
            await CheckAccessToSettings().ConfigureAwait(false);

            if (request.HolidayCalendarId == 0)
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.HolidayCalendarIdIsMissing));
            }
            if (request.DayTypeId == 0)
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.HolidayCalendarDayTypeIdIsMissing));
            }
            // Only the four absence day types are accepted; any other non-zero DayTypeId is
            // rejected with a plain message rather than a MessageEnum text.
            if (!(new[] {
            (int)DayTypes.FullAbsenceDay,
            (int)DayTypes.HalfAbsenceDayFirst,
            (int)DayTypes.HalfAbsenceDaySecond,
            (int)DayTypes.FullAbsenceDayHoliday,
            }.Contains(request.DayTypeId)))
            {
                throw new WorkBookServerException("DayTypeId is not valid");
            }
            if (string.IsNullOrEmpty(request.DayOffName))
            {
                throw new WorkBookServerException(GetMessage(MessageEnum.HolidayCalendarDayOffNameCannotBeEmpty));
            }

            // The time part is dropped so a day off given at 14:30 is stored as midnight of that
            // day, which keeps the duplicate check below comparing whole days.
            request.DayOff = request.DayOff.Date;

            // A calendar may hold a given day only once; this check exists only on the single-day
            // path, and the array Put does not repeat it.
            if (await Db.ExistsAsync<HolidayCalendar>(x => x.HolidayCalendarId == request.HolidayCalendarId && x.DayOff == request.DayOff).ConfigureAwait(false))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayCalendarDateAlreadyExists), MessageEnum.HolidayCalendarDateAlreadyExists);
            }

            // The array Put returns the rows it read back, so this is the stored row, or null if
            // nothing was read back.
            return (await Put(new[] { request }).ConfigureAwait(false)).SingleOrDefault();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<List<HolidayCalendar>> Put(HolidayCalendar[] requests)
        {
            ReuseConnection();
            await CheckAccessToSettings().ConfigureAwait(false);

            // Rows missing a calendar id, day type or name are skipped without an error. This path
            // does not check the day type against the allowed set, strip the time or look for
            // existing days. The filter is lazy and runs again at each use below; every use sees
            // the same rows because the array is not changed.
            var rows = requests.Where(x => x.HolidayCalendarId != 0 && x.DayTypeId != 0 && !string.IsNullOrEmpty(x.DayOffName));

            // The insert, the recalculation for each calendar and the read-back all run inside
            // CreateTransactionAsync, and its result is what the method returns.
            return await CreateTransactionAsync(async () =>
            {

                await Db.InsertAllAsync(rows).ConfigureAwait(false);

                var holidayCalendarHeaders = rows.GroupBy(x => x.HolidayCalendarId);

                foreach (var holidayCalendarHeader in holidayCalendarHeaders)
                {
                    // Each calendar is recalculated from its earliest new day through its latest new
                    // day. Days on the 3rd and the 10th of a month give a start date of the 3rd.
                    var startDate = holidayCalendarHeader.Min(x => x.DayOff);

                    var endDate = holidayCalendarHeader.Max(x => x.DayOff);

                    // The request is resolved in process by the recalculate Post below, so the
                    // admin role and settings access checks apply again there.
                    await ResolveAsync(new HolidayCalendarHeaderRecalculateRequest { Id = holidayCalendarHeader.Key, StartDate = startDate, EndDate = endDate }, "POST", null).ConfigureAwait(false);
                }

                // The rows are read back by their (calendar id, day) pairs so that values filled
                // in by the database, such as keys, come back to the caller. Rows that already
                // existed for the same pair are returned as well.
                var query = Db.From<HolidayCalendar>().WBMultiIn(x => x.HolidayCalendarId, x => x.DayOff, rows.Select(x => new WBMultiValues
                {
                    Id1 = x.HolidayCalendarId,
                    Date2 = x.DayOff
                }));

                return await Db.SelectAsync(query).ConfigureAwait(false);

            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Without an Id every header is returned; this endpoint has no role attribute and no
        /// settings access check.
        /// </summary>
        public async Task<List<HolidayCalendarHeader>> Get(HolidayCalendarHeaderRequest request)
        {
            var query = Db.From<HolidayCalendarHeader>();

            if (request.Id.HasValue)
            {
                query.Where(x => x.Id == request.Id);
            }

            return await Db.SelectAsync(query).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<HolidayCalendarHeader> Put(HolidayCalendarHeaderCreateRequest request)
        {
            ReuseConnection();

            await CheckAccessToSettings().ConfigureAwait(false);

            // The null or empty check comes first so that Trim is never called on null.
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException("Calendar name was not set");
            }

            // Only spaces are trimmed: "  Main " becomes "Main", and a name of only spaces fails
            // the next check.
            var trimmedName = request.Name.Trim(' ');

            if (trimmedName.IsNullOrEmpty())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayCalendarNameWasNotSet), MessageEnum.HolidayCalendarNameWasNotSet);
            }

            // Uniqueness is checked against the trimmed name, which is also the name stored.
            if (await ServiceStackHacks.ExistsAsync(Db, Db.From<HolidayCalendarHeader>().Where(x => x.CalendarName == trimmedName)).ConfigureAwait(false))
            {
                throw new WorkBookMessageException("Calendar name {0} already exists".Fmt(trimmedName));
            }

            // Passing true makes InsertAsync return the new identity, which the copied days need
            // as their calendar id.
            var newId = await Db.InsertAsync(new HolidayCalendarHeader { CalendarName = trimmedName }, true).ConfigureAwait(false);

            if (request.CopyHolidayCalendarId.HasValue)
            {
                // Every day of the source calendar is loaded, given the new calendar id, and
                // inserted as new rows through the array Put. That insert also recalculates the
                // new calendar from its earliest copied day to its latest. If the source has no
                // days, nothing is inserted or recalculated.
                var calendarsToCopy = await Db.SelectAsync(Db.From<HolidayCalendar>().Where(x => x.HolidayCalendarId == request.CopyHolidayCalendarId)).ConfigureAwait(false);

                foreach (var calendarToCopy in calendarsToCopy)
                {
                    calendarToCopy.HolidayCalendarId = (int)newId;
                }
                await Put(calendarsToCopy.ToArray()).ConfigureAwait(false);
            }

            return await Db.SingleByIdAsync<HolidayCalendarHeader>(newId).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<HolidayCalendarHeader> Patch(HolidayCalendarHeaderPatchRequest request)
        {
            // Here the patch is loaded before the access check, while the notification and
            // limitation patches check access first.
            var patchObject = await this.PatchObject<HolidayCalendarHeader>(_userSessionProvider, request.Patch).ConfigureAwait(false);

            await CheckAccessToSettings().ConfigureAwait(false);

            // The name is validated only when the patch changes it; the uniqueness check leaves
            // out this header's own id, so saving an unchanged name does not clash with itself.
            if (patchObject.Changed(x => x.CalendarName))
            {
                if (string.IsNullOrEmpty(patchObject.Current.CalendarName))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayCalendarNameIsEmpty));
                }

                if (await Db.ExistsAsync<HolidayCalendarHeader>(x => x.Id != patchObject.Current.Id && x.CalendarName == patchObject.Current.CalendarName).ConfigureAwait(false))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayCalendarNameAlreadyExists));
                }
            }

            return await patchObject.Execute(true).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<bool> Post(HolidayCalendarHeaderRecalculateRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            // An employee's own calendar takes precedence, and the company's calendar is used when
            // the employee has none. For example, an employee with no calendar in a company that
            // uses calendar 5 counts for a request with Id 5. The inner join leaves out employees
            // with no matching company.
            var q = Db.From<Employee>()
            .Select(x => x.Id)
            .Join<Company>((employee, company) => employee.CompanyId == company.Id)
            .Where(x => x.Active == true)
            .Where<Employee, Company>((employee, company) => (employee.HolidayCalendarId ?? company.HolidayCalendarId) == request.Id);

            var employeeResourceIds = await Db.SelectAsync<int>(q).ConfigureAwait(false);

            // When no active employee uses the calendar, no recalculation is sent, and the method
            // still returns true.
            if (employeeResourceIds.Any())
            {
                await ResolveAsync(new ResourcesCapacityRecalculation
                {
                    ResourceIds = employeeResourceIds,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate ?? request.StartDate
                }, "POST", null).ConfigureAwait(false);
            }

            return true;
        }

        [RequiredRole(Roles.Admin)]
        public async Task<AbsenceCodeNotification> Get(AbsenceCodeNotificationRequest request)
        {
            // Returns the row with this id, or null when none exists.
            return await Db.SingleByIdAsync<AbsenceCodeNotification>(request.Id).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<List<AbsenceCodeNotification>> Get(AbsenceCodeNotificationsRequest request)
        {
            var q = Db.From<AbsenceCodeNotification>();

            // Only the notifications of the requested absence code are returned.
            q.Where(x => x.AbsenceCodeId == request.AbsenceCodeId);

            return await Db.SelectAsync(q).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<bool> Delete(AbsenceCodeNotificationDeleteRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            // The method returns true whether or not a row with this id existed.
            await Db.DeleteByIdAsync<AbsenceCodeNotification>(request.Id).ConfigureAwait(false);

            return true;
        }

        [RequiredRole(Roles.Admin)]
        public async Task<AbsenceCodeNotification> Patch(AbsenceCodeNotificationPatchRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);
            // Execute(true) applies the patch; Current holds the patched values that are returned.
            var patchObject = await this.PatchObject<AbsenceCodeNotification>(_userSessionProvider, request.Patch).ConfigureAwait(false);
            await patchObject.Execute(true).ConfigureAwait(false);
            return patchObject.Current;
        }

        [RequiredRole(Roles.Admin)]
        public async Task<AbsenceCodeNotification> Put(AbsenceCodeNotification request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            // The new identity is converted to int and read back through the single Get, so the
            // caller receives the stored row rather than the request object.
            var id = (await Db.InsertAsync(request, true).ConfigureAwait(false)).ConvertTo<int>();

            return await ResolveAsync(new AbsenceCodeNotificationRequest { Id = id }, "GET", null).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<AbsenceCodeLimitation> Get(AbsenceCodeLimitationRequest request)
        {
            return await Db.SingleByIdAsync<AbsenceCodeLimitation>(request.Id).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<List<AbsenceCodeLimitation>> Get(AbsenceCodeLimitationsRequest request)
        {
            var q = Db.From<AbsenceCodeLimitation>();

            // Only the limitations of the requested absence code are returned.
            q.Where(x => x.AbsenceCodeId == request.AbsenceCodeId);

            return await Db.SelectAsync(q).ConfigureAwait(false);
        }

        [RequiredRole(Roles.Admin)]
        public async Task<bool> Delete(AbsenceCodeLimitationDeleteRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            // The method returns true whether or not a row with this id existed.
            await Db.DeleteByIdAsync<AbsenceCodeLimitation>(request.Id).ConfigureAwait(false);

            return true;
        }

        [RequiredRole(Roles.Admin)]
        public async Task<AbsenceCodeLimitation> Patch(AbsenceCodeLimitationPatchRequest request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);
            // This follows the notification patch: check access, apply the patch, return Current.
            var patchObject = await this.PatchObject<AbsenceCodeLimitation>(_userSessionProvider, request.Patch).ConfigureAwait(false);
            await patchObject.Execute(true).ConfigureAwait(false);
            return patchObject.Current;
        }

        [RequiredRole(Roles.Admin)]
        public async Task<AbsenceCodeLimitation> Put(AbsenceCodeLimitation request)
        {
            await CheckAccessToSettings().ConfigureAwait(false);

            // The limitation is inserted, and the stored row is read back through the single Get
            // with the new identity.
            var id = (await Db.InsertAsync(request, true).ConfigureAwait(false)).ConvertTo<int>();

            return await ResolveAsync(new AbsenceCodeLimitationRequest { Id = id }, "GET", null).ConfigureAwait(false);
        }
    }
}
