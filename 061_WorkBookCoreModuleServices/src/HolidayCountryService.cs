/*
 * Serves country holiday records: one is fetched by id, a list is fetched with an optional country
 * filter, and a role-gated PUT copies a country's holidays into a holiday calendar. The PUT checks
 * its inputs, selects the country holidays from the start date on whose dates the target calendar
 * lacks, and inserts them as calendar rows inside a transaction. Once the inserted rows come back,
 * it posts a notice on a channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Infrastructure; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Calendar; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Responses.Core;
using DTO = WorkBook.Shared.ServiceModel.DTO;


namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    internal class HolidayCountryService : WorkBookService
    {

        public async Task<DTO.Core.HolidayCountryCalendar> Get(Shared.ServiceModel.Requests.Core.HolidayCountryRequest request)
        {
            return await Db.SingleByIdAsync<DTO.Core.HolidayCountryCalendar>(request.Id);
        }

        public async Task<List<DTO.Core.HolidayCountryCalendar>> Get(Shared.ServiceModel.Requests.Core.HolidaysCountryRequest request)
        {
            var ev = Db.From<DTO.Core.HolidayCountryCalendar>();
            // With no CountryId the query has no filter and returns holidays for every country.
            if (request.CountryId != null)
            {
                ev.Where(x => x.CountryId == request.CountryId.Value);
            }
            var res = await Db.SelectAsync<DTO.Core.HolidayCountryCalendar>(ev);
            return res;
        }

        [RequiredRole("2")]
        public async Task<List<DTO.Core.HolidayCalendar>> Put(Shared.ServiceModel.Requests.Core.HolidayCountryInsertCountryHolidaysRequest request)
        {
            _connectionReuser.ReuseConnection();
            // A country id of zero is rejected before any query runs.
            if (request.CountryId == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CountryIdCanNotBeNotUnknownWhenAddingHolidays), MessageEnum.CountryIdCanNotBeNotUnknownWhenAddingHolidays);
            }

            // Earliest accepted FromDate; an unset DateTime (year 1) fails this check.
            var minDate = new DateTime(1900, 1, 1, 1, 1, 1, 1);
            if (request.FromDate < minDate)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.StartDateCanNotBeInThePastOrIsEmpty), MessageEnum.StartDateCanNotBeInThePastOrIsEmpty);
            }

            if (request.CalendarId == 0)
            {
                throw new Exception("Missing CalandarId");
            }
            // The left join plus the null-Id filter keeps only country holidays with no matching
            // DayOff in this calendar. For example, if the country has Jan 1 and Dec 25 after
            // FromDate and the calendar already holds Dec 25, only Jan 1 is selected. The calendar
            // id sits in the join condition so rows of other calendars do not exclude a date.
            var getAll = Db.From<DTO.Core.HolidayCountryCalendar>()
                .LeftJoin<DTO.Core.HolidayCountryCalendar, DTO.Core.HolidayCalendar>((hcc, hc) => hcc.Date == hc.DayOff && hc.HolidayCalendarId == request.CalendarId) // Join
                .Where<DTO.Core.HolidayCalendar>(x => x.Id == null) // Id on temporary joined table should be null
                .Where(x => x.CountryId == request.CountryId)
                .Where(x => x.Date >= request.FromDate);

            var newDays = new List<DTO.Core.HolidayCalendar>();
            var allDays = await Db.SelectAsync(getAll);
            // Each selected holiday becomes a calendar row carrying its date, name and type.
            foreach (var day in allDays)
            {
                newDays.Add(new DTO.Core.HolidayCalendar()
                {
                    HolidayCalendarId = request.CalendarId,
                    DayOff = day.Date,
                    DayOffName = day.Name,
                    DayTypeId = day.TypeId
                });
            }

            await CreateTransactionAsync(async () =>
            {
                // The rows are inserted through the PUT handler, and newDays is replaced by what
                // that call returns.
                newDays = await ResolveAsync<List<DTO.Core.HolidayCalendar>>(newDays.ToArray(), "PUT");
            });

            // The notice is sent only after the awaited transaction has finished.
            SendToChannel("HolidayCalendarUpdated", new { CalendarId = request.CalendarId, Action = "Insert" });
            return newDays;
        }
    }
}
