/*
 * Validates and stores each requested absence period for one employee. A period is stored either
 * as an approval-tracked AbsenceRequest row or directly through the EmpInsertAbsence stored
 * procedure. For each period a chain of checks runs (hours, responsible jobs, code limitations,
 * caller authority, employment dates, capacity, code validity, span length, overlaps, holiday
 * period), and the first failed check throws a WorkBookMessageException. A period that runs past
 * the end of its company holiday period is split: the tail is posted as a new request and the
 * current period is trimmed. Results go back through the caller's rtn and approverResourceIds,
 * which are changed in place rather than returned.
 */
using ServiceStack;

// using WorkBook.PersonalExpense.Logic.Messages; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Interfaces; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ApprovalRole; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;

namespace WorkBook.PersonalExpense.Module.Services
{
  [Authenticate]
  [RequiredPermission]
  public partial class TimeEntryService : WorkBookService {

    /// <summary>
    /// Periods are handled in list order, so earlier periods may already be stored when a later one
    /// fails. The employee supplies dates and the company, and resource supplies the account type.
    /// </summary>
    private async Task InsertAbsencePeriods(List<InsertAbsenceRequest> periodes, Employee employee, AbsenceCode absenceCode, Resource resource, AbsenceRequestReturn rtn, List<int> approverResourceIds)
    {
      foreach (var request in periodes)
      {
        // Only an explicit zero is rejected here; null Hours passes and means the period is given
        // by dates.
        if (request.Hours == 0)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_NoHoursWPeriod), MessageEnum.Validation_AbsenceRequest_NoHoursWPeriod);
        }

        // These message codes go to AllowTimeRegistration as the responsible-job checks. The list
        // is rebuilt for every period, so the optional approver entry is never added twice.
        var responsibleJobIds = new List<MessageEnum>
        {
          MessageEnum.Validation_AbsenceResponsible_Job,
          MessageEnum.Validation_AbsenceResponsible_AnsKonsultasjonJob,
          MessageEnum.Validation_AbsenceResponsible_AdmJob,
          MessageEnum.Validation_AbsenceResponsible_LeaderJob,
          MessageEnum.Validation_AbsenceResponsible_KonsulentJob,
          MessageEnum.Validation_AbsenceResponsible_UnknownRoleJob
        };

        if (GetSystemVariable<bool>(SystemVariableEnum.AbsenceValidationOnApprover))
        {
          responsibleJobIds.Add(MessageEnum.Validation_AbsenceResponsible_ApproverJob);
        }

        // The registration is checked on FromDate against the absence code's job. JobId.Value
        // throws if the code has no job.
        await AllowTimeRegistration(new[] { employee.Id }, request.FromDate, absenceCode.JobId.Value, responsibleJobIds.ToArray());

        // If any limitation rows exist for the code, the code is restricted and the employee must
        // be listed in them.
        var limitationQuery = Db.From<AbsenceCodeLimitation>();
        limitationQuery.Where(x => x.AbsenceCodeId == request.AbsenceCodeId);

        // A clone is tested so that the original expression can still be narrowed to the employee
        // afterwards.
        if (await ServiceStackHacks.ExistsAsync(Db, limitationQuery.Clone()))
        {
          limitationQuery.Where(x => x.ResourceId == employee.Id);

          if (!await Db.WBExistsAsync(limitationQuery))
          {
            throw MessageException(MessageEnum.Validation_AbsenceRequest_LockedAbsenceCode);
          }
        }

        var company = await ResolveAsync(new FinanceAccessCompanyRequest { Id = employee.CompanyId });
        // Finance access is taken as granted whenever the company lookup returns a result.
        var crmAccess = company != null;

        // This check applies only when acting for another resource, as a non-administrator,
        // without finance access.
        if (request.ResourceId != UserSession.UserId && UserSession.UserAccountType != (int)ResourceUserAccountTypeEnum.Administrator && !crmAccess)
        {
          // When the system variable is false, the caller must be the target's manager, timesheet
          // approver or traffic manager.
          var approverOnly = !GetSystemVariable<bool>(SystemVariableEnum.AbsenceRequestCreationAuthorizationCheck);

          if (approverOnly && !await Db.ExistsAsync<Employee>(x => x.Id == request.ResourceId && (x.ManagerResourceId == UserSession.UserId || x.TimeSheetApproverResourceId == UserSession.UserId || x.TrafficManagerResourceId == UserSession.UserId)))
          {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_TimeEntrhy_NotResponsible), MessageEnum.Validation_TimeEntrhy_NotResponsible);
          }
        }

        // With neither end date nor hours given, the request becomes a single full day on
        // FromDate.
        if (request.ToDate == null && request.Hours == null)
        {
          request.ToDate = request.FromDate;
        }

        // A period is either a date range or an hours amount on FromDate, never both.
        if (request.ToDate != null && request.Hours != null)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_DateAndHours), MessageEnum.Validation_AbsenceRequest_DateAndHours);
        }

        if(request.Hours < 0)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_DateAndHours), MessageEnum.Validation_AbsenceRequest_DateAndHours);
        }

        // A period may not start before the hire date.
        if (employee.HireDate > request.FromDate)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_HireDatePeriod), MessageEnum.Validation_AbsenceRequest_HireDatePeriod);
        }

        // The lifted comparison is false when ToDate is null, so hours-only requests pass this
        // check.
        if (employee.ExpiryDate < request.ToDate)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_ExpiryDatePeriod), MessageEnum.Validation_AbsenceRequest_ExpiryDatePeriod);
        }

        // The employee needs at least one capacity profile that is valid on or before FromDate.
        if (!await Db.ExistsAsync<CapacityProfile>(x => x.ResourceId == request.ResourceId && x.ValidFrom <= request.FromDate))
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_CapacityProfilePeriod), MessageEnum.Validation_AbsenceRequest_CapacityProfilePeriod);
        }

        if (resource.UserAccountType == (int)ResourceUserAccountTypeEnum.NotEmployee)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_NotEmployee), MessageEnum.Validation_AbsenceRequest_NotEmployee);
        }

        if (String.IsNullOrEmpty(request.Description) && absenceCode.CommentIsRequered)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_EmptyComment, absenceCode.Description), MessageEnum.Validation_AbsenceRequest_EmptyComment);
        }

        // The requested hours are capped by the normal hours of the capacity row for FromDate.
        var capacityProfile = await Db.SingleAsync<Capacity>(x => x.ResourceId == request.ResourceId && x.DayDate == request.FromDate);
        var hoursNormal = capacityProfile.HoursNormal;

        // A null Hours makes the comparison false, so date ranges skip this check. With 7.5 normal
        // hours, a request for 8 hours fails.
        if (hoursNormal < request.Hours)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_VacationHours,
            GetMessage(MessageEnum.Text_AbsenceRequest_HoursAboveNormal),
            GetMessage(MessageEnum.Text_AbsenceRequest_RequestedHours) + ": " + (request.Hours ?? 0).ToString("F"),
            GetMessage(MessageEnum.Text_AbsenceRequest_NormalHours) + ": " + hoursNormal.ToString("F")), MessageEnum.Validation_AbsenceRequest_VacationHours);
        }

        // An open ValidFrom or ValidThru falls back to the request's own dates, so an unset bound
        // never fails. With ValidThru set to 31 Mar, a range from 25 Mar to 2 Apr fails.
        if (request.FromDate < (absenceCode.ValidFrom ?? request.FromDate) || (request.ToDate ?? request.FromDate) > (absenceCode.ValidThru ?? request.ToDate ?? request.FromDate))
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_AbsenceCodeValidPeriod), MessageEnum.Validation_AbsenceRequest_AbsenceCodeValidPeriod);
        }

        // Only date ranges get the end-date registration check and the span limit.
        if (request.ToDate != null)
        {
          await AllowTimeRegistration(new[] { employee.Id }, request.ToDate.Value, absenceCode.JobId.Value, responsibleJobIds.ToArray());

          var absenceCodeMaxDays = GetSystemVariable<int>(SystemVariableEnum.DefaultMaxDaysInAway);
          // A limit that is unset or below one falls back to 31 days.
          if (absenceCodeMaxDays < 1)
            absenceCodeMaxDays = 31;

          var absenceCodeDiffDays = request.ToDate.Value - request.FromDate;
          // The day count includes both ends. With the default of 31, 1 Jan to 31 Jan (30 + 1 =
          // 31) passes, and 1 Jan to 1 Feb (32) fails.
          if ((absenceCodeDiffDays.TotalDays + 1) > absenceCodeMaxDays)
          {
            throw this.MessageException(MessageEnum.Validation_AbsenceRequest_MaxDaysInAway, absenceCodeMaxDays.ToString());
          }
        }

        // The approval flow is used only if the code enables approval and the company has an
        // active RegisterNewAbsence role with a defined role.
        var checkAbsenceRequestEnabled = absenceCode.EnableApproval;
        if (!await Db.ExistsAsync<ApprovalRole>(x => x.Active && x.ApprovalTypeId == (int)ApprovalTypeCodeEnum.RegisterNewAbsence && x.CompanyId == employee.CompanyId && x.RoleId != (int)ApprovalRoleType.ApprovalRoleNotDefined))
        {
          checkAbsenceRequestEnabled = false;
        }

        if (checkAbsenceRequestEnabled)
        {
          // Overlap with existing absence requests is checked only on the approval path.
          var overlapAbsence = await ServiceStackHacks.ExistsAsync(Db, AbsenceRequestExpression(request.FromDate, request.ToDate, request.Hours, new[] { request.ResourceId }));

          if (overlapAbsence)
          {
            throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_AlreadyExists), MessageEnum.Validation_AbsenceRequest_AlreadyExists);
          }
        }

        // Overlap with existing holiday entries is checked on both paths.
        if (await ServiceStackHacks.ExistsAsync(Db, ResourceHolidayExpression(request.FromDate, request.ToDate, request.Hours, new[] { request.ResourceId })))
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_AbsenceRequest_AlreadyExists), MessageEnum.Validation_AbsenceRequest_AlreadyExists);
        }

        await AbsenceCreateMaxCheck(employee.Id, employee.CompanyId, request.FromDate, request.ToDate, request.Hours, absenceCode.DayTypeId, absenceCode.VacationTypeId, request.EmployeeHolidayPeriodId);

        var absReqId = (int?)null;

        // The holiday period is chosen by FromDate alone. A missing period or a closed period
        // rejects the request.
        var period = await Db.SingleAsync<CompanyHolidayPeriod>(x => x.CompanyId == employee.CompanyId && x.StartDate <= request.FromDate && x.EndDate >= request.FromDate);

        if (period == null)
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_Holiday_PeriodForTheDateDoesNotExists), MessageEnum.Validation_Holiday_PeriodForTheDateDoesNotExists);

        if (period.ClosedPeriod)
          throw new WorkBookMessageException(GetMessage(MessageEnum.Validation_Holiday_PeriodForTheDateIsClosed), MessageEnum.Validation_Holiday_PeriodForTheDateIsClosed);

        // should register more than one holiday period
        if (period.EndDate < request.ToDate)
        {
          // The tail starts the day after the period ends. For a period ending 30 Apr and a
          // request from 28 Apr to 3 May, 1 May to 3 May is posted and this period keeps 28 Apr to
          // 30 Apr. Hours-only requests have no ToDate and are never split.
          var multipeRequest = new InsertAbsenceRequest
          {
            AbsenceCodeId = request.AbsenceCodeId,
            Description = request.Description,
            FromDate = period.EndDate + new TimeSpan(1, 0, 0, 0),
            ToDate = request.ToDate,
            Hours = request.Hours,
            ResourceId = request.ResourceId,
            EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId,
          };

          // The tail is submitted before the trimmed current period is stored.
          await Post(multipeRequest); // The recursion is here

          request.ToDate = period.EndDate;
        }

        if (checkAbsenceRequestEnabled)
        {
          // New requests start in AbsenceCreated status and are stamped with the session user and
          // the current UTC time.
          var abaReq = new AbsenceRequest
          {
            AbsenceName = request.Description,
            ResourceId = request.ResourceId,
            StartDate = request.FromDate,
            EndDate = request.ToDate,
            AbsenceID = absenceCode.Id,
            Hours = request.Hours,
            JobId = absenceCode.JobId,
            ApprovalStatus = (int)IWAbsenceApproveStatusCodeEnum.AbsenceCreated,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
            Deleted = false,
            DayTypeId = absenceCode.DayTypeId,
            VacationTypeId = absenceCode.VacationTypeId,
            EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId,
          };

          // selectIdentity makes the insert return the new row id, which the follow-up call and
          // the approver query both need.
          absReqId = (int)(await Db.InsertAsync(abaReq, selectIdentity: true));

          // Accepted is set only on the approval path; the direct-insert path leaves rtn
          // unchanged.
          rtn.Accepted = true;
          // The follow-up approve request is posted for the new id before approvers are read.
          await ResolveAsync<bool>(new FollowUpAbsenceApproveRequest { Id = absReqId.Value }, "POST");
        } else
        {
          using (var command = Db.SqlProc("EmpInsertAbsence", new { UserSession.UserId, EmployeeId = employee.Id, AbsenceCodeId = absenceCode.Id, request.FromDate, request.ToDate, request.Hours, request.Description, request.EmployeeHolidayPeriodId }))
          {
            // The procedure returns the new entries' identifiers in one string output parameter,
            // separated by semicolons.
            var newIdsParam = command.AddParam("NewIds", direction: ParameterDirection.Output, dbType: DbType.String);
            await command.ExecuteNonQueryAsync();

            var newIds = newIdsParam?.Value.ToString().Split(';').ToList();

            foreach (var newUuid in newIds)
            {
              // Each inserted entry is announced separately on the AbsenceEntryUpdated channel.
              SendToChannel("AbsenceEntryUpdated", new { uuid = newUuid, operation = "Insert" });
            }
          }
        }

        if (checkAbsenceRequestEnabled && absReqId != null)
        {
          // The query collects the distinct resources with undeleted, unapproved approver rows for
          // the new request, but only if the request is now PendingApproval.
          var expression = Db.From<AbsenceRequestApprover>()
            .Join<Resource>((ara, r) => ara.ResourceId == r.Id)
            .Join<AbsenceRequestApprover, AbsenceRequest>((ara, ar) => ara.AbsenceRequestId == ar.Id)
            .Where<AbsenceRequestApprover>(x => x.AbsenceRequestId == absReqId.Value && x.Deleted == false && x.Approved == false)
            .Where<AbsenceRequest>(x => x.ApprovalStatus == (int)IWAbsenceApproveStatusCodeEnum.PendingApproval)
            .SelectDistinct(x => (object)x.ResourceId);

          // Approvers are appended without removing duplicates across periods, so one resource can
          // appear more than once.
          foreach (var approverResourceId in await Db.SelectAsync<int>(expression))
          {
            approverResourceIds.Add(approverResourceId);
          }
        } else
        {
          // Outside the approval flow, ApprovalSubstituteUpdate is run for the employee's company
          // after each period.
          using (var command = Db.SqlProc("ApprovalSubstituteUpdate",
              new { UserResourceId = UserSession.UserId, employee.CompanyId, EmployeeId = employee.Id }))
          {
            await command.ExecuteNonQueryAsync();
          }
        }
      }
    }
  }
}
