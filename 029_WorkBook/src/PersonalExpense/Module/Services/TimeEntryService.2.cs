/*
 * Records an absence for one employee, either as an absence request that goes through approval or
 * as a direct absence entry made by a stored procedure. The Post handler first checks the
 * employee, the absence code and the dates, and sets the hours from the scope type. It then checks
 * the holiday periods and the holiday balance, and builds a list of requests, one per period. All
 * of these requests are checked and written inside a single transaction. Approvers found along the
 * way are gathered in a set and named in the message that is returned once the transaction is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Requests.ResourceScheduling; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Utility; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.DTO.PersonalExpense.Absence; (namespace held by no part)
using WorkBook.PersonalExpense.Module.Services;
// using WorkBook.PersonalExpense.Module.Services.Redmine; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.History; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.LockManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.VatCode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Warnings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Law; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.ActivityScheduling; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.Insert; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.List; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.Missing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.Update; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Expression; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;
// using static WorkBook.PersonalExpense.Module.Services.AbsenceService.AbsenceRequestsValidations; (a type held by no part)
// using static WorkBook.PersonalExpense.Module.Services.Redmine.ActivityHelper; (namespace held by no part)
// using static WorkBook.PersonalExpense.Module.Services.TimeEntryService.TimeEntryDistributionHelper; (a type held by no part)
using static WorkBook.RestEngine.WorkBookService;


namespace WorkBook.PersonalExpense.Module.Services;

public partial class TimeEntryService : WorkBookService
{
    /// <summary>
    /// Returns an AbsenceRequestReturn whose Message explains an early stop or names the approvers,
    /// and whose Accepted flag is set only when an approval request was inserted. It calls itself
    /// again for any part of a range that runs past the end of a company holiday period.
    /// </summary>
    public async Task<AbsenceRequestReturn> Post(InsertAbsenceRequest mainRequest)
    {
        //Resource and required permission resource validation
        await ResolveAsync<GenericBoolResponse>(new ResourceAccessCheckRequest { ResourceId = mainRequest.ResourceId });

        //Required permission check is need to be here for check required anomally resource permission
        var employee = await Db.SingleByIdAsync<Employee>(mainRequest.ResourceId);
        // The same id is looked up as both Employee and Resource, and both records must exist and
        // be active before anything else is checked.
        var resource = await Db.SingleByIdAsync<Resource>(mainRequest.ResourceId);
        if (employee is null || resource is null || !employee.Active || !resource.Active) throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeHaveToBeActive), MessageEnum.EmployeeHaveToBeActive);

        // A null code and a blocked code are rejected with different messages, so they stay as two
        // separate checks.
        var absenceCode = await ResolveAsync<AbsenceCode>(new AbsenceCodeRequest { Id = mainRequest.AbsenceCodeId });
        if (absenceCode is null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeCouldNotFound), MessageEnum.AbsenceCodeCouldNotFound);

        if (absenceCode.Blocked) throw new WorkBookMessageException(GetMessage(MessageEnum.YouHaveNoPermissionToUseThisCodeContactYourAdministrator), MessageEnum.YouHaveNoPermissionToUseThisCodeContactYourAdministrator);

        // Both dates are checked for SQL use before any of the queries below filter on them.
        SqlParametersValidator.ValidateDateTime(
            (mainRequest.FromDate, nameof(mainRequest.FromDate)),
            (mainRequest.ToDate, nameof(mainRequest.ToDate))
        );

        // Holds every request that will be checked and written inside the transaction. It is
        // filled from SplitIntoPeriodes and insertAbsenceRequests.
        var periodes = new List<InsertAbsenceRequest>();
        await employeeAccessCheck(mainRequest.ResourceId);
        //switch day type conditions
        switch (mainRequest.ScopeType)
        {
            // Whole-day scopes clear Hours, so the entry is treated as a day or a date range and
            // not as a number of hours.
            case (int)InsertAbsenceScopeEnum.Daily:
            case (int)InsertAbsenceScopeEnum.TimeInterval:
                mainRequest.Hours = null;
                break;

            // A partial day becomes half of that day's normal plus holiday capacity; for example,
            // 7.5 normal and 0 holiday gives 3.75 hours. If there is no capacity row for FromDate,
            // Hours stays as the caller sent it.
            case (int)InsertAbsenceScopeEnum.Partial:
                var capacity = await Db.SingleAsync<Capacity>(x => x.ResourceId == mainRequest.ResourceId && x.DayDate == mainRequest.FromDate);
                if (capacity is not null)
                {
                    mainRequest.Hours = (capacity.HoursNormal + capacity.HoursHoliday) / 2;
                }
                break;

            case (int)InsertAbsenceScopeEnum.TimeApproximately:
                // already send hours
                break;
        }


        //Holiday balance check
        var periodInfoRequest = new HolidayPeriodInfoRequest
        {
            EmployeeIds = [mainRequest.ResourceId],
            DateForCalculation = mainRequest.ToDate ?? mainRequest.FromDate,
            OnlyOpenPeriods = false
        };
        // OnlyOpenPeriods is false so that closed periods are returned too, which the
        // closed-period check below needs.
        var holidayPeriodInfos = await ResolveAsync<List<HolidayInfoVirtualization>>(periodInfoRequest);

        // Only periods that contain the end date (FromDate when ToDate is null) can match. The
        // first clause always holds once the last one holds, so in effect any closed period
        // covering that date blocks the insert.
        if (holidayPeriodInfos.Where(x => (x.PeriodStartDate <= mainRequest.FromDate || x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate)) && x.PeriodStartDate <= (mainRequest.ToDate ?? mainRequest.FromDate) && x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate)).Any(x => x.Closed))
            throw MessageException(MessageEnum.TheSelectedPeriodHasBeenClosedYouCannotAddHolidaysTillTheStartOfTheNewPeriod);

        // The period that holds the end date is used later for its HolidayDescription in the
        // balance message. It is also passed to SplitIntoPeriodes.
        var currentPeriod = holidayPeriodInfos.FirstOrDefault(x => x.PeriodStartDate <= (mainRequest.ToDate ?? mainRequest.FromDate) && x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate));
        if (currentPeriod is null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.NoHolidayPeriodFoundForSpecifiedDateRange), MessageEnum.NoHolidayPeriodFoundForSpecifiedDateRange);
        }
        var rtn = new AbsenceRequestReturn();
        // The number of days being asked for comes from the holiday count service and takes the
        // date range and any hours into account.
        var askedDays = await ResolveAsync<decimal>(new EmployeeHolidayCountRequest
        {
            EmployeeId = mainRequest.ResourceId,
            StartDate = mainRequest.FromDate,
            EndDate = mainRequest.ToDate,
            Hours = mainRequest.Hours
        });

        // Zero days means every day in the range is an off day, so the method returns only a
        // message and writes nothing.
        if (askedDays == 0)
        {
            rtn.Message = GetMessage(MessageEnum.FullDayMarkedAsOffDayCantCreateNewAbsence);
            return rtn;
        }

        //subjected to holiday
        if (absenceCode.DayTypeId == (int)CapacityDayTypeEnum.Vacation)
        {
            // The balance check runs only for vacation-type codes and only when this system
            // variable is on.
            if (GetSystemVariable<bool>(SystemVariableEnum.SubjectToHolidayAbsenceEntriesCheckRemainingDays))
            {
                var remainingDays = await ResolveAsync<decimal>(new RemaningHolidaysRequest
                {
                    EmployeeId = mainRequest.ResourceId,
                    Date = mainRequest.ToDate ?? mainRequest.FromDate,
                });

                // For example, asking for 5 days with 3.5 remaining throws, and the message shows
                // "5.00" and "3.50" in N2 format.
                if (askedDays > remainingDays)
                {
                    throw new WorkBookMessageException(
                        GetMessage(MessageEnum.ToRecordAbsenceOfDayShouldBeAtLeastDaysToTakeIntoAccountRemainingOpen, [askedDays.ToString("N2"), currentPeriod.HolidayDescription, remainingDays.ToString("N2"), ""]),
                        MessageEnum.ToRecordAbsenceOfDayShouldBeAtLeastDaysToTakeIntoAccountRemainingOpen);
                }
            }

            // The value returned here replaces askedDays and decides below whether
            // insertAbsenceRequests also adds requests to periodes.
            askedDays = await SplitIntoPeriodes(mainRequest, askedDays, periodes, currentPeriod);
        }


        // When askedDays is zero or less at this point, only the requests already added by
        // SplitIntoPeriodes are processed.
        if (askedDays > 0)
        {
            periodes.AddRange(await insertAbsenceRequests(mainRequest));
        }

        // A set, so an approver who is pending on several requests is named only once in the final
        // message.
        var approverResourceIds = new HashSet<int>();
        //Start of transaction
        ReuseConnection();
        await CreateTransactionAsync(async () =>
        {
            // Every check below runs inside the transaction, so an exception on any request stops
            // the whole batch.
            foreach (var request in periodes)
            {
                // A null Hours means whole days and is allowed; only an explicit 0 is rejected.
                if (request.Hours is 0) throw new WorkBookMessageException(GetMessage(MessageEnum.HoursMustBeEntered), MessageEnum.HoursMustBeEntered);

                // These messages from AllowTimeRegistration do not block an absence. The system
                // variable below adds one more message to the list.
                var ignoreMessageIds = new List<MessageEnum> { MessageEnum.ResourceAccountingDaysClosed, MessageEnum.ResourceVacationPeriodClosed, MessageEnum.ClosedPeriodYouCanOnlyRegardTo1Days, MessageEnum.EmployeeIsNotActive, MessageEnum.EmployeeIsNotActiveForThisJob, MessageEnum.OnlyAbsenceCodesFromJobIsEmployeeActiveCanBeUsedForCurrentTimeEntry };
                if (GetSystemVariable<bool>(SystemVariableEnum.AccountingDaysCloseExceptCompanyAccessableUsers)) ignoreMessageIds.Add(MessageEnum.ResourceDoesNotActiveDuringThisTimePeriod);

                // The code assumes the absence code has a JobId; the registration check runs on
                // FromDate here and on ToDate further down.
                await AllowTimeRegistration([employee.Id], request.FromDate, absenceCode.JobId!.Value, ignoreMessageIds.ToArray());

                // If any limitation rows exist for the code, only the resources listed in them may
                // use it. A code with no rows is open to everyone. Clone keeps the first existence
                // query free of the ResourceId filter that is added to limitQ next.
                var limitQ = Db.From<AbsenceCodeLimitation>().Where(x => x.AbsenceCodeId == request.AbsenceCodeId);
                if (await Db.ExistsAsync(limitQ.Clone()))
                {
                    limitQ.Where(x => x.ResourceId == employee.Id);
                    if (!await Db.WBExistsAsync(limitQ))
                    {
                        throw MessageException(MessageEnum.YouDonnotHavePermissionToUseThisType);
                    }
                }

                // isNotUser is true when the finance access lookup returns a company for the
                // employee's company.
                bool isNotUser = await ResolveAsync<Company>(new FinanceAccessCompanyRequest { Id = employee.CompanyId }) is not null;

                // Someone acting for another employee must be a Master account, have isNotUser
                // set, or have the weak-access variable on. Otherwise they must be that employee's
                // manager, timesheet approver or traffic manager.
                if (request.ResourceId != UserSession.UserId
                    && UserSession.UserAccountType != (int)UserAccountTypeEnum.Master
                    && !isNotUser
                    && !GetSystemVariable<bool>(SystemVariableEnum.WeakUserAccessForSetHoliday))
                    if (!await Db.ExistsAsync<Employee>(x => x.Id == request.ResourceId && (x.ManagerResourceId == UserSession.UserId || x.TimeSheetApproverResourceId == UserSession.UserId || x.TrafficManagerResourceId == UserSession.UserId)))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NoPermission), MessageEnum.NoPermission);

                // Neither a date range nor hours means a single whole day. A range with hours, or
                // negative hours, is rejected with the same message.
                if (!request.ToDate.HasValue && !request.Hours.HasValue) request.ToDate = request.FromDate;
                else if (request.ToDate.HasValue && request.Hours.HasValue) throw new WorkBookMessageException(GetMessage(MessageEnum.YouCannotNotInsertingRangedNotificationWithHours), MessageEnum.YouCannotNotInsertingRangedNotificationWithHours);
                else if (request.Hours < 0) throw new WorkBookMessageException(GetMessage(MessageEnum.YouCannotNotInsertingRangedNotificationWithHours), MessageEnum.YouCannotNotInsertingRangedNotificationWithHours);

                // If HireDate or ExpiryDate is null, the lifted comparison is false and the bound
                // is not checked.
                if (employee.HireDate > request.FromDate) throw new WorkBookMessageException(GetMessage(MessageEnum.YouCantAddAbsenceBeforeStartDate), MessageEnum.YouCantAddAbsenceBeforeStartDate);
                if (employee.ExpiryDate < request.ToDate) throw new WorkBookMessageException(GetMessage(MessageEnum.YouCanNotAddAbsenceAfterLastDate), MessageEnum.YouCanNotAddAbsenceAfterLastDate);

                // The employee needs a capacity profile that is valid on or before FromDate.
                if (!await Db.ExistsAsync<CapacityProfile>(x => x.ResourceId == request.ResourceId && x.ValidFrom <= request.FromDate)) throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceEntryCannotBeDoneBecauseTheDailyNormalWorkingHoursProfileIsNotDefinedSpecificallyForThisEmployee), MessageEnum.AbsenceEntryCannotBeDoneBecauseTheDailyNormalWorkingHoursProfileIsNotDefinedSpecificallyForThisEmployee);
                if (resource.UserAccountType == (int)UserAccountTypeEnum.Reader) throw new WorkBookMessageException(GetMessage(MessageEnum.NoAuthorizationHasBeenGrantedForTWRole), MessageEnum.NoAuthorizationHasBeenGrantedForTWRole);
                if (string.IsNullOrEmpty(request.Description) && absenceCode.CommentIsRequered) throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceDescribtionIsRequiredForThisAbsenceCode, [absenceCode.Description]), MessageEnum.AbsenceDescribtionIsRequiredForThisAbsenceCode);

                // When there is no capacity row for the day, dailyNormalHours is null and the
                // comparison on the next line is false, so no limit is applied.
                var dailyNormalHours = (await Db.SingleAsync<Capacity>(x => x.ResourceId == request.ResourceId && x.DayDate == request.FromDate))?.HoursNormal;
                if (dailyNormalHours < request.Hours) throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceEntryCannotBeDoneBecauseRequestExceedsTheDailyNormalWorkingHours, [GetMessage(MessageEnum.BookableAbsenceDays), $"{GetMessage(MessageEnum.RequestedAbsenceHours)}: {request.Hours ?? 0:F}", $"{GetMessage(MessageEnum.DailyNormalWorkingHours)}: {dailyNormalHours:F}"]), MessageEnum.AbsenceEntryCannotBeDoneBecauseRequestExceedsTheDailyNormalWorkingHours);

                // A null ValidFrom or ValidThru on the code falls back to the request's own dates,
                // which turns off that side of the check.
                if (request.FromDate < (absenceCode.ValidFrom ?? request.FromDate) || (request.ToDate ?? request.FromDate) > (absenceCode.ValidThru ?? request.ToDate ?? request.FromDate)) throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeRestrictionRangeDidntAppropriate), MessageEnum.AbsenceCodeRestrictionRangeDidntAppropriate);
                if (request.ToDate is not null)
                {
                    // The end of a range needs the same registration check as its start.
                    await AllowTimeRegistration([employee.Id], request.ToDate.Value, absenceCode.JobId!.Value, ignoreMessageIds.ToArray());

                    var missingDay = GetSystemVariable<int>(SystemVariableEnum.AbsenceEntryExceedValueForRangedEntries);
                    // A setting below 1 defaults to 31. For example, 1 to 31 January counts as 31
                    // days and is allowed, but running to 1 February makes 32 and is rejected.
                    if (missingDay < 1) missingDay = 31;
                    var diffDay = request.ToDate.Value - request.FromDate;
                    if ((diffDay.TotalDays + 1) > missingDay)
                    {
                        throw MessageException(MessageEnum.YouCannotCreateMorethanDaysAbsenceRangeForSingleRecord, [missingDay.ToString()]);
                    }
                }

                // Approval is used only when the code asks for it and the company has an active,
                // non-base approval role of the holiday-request type.
                bool absenceApprovalEnabled = absenceCode.EnableApproval;

                if (!await Db.ExistsAsync<ApprovalRole>(x => x.Active && x.ApprovalTypeId == (int)ApprovalTypeEnum.HolidayRequestApprovalNeedsToMatchHolidayType && x.CompanyId == employee.CompanyId && x.RoleId != (int)ApprovalRoleIdEnum.BaseRole))
                {
                    absenceApprovalEnabled = false;
                }

                if (absenceApprovalEnabled)
                {
                    // Overlapping absence requests are checked only when approval is in use.
                    // Overlapping vacations are always checked.
                    if (await Db.ExistsAsync<AbsenceRequest>(AbsenceRequestExpression(request.FromDate, request.ToDate, request.Hours, request.ResourceId)))
                        throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceRequestsAlreadyExistOnTheAbovelisted), MessageEnum.AbsenceRequestsAlreadyExistOnTheAbovelisted);
                }
                if (await Db.ExistsAsync<ResourceVacation>(ResourceHolidayExpression(request.FromDate, request.ToDate, request.Hours, request.ResourceId)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceRequestsAlreadyExistOnTheAbovelisted), MessageEnum.AbsenceRequestsAlreadyExistOnTheAbovelisted);
                
                //At last check date limits again
                await AbsenceCreateMaxCheck(
                   employee.Id
                , employee.CompanyId
                , request.FromDate
                , request.ToDate
                , request.Hours
                , absenceCode.DayTypeId
                , absenceCode.VacationTypeId
                , request.EmployeeHolidayPeriodId
                );
                int? absenceRequestId = null;

                // The company holiday period is found by FromDate only, so a range can run past
                // its end.
                var companyHolidayPeriod = await Db.SingleAsync<CompanyHolidayPeriod>(x => x.CompanyId == employee.CompanyId && x.StartDate <= request.FromDate && x.EndDate >= request.FromDate);
                if (companyHolidayPeriod is null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NoHolidayPeriodFoundForSpecifiedDateRange), MessageEnum.NoHolidayPeriodFoundForSpecifiedDateRange);
                }

                if (companyHolidayPeriod.ClosedPeriod)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TheSelectedPeriodIsClosedHolidayCannotBeSet), MessageEnum.TheSelectedPeriodIsClosedHolidayCannotBeSet);
                }

                // The part after the period end is posted again as a new request through this same
                // method, so it goes through all of the checks. The current request is then cut to
                // end on the period's last day. The recursive call's return value is discarded, so
                // its message and approvers are not added to rtn.
                if (companyHolidayPeriod.EndDate < request.ToDate)
                {
                    await Post(new InsertAbsenceRequest()
                    {
                        AbsenceCodeId = request.AbsenceCodeId,
                        Description = request.Description,
                        FromDate = companyHolidayPeriod.EndDate + TimeSpan.FromDays(1),
                        ToDate = request.ToDate,
                        Hours = request.Hours,
                        ResourceId = request.ResourceId,
                        EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId
                        //rest of the attrimbiutes matters not (AbsenceRequest? and JobActivityAbsenceRequest)
                    });
                    request.ToDate = companyHolidayPeriod.EndDate;
                }

                if (absenceApprovalEnabled)
                {
                    // The request starts as NotSent. The follow-up call after the insert handles
                    // approval and may change its status.
                    var absenceRequest = new AbsenceRequest
                    {
                        AbsenceName = request.Description,
                        ResourceId = request.ResourceId,
                        StartDate = request.FromDate,
                        EndDate = request.ToDate,
                        AbsenceID = absenceCode.Id,
                        Hours = request.Hours,
                        JobId = absenceCode.JobId,
                        ApprovalStatus = (int)ApprovalStatusEnum.NotSent,
                        UpdateDate = DateTime.UtcNow,
                        UpdateResourceId = UserSession.UserId,
                        Deleted = false,
                        DayTypeId = absenceCode.DayTypeId,
                        VacationTypeId = absenceCode.VacationTypeId,
                        EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId
                    };
                    // selectIdentity returns the new identity as a long, which is cast to int for
                    // the follow-up request.
                    var newId = await Db.InsertAsync<AbsenceRequest>(absenceRequest, selectIdentity: true);
                    absenceRequestId = (int)newId;
                    rtn.Accepted = true;
                    await ResolveAsync<bool>(new FollowUpAbsenceApproveRequest { Id = absenceRequestId.Value }, "POST");
                }
                else
                {
                    //So that the day on which the time defined will not overlap with any other absence
                    using var sp = Db.SqlProc("EmpInsertAbsence", new { UpdateResourceId = UserSession.UserId, ResourceId = employee.Id, AbsenceId = absenceCode.Id, FromDate = request.FromDate, ToDate = request.ToDate, Hours = request.Hours, Description = request.Description, request.EmployeeHolidayPeriodId });
                    {
                        // The procedure returns the new entry ids as one semicolon-separated
                        // string. Each id is announced on the channel, and a null value sends
                        // nothing.
                        var newIds = sp.AddParam("NewIds", direction: ParameterDirection.Output, dbType: DbType.String);
                        await sp.ExecuteNonQueryAsync();
                        foreach (string newId in newIds?.Value?.ToString()?.Split(';').ToList() ?? [])
                        {
                            SendToChannel("AbsenceEntryUpdated", new { Id = newId, UpdateType = "Insert" });
                        }
                    }
                }


                // Only approvers who are not deleted and have not approved are collected, and only
                // while the request's status is SendedForApprove.
                if (absenceApprovalEnabled && absenceRequestId.HasValue)
                {
                    var approverQ = Db.From<AbsenceRequestApprover>();
                    approverQ.Join<Resource>((ara, r) => ara.ResourceId == r.Id);
                    approverQ.Join<AbsenceRequest>((ara, ar) => ara.AbsenceRequestId == ar.Id);
                    approverQ.Where(x => x.AbsenceRequestId == absenceRequestId.Value && x.Deleted == false && x.Approved == false);
                    approverQ.Where<AbsenceRequest>(x => x.ApprovalStatus == (int)ApprovalStatusEnum.SendedForApprove);
                    approverQ.SelectDistinct(x => x.ResourceId);
                    foreach (int resourceId in await Db.SelectAsync<int>(approverQ))
                    {
                        approverResourceIds.Add(resourceId);
                    }
                }
                else
                {
                    // Set flag
                    using var sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = UserSession.UserId, CompanyId = employee.CompanyId, EmployeeId = employee.Id });
                    {
                        await sp.ExecuteNonQueryAsync();
                    }
                }
            }
        });

        // The approver names are looked up after the transaction has committed and are joined with
        // ", " into the returned message.
        if (approverResourceIds.Any())
        {
            var approvers = await Db.SelectByIdsAsync<Resource>(approverResourceIds);
            string message = GetMessage(MessageEnum.AbsenceRequestsSentToSuperiorForApproval, [string.Join(", ", approvers.Select(x => x.Name))]);
            rtn.Message = message;
        }
        return rtn;
    }
}
