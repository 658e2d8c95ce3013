/*
 * Handles absence settings writes and one lookup helper. Post stores an absence code limitation
 * and returns it re-read through the service's own GET handler. Put creates a company's next
 * holiday period. It either inserts a fresh one or rolls the latest period forward a year,
 * shifting its dated non-working days along, all inside one transaction. It then returns the
 * period whose end matches the computed end date. CheckHolidayCalendars turns company ids into
 * their holiday calendars and fails if any company is not found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.Common.Absence; (namespace held by no part)
// using WorkBook.Settings.Logic.Core; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Absence.Updates; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Utility;
using SqlExpressionExtensions = ServiceStack.OrmLite.SqlExpressionExtensions;

namespace WorkBook.Settings.Module.Services.Absence
{
    public partial class AbsenceSettingsService : WorkBookService
    {
        public async Task<AbsenceCodeLimitation> Post(AbsenceCodeLimitation request)
        {
            await CheckAccessToSettings(securityRight: true);

            // selectIdentity makes the insert return the generated key, which is converted to int
            // to build the GET request below.
            var id = (await Db.InsertAsync(request, selectIdentity: true)).ConvertTo<int>();

            // Re-reading through the GET handler returns the stored row as the service presents
            // it, not the posted object.
            return await ResolveAsync(new AbsenceCodeLimitationRequest { Id = id }, "GET", null);
        }

        public async Task<CompanyHolidayPeriod> Put(CompanyHolidayPeriodAddRequest request)
        {
            SqlParametersValidator.ValidateDateTime(new[] { (request.StartDate, "StartDate"), (request.EndDate, "EndDate") });

            // Only the date parts are compared, so a start and end on the same day pass even if
            // the end's time is earlier.
            if (request.StartDate != null && request.EndDate != null && request.EndDate.Value.Date < request.StartDate.Value.Date)
            {
                throw new WorkBookServerException("End date cannot be set to before Start date");
            }

            // An end date alone is refused, while a start alone is allowed and the end is then
            // derived below.
            if(request.StartDate == null && request.EndDate != null)
            {
                throw new WorkBookServerException("End date cannot be provided without a start date");
            }

            // Times are dropped so the year arithmetic and the end-date equality checks further
            // down work on whole days.
            if(request.StartDate != null)
            {
                request.StartDate = request.StartDate.Value.Date;
            }

            if (request.EndDate != null)
            {
                request.EndDate = request.EndDate.Value.Date;
            }

            // The company's latest period is the template for rolling forward, and null means the
            // company has none yet.
            var copyHolidayEntry = await Get(new CompanyHolidayPeriodLatestRequest { CompanyId = request.CompanyId });

            // Start falls back first to the day after the latest period's end, then to tomorrow in
            // UTC.
            var startDate = request.StartDate ?? copyHolidayEntry?.EndDate.Date.AddDays(1) ?? DateTime.UtcNow.Date.AddDays(1);
            // The default end is one year minus one day after the start, so a period starting on
            // the 1st of a month ends on the last day of the previous month a year later.
            var endDate = request.EndDate ?? startDate.AddYears(1).AddDays(-1);
            // Stays 0 until a period is inserted. It decides below whether the copy branch inserts
            // anything, and it is the id returned at the end.
            var maxId = 0;

            // Reads and inserts share one transaction, so a failure part way leaves no half-copied
            // period or non-working days.
            await CreateTransactionAsync(async () =>
            {
                var holidayPeriods = copyHolidayEntry != null ? await Db.SelectAsync<CompanyHolidayPeriod>(x => x.CompanyHolidayPeriodId == copyHolidayEntry.CompanyHolidayPeriodId) : new List<CompanyHolidayPeriod>();

                var newHolidayPeriods = new List<(DateTime startDate, DateTime nextEntry, DateTime endDate)>();
                var newNonWorkingDays = new List<(DateTime startDate, DateTime endDate, int companyHolidayPeriodId)>();

                // With no source rows, one plain period is inserted and no non-working days are
                // copied.
                if (!holidayPeriods.Any())
                {
                    var cCompanyHolidayPeriod = new CompanyHolidayPeriod
                    {
                        StartDate = startDate,
                        EndDate = endDate,
                        CompanyId = request.CompanyId,
                        RegionId = null,
                        IsDefault = true,
                        LastUpdated = DateTime.Now,
                        UserId = CurrentUserId,
                        SortId = 0
                    };

                    maxId = (int)await Db.InsertAsync(cCompanyHolidayPeriod, selectIdentity: true);
                }
                else
                {
                    foreach (var sourceHolidayPeriod in holidayPeriods)
                    {
                        DateTime endDateHolidayPeriod;

                        // The source that ends with the latest entry takes the requested or
                        // derived end. Any other source rolls forward exactly one year from its
                        // own end.
                        if (sourceHolidayPeriod.EndDate == copyHolidayEntry.EndDate)
                        {
                            //ensure the new holiday period has the correct start/end dates
                            startDate = copyHolidayEntry.EndDate.Date.AddDays(1);
                            endDateHolidayPeriod = endDate;
                        }
                        else
                        {
                            //process the non-latest run
                            endDateHolidayPeriod = sourceHolidayPeriod.EndDate.Date.AddYears(1).AddDays(-1);
                        }

                        // SpecifyKind only labels the values as UTC; their clock times are not
                        // converted.
                        newHolidayPeriods.Add(new(DateTime.SpecifyKind(startDate, DateTimeKind.Utc), DateTime.SpecifyKind(sourceHolidayPeriod.EndDate, DateTimeKind.Utc), DateTime.SpecifyKind(endDateHolidayPeriod, DateTimeKind.Utc)));

                        // Only dated non-working days, those with no WeekDay, that lie inside the
                        // source period are copied.
                        var sourceNonWorkingDays = await Db.SelectAsync<CompanyNonWorkingDay>(x=> x.CompanyHolidayPeriodId == sourceHolidayPeriod.CompanyHolidayPeriodId
                            && x.WeekDay == null
                            && x.StartDate.Value >= sourceHolidayPeriod.StartDate.Date
                            && x.EndDate.Value <= sourceHolidayPeriod.EndDate );

                        foreach (var sourceNonWorkingDay in sourceNonWorkingDays)
                        {
                            // Each day moves by the gap between the new start and the source
                            // start. With a gap of 365 days, a holiday 10 days into the source
                            // lands 10 days into the new period.
                            var startDateCNWD = sourceNonWorkingDay.StartDate.Value.Add(startDate - sourceHolidayPeriod.StartDate);
                            var endDateCNWD = sourceNonWorkingDay.EndDate.Value.Add(startDate - sourceHolidayPeriod.StartDate);

                            startDateCNWD = DateTime.SpecifyKind(startDateCNWD, DateTimeKind.Utc);
                            endDateCNWD = DateTime.SpecifyKind(endDateCNWD, DateTimeKind.Utc);

                            newNonWorkingDays.Add(new(startDateCNWD, endDateCNWD, sourceNonWorkingDay.CompanyHolidayPeriodId));
                        }
                    }
                }

                // maxId is still 0 here only when source periods were found, so this loop inserts
                // the rolled-forward copies.
                if (maxId <= 0)
                {
                    foreach ((DateTime stDateHP, DateTime nextEntryHP, DateTime edDateHP) in newHolidayPeriods)
                    {
                        var cCompanyHolidayPeriod = new CompanyHolidayPeriod
                        {
                            StartDate = stDateHP,
                            EndDate = edDateHP,
                            CompanyId = request.CompanyId,
                            RegionId = null,
                            IsDefault = true,
                            LastUpdated = DateTime.Now,
                            UserId = CurrentUserId,
                            SortId = 0
                        };

                        var compHolPerId = (int)await Db.InsertAsync(cCompanyHolidayPeriod, selectIdentity: true);

                        // The copy that ends on the computed end date is the one returned to the
                        // caller.
                        if(edDateHP.Date == endDate.Date)
                        {
                            maxId = compHolPerId;
                        }

                        foreach (var newNonWorkingDay in newNonWorkingDays)
                        {
                            // The filter checks only the end date. A shifted day is inserted under
                            // this new period whenever it ends on or before the period's end.
                            if (newNonWorkingDay.endDate > edDateHP)
                                continue;

                            var newNWD = new CompanyNonWorkingDay
                            {
                                StartDate = newNonWorkingDay.startDate,
                                EndDate = newNonWorkingDay.endDate,
                                CompanyHolidayPeriodId = compHolPerId
                            };

                            await Db.InsertAsync(newNWD);
                        }
                    }
                }
            });

            // Reads the period recorded in maxId back from the database after the transaction
            // block has run.
            return await Db.SingleByIdAsync<CompanyHolidayPeriod>(maxId);
        }

        /// <summary>
        /// Builds a company-id to calendar-id map and loads every calendar for the passed ids plus
        /// those of the companies. It extends the caller's holidayCalendarIds list in place.
        /// </summary>
        private async Task<(List<HolidayCalendar> holidayCalendars, Dictionary<int, int> companiesWithHolidayCalendars)> CheckHolidayCalendars(List<int> companyIds, List<int> holidayCalendarIds)
        {
            var companiesWithHolidayCalendars = new Dictionary<int, int>();

            if(companyIds.Count > 0)
            {
                var companiesExp = Db.From<Company>();
                companiesExp.WBIn(x => x.Id, companyIds);
                var companies = await Db.WBSelectAsync(companiesExp);

                // A count mismatch means at least one requested company was not found, and the
                // whole call fails with INVALID_COMPANY_ID.
                if (companies.Count != companyIds.Count)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.INVALID_COMPANY_ID), MessageEnum.INVALID_COMPANY_ID);
                }

                foreach(var item in companies)
                {
                    companiesWithHolidayCalendars.Add(item.Id, item.HolidayCalendarId);
                    
                    // Each calendar id is added only once, so companies sharing a calendar don't
                    // repeat it in the query.
                    if(!holidayCalendarIds.Contains(item.HolidayCalendarId))
                    {
                        holidayCalendarIds.Add(item.HolidayCalendarId);
                    }
                }
            }

            // This runs even when companyIds is empty, using only the calendar ids passed in.
            var holidayCalendarExp = Db.From<HolidayCalendar>();
            holidayCalendarExp.WBIn(x => x.HolidayCalendarId, holidayCalendarIds);
            var holidayCalendars = await Db.WBSelectAsync(holidayCalendarExp);

            return (holidayCalendars, companiesWithHolidayCalendars);
        }
    }
}
