using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Admin; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Holiday; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Logos; (namespace held by no part)
using ServiceStack;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.DataAccess.Validation.Validators; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Utility;
using WorkBook.RestEngine;

namespace WorkBook.Settings.Module.Services.Absence
{
    [Authenticate]
    public partial class AbsenceSettingsService : WorkBook.RestEngine.WorkBookService
    {

        #region Company Holidays Period Entry 

        /// <summary>
        /// Returns a single item 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<CompanyHolidayPeriod> Get(CompanyHolidayPeriodRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            var ret = await Db.SingleByIdAsync<CompanyHolidayPeriod>(request.Id);
            return ret;
        }

        /// <summary>
        /// Removes a single comapny holiday period: OBSOLUTE VERSION:  Kept for previous sprints using it so they dont fail building 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Obsolete(@"This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use CompanyHolidayPeriodDeleteRequest instead.")]
        [RequiredRole(RoleEnum.Admin)]
        public async Task<bool> Delete(CompanyHolidayPeriodRequest request)
        {
            return await Delete(new CompanyHolidayPeriodDeleteRequest { Id = request.Id});
        }

        /// <summary>
        /// Removes a single comapny holiday period
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole(RoleEnum.Admin)]
        public async Task<bool> Delete(CompanyHolidayPeriodDeleteRequest request)
        {
            await CheckAccessToSettings();

            var period = await Db.SingleByIdAsync<CompanyHolidayPeriod>(request.Id);
            if (period == null)
                return false;

            await CheckAccessToSettings(period.CompanyId);

            var ret = await Db.DeleteByIdAsync<CompanyHolidayPeriod>(request.Id);
            if (ret == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Gets list of holiday periods for the company. Company ID can optionally be provided to get the holiday periods for another company.  If no company is provided, the current user session company will provide the holiday periods provided.
        ///  StartDate will if provided, only return records WHERE the startdate is LESS than or equal to startdate provided.
        /// EndDate will if provided, only return records WHERE the enddate is GREATER than or equal to endate provided.

        /// </summary>
        /// <returns></returns>
        public async Task<List<CompanyHolidayPeriod>> Get(CompanyHolidayPeriodsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            if (!request.CompanyId.HasValue)
            {
                request.CompanyId = UserSession.CompanyId;
            }

            var qry = Db.From<CompanyHolidayPeriod>();
            if (request.CompanyId.HasValue)
            {
                qry.Where(x => x.CompanyId == request.CompanyId);
            }
            else
            {
                qry.Where(x => x.CompanyId == UserSession.CompanyId);
            }

            if (request.StartDate.HasValue)
            {
                qry.Where(x => x.StartDate <= request.StartDate);
            }

            if (request.EndDate.HasValue)
            {
                qry.Where(x => x.EndDate >= request.EndDate);
            }
            if (request.ExcludeHiddenPeriods)
            {
                qry.Where(x => x.HiddenPeriod == false);
            }
            var ret = await Db.SelectAsync(qry);
            return ret;
        }

        /// <summary>
        /// Gets list of holiday periods for the list of companys.
        /// </summary>
        /// <returns></returns>
        public async Task<List<CompanyHolidayPeriod>> Get(CompanyHolidayPeriodsRequest[] requests)
        {
            var data = new List<CompanyHolidayPeriod>();
            foreach (var req in requests)
            {
                data.AddRange(await Get(req));
            }

            return data;
        }

        /// <summary>
        /// Add an new entry. Patch should be used for modifying an entry. If Start/End date are provided they are normalized to 0 time.  
        /// If no start date is provided, the start date is the day after the latest period of the company ends (or tomorrow if there is none).
        /// If no end date is provided, the period ends one year after the start date, minus one day.
        /// </summary>
        /// <returns></returns>
        [RequiredRole(RoleEnum.Admin)]
        public async Task<CompanyHolidayPeriod> Put(CompanyHolidayPeriodAddRequest request)
        {
            SqlParametersValidator.ValidateDateTime((request.StartDate, nameof(request.StartDate)), (request.EndDate, nameof(request.EndDate)));

            // Validate end date is not before start date
            if (request.StartDate.HasValue && request.EndDate.HasValue)
            {
                if (request.EndDate.Value.Date < request.StartDate.Value.Date)
                {
                    throw new WorkBookServerException("End date cannot be set to before Start date");
                }
            }

            else if (request.StartDate == null && request.EndDate != null)
            {
                throw new WorkBookServerException("End date cannot be provided without a start date");
            }

            // Standardize dates to ignore time zones, because holiday period is not really that accurate with timezone minutae
            if (request.StartDate.HasValue)
            {
                request.StartDate = request.StartDate.Value.Date;
            }
            if (request.EndDate.HasValue)
            {
                request.EndDate = request.EndDate.Value.Date;
            }

            var copyHolidayEntry = await Get(new CompanyHolidayPeriodLatestRequest
            {
                CompanyId = request.CompanyId
            });

            // Default the dates from the latest period
            var startDate = request.StartDate.GetValueOrDefault(copyHolidayEntry == null ? DateTime.UtcNow.Date.AddDays(1) : copyHolidayEntry.EndDate.Date.AddDays(1));
            var endDate = request.EndDate.GetValueOrDefault(startDate.AddYears(1).AddDays(-1));
            var maxId = 0;
            await CreateTransactionAsync(async () =>
            {
                if (request.MarkAsCurrent)
                {
                    var conflicts = await Get(new CompanyHolidayPeriodLatestRequest
                    {
                        CompanyId = request.CompanyId
                    });
                }

                CompanyHolidayPeriod hp = new CompanyHolidayPeriod
                {
                    CompanyId = request.CompanyId,
                    StartDate = startDate,
                    EndDate = endDate,
                    HiddenPeriod = request.MarkAsHidden,
                    ClosedPeriod = request.Locked,
                    Description = request.Description,
                    UserCreated = UserSession.UserId,
                    DateCreated = DateTime.UtcNow,
                    LastUpdatedOn = DateTime.UtcNow,
                    LastUpdatedById = UserSession.UserId
                };
                maxId = (int)(await Db.InsertAsync(hp, selectIdentity: true));
            });
            return await Db.SingleByIdAsync<CompanyHolidayPeriod>(maxId);
        }

        /// <summary>
        /// Patches a data object. The id and the company cannot be changed, and the end date cannot be before the start date.
        /// If UpdateEmployees is set, the holiday periods of the employees are updated as well.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole(RoleEnum.Admin)]
        public async Task<CompanyHolidayPeriod> Patch(CompanyHolidayPeriodPatchRequest request)
        {
            var patch = await this.PatchObject<CompanyHolidayPeriod>(_userSessionProvider, request.Patch);
            // Cant change the id because its the update piece 

            if (patch.Changed(x => x.Id))
            {
                throw new WorkBookServerException("You cannot change the id");
            }

            if (patch.Changed(x => x.CompanyId))
            {
                throw new WorkBookServerException("You cannot change the company");
            }

            // If a date changed, make sure the period is still valid.
            if (patch.Changed(x => x.StartDate) || patch.Changed(x => x.EndDate))
            {
                if (patch.Current.StartDate > patch.Current.EndDate)
                {
                    throw new WorkBookServerException("End date cannot be set to before Start date");
                }
            }


            await CheckAccessToSettings(patch.Original.CompanyId);

            CompanyHolidayPeriod updateItem = null;
            ReuseConnection();
            await CreateTransactionAsync(async () =>
            {
                updateItem = await patch.Execute();


                if (request.UpdateEmployees)
                {
                    using (var proc = Db.SqlProc("EmpHoliPeriodsUpdate", new
                    {
                        UserSession.UserId,
                        patch.Original.Id
                    }))
                    {
                        await proc.ExecuteNonQueryAsync();
                    }
                }
            });

            return updateItem;
        }
        #endregion



        #region HolidayEntry



        /// <summary>
        /// Gets the lastest holiday period for a given company. 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole(RoleEnum.Admin)]
        public async Task<CompanyHolidayPeriod> Get(CompanyHolidayPeriodLatestRequest request)
        {
            await CheckAccessToSettings(request.CompanyId);

            var qry = Db.From<CompanyHolidayPeriod>();
            qry.Where(x => x.CompanyId == request.CompanyId);
            qry.OrderByDescending(x => x.EndDate);
            var ret = await Db.SingleAsync(qry);
            return ret;
        }

        /// <summary>
        /// Gets a single holday by id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HolidayCalendar> Get(HolidayCalendarRequest request)
        {
            return await Db.SingleByIdAsync<HolidayCalendar>(request.Id);
        }

        /// <summary>
        /// Gets a list of company holidays, when using this method either the holiday calendarId or Company ID can be provided. CompnayId will mean we 
        /// need to look up the company to get the holiday calendarId, and then return that HoliCalendarId.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<HolidayCalendar>> Get(HolidayCalendarsRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Gets a list of lists of company holidays, when using this method either the holiday calendarId or Company ID can be provided. CompnayId will mean we 
        /// need to look up the company to get the holiday calendarId, and then return that HoliCalendarId.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<List<HolidayCalendar>>> Get(HolidayCalendarsRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }

            var ret = new List<List<HolidayCalendar>>();
            if (requests.Length == 0)
            {
                return ret;
            }

            var companyIds = new List<int>();
            var holidayCalendarIds = new List<int>();
            foreach (var request in requests)
            {
                if (request.CompanyId.HasValue && !request.HolidayCalendarId.HasValue)
                {
                    if (companyIds.Contains(request.CompanyId.Value))
                    {
                        continue;
                    }

                    companyIds.Add(request.CompanyId.Value);
                }
                else if (request.HolidayCalendarId.HasValue)
                {
                    if(!holidayCalendarIds.Contains(request.HolidayCalendarId.Value))
                    {
                        holidayCalendarIds.Add(request.HolidayCalendarId.Value);
                    }
                }              
            }

            var retHolidayQueryResults = new List<HolidayCalendar>();
            var (queryResults, companyToHoliday) = await getHolidayCalendars(companyIds, holidayCalendarIds);
            retHolidayQueryResults = queryResults;

            foreach (var request in requests)
            {
                if (request.CompanyId.HasValue && !request.HolidayCalendarId.HasValue)
                {
                    ret.Add(retHolidayQueryResults.Where(x => x.HolidayCalendarId == companyToHoliday[request.CompanyId.Value]).ToList());
                }
                else if (request.HolidayCalendarId.HasValue)
                {
                    ret.Add(retHolidayQueryResults.Where(x => x.HolidayCalendarId == request.HolidayCalendarId.Value).ToList());
                }
            }

            return ret;
        }


        /// <summary>
        /// Gets a list of company holidays, when using this method either the holiday calendarId or Company ID can be provided. CompnayId will mean we 
        /// need to look up the company to get the holiday calendarId, and then return that HoliCalendarId.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<HolidayCalendarVisualization>> Get(HolidayCalendarsVisualizationCacheRequest request)
        {

            return (await Get(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Gets a list of lists of company holidays, when using this method either the holiday calendarId or Company ID can be provided. CompnayId will mean we 
        /// need to look up the company to get the holiday calendarId, and then return that HoliCalendarId.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<List<HolidayCalendarVisualization>>> Get(HolidayCalendarsVisualizationCacheRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }

            var ret = new List<List<HolidayCalendarVisualization>>();
            if (requests.Length == 0)
            {
                return ret;
            }
            var companyIds = new List<int>();
            var holidayCalendarIds = new List<int>();
            foreach (var request in requests)
            {

                if (request.CompanyId > 0 && request.HolidayCalendarId <= 0)
                {
                    if (!companyIds.Contains(request.CompanyId))
                    {
                        companyIds.Add(request.CompanyId);
                    }
                }
                else if (request.HolidayCalendarId > 0)
                {
                    if (!holidayCalendarIds.Contains(request.HolidayCalendarId))
                    {
                        holidayCalendarIds.Add(request.HolidayCalendarId);
                    }
                }

            }

            var retHolidayQueryResults = new List<HolidayCalendar>();
            var (queryResults, companyToHoliday) = await getHolidayCalendars(companyIds, holidayCalendarIds);
            retHolidayQueryResults = queryResults;

            foreach (var request in requests)
            {
                if (request.CompanyId > 0 && request.HolidayCalendarId <= 0)
                {
                    ret.Add(retHolidayQueryResults.Where(x => x.HolidayCalendarId == companyToHoliday[request.CompanyId]).ToList().Map(x => new HolidayCalendarVisualization
                    {
                        Id = x.Id,
                        HolidayCalendarId = x.HolidayCalendarId,
                        CompanyId = request.CompanyId,
                        DayOff = x.DayOff,
                        DayOffName = x.DayOffName,
                        DayTypeId = x.DayTypeId
                    }));
                }
                else if (request.HolidayCalendarId >= 0)
                {
                    ret.Add(retHolidayQueryResults.Where(x => x.HolidayCalendarId == request.HolidayCalendarId).ToList().Map(x => new HolidayCalendarVisualization
                    {
                        Id = x.Id,
                        HolidayCalendarId = x.HolidayCalendarId,
                        DayOff = x.DayOff,
                        DayOffName = x.DayOffName,
                        DayTypeId = x.DayTypeId
                    }));
                }
            }


            return ret;
        }


        private async Task<(List<HolidayCalendar> results, Dictionary<int, int> companyToHoliday)> getHolidayCalendars(List<int> companyIds, List<int> holidayCalendarIds)
        {
            var companyToHoliday = new Dictionary<int, int>();
            if (companyIds.Count > 0)
            {
                var companyIdsSql = Db.From<Company>();
                companyIdsSql.WBIn(x => x.Id, companyIds);
                var companies = await Db.WBSelectAsync(companyIdsSql);

                if (companies.Count != companyIds.Count)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CompaniesDoNotExist), MessageEnum.CompaniesDoNotExist);
                }

                foreach (var r in companies)
                {
                    companyToHoliday.Add(r.Id, r.HolidayCalendarId);
                    if (!holidayCalendarIds.Contains(r.HolidayCalendarId))
                    {
                        holidayCalendarIds.Add(r.HolidayCalendarId);
                    }
                }
            }


            var query = Db.From<HolidayCalendar>();
            query.WBIn(x => x.HolidayCalendarId, holidayCalendarIds);
            var queryResults = await Db.WBSelectAsync(query);
            return (queryResults, companyToHoliday);
        }


        #endregion


        #region Single Day Entries

        [RequiredRole(RoleEnum.Admin)]
        public async Task<bool> Delete(HolidayCalendarDeleteRequest request)
        {
            ReuseConnection();
            await CreateTransactionAsync(async () =>
            {
                await CheckAccessToSettings();
                var holiday = await Db.SingleByIdAsync<HolidayCalendar>(request.Id);
                if (holiday == null)
                {
                    throw new WorkBookServerException("Wrong holiday id");
                }

                await Db.DeleteByIdAsync<HolidayCalendar>(request.Id);

                // update schedules belonging this calendar
                await ResolveAsync(new HolidayCalendarHeaderRecalculateRequest { Id = holiday.HolidayCalendarId, StartDate = holiday.DayOff, EndDate = holiday.DayOff });
            });
            return true;
        }

        #endregion
    }
}
