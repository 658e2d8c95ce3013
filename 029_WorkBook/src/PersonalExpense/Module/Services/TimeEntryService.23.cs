/*
 * Registers absences, either for one employee or for several by calling the single-employee
 * handler once for each employee. The single handler checks access, that the employee is active,
 * the absence code and the dates. It then adjusts Hours by scope type, rejects closed or unknown
 * holiday periods and counts the chargeable days. For holiday codes it may also check the
 * remaining balance and split the request across periods. The multi handler first filters
 * employees against the caller's hierarchy access, groups the employees it skips by message key
 * and joins those groups into one message on the returned AbsenceRequestReturn.
 */
#pragma warning disable CS0168

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.PersonalExpense.Module.Services;

[Authenticate]
[RequiredPermission(
    RequiredPermissionEnum.TimeEntryUse,
    RequiredPermissionEnum.TimeEntryUseSelfService,
    RequiredPermissionEnum.AbsenceUse,
    RequiredPermissionEnum.AbsenceUseSelfService)]
public partial class TimeEntryService : WorkBookService
{
    /// <summary>
    /// Validates one employee's absence request, derives Hours from the scope type, counts the
    /// chargeable days and builds the period requests; a zero day count ends early with a message
    /// instead of an error.
    /// </summary>
    public async Task<AbsenceRequestReturn> Post(InsertAbsenceRequest mainRequest)
    {
        #region Validation

        // The returned response is discarded; the call is made only for the check that the
        // resolved service performs on ResourceId.
        await ResolveAsync<GenericBoolResponse>(
            new ResourceAccessCheckRequest
            {
                ResourceId = mainRequest.ResourceId
            });

        // ResourceId is used as the key for both Employee and Resource, so both rows must exist
        // and both must be active.
        var employee = await Db.SingleByIdAsync<Employee>(mainRequest.ResourceId);
        var resource = await Db.SingleByIdAsync<Resource>(mainRequest.ResourceId);
        if (employee == null || resource == null || !employee.Active || !resource.Active)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.NoActiveResourceFound), MessageEnum.NoActiveResourceFound);
        }

        var absenceCode = await ResolveAsync<AbsenceCode>(new AbsenceCodeRequest { Id = mainRequest.AbsenceCodeId });
        if (absenceCode == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.TimeCodeNotFound), MessageEnum.TimeCodeNotFound);
        }

        if (absenceCode.Blocked)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeBlocked), MessageEnum.AbsenceCodeBlocked);
        }

        // Both dates are validated together before they are used in any query below.
        SqlParametersValidator.ValidateDateTime((mainRequest.FromDate, nameof(mainRequest.FromDate)), (mainRequest.ToDate, nameof(mainRequest.ToDate)));

        #endregion

        // Collects the requests built by SplitIntoPeriodes and insertAbsenceRequests for this
        // absence.
        var periodes = new List<InsertAbsenceRequest>();

        await employeeAccessCheck(mainRequest.ResourceId);

        // Day and Period scopes clear Hours so the absence is counted in whole units; only Minutes
        // derives an hour value.
        Capacity capacity;
        // Get the normal capacity if the caluclation is hour based
        switch ((CapacitiesScopeTypeEnum)mainRequest.ScopeType)
        {
            // Day based
            case CapacitiesScopeTypeEnum.Day:
                mainRequest.Hours = null;
                break;

            // Period based
            case CapacitiesScopeTypeEnum.Period:
                mainRequest.Hours = null;
                break;

            // Minutes based
            case CapacitiesScopeTypeEnum.Minutes:
                // Only the capacity row for FromDate is read; if there is none, Hours keeps
                // whatever value the client sent.
                capacity = await Db.SingleAsync<Capacity>(x => x.ResourceId == mainRequest.ResourceId && x.DayDate == mainRequest.FromDate);

                if (capacity != null)
                {
                    // Half of that day's normal plus holiday hours, e.g. 7.5 normal and 0 holiday
                    // gives 3.75 hours.
                    mainRequest.Hours = (capacity.HoursNormal + capacity.HoursHoliday) / 2;
                }
                break;
        }

        // Check for closed holidaly period
        var info = await ResolveAsync<List<HolidayInfoVirtualization>>(new HolidayPeriodInfoRequest
        {
            EmployeeIds = new List<int> { mainRequest.ResourceId },
            DateForCalculation = mainRequest.ToDate ?? mainRequest.FromDate,
            OnlyOpenPeriods = false
        });
        // DateForCalculation falls back to FromDate for single-day requests, and only periods that
        // contain FromDate are tested for being closed.
        if (info.Where(x => x.StartDate <= mainRequest.FromDate && x.EndDate >= mainRequest.FromDate).Any(x => x.Closed))
        {
            throw MessageException(MessageEnum.PeriodIsClosed);
        }

        // The requested HolidayPeriodId must be among the periods returned above, or the request
        // is rejected.
        var holidayPeriodInfo = info.FirstOrDefault(x => x.HolidayPeriodId == mainRequest.HolidayPeriodId);
        if (holidayPeriodInfo == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayPeriodNotFound), MessageEnum.HolidayPeriodNotFound);
        }

        var rtn = new AbsenceRequestReturn();

        var days = await ResolveAsync<decimal>(
            new EmployeeHolidayCountRequest
            {
                EmployeeId = mainRequest.ResourceId,
                StartDate = mainRequest.FromDate,
                EndDate = mainRequest.ToDate,
                Hours = mainRequest.Hours
            });

        // When the range holds no countable days, the method returns a message only and adds no
        // requests.
        if (days == decimal.Zero)
        {
            rtn.Message = GetMessage(MessageEnum.PeriodContainsNoCountableDays);
            return rtn;
        }

        // Check for available holidays if absence list is of type hollidays only
        if (absenceCode.DayTypeId == (int)DayTypeEnum.Holiday)
        {
            // Check for available days
            if (GetSystemVariable<bool>(SystemVariableEnum.AbsenceCheckRemaningHolidays))
            {
                // Runs only when the system variable enables the check; the balance is taken at
                // ToDate, or at FromDate when ToDate is empty.
                var remaining = await ResolveAsync<decimal>(
                    new RemaningHolidaysRequest
                    {
                        EmployeeId = mainRequest.ResourceId,
                        Date = mainRequest.ToDate ?? mainRequest.FromDate
                    });

                // Example: 5 requested days against 3.5 remaining throws, and both numbers are
                // formatted with two decimals in the message.
                if (days > remaining)
                {
                    throw new WorkBookMessageException(GetMessage(
                        MessageEnum.DoNotHaveEnougthHolidayDays,
                        days.ToString("N2"),
                        holidayPeriodInfo.HolidayDescription,
                        remaining.ToString("N2"),
                        ""),
                        MessageEnum.DoNotHaveEnougthHolidayDays);    
                }
            }
                
            // Need to be splitted
            days = await SplitIntoPeriodes(mainRequest, days, periodes, holidayPeriodInfo);
        }

        // Add first request
        if (days > 0)
        {
            // For holiday codes, days now holds what SplitIntoPeriodes returned; for other codes
            // it is still the full count. The main request itself is expanded only when that value
            // is above zero.
            periodes.AddRange(await insertAbsenceRequests(mainRequest));
        }

        var approverResourceIds = new HashSet<int>();

        ReuseConnection();
        await CreateTransactionAsync(async () =>
        {
            #region Inserts

            #endregion
        }); // End Transaction

        // Names of all approvers found are joined with commas into a single message telling the
        // user who must process the request.
        if (approverResourceIds.Any())
        {
            var approvers = await Db.SelectByIdsAsync<Resource>(approverResourceIds);

            var info2 = GetMessage(MessageEnum.AuthorizerNeedToProcess,
                string.Join(", ", approvers.Select(x => x.Name)));

            rtn.Message = info2;
        }

        return rtn;
    }

    /// <summary>
    /// Inserts the absence for more than one employee
    /// </summary>
    public async Task<AbsenceRequestReturn> Post(InsertAbsenceMultiResourceRequest request)
    {
        #region Check Access

        // Stays empty when the hierarchy response is null, which makes the access check below
        // reject the whole request.
        var checkList = new List<int>();
        var resp = await ResolveAsync<GenericResponse<List<HierarchyVirtualizationPathAndTreshold>>>(new DTOHierarchyFilteredAccessRequest());
        if (resp != null)
        {
            checkList = resp.Result.Select(x => x.ResourceId).ToList();
        }

        if (!checkList.Any())
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceAccessCheckFailed), MessageEnum.AbsenceAccessCheckFailed);
        }

        #endregion

        #region Validation 
        // The ids are validated before the lookup; ids with no matching employee simply drop out,
        // and only an entirely empty result is an error.
        var employees = await Db.SelectByIdsAsync<Employee>(SqlParametersValidator.ValidateSqlInIntList(request.EmployeeIds, nameof(request.EmployeeIds)));
        if (!employees.Any())
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.NoResourcesFound), MessageEnum.NoResourcesFound);
        }

        // Make sure all employees are active
        if (employees.Any(x => !x.Active))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.TimeCodeNotFound), MessageEnum.TimeCodeNotFound);
        }

        // Check for not authorized
        var employeesOutSideIds = employees.Where(x => !checkList.Contains(x.Id)).Select(x => x.Name).ToList();
        // The exception text is the comma-joined names of employees outside the caller's hierarchy
        // access.
        if (employeesOutSideIds.Any())
        {
            throw new WorkBookMessageException(string.Join(", ", employeesOutSideIds), MessageEnum.TimeCodeNotFound);
        }

        SqlParametersValidator.ValidateDateTime((request.FromDate, nameof(request.FromDate)), (request.ToDate, nameof(request.ToDate)));

        var rtn = new AbsenceRequestReturn();
        var absenceCode = await ResolveAsync<AbsenceCode>(
            new AbsenceCodeRequest
            {
                Id = request.AbsenceCodeId
            });
        if (absenceCode == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.TimeCodeNotFound), MessageEnum.TimeCodeNotFound);
        }

        // Climate support
        if (absenceCode.Blocked && GetSystemVariable<bool>(SystemVariableEnum.EnableClimateSupport))
        {
            // Here a blocked code is rejected only when climate support is enabled; otherwise the
            // per-employee Post below still rejects it.
            throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeBlocked), MessageEnum.AbsenceCodeBlocked);
        }

        // Maps each message key to the ids of employees skipped for that reason; each list is
        // created on first use.
        var periodes = new Dictionary<MessageEnum, List<int>>();

        // One query loads capacities for every selected employee over the whole range, so the loop
        // does not query per employee.
        var allCapacities = await Db.SelectAsync<Capacity>(x =>
            x.DayDate >= request.FromDate &&
            x.DayDate <= (request.ToDate ?? request.FromDate) &&
            employees.Select(y => y.Id).Contains(x.ResourceId));

        // Vacations for all employees are loaded once and filtered per employee inside the loop.
        var allVacations = await ResolveAsync<List<ResourceVacation>>(
            new VacationsCoolOffPeriodRequest()
            {
                StartDate = request.FromDate,
                EndDate = request.ToDate ?? null,
                ResourceIds = employees.Select(x => x.Id).ToList(),
                IsAlreadyActivated = true
            });

        #endregion

        // Add first request
        foreach (var employee in employees)
        {
            // These skip checks apply only to holiday codes that are not counted in time units.
            if (absenceCode.DayTypeId == (int)DayTypeEnum.Holiday && !absenceCode.DaytypeIsTimeUnit)
            {
                // Any capacity row in the range whose DayOfWeek is above Friday puts the employee
                // in the weekend group, and the employee is skipped.
                if (allCapacities.FirstOrDefault(x => x.ResourceId == employee.Id && x.DayDate.DayOfWeek > DayOfWeek.Friday &&
                x.DayDate >= request.FromDate &&
                x.DayDate <= (request.ToDate ?? request.FromDate)) != null)
                {
                    if (!periodes.ContainsKey(MessageEnum.AbsenceMultiResourceCalcIgnoreWeekend))
                    {
                        periodes.Add(MessageEnum.AbsenceMultiResourceCalcIgnoreWeekend, new List<int>());
                    }

                    periodes[MessageEnum.AbsenceMultiResourceCalcIgnoreWeekend].Add(employee.Id);

                    continue;
                }
                                                
                var vacations = allVacations.Where(x => x.ResourceId == employee.Id).ToList();
                if (vacations.Any())
                {
                    // A single processed vacation is enough to skip the employee under
                    // AbsenceMultiResource.
                    if (vacations.FirstOrDefault(x => x.Processed) != null)
                    {
                        if (!periodes.ContainsKey(MessageEnum.AbsenceMultiResource))
                        {
                            periodes.Add(MessageEnum.AbsenceMultiResource, new List<int>());
                        }
                        
                        periodes[MessageEnum.AbsenceMultiResource].Add(employee.Id);

                        continue;
                    }
                        
                    // Only unprocessed vacation days are summed, e.g. 2 and 1.5 give 3.5; any
                    // positive sum skips the employee under DoNotHaveEnougthHolidayDays.
                    var days = vacations.Where(x => x.Processed == false).Sum(x => x.Days);
                    if (days > 0)
                    {
                        var periodId = vacations?.FirstOrDefault()?.ResourcehvpeId;
                        var period = await Db.SingleByIdAsync<ResourceHolidayPeriode>(periodId);

                        if (!periodes.ContainsKey(MessageEnum.DoNotHaveEnougthHolidayDays))
                        {
                            periodes.Add(MessageEnum.DoNotHaveEnougthHolidayDays, new List<int>());
                        }

                        periodes[MessageEnum.DoNotHaveEnougthHolidayDays].Add(employee.Id);

                        continue;
                    }
                }
            }

            // Holiday codes counted in time units are rejected here, so employees earlier in the
            // loop may already have been posted when this throws.
            if (absenceCode.DayTypeId == (int)DayTypeEnum.Holiday && absenceCode.DaytypeIsTimeUnit)
            {
                throw new NotSupportedException();
            }

            // Each remaining employee gets its own single-employee Post with the shared request
            // fields, and the resulting request numbers are appended to rtn. An exception there
            // stops the loop.
            rtn.AddRange((IEnumerable<AbsenceRequestReturn>)(await Post(new InsertAbsenceRequest
            {
                FromDate = request.FromDate,
                ToDate = request.ToDate,
                ResourceId = employee.Id,
                Hours = request.Hours,
                AllowOverlaps = request.AllowOverlaps,
                AbsenceCodeId = request.AbsenceCodeId,
                UserText = request.UserText,
                RegistrationStatusId = request.RegistrationStatusId,
                SaveAbsenceToCalendar = request.SaveAbsenceToCalendar,
                Source = request.Source,
                AddAdvertisement = request.AddAdvertisement
            })).AbsenceRequestNos);
        }

        // Set message
        if (periodes.Any())
        {
            // Builds one line per message key, passing the names of that key's employees in
            // alphabetical order as the message arguments.
            string info = "";
            foreach (var errors in periodes)
            {
                switch (errors.Key)
                {
                    case MessageEnum.OnlyVacation:
                    case MessageEnum.AbsenceMultiResource:
                        info += $"{GetMessage(errors.Key,
                            employees.Where(x => errors.Value.Contains(x.Id)).Select(x => x.Name).OrderBy(x => x).ToArray())}{Environment.NewLine}";
                        break;

                    default:
                        info += $"{GetMessage(errors.Key,
                            employees.Where(x => errors.Value.Contains(x.Id)).Select(x => x.Name).OrderBy(x => x).ToArray())}{Environment.NewLine}";
                        break;
                }
            }

            // Replaces any message set earlier with the combined lines for all skipped groups.
            rtn.Message = info;
        }

        return rtn;
    }
}
