using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services;

/// <summary>
/// The helpers of the absence insert (TimeEntryService.2, Post(InsertAbsenceRequest)), written from that caller, the
/// tree's other versions of it (.10, .11, .23) and the built time entry check (.27); no file of the first commit
/// declares them.
/// </summary>
public partial class TimeEntryService
{
    /// <summary>
    /// Refuses the absence where the built time entry check (timeEntryAllowedCheck) finds a time entry of the employees
    /// on the absence code's job on that date not allowed; the messages the caller lists do not block an absence.
    /// </summary>
    private async Task AllowTimeRegistration(int[] employeeIds, DateTime date, int jobId, MessageEnum[] ignoreMessageIds)
    {
        var checks = employeeIds.Select(employeeId => new ElementPostRegistrationRequest { ResourceId = employeeId, JobId = jobId, Date = date }).ToList();

        var blocking = (await timeEntryAllowedCheck(checks)).FirstOrDefault(x => !(x.MessageId.HasValue && ignoreMessageIds.Contains(x.MessageId.Value)));
        if (blocking is null)
            return;

        if (blocking.MessageId.HasValue)
            throw new WorkBookMessageException(blocking.Details, blocking.MessageId.Value);
        throw new WorkBookServerException(blocking.Details);
    }

    /// <summary>
    /// A vacation that starts before the holiday period holding its end date is split: the days before that period go in
    /// as a request of their own, and the main request keeps the period's days, booked on the employee's period where
    /// none is given. Returns the days the main request still asks for.
    /// </summary>
    private async Task<decimal> SplitIntoPeriodes(InsertAbsenceRequest mainRequest, decimal askedDays, List<InsertAbsenceRequest> periodes, HolidayInfoVirtualization currentPeriod)
    {
        if (mainRequest.FromDate < currentPeriod.PeriodStartDate)
        {
            periodes.Add(new InsertAbsenceRequest
            {
                ResourceId = mainRequest.ResourceId,
                AbsenceCodeId = mainRequest.AbsenceCodeId,
                Description = mainRequest.Description,
                ScopeType = mainRequest.ScopeType,
                FromDate = mainRequest.FromDate,
                ToDate = currentPeriod.PeriodStartDate.AddDays(-1),
            });

            mainRequest.FromDate = currentPeriod.PeriodStartDate;
            askedDays = await ResolveAsync<decimal>(new EmployeeHolidayCountRequest
            {
                EmployeeId = mainRequest.ResourceId,
                StartDate = mainRequest.FromDate,
                EndDate = mainRequest.ToDate,
                Hours = mainRequest.Hours
            });
        }

        mainRequest.EmployeeHolidayPeriodId ??= currentPeriod.EmployeeHolidayPeriodId;
        return askedDays;
    }

    /// <summary>
    /// The requests that the main request is inserted as: the request itself.
    /// </summary>
    private Task<List<InsertAbsenceRequest>> insertAbsenceRequests(InsertAbsenceRequest mainRequest)
    {
        return System.Threading.Tasks.Task.FromResult(new List<InsertAbsenceRequest> { mainRequest });
    }

    /// <summary>
    /// The employee's absence requests (not deleted) that overlap the dates; an absence of some hours overlaps only the
    /// whole-day requests of its day.
    /// </summary>
    private static Expression<Func<AbsenceRequest, bool>> AbsenceRequestExpression(DateTime fromDate, DateTime? toDate, decimal? hours, int resourceId)
    {
        var endDate = toDate ?? fromDate;
        return hours.HasValue
            ? x => x.ResourceId == resourceId && !x.Deleted && x.Hours == null && x.StartDate <= endDate && (x.EndDate ?? x.StartDate) >= fromDate
            : x => x.ResourceId == resourceId && !x.Deleted && x.StartDate <= endDate && (x.EndDate ?? x.StartDate) >= fromDate;
    }

    /// <summary>
    /// The employee's booked absences (not deleted) that overlap the dates, as <see cref="AbsenceRequestExpression"/>.
    /// </summary>
    private static Expression<Func<ResourceVacation, bool>> ResourceHolidayExpression(DateTime fromDate, DateTime? toDate, decimal? hours, int resourceId)
    {
        var endDate = toDate ?? fromDate;
        return hours.HasValue
            ? x => x.ResourceId == resourceId && !x.Deleted && x.Hours == null && x.VacationStartDate <= endDate && (x.VacationEndDate ?? x.VacationStartDate) >= fromDate
            : x => x.ResourceId == resourceId && !x.Deleted && x.VacationStartDate <= endDate && (x.VacationEndDate ?? x.VacationStartDate) >= fromDate;
    }

    /// <summary>
    /// The database's limit check of a new absence (the AbsenceCreateMaxCheck procedure, with the parameters the tree's
    /// other version .11 passes it); the procedure raises the error where a limit is passed.
    /// </summary>
    private async Task AbsenceCreateMaxCheck(int employeeId, int companyId, DateTime fromDate, DateTime? toDate, decimal? hours, int dayTypeId, int? vacationTypeId, int? employeeHolidayPeriodId)
    {
        using var cmd = Db.SqlProc("AbsenceCreateMaxCheck", new
        {
            IdUser = UserSession.UserId,
            Resource = employeeId,
            Company = companyId,
            FromDate = fromDate,
            ToDate = toDate,
            Hours = hours,
            DayType = dayTypeId,
            VacationType = vacationTypeId,
            HolidayPeriod = employeeHolidayPeriodId,
            AbsenceRequestId = (int?)null
        });
        await cmd.ExecuteNonQueryAsync();
    }
}
