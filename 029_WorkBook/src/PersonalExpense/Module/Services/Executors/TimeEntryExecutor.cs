/*
 * Records hours against a job, task and activity for an employee, either by adding to a matching
 * existing entry (auto-sum) or by creating or reusing a registration inside a database
 * transaction. ExecuteWhenSkipAutoSumIsFalse decides between these two paths from two system
 * variables and the traffic flag. The transaction path validates the job, task and activity,
 * resolves a missing activity, finds or creates the registration's sequence number and record, and
 * then applies hours, tariff and descriptions. The connection reuser is called before the
 * transaction work and before the in-process hours update.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.Module.Services.Commander;
using WorkBook.PersonalExpense.Module.Services.Queriers;
using WorkBook.PersonalExpense.Module.Services.Validators;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

namespace WorkBook.PersonalExpense.Module.Services.Executors
{
    /// <summary>
    /// Combines validator, querier and commander calls with resolver requests, so each public
    /// method here is one step of the time-registration workflow.
    /// </summary>
    public class TimeEntryExecutor : ITimeEntryExecutor
    {
        private ITimeEntryValidator _timeEntryValidator;
        private ITimeEntryQuerier _timeEntryQuerier;
        private IConfigurationFromDbGetter _configurationFromDb;
        private PelreTiaResolver _workBookResolver;
        private IRunInProcessExecutor _runInProcessExecutor;
        private IDbConnector _dbConnector;
        private IConnectionReuser _connectionReuser;
        private ITimeEntryCommander _timeEntryCommander;

        public TimeEntryExecutor(PelreTiaResolver workBookResolver, ITimeEntryValidator timeEntryValidator,
            ITimeEntryQuerier timeEntryQuerier, IConfigurationFromDbGetter configurationFromDbGetter, 
            IRunInProcessExecutor runInProcessExecutor, IDbConnector dbConnector, IConnectionReuser connectionReuser, ITimeEntryCommander timeEntryCommander)
        {
            _workBookResolver = workBookResolver;
            _timeEntryQuerier = timeEntryQuerier;
            _timeEntryValidator = timeEntryValidator;
            _configurationFromDb = configurationFromDbGetter;
            _runInProcessExecutor = runInProcessExecutor;
            _dbConnector = dbConnector;
            _connectionReuser = connectionReuser;
            _timeEntryCommander = timeEntryCommander;
        }

        public async Task<int> ExecuteWhenSkipAutoSumIsFalse(bool traffic, int userId, int employeeId, DateTime date, int jobId, int? taskId, int? activityId, decimal? registeredHours, string registeredDescription, string internalDescription,
            int? tariffId, int scope, int weekStart, bool absenceRegistration, bool? isBillable, bool forceUseActivity, int? sequenceNumber)
        {
            var isSumTimeRegistrationsWithSameJobTaskActivity = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.PayrollTidsregistreringSumNormtimerPrUge);
            var isSelvbetjeningUseNewAutoSumFeature = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.SelfserviceUseAutoSumFeature);

            // Auto-sum runs only when the self-service auto-sum variable is on and either traffic
            // is false or the per-week summing variable is off. For example, traffic true with
            // summing on skips to the transactional path even if auto-sum is on.
            if ((!traffic || !isSumTimeRegistrationsWithSameJobTaskActivity) && isSelvbetjeningUseNewAutoSumFeature )
            {
                var recordId =  _timeEntryCommander.QuickTimeEntryAdd(userId, employeeId, date, jobId, taskId, activityId);
                // Any result other than -1 is treated as an existing record to merge into. A
                // result of -1 falls through to a new registration.
                if (recordId != -1)
                {
                    var timeReg = await _timeEntryQuerier.GetTimeEntryRecord(recordId);
                    // When the existing entry's ApprovalStatus is above 10, the entry is revoked
                    // for this employee, date and scope before it is changed.
                    if (timeReg.ApprovalStatus > 10)
                    {
                        await RevokeTimeEntry(employeeId, date, scope);
                    }
                    // Missing hours count as zero on both sides, so existing 2.5 plus new 1.5
                    // stores 4.
                    registeredHours = registeredHours.GetValueOrDefault() + timeReg.Hours.GetValueOrDefault();
                    // The new text is appended after the existing text on a new line. A null
                    // existing description becomes an empty string in the concatenation, which
                    // leaves a leading newline.
                    registeredDescription = timeReg.Description + Environment.NewLine + registeredDescription;
                    internalDescription = timeReg.InternalDescription + Environment.NewLine + internalDescription;
                    _timeEntryCommander.TimeregUpdateRecord(userId, recordId, timeReg.SequenceNumber, activityId,taskId, registeredHours, registeredDescription, internalDescription, isBillable, tariffId, null);
                    // Returns the merged entry's existing sequence number, so no new registration
                    // is created on this path.
                    return timeReg.SequenceNumber;
                }
            }        
            return await ExecuteGenerateSequenceNumberForNewTimeRegistrationInTransaction(userId, employeeId, jobId, taskId, activityId, weekStart, tariffId, registeredHours, absenceRegistration, isBillable, forceUseActivity, traffic, date, internalDescription, registeredDescription, sequenceNumber);
        }
        /// <summary>
        /// Returns the activity id that was validated, which is either the one passed in or one
        /// resolved by GetActivityId. Absence registrations skip the add-job check and the
        /// without-task check.
        /// </summary>
        public async Task<int> ValidateTimeRegistryOnActivityAndTaskId(bool absenceRegistration, int userId, int employeeId, int jobId, bool allowAddJob, int taskExists, int? taskId, int? activityId)
        {
            if (!absenceRegistration)
                _timeEntryCommander.TimeRegAddJobCheck(userId, employeeId, jobId);
            if (!taskId.HasValue && !absenceRegistration)
            {
                _timeEntryCommander.TimeRegCheckAllowWithOutTask(userId, jobId);
            }

            // Resolves a missing activity before validation, because both validator calls need a
            // concrete activity id.
            if (!activityId.HasValue)
                activityId =await GetActivityId(taskId, jobId, employeeId);
            await _timeEntryValidator.ValidateIfActivityAllowsTimeRegistration(jobId, activityId.Value, employeeId, taskId);
            await _timeEntryValidator.ValidateTaskActivity(taskId);
            
            return activityId.Value;
        }

        /// <summary>
        /// Returns the sequence number of the registration that was found or created, after hours
        /// and descriptions have been written to its record.
        /// </summary>
        public async Task<int> GenerateSequenceNumberForNewTimeRegistration(int userId, int employeeId, int jobId, int? taskId, int? activityId,
           int weekStart, int? tariffId, decimal? registeredHours, bool absenceRegistration, bool? isBillable, bool forceUseActivity, bool traffic,
           DateTime date, string internalDescription, string registeredDescription, int? sequenceNumber)
        {
            // Validation runs first and replaces activityId with a non-null value, which later
            // calls read with .Value.
            activityId = await ValidateTimeRegistryOnActivityAndTaskId(absenceRegistration, userId, employeeId, jobId, false, 0, taskId, activityId);
            var isRegisteredDescriptionRequired = false;

            sequenceNumber = await _timeEntryQuerier.GetSequenceNumber(date, sequenceNumber, employeeId, jobId, taskId, activityId.Value);
            int recordId;
            // No matching sequence number means a new task line is added. Its sequence number and
            // the date are then used to look up the record id.
            if (!sequenceNumber.HasValue)
            {
                sequenceNumber = _timeEntryCommander.TimeRegAddTask(userId, employeeId, jobId, taskId, activityId, date, isBillable, tariffId, absenceRegistration, forceUseActivity, weekStart);
                recordId = await _timeEntryQuerier.GetRecordId(date, sequenceNumber.Value);
            }
            else
            {
                recordId = await _timeEntryQuerier.GetRecordId(date, sequenceNumber.Value);
                // A tariff is updated only on an existing registration. New ones receive tariffId
                // through TimeRegAddTask.
                if (tariffId != null)
                    await _timeEntryCommander.UpdateTariffId(tariffId.Value, recordId);    
            }

            // The description requirement is fetched only when hours are given, so without hours
            // isRegisteredDescriptionRequired stays false.
            if (registeredHours.HasValue)
            {
                await UpdateHoursInternal(employeeId, recordId, registeredHours, false, traffic, taskId, jobId);

                var descriptionRequiredDto = await _workBookResolver.ResolveAsync(new TimeEntryDescriptionRequiredVisualizationRequestSync()
                    { TaskId = taskId, JobId = jobId });
                isRegisteredDescriptionRequired = descriptionRequiredDto.Required;
            }
            
            await UpdateOrAddDescriptionIfDescriptionRequired(userId, registeredDescription, internalDescription, isRegisteredDescriptionRequired, recordId, false, sequenceNumber.Value, registeredHours);

            return sequenceNumber.Value;
        }
        /// <summary>
        /// Writes descriptions when either text is non-blank. Otherwise it hands the required check
        /// to the validator together with the hours.
        /// </summary>
        public async Task UpdateOrAddDescriptionIfDescriptionRequired( int userId, string registeredDescription, string internalDescription, bool isRegDescriptionRequired, int recordId, bool isUpdated, int sequenceNumber, decimal? registeredHours)
        {
            if (!string.IsNullOrWhiteSpace(registeredDescription) || !string.IsNullOrWhiteSpace(internalDescription))
            {
                // When a registered description is required but only the internal text is given,
                // the internal text is copied into the registered description.
                if (isRegDescriptionRequired && string.IsNullOrWhiteSpace(registeredDescription))
                {
                    registeredDescription = internalDescription;
                }
                await _timeEntryCommander.TimeRegUpdateDesc(userId, recordId, registeredDescription, internalDescription, false);
            }
            else
            {
                _timeEntryValidator.ValidateIfDescriptionRequired(isRegDescriptionRequired, registeredDescription, registeredHours);
            }
        }

        /// <summary>
        /// Tries three sources in order: the task's activity on this job, then the employee's
        /// activity, then the company activity looked up by employee id. The first non-null result
        /// wins.
        /// </summary>
        public async Task<int> GetActivityId(int? taskId, int jobId, int employeeId)
        {
            int? activityId = null;
            if (taskId != null)
            {
                activityId = await _timeEntryQuerier.GetActivityIdFromTask(taskId.Value, jobId);
            }
            if (activityId == null)
            {
                activityId = await _timeEntryQuerier.GetActivityIdFromEmployee(employeeId);
            }
            if (activityId == null)
            {
                activityId = await _timeEntryQuerier.GetActivityIdFromCompanyActivity(employeeId);
            }
            // The validator receives the possibly null result before .Value is read on the next
            // line.
            _timeEntryValidator.ValidateActivity(activityId);

            return activityId.Value;
        }
        /// <summary>
        /// Sends a revoke request for all entries of the employee on the date within the given
        /// scope, and returns the resolver's boolean result.
        /// </summary>
        public async Task<bool> RevokeTimeEntry(int employeeId, DateTime date, int scope)
        {
            return await _workBookResolver.ResolveAsync(new RevokeTimeEntryRequest()
            {
                ResourceId = employeeId,
                Scope = scope,
                RegistrationDate = date
            });
        }

        public async Task UpdateHoursInternal(int employeeId, int recordId, decimal? registeredHours, bool isUpdated, bool traffic, int? taskId, int jobId)
        {
            // Called before the hours request runs in-process.
            _connectionReuser.ReuseConnection();
            await _runInProcessExecutor.RunInProcessAsync(async () =>
            {
                // The employee id is sent as UserId, and hours are always rounded on this path.
                await _workBookResolver.ResolveAsync(new TimeEntryUpdateHoursInternalRequest()
                {
                    UserId = employeeId,
                    RecordId = recordId,
                    Hours = registeredHours,
                    Updated = isUpdated,
                    Traffic = traffic,
                    RoundHours = true
                });
            });
        }

        public async Task<int> ExecuteGenerateSequenceNumberForNewTimeRegistrationInTransaction(int userId, int employeeId, int jobId, int? taskId, int? activityId, int weekStart, int? tariffId, decimal? registeredHours, bool absenceRegistration, bool? isBillable,
            bool forceUseActivity, bool traffic, DateTime date, string internalDescription, string registeredDescription, int? sequenceNumber)
        {
            // Runs the whole generation path in one transaction, so its validations, inserts and
            // updates are committed together and returns the sequence number from the callback.
            return await _dbConnector.CreateTransactionAsync(async () =>
            {
                // Called at the start of the transaction callback, before any query or command in
                // the generation path runs.
                _connectionReuser.ReuseConnection();

                return await GenerateSequenceNumberForNewTimeRegistration(userId, employeeId, jobId, taskId, activityId,
                    weekStart, tariffId, registeredHours, absenceRegistration, isBillable, forceUseActivity, traffic,
                    date, internalDescription, registeredDescription, sequenceNumber);
            });
        }
    }
}
