using System.Threading.Tasks;
using WorkBook.PersonalExpense.Module.Services.Executors;
using WorkBook.PersonalExpense.Module.Services.Queriers;
using WorkBook.PersonalExpense.Module.Services.Validators;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module
{
    /// <summary>
    /// Adds one weekly task time entry: validates and normalises the request, fills in the job, may
    /// revoke the day's approval, then takes one of two insert paths.
    /// </summary>
    public class TimeRegistrationAddTaskWeekWrapper
    {
        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly ITimeEntryQuerier _timeEntryQuerier;
        private readonly ITimeEntryValidator _timeEntryValidator;
        private readonly ITimeEntryExecutor _timeEntryExecutor;

        public TimeRegistrationAddTaskWeekWrapper(IConfigurationFromDbGetter dbConfigurationGetter,
            ITimeEntryQuerier timeEntryQuerier,
            ITimeEntryValidator timeEntryValidator,
            ITimeEntryExecutor timeEntryExecutor)
        {
            _configurationFromDb = dbConfigurationGetter;
            _timeEntryQuerier = timeEntryQuerier;
            _timeEntryValidator = timeEntryValidator;
            _timeEntryExecutor = timeEntryExecutor;
        }

        /// <returns>New TimeRegistry Id</returns>
        public async Task<int> Execute(TimeRegistrationAddTaskWeek request, int currentUserId)
        {
            // The whole request is validated first, then date and descriptions are replaced by
            // their validated values, so later steps only see those values.
            request = _timeEntryValidator.ValidateRequestInputs(request);
            request.Date = _timeEntryValidator.ValidateDate(request.Date);
            request.RegisteredDescription = _timeEntryValidator.ValidateRegisteredDescription(request.RegisteredDescription);
            request.InternalDescription = _timeEntryValidator.ValidateInternalDescription(request.InternalDescription);
            // When no job is given, it is looked up from the task and validated; TaskId must then
            // have a value or .Value throws.
            if (!request.JobId.HasValue)
            {
                request.JobId = await _timeEntryQuerier.GetJobIdByTaskId(request.TaskId.Value);
                _timeEntryValidator.ValidateJobId(request.JobId);
            }

            int weekStart = await _timeEntryQuerier.GetWeekStart(request.EmployeeId);

            // With this system variable on, adding time to a day the employee already has approved
            // sets that day back to NotApproved (revoke scope 1, the day). SkipAutoSum is then forced
            // on, so the revoked day always takes the sequence-number path below.
            if (_configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.T_S23_RevokeApprovalDayWhenTimeRegEqualsZero))
            {
                if (await _timeEntryQuerier.CheckEmployeeDailyApproval(request.EmployeeId, request.Date.Value))
                {
                    await _timeEntryExecutor.RevokeTimeEntry(request.EmployeeId, request.Date.Value, scope: 1);

                    request.SkipAutoSum = true;
                }
            }

            // Default path: the executor handles the auto-sum itself; an approved entry it adds to
            // is revoked for the day (scope 1).
            if (!request.SkipAutoSum)
                return await _timeEntryExecutor.ExecuteWhenSkipAutoSumIsFalse(
                    request.Traffic,
                    currentUserId,
                    request.EmployeeId,
                    request.Date.Value,
                    request.JobId.Value,
                    request.TaskId,
                    request.ActivityId,
                    request.RegisteredHours,
                    request.RegisteredDescription,
                    request.InternalDescription,
                    request.TariffId,
                    1,
                    weekStart,
                    request.AbsenceRegistration,
                    request.Billable,
                    request.ForceUseActivity,
                    request.SequenceNumber);

            // On the skip path the activity is resolved against the task first. No job is added
            // and no task is known to exist yet (false, 0). The result must have a value, since
            // ActivityId.Value is read next.
            request.ActivityId = await _timeEntryExecutor.ValidateTimeRegistryOnActivityAndTaskId(
                request.AbsenceRegistration,
                currentUserId,
                request.EmployeeId,
                request.JobId.Value,
                allowAddJob: false,
                taskExists: 0,
                request.TaskId,
                request.ActivityId);

            return await _timeEntryExecutor.ExecuteGenerateSequenceNumberForNewTimeRegistrationInTransaction(
                currentUserId,
                request.EmployeeId,
                request.JobId.Value,
                request.TaskId,
                request.ActivityId.Value,
                weekStart,
                request.TariffId,
                request.RegisteredHours,
                request.AbsenceRegistration,
                request.Billable,
                request.ForceUseActivity,
                request.Traffic,
                request.Date.Value,
                request.InternalDescription,
                request.RegisteredDescription,
                request.SequenceNumber);
        }
    }
}
