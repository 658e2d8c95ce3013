using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.Conversation.Module;
using WorkBook.FinanceAdministration.Module;
// using WorkBook.Resources.Module; (namespace of part 091, which this part does not reference; nothing of it is used here)
// using WorkBook.PersonalExpense.BusinessModel; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.UserExports; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.PersonalExpense.Logic.TimeEntries; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Extensions.AutomaticNumbering; (namespace held by no part)
// using WorkBook.RestEngine.Filters; (namespace held by no part)
// using WorkBook.RestEngine.OrmLiteExtensions; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Language; (namespace held by no part)
// using WorkBook.Settings.Shared; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Extensibles; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.GlobalSettings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Other; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
// using WorkBook.Shared.ServiceModel.Resolving; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Responses.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.TimeEntry; (namespace held by no part)


namespace WorkBook.PersonalExpense.Module.Services
{
    #region Defines

    public partial class TimeEntryService : WorkBookService
    {
        public async Task<TimeRegDTO> Patch(TimeEntryPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            // Builds the patch state: Original holds the stored entry and Current holds it with
            // the request's changes applied. Nothing is written until Execute runs.
            var po = await this.PatchObject<TimeRegDTO>(_userSessionProvider, request.Patch, null);

            // The access check uses the stored owner, not the patched one, so the caller must be
            // allowed to act for the employee who already owns the entry.
            await this.employeeAccessCheck(po.Original.ResourceId);                                

            // Only these fields may change. Any other changed field in the patch is rejected
            // before any lookups or writes.
            po.CheckForAllowedChanges(x => new { x.TaskId, x.Hours, x.Description, x.InternalDescription, x.ActivityId, x.TariffId, x.Billable });                       

            if ((await ResolveAsync(new TimeEntryDescriptionRequiredVisualizationRequestSync() { TaskId = po.Current.TaskId, JobId = po.Current.JobId })).Required)
            {
                // A description is required only when the entry has non-zero hours. Null hours
                // count as zero, so an empty description is accepted on them.
                if ((po.Current.Hours.GetValueOrDefault() != 0) && (string.IsNullOrEmpty(po.Current.Description)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.TimeRegistrationDescRequired), MessageEnum.TimeRegistrationDescRequired);
            }

            // This is true when none of Description, Hours, TaskId or Billable differs from the
            // stored value. It is passed on as the accounting-period flag for the allowed check.
            var skipAccountingPeriodCheck = !po.AnyChanged(x => new { x.Description, x.Hours, x.TaskId, x.Billable });

            // We're trying to delay some calls here to the last possible moment, in case we do not need them or invoke them multiple times

            await ResolveAsync(new TimeEntryAllowedCheckVisualizationRequest()
            {
              EmployeeId = po.Current.ResourceId,
              JobId = po.Current.JobId,
              ActivityId = ((po.Current.ActivityId == 0) ? (int?)null : po.Current.ActivityId),
              TaskId = po.Current.TaskId,
              Date = po.Current.RegistrationDate,
              SkipAccountingPeriodCheck = skipAccountingPeriodCheck
            });

            var DoRoundHours = request.RoundHours;
            var employee = await Db.SingleByIdAsync<Employee>(po.Current.ResourceId);


            WorkBook.Shared.ServiceModel.DTO.Task.Task task = po.Current.TaskId.HasValue ? await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Task.Task>(po.Current.TaskId) : null;

            // Blank or whitespace-only text is stored as null, but only when the patch touched the
            // field. Untouched values keep their stored form.
            if (po.Changed(x => x.Description) && string.IsNullOrWhiteSpace(po.Current.Description))
                po.Current.Description = null;

            if (po.Changed(x => x.InternalDescription) && string.IsNullOrWhiteSpace(po.Current.InternalDescription))
                po.Current.InternalDescription = null;

            if (po.Current.TaskId.HasValue && task == null)
                throw new WorkBookServerException("Time registration is invalid; invalid task ID specified");

            if (employee == null)
                throw new WorkBookServerException("Time registration is invalid; invalid employee ID specified");

            int softLockSystemVariable = GetSystemVariable<int>(SystemVariableEnum.TimeRegistrationSoftLock);

            int allowActivityChange = GetSystemVariable<int>(SystemVariableEnum.TimeRegistrationForceActivityToJobPlan);
            int editDescWithoutResetting = GetSystemVariable<int>(SystemVariableEnum.GlobalTimeRegistrationEditDescWithoutResetting);

            // The task's plan must belong to the entry's job. This catches a TaskId patched to a
            // task from another job.
            if ((task != null) && !(await Db.ExistsAsync<JobPlan>(x => x.JobId == po.Current.JobId && x.Id == task.PlanId)))
                throw new WorkBookServerException("Job ID and task ID do not match. The task must belong to the job");

            // When the soft-lock variable is 1, a day with a completed daily approval for this
            // employee is locked against edits.
            if ((softLockSystemVariable == 1) && (await Db.ExistsAsync<TimeRegistrationDailyApproval>(x => x.EmployeeId == employee.Id && x.Date == po.Current.RegistrationDate && x.Completed == true)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.TimeRegistrationDailyApprovalCategoryLocked), MessageEnum.TimeRegistrationDailyApprovalCategoryLocked);

            // Only the commit runs in the transaction. All checks above happen before it and read
            // outside it.
            await this.CreateTransactionAsync(async () =>
                    {
                        await po.Execute();
                    });

            // The entry is read again after commit so the response carries stored values such as
            // ApprovalStatus, which the patch never sets.
            TimeRegDTO tr = await Db.SingleByIdAsync<TimeRegDTO>(po.Current.Id);

            TimeRegDTO result = tr;
            // The notifications go to the calling user, not the entry's employee, and are sent
            // only after a successful save.
            SendToUser(UserSession.UserId, "TimeEntryUpdated", new { Id = po.Current.Id, SequenceNumber = po.Current.SequenceNumber, RegistrationDate = po.Current.RegistrationDate, JobId = po.Current.JobId, TaskId = po.Current.TaskId, ApprovalStatus = result.ApprovalStatus, OperationType = "Update" });
            SendToUser(UserSession.UserId, "TimeEntryHoursUsedTodayUpdated", new { OperationType = "Update" });
            // Job figures are refreshed only for the job after the patch.
            await ResolveAsync(new JobKeyFiguresNotificationRequest() { JobId = po.Current.JobId });

            return result;
        }

        public async Task<bool> Post(TimeEntryCopyRequest request)
        {
            // Without a ResourceId, the caller copies their own week.
            var empId = request.ResourceId.HasValue ? request.ResourceId.Value : UserSession.UserId;
            await this.employeeAccessCheck(empId);
            // The stored procedure does the copy. Its scalar result is ignored, and the endpoint
            // returns true whenever no exception is thrown.
            await Db.SqlScalarAsync<int>("EXEC dbo.TimeRegCopyWeek @UID, @EmpId, @CopyDate, @NewDate", new { UID = UserSession.UserId, EmpId = empId, request.CopyDate, request.NewDate });
            return true;
        }
    }
    #endregion
}
