/*
 * Handles settings requests for holiday calendars and absence code notifications. A single holiday
 * day is validated, then passed as a one-element array to the array Put, which filters the rows
 * and saves them inside CreateTransactionAsync. Creating a calendar header stores a trimmed,
 * unique name and can copy every day of another calendar into it through that same array Put. A
 * new absence code notification is inserted and then read back by resolving an
 * AbsenceCodeNotificationRequest with the new id.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.Interfaces.Absence; (namespace held by no part)
// using WorkBook.Settings.Logic.Services.Absences; (namespace held by no part)
// using WorkBook.Settings.Module.ApiRoutes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
using WorkBook.Utility;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Settings.Module.Services.Absence
{
    [Authenticate]
    public partial class AbsenceSettingsService : WorkBookService
    {
        #region First Holiday Calendar

        #region holiday_calendar

        #region Put
        public async Task<HolidayCalendar> Put(HolidayCalendar request)
        {
            ReuseConnection();

            await CheckAccessToSettings();

            if (request.HolidayCalendarId == 0)
                throw new WorkBookServerException(GetMessage(MessageEnum.MSG_HolidayCalender_Holiday_CalendarIdNotSet));
            if (request.DayTypeId == 0)
                throw new WorkBookServerException(GetMessage(MessageEnum.MSG_HolidayCalender_Holiday_DayTypeIdNotSet));

            // Only these four DayTypeId values are accepted; any other non-zero value fails with a
            // plain-text message rather than a MessageEnum lookup.
            if (!new[] { 4, 5, 6, 10 }.Contains(request.DayTypeId))
                throw new WorkBookServerException("DayTypeId is not valid");

            if (string.IsNullOrEmpty(request.DayOffName))
                throw new WorkBookServerException(GetMessage(MessageEnum.MSG_HolidayCalender_Holiday_DayOffNameNotSet));

            // Drops the time part so the duplicate check compares whole days, e.g. 14:30 on a date
            // becomes midnight of that date.
            request.DayOff = request.DayOff.Date;


            var exists = await Db.ExistsAsync<HolidayCalendar>(x =>
                    x.HolidayCalendarId == request.HolidayCalendarId &&
                    x.DayOff == request.DayOff);

            if (exists)
                throw new WorkBookMessageException(GetMessage(MessageEnum.MSG_HolidayCalender_Holiday_DateAlreadyExist), MessageEnum.MSG_HolidayCalender_Holiday_DateAlreadyExist);


            // Reuses the array save path; SingleOrDefault yields null if the save returns no row
            // and throws if it returns more than one.
            var result = (await Put(new[] { request })).SingleOrDefault();

            return result;
        }

        public async Task<List<HolidayCalendar>> Put(HolidayCalendar[] requests)
        {
            ReuseConnection();
            await CheckAccessToSettings();


            // Rows missing a calendar id, day type or name are skipped without an error, and the
            // day-type list, date truncation and duplicate-date checks of the single Put are not
            // applied here.
            var rows = requests.Where(x => x.HolidayCalendarId != 0 && x.DayTypeId != 0 && !string.IsNullOrEmpty(x.DayOffName));

            var res = await CreateTransactionAsync(async () =>
            {
                var result = await SaveHolidayCalenderRequests(rows);

                return result;

            });

            return res;
        }



        #endregion

        #endregion

        #endregion

        #region Second Holiday Calendar

        #region holiday_calendar_header
        #region Post
        public async Task<HolidayCalendarHeader> Post(HolidayCalendarHeaderCreateRequest request)
        {
            ReuseConnection();

            await CheckAccessToSettings();

            if (string.IsNullOrEmpty(request.Name))
                throw new WorkBookMessageException("Calendar name was not set", MessageEnum.AbsenceTypeOption_CreateNameEmpty);

            // Only spaces are trimmed, so "  Main " becomes "Main" and that trimmed form is both
            // checked for uniqueness and stored.
            var trimmedName = request.Name.Trim(' ');

            if (trimmedName.IsNullOrEmpty())
                throw new WorkBookMessageException(GetMessage(MessageEnum.MSG_HolidayCalender_Calender_NameEmpty), MessageEnum.MSG_HolidayCalender_Calender_NameEmpty);

            var exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<HolidayCalendarHeader>().Where(x => x.CalendarName == trimmedName));
            if (exists)
                throw new WorkBookMessageException($"Calendar name {trimmedName} already exists", MessageEnum.AbsenceTypeOption_CreateNameEmpty);

            // Passing true makes OrmLite return the generated identity, which is later cast to int
            // for the copied days.
            var id = await Db.InsertAsync(new HolidayCalendarHeader() { CalendarName = trimmedName }, true);

            //Should Copy Calendar
            if (request.CopyHolidayCalendarId.HasValue)
            {
                // Every day of the source calendar is loaded and re-pointed to the new header; a
                // source with no days copies nothing.
                var copies = await Db.SelectAsync(Db.From<HolidayCalendar>().Where(x => x.HolidayCalendarId == request.CopyHolidayCalendarId));

                foreach (var copied in copies)
                    copied.HolidayCalendarId = (int)id;

                // The array Put checks settings access again and drops copied rows that fail its
                // filter.
                await Put(copies.ToArray());
            }

            // Reads the stored header back so the caller gets the row as saved, including its new
            // id.
            var result = await Db.SingleByIdAsync<HolidayCalendarHeader>(id);

            return result;
        }
        #endregion
        #endregion

        #endregion

        #region Absence Code Notifications
        public async Task<AbsenceCodeNotification> Post(AbsenceCodeNotification request)
        {
            await CheckAccessToSettings();
            var id = await Db.InsertAsync(request, true);
            // InsertAsync returns the id as a long, so it is converted to int before the
            // notification is looked up.
            var res = await ResolveAsync(new AbsenceCodeNotificationRequest { Id = id.ConvertTo<int>() });
            return res;

        }
        #endregion

    }
}
