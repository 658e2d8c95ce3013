/*
 * Checks time-registration requests against open finance periods, reads quick time-entry and
 * capacity data, edits existing time registrations and routes quick time inserts into
 * QuickInsertTimeInternal. The period check turns each requested date, or the employee's week
 * containing it, into a range. It then loads every finance period that allows registration and
 * overlaps the combined range, and reports each item that no period covers. Patch runs its guards
 * in order: the record must exist, belong to the session user, fall in an open period and stay
 * under the hour threshold. Only after all of these pass does it write and re-read the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using FennoRel.PersonalExpense.BusinessModel.Extensions;
using FennoRel.PersonalExpense.Logic;
using FennoRel.RestEngine;
using FennoRel.Shared.Base.Extension;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Base.Entity;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Enums;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Labour;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.TimeOff;
using FennoRel.Shared.ServiceModel.DTO.Global;
using FennoRel.Shared.ServiceModel.DTO.GlobalValidation;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.Enums;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.Expense;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using FennoRel.Shared.ServiceModel.DTO.ProjectPlanning;
using FennoRel.Shared.ServiceModel.DTO.ProjectPlanning.Enums;
using FennoRel.Shared.ServiceModel.DTO.ProjectPlanning.Fixed;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.Expense;
using FennoRel.Shared.ServiceModel.Requests.PersonalExpense.UploadedFile;
using FennoRel.Shared.ServiceModel.Responses.Global;
using ServiceStack;

namespace FennoRel.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : FennoRelService
    {
        /// <summary>
        /// Returns one DateUnAvailable entry per failing check, keyed by the check's Element, so an
        /// empty result means every check passed.
        /// </summary>
        private async Task<List<TimeEntryAllowedDetailsVisualization>> timeEntryPeriodCheck(List<TimeEntryAllowedFinanceVisualization> checks, MessageEnum errorMessage)
        {
            var ret = new List<TimeEntryAllowedDetailsVisualization>();
            // With no checks there is nothing to bound the date range, so the method returns
            // before any query or remote call.
            if (checks.Count == 0) return ret;

            // The base query keeps only periods open for time registration; company and date
            // filters are added to it further down.
            var existEq = Db
            .From<Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears.FinancePeriod>()
            .Where(x => x.AllowTimeRegistration == true);

            var companyIds = new HashSet<int>();

            // Checks without a company add nothing here, and if none has one no company filter is
            // applied at all.
            checks.ForEach(x =>
            {
                if (x.CompanyId.HasValue)
                {
                    companyIds.Add(x.CompanyId.Value);
                }
            });

            if (companyIds.Any())
            {
                existEq.WBIn(x => x.CompanyId, companyIds);
            }

            Dictionary<int, List<FirstDayOfWeekVisualization>> dic_firstDays = new Dictionary<int, List<FirstDayOfWeekVisualization>>();

            // Week checks need the employee's first weekday resolved remotely, while plain date
            // checks can use their date directly, so the two kinds are split before the lookup.
            List<TimeEntryAllowedFinanceVisualization> checkWeeks = new List<TimeEntryAllowedFinanceVisualization>();
            List<TimeEntryAllowedFinanceVisualization> notWeekChecks = new List<TimeEntryAllowedFinanceVisualization>();

            for (int i = 0; i < checks.Count; i++)
            {
                if (checks[i].CheckWeek){
                    checkWeeks.Add(checks[i]);
                }
                else
                {
                    notWeekChecks.Add(checks[i]);
                }
            }

            DateTime? earliestDate = null;
            DateTime? latestDate = null;

            if (checkWeeks.Any())
            {
                // One request per week check is sent as a single batch, and the results are
                // grouped by ResourceId for the matching step below.
                var reqs = new Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeSheetFirstDayOfWeekVisualizationRequest[checkWeeks.Count];

                for (int i = 0; i < checkWeeks.Count; i++)
                {
                    reqs[i] = new Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeSheetFirstDayOfWeekVisualizationRequest()
                    {
                        EmployeeId = checkWeeks[i].EmployeeId,
                        Date = checkWeeks[i].Date
                    };
                }
                var firstDays = await ResolveAsync<List<FirstDayOfWeekVisualization>>(reqs, "GET");
                for (int i = 0; i < firstDays.Count; i++)
                {
                    if (!dic_firstDays.ContainsKey(firstDays[i].ResourceId))
                    {
                        dic_firstDays[firstDays[i].ResourceId] = new List<FirstDayOfWeekVisualization>();
                    }

                    dic_firstDays[firstDays[i].ResourceId].Add(firstDays[i]);

                    // Each resolved week spans its first day plus six days, and the overall
                    // earliest and latest dates bound the period query. For example, a week
                    // starting on a Monday widens the range to the following Sunday.
                    DateTime start = firstDays[i].Date;
                    if (!earliestDate.HasValue || start < earliestDate)
                    {
                        earliestDate = start;
                    }

                    start = start.AddDays(6);
                    if (!latestDate.HasValue || start > latestDate)
                    {
                        latestDate = start;
                    }
                }
            }

            if (notWeekChecks.Any())
            {
                for (int i = 0; i < notWeekChecks.Count; i++)
                {
                    var date = notWeekChecks[i].Date;

                    if (!earliestDate.HasValue || date < earliestDate)
                    {
                        earliestDate = date;
                    }

                    // Plain dates also extend the query range by six days, although the matching
                    // step later tests only the date itself.
                    date = date.AddDays(6);
                    if (!latestDate.HasValue || date > latestDate)
                    {
                        latestDate = date;
                    }
                }
            }

            // Only periods overlapping the combined range are loaded, and only the columns the
            // matching step reads are selected.
            existEq.Where(x => x.StartDate <= latestDate && x.EndDate >= earliestDate);
            existEq.Select(x => new
            {
                x.Id,
                x.StartDate,
                x.EndDate,
                x.CompanyId
            });

            var existsPeriods = (await Db.WBSelectAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears.FinancePeriod>(existEq));
            // The error text is looked up once and shared by every failing check.
            var msg = GetMessage(errorMessage);

            for (int i = 0; i < checks.Count; i++)
            {
                bool exist = false;
                if (checks[i].CheckWeek)
                {
                    // A resolved week is found by employee and by the original requested date. If
                    // the batch returned nothing for it, the check fails with its own explanatory
                    // text and skips the period test.
                    var firstDay = dic_firstDays.ContainsKey(checks[i].EmployeeId) ? dic_firstDays[checks[i].EmployeeId].FirstOrDefault(x => x.OriginalDate == checks[i].Date) : null;
                    if (firstDay == null)
                    {
                        ret.Add(new TimeEntryAllowedDetailsVisualization()
                        {
                            Element = checks[i].Element,
                            Type = Shared.Constants.TimeCheckResponseType.DateUnAvailable,
                            Details = "Could not get day of week for employee " + checks[i].EmployeeId
                        });

                        continue;
                    }

                    var startWeek = firstDay.Date;
                    var endWeek = startWeek.AddDays(6);

                    // A week counts as open if an open period contains either its first or its
                    // last day. For example, a period that ends mid-week still covers a week that
                    // starts inside it. A check without a company accepts a period of any company.
                    exist = existsPeriods.Exists(x => x.StartDate <= startWeek && x.EndDate >= startWeek && (!checks[i].CompanyId.HasValue || x.CompanyId == checks[i].CompanyId)) ||
                            existsPeriods.Exists(x => x.StartDate <= endWeek && x.EndDate >= endWeek && (!checks[i].CompanyId.HasValue || x.CompanyId == checks[i].CompanyId));
                }
                else
                {
                    // The time of day is dropped so that a period ending at midnight on that day
                    // still matches.
                    var date = checks[i].Date.Date;
                    exist = existsPeriods.Exists(x => x.StartDate <= date && x.EndDate >= date && (!checks[i].CompanyId.HasValue || x.CompanyId == checks[i].CompanyId));
                }

                if (!exist)
                {
                    ret.Add(new TimeEntryAllowedDetailsVisualization()
                    {
                        Element = checks[i].Element,
                        Type = Shared.Constants.TimeCheckResponseType.DateUnAvailable,
                        Details = msg,
                        MessageId = errorMessage
                    });
                }
            }

            return ret;
        }

        /// <summary>
        /// Each optional filter narrows the query. With no resource given, only the session user's
        /// entries are returned.
        /// </summary>
        public async Task<List<QuickTimeEntryInformationDTO>> Get(Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryDetailsRequest request)
        {
            var existEq = Db.From<QuickTimeEntryInformationDTO>();

            if (request.JobId.HasValue)
            {
                existEq = existEq.Where(x => x.JobId == request.JobId);
            }

            if (request.TaskId.HasValue)
            {
                existEq = existEq.Where(x => x.TaskId == request.TaskId);
            }

            if (request.ResourceId.HasValue)
            {
                existEq = existEq.Where(x => x.ResourceId == request.ResourceId);
            }
            else 
            {
                existEq = existEq.Where(x => x.ResourceId == UserSession.UserId);
            }

            var items = await Db.SelectAsync(existEq);

            // A separate scalar query per item fills in the progress status from the task-resource
            // row of that task and resource.
            foreach (var item in items)
            {
                var taskProgress = item;

                var data = await Db.SqlScalarAsync<int>("SELECT ProgressStatusId FROM TaskRes WHERE TaskId = @taskId AND ResId = @resId", new { taskId = item.TaskId, resId = item.ResourceId });
                taskProgress.ProgressStatusId = data;
            }

            return items;
        }

        public async Task<List<CapacityDaySummaryDTO>> Get(Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.CapacityDaySummaryRequest request)
        {
            var existEq = Db.From<CapacityDaySummaryDTO>();

            // Missing bounds default to a window from two months before today to one month after
            // it, both ends inclusive, for the given resource or else the session user.
            existEq.Where(x => x.ResourceId == (request.ResourceId ?? UserSession.UserId));
            var startDate = request.StartDate ?? (DateTime.Now.Date.AddMonths(-2));
            existEq.Where(x => x.DayDate >= startDate);
            var endDate = request.EndDate ?? (DateTime.Now.Date.AddMonths(1));
            existEq.Where(x => x.DayDate <= endDate);

            return await Db.SelectAsync(existEq);
        }

        /// <summary>
        /// Put goes through Post, so both verbs share the same insert logic and checks.
        /// </summary>
        public async Task<TimeEntryVisualization> Put(Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.QuickInsertTimeRequest request)
        {
            return await Post(request);
        }

        public async Task<TimeRegDTO> Patch(Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryPatchRequest request)
        {
            var entity = await Db.SingleAsync(Db.From<TimeRegDTO>().Where(x => x.Id == request.Id));

            if (entity == null)
            {
                throw new Shared.ServiceModel.Exceptions.FennoRelServerException(MessageEnum.WB_ITEM_NOT_FOUND);
            }

            // Only the owner of the registration may patch it.
            if (entity.ResourceId != base.UserSession.UserId)
            {
                throw new Shared.ServiceModel.Exceptions.FennoRelServerException(MessageEnum.WB_NO_PERMISSION);
            }

            // The registration is editable only if the finance period of its company that contains
            // its start date allows registration. A missing period yields null, which is treated
            // as closed.
            bool editable = await Db.ScalarAsync<Boolean?>(@"
                    SELECT P.AllowTimeRegistration
                    FROM FinancePeriod AS P
                    JOIN Company AS C ON C.Id = P.CompanyId 
                    JOIN TimeReg AS TR ON TR.CompanyId = P.CompanyId
                    WHERE TR.StartDate BETWEEN P.StartDate AND P.EndDate AND TR.Id = @Id",
                new { request.Id }) ?? false;

            if (!editable)
            {
                throw new Shared.ServiceModel.Exceptions.FennoRelServerException(MessageEnum.WB_TIME_REGISTRATION_CLOSED);
            }

            if (request.Hours.HasValue)
            {
                // The user's daily-hours setting sets the limit, falling back to 24 when the
                // setting is absent or not an integer.
                var setting =
                    (await Db.SelectAsync<Shared.ServiceModel.DTO.Settings.Setting>(
                         x => x.SettingType == SettingType.UserDayHours && x.UserOrGroupId == UserSession.UserId))
                    .FirstOrDefault()?.Value;

                var maxHours = 24;
                if (setting != null)
                {
                    if (!Int32.TryParse(setting, out maxHours))
                    {
                        maxHours = 24;
                    }
                }

                // The threshold never drops below 24. For example, a setting of 8 still gives 24,
                // while a setting of 30 rejects 30 hours but accepts 29.5.
                var hourThreshold = maxHours > 24 ? maxHours : 24;

                if (request.Hours >= hourThreshold)
                {
                    // An over-limit value returns null without saving, leaving the stored record
                    // unchanged.
                    return null;
                }
            }
            
            // Both descriptions are copied unconditionally, so an omitted one replaces the stored
            // text. The fields below keep their stored value when the request leaves them empty.
            entity.Description = request.Description;
            entity.InternalDescription = request.InternalDescription;
            entity.HoursWorked = request.Hours ?? entity.HoursWorked;
            entity.TariffId = request.TariffId ?? entity.TariffId;
            entity.Billable = request.Billable ?? entity.Billable;

            if (request.StartTime.HasValue)
            {
                // The day comes from the existing start time, or else from the start date. Only
                // the hour and minute are taken from the request, and seconds are set to zero.
                var startTime = entity.StartTime ?? entity.StartDate.Date;
                entity.StartTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, request.StartTime.Value.Hours, request.StartTime.Value.Minutes, 0);
            }

            await Db.UpdateAsync(entity);

            // The record is read again after the update, so the caller receives the stored state.
            var returner = await Db.SingleAsync<TimeRegDTO>(x => x.Id == request.Id);
            return returner;
        }

        public async Task<TimeEntryVisualization> Post(Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.QuickInsertTimeRequest request)
        {
            return await QuickInsertTimeInternal(request, request.SkipCostingCodeCheck);
        }

        public async Task<TimeEntryVisualization> Post(Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.QuickInsertTimeInternalRequest request)
        {
            // This route is limited to in-process calls. It copies its fields into the public
            // request shape and treats a missing SkipCostingCodeCheck as false.
            if (!Request.IsInProcessRequest()) throw new Shared.ServiceModel.Exceptions.FennoRelServerException("This request can only be called internally");

            return await QuickInsertTimeInternal(new Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.QuickInsertTimeRequest()
            {
                ResourceId = request.ResourceId,
                TaskId = request.TaskId,
                JobId = request.JobId,
                ActivityId = request.ActivityId,
                Hours = request.Hours,
                Description = request.Description,
                InternalDescription = request.InternalDescription,
                ProgressStatusId = request.ProgressStatusId,
                Date = request.Date,
                Billable = request.Billable,
                TariffId = request.TariffId,
                Timer = request.Timer,
                CheckWeek = request.CheckWeek
            }, request.SkipCostingCodeCheck.GetValueOrDefault());
        }
    }
}
