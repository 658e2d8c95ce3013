/*
 * Handles time registration for employees and the favourite (pinned) time entries built from those
 * registrations. A quick insert checks the employee, task, costing codes and description rules,
 * and may stop a running timer. It then writes the registration through one of two paths: the
 * TimeRegAddTaskWeek stored procedure, or an in-process TimeRegistrationAddTaskWeek request
 * handled by the wrapper built in the constructor. Both paths reload the record by sequence number
 * and push a "TimeEntryUpdated" message. Favourite updates call the TimeRegFavouriteUpdate
 * procedure. Unpinning an entry renumbers the sequences of that employee's registrations within
 * two weeks of its date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.PersonalExpense.Module.Services.Commander;
using WorkBook.PersonalExpense.Module.Services.Executors;
using WorkBook.PersonalExpense.Module.Services.Queriers;
using WorkBook.PersonalExpense.Module.Services.Validators;
// using WorkBook.Resources.Module.Services.Activity; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Settings.DataAccess.PriceLists;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Validates costing codes for a job's company during quick insert. The approval logic
        /// built in the constructor receives the same instance.
        /// </summary>
        private readonly ICostingCodeCostEntryValidator _codeCostEntryValidator;
        /// <summary>
        /// Runs the TimeRegistrationAddTaskWeek request that the in-process Post handler forwards
        /// to it, together with the current user id.
        /// </summary>
        private readonly TimeRegistrationAddTaskWeekWrapper _timeRegistrationAddTaskWeekWrapper;
        // The daily approval update (.4) approves through 026's logic, made here as the follow-up service makes it.
        private readonly ITimeEntryApprovalLogic _timeEntryApprovalLogic;

        /// <summary>
        /// The constructor builds every dependency from the base service's connector, message
        /// provider and configuration. _codeCostEntryValidator is assigned first because the
        /// approval logic below is given it. The step order must be kept if the assignments are
        /// rearranged.
        /// </summary>
        public TimeEntryService()
        {
            _codeCostEntryValidator = new CostingCodeCostEntryValidator(_messageProvider, _configurationFromDb,
                new CostingCodeQuerier(_dbConnector), new CompanyQuerier(_dbConnector), new JobQuerier(_dbConnector));

            // One querier and one validator are created here and passed to both the executor and
            // the wrapper, so those two objects share the same instances.
            var timeEntryQuerier = new TimeEntryQuerier(_dbConnector);
            var timeEntryValidator = new TimeEntryValidator(timeEntryQuerier, _messageProvider);
            var timeEntryExecutor = new TimeEntryExecutor(_workbookResolver, timeEntryValidator, timeEntryQuerier,
                _configurationFromDb, _runInProcessExecutor, _dbConnector, _connectionReuser, new TimeEntryCommander(_dbConnector));
            _timeRegistrationAddTaskWeekWrapper = new TimeRegistrationAddTaskWeekWrapper(_configurationFromDb,
                timeEntryQuerier, timeEntryValidator, timeEntryExecutor);
            _timeEntryApprovalLogic = new TimeEntryApprovalLogic(new TimeEntryApprovalDbContext(_dbConnector), new PriceListDataDbContext(_dbConnector),
                new ConfirmationLogDbContext(_dbConnector), _codeCostEntryValidator, _messageProvider, this, _userSessionProvider, _configurationFromDb,
                new UserRepository(this), _workbookResolver);
        }

        #region Methods



        /// <summary>
        /// Prepares and writes a single time registration, then returns the reloaded record, or
        /// null if the lookup finds none. The steps are: access check, active-employee check, and
        /// date normalisation. Then the task is checked and its job resolved, followed by the
        /// costing-code and description checks and timer handling. Next come the optional
        /// progress-status patch and activity choice, and finally one of two write paths. Any
        /// failed check throws a WorkBookMessageException before anything is written.
        /// skipCostingCodeCheck only skips the costing-code validation.
        /// </summary>
        private async Task<TimeEntryVisualization> QuickInsertTimeInternal(QuickInsertTimeRequest request, bool skipCostingCodeCheck = false)
        {
            // Check rights
            await employeeAccessCheck(request.ResourceId);

            var employee = await ResolveAsync<Employee>(new EmployeeRequest
            {
                Id = request.ResourceId
            });

            // A missing or inactive employee is refused with the administrator-rights message,
            // even though the access check above has already passed.
            if (employee == null || !employee.Active)
            {
                //Message: Can't insert or update time managability for other users/ Employee not active or does not exists
                throw MessageException(MessageEnum.TimeEntry_AdministratorRightsNeeded_92807811_ID);
            }

            //Store current Seq.no so that we can check if Timer input was registered
            int? seqNoBeforeTimerTimeInput = null;

            // Any time part is dropped, so 2024-03-05 14:30 becomes 2024-03-05. A null date
            // becomes the server's current local date. Later steps read request.Date.Value on the
            // assumption that it is set here.
            request.Date = request.Date?.Date ?? DateTime.Now.Date;

            // When the billable-default setting is off, the caller's billable flag is discarded
            // and null is passed on to the write.
            if (!GetSystemVariable<bool>(SystemVariableEnum.CheckBox_Task_Reg_Billable_Status_Is_Default_147264))
                request.Billable = null;


            // When a task is given, it must exist. Its job is then read through the task's plan
            // and overwrites whatever JobId the caller sent. For example, if JobId 5 is sent with
            // a task whose plan belongs to job 7, the registration goes to job 7.
            if (request.TaskId != null)
            {
                //Check taskid is valid
                if ((await ServiceStackHacks.ExistsAsync(Db, Db
                    .From<Shared.ServiceModel.DTO.Task.Task>()
                    .Where(t => t.Id == request.TaskId))).Equals(false))
                {
                    var msg = GetMessage(MessageEnum.ValidationError_InvalidTaskId_71494581_ID);
                    throw new WorkBookMessageException(msg, MessageEnum.ValidationError_InvalidTaskId_71494581_ID);
                }

                //Get jobid related to task
                var q = Db
                .From<Shared.ServiceModel.DTO.Task.Task>()
                .Join<Shared.ServiceModel.DTO.Task.Task, JobPlan>((t, jp) => t.PlanId == jp.Id)
                .Where(t => t.Id == request.TaskId)
                .Select<JobPlan>(jp => jp.JobId);

                request.JobId = await Db.ScalarAsync<int>(q);
            }

            // Costing codes are checked only when both job and task are known. The company id
            // comes from the job, and the validator is asked for all expense types.
            if (request.JobId != null && request.TaskId != null && skipCostingCodeCheck == false)
            {
                var q = _dbConnector.Db
                    .From<Shared.ServiceModel.DTO.Job.Job>()
                    .Where(j => j.Id == request.JobId)
                    .Select(j => j.CompanyId);

                var jobCompanyId = await Db.ScalarAsync<int>(q);

                await _codeCostEntryValidator.ValidateCostingCodes(jobCompanyId, CostingCodeExpenseTypeAccess.All,
                    request.JobId, request.TaskId, true, true);
            }

            //Check if user allow registration (jobs valid state)
            var result = await ResolveAsync<TimeEntryAllowedDetailsVisualization>(new TimeEntryAllowedCheckVisualizationRequest
            {
                EmployeeId = request.ResourceId,
                Date = request.Date.Value,
                JobId = request.JobId,
                TaskId = request.TaskId,
                CheckWeek = request.CheckWeek ?? false
            });

            if (request.Hours != null)
            {
                // A blank description is checked only when hours are given. The
                // description-required lookup gets the task id when a task exists. It gets the job
                // id only when there is no task, so the task rule takes precedence.
                if (String.IsNullOrWhiteSpace(request.Description))
                {
                    //Check if time entry description required
                    var descriptionRequired = await ResolveAsync<TimeEntryDescriptionRequiredVisualization>(
                        new TimeEntryDescriptionRequiredVisualizationRequestSync()
                        {
                            TaskId = request.TaskId ?? null,
                            JobId = request.TaskId == null ? request.JobId : null
                        });
                    if (descriptionRequired.Required)
                    {
                        var msg = GetMessage(MessageEnum.CreditorInvoice_DescriptionRequired_66477ID);
                        throw new WorkBookMessageException(msg, MessageEnum.CreditorInvoice_DescriptionRequired_66477ID);
                    }
                }
            }

            seqNoBeforeTimerTimeInput = null;
            // The timer flag is kept only if a timer is running for exactly this job and task.
            // That timer is stopped with PreventTimeInput so it does not write its own
            // registration. Its sequence number is kept so that the write below targets that same
            // registration. In every other case the flag is turned off.
            if (request.Timer == true)
            {
                var timerInfo = await ResolveAsync<TaskTimerDTO>(new TimerInfoRequest());
                if (timerInfo != null)
                {
                    if (timerInfo.JobId == request.JobId && timerInfo.TaskId == request.TaskId)
                    {
                        TaskTimerStop timeInfo = await ResolveAsync<TaskTimerStop>(new TimerStopRequest{
                            TaskId = request.TaskId,
                            JobId = request.JobId,
                            PreventTimeInput = true
                        });
                        seqNoBeforeTimerTimeInput = timeInfo.SequenceNumber;
                    }
                    else
                    {
                        request.Timer = false;
                    }
                }
                else
                {
                    request.Timer = false;
                }
            }

            //If ProgressStatusId is not null update that first
            if (request.ProgressStatusId != null)
            {
                // Looks up the employee's assignment row for the task. If the row exists, its
                // progress status is updated through a patch request built from a string
                // dictionary holding the row Id and the new status id.
                var resource = await Db.SingleAsync<TaskResDTO>(x => (x.ResId == request.ResourceId) && (x.TaskId == request.TaskId));
                if (resource != null)
                {
                    var dict = new Dictionary<string, string>();
                    dict.Add("Id", resource.Id.ToString());
                    dict.Add("ProgressStatusId", request.ProgressStatusId.Value.ToString());
                    await ResolveAsync<TaskResDTO>(new TaskResourcePatchRequest { Patch = dict });

                }
            }

            // After this, Timer is always true or false and never null. The new path relies on
            // that when it reads request.Timer.Value.
            if (request.Timer != true)
            {
                request.Timer = false;
            }


            int? AId = null;

            // With default-entry setting 1 or 2, the employee's default activity is used and any
            // ActivityId in the request is ignored. With any other setting, the request's activity
            // is used, and it may be null.
            if (GetSystemVariable<int>(SystemVariableEnum.SETT_TimeReg_DefaultEntryAssignment_305827) ==
                1 || //Select Employee's default activity
                GetSystemVariable<int>(SystemVariableEnum.SETT_TimeReg_DefaultEntryAssignment_305827) ==
                2) //Select 'Free time' activity (hardcoded)
            {
                var q = Db.From<Employee>()
                    .Select(x => x.DefaultActivityId)
                    .Where(x => x.Id == request.ResourceId);

                AId = await Db.SingleAsync<int>(q);
            }
            else if (request.ActivityId != null)
            {
                AId = request.ActivityId;
            }


            // ToggleT512503: New TimeRegistrationAddTaskWeek implementation
            var ToggleT512503 = true;
            // The X-Toggle-T512503 header selects the write path, and the new path is the default.
            // A header value that bool.Parse cannot read throws a FormatException before anything
            // is written.
            if (Request.GetHeader("X-Toggle-T512503") != null)
            {
                ToggleT512503 = bool.Parse(Request.GetHeader("X-Toggle-T512503"));
            }
            if (ToggleT512503 == false) // old "TimeReg_AddTaskWeek"
            {
                // In the older path, the stored procedure writes the registration. The SeqNo
                // parameter goes in as the stopped timer's sequence number, or null, and is read
                // back as the sequence of the inserted or updated row.
                using (IDbCommand cmd = Db.SqlProc("TimeRegAddTaskWeek", new
                {
                    uid = UserSession.UserId,
                    resid = request.ResourceId,
                    jobId = request.JobId,
                    taskId = request.TaskId,
                    activityId = AId,
                    hours = request.Hours,
                    regDate = request.Date,
                    description = request.Description,
                    internalDescription = request.InternalDescription,
                    billable = request.Billable,
                    tariffId = request.TariffId,
                    timer = request.Timer
                }, false))
                {
                    var outputSeqNo = cmd.AddParam("SeqNo", seqNoBeforeTimerTimeInput, ParameterDirection.InputOutput); //Use output seqno in notifications if insert success
                    await cmd.ExecuteNonQueryAsync();

                    //Get updated timereg record (or created record)
                    var newrecord = await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest()
                    {
                        SequenceNumber = Convert.ToInt32(outputSeqNo.Value),
                        Date = request.Date,
                        ResourceId = request.ResourceId
                    });

                    // The "TimeEntryUpdated" message is sent only to the current user, and the
                    // job's key figures are refreshed. Both happen only when the reloaded record
                    // exists. A null record is still returned to the caller.
                    if (newrecord != null)
                    {
                        //InsertOrUpdate
                        SendToUser(UserSession.UserId, "TimeEntryUpdated", new
                        {
                            newrecord.Id,
                            newrecord.SequenceNumber,
                            newrecord.RegistrationDate,
                            newrecord.JobId,
                            newrecord.TaskId,
                            newrecord.ApprovalStatus,
                            Action = "Insert"
                        });
                        await ResolveAsync(new JobKeyFiguresNotificationRequest
                        {
                            JobId = newrecord.JobId
                        });
                    }
                    return newrecord;
                }
            }
            else // new "TimeRegistrationAddTaskWeek" (Project converted to OOP)
            {
                // The new path sends the request through RunInProcessAsync because the Post
                // handler for TimeRegistrationAddTaskWeek rejects any request that is not
                // in-process. The handler returns the sequence number that is then used to reload
                // the record.
                var newSeqNo = await RunInProcessAsync(async () => { return await ResolveAsync<int>(new TimeRegistrationAddTaskWeek()
                    {
                        EmployeeId = request.ResourceId,
                        JobId = request.JobId,
                        TaskId = request.TaskId,
                        ActivityId = AId,
                        Date = request.Date,
                        RegisteredHours = request.Hours,
                        RegisteredDescription = request.Description,
                        InternalDescription = request.InternalDescription,
                        Billable = request.Billable,
                        TariffId = request.TariffId,
                        Traffic = request.Timer.Value,
                        SequenceNumber = seqNoBeforeTimerTimeInput
                    });
                });

                //Get updated timereg record (or created record)
                var newrecord = await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest
                {
                    SequenceNumber = newSeqNo,
                    Date = request.Date,
                    ResourceId = request.ResourceId
                });
                // The same user notification and key-figure refresh as the older path, again only
                // when the reloaded record exists.
                if (newrecord != null)
                {
                    //InsertOrUpdate
                    SendToUser(UserSession.UserId, "TimeEntryUpdated", new
                    {
                        newrecord.Id,
                        newrecord.SequenceNumber,
                        newrecord.RegistrationDate,
                        newrecord.JobId,
                        newrecord.TaskId,
                        newrecord.ApprovalStatus,
                        Action = "Insert"
                    });
                    await ResolveAsync(new JobKeyFiguresNotificationRequest
                    {
                        JobId = newrecord.JobId
                    });
                }
                return newrecord;
            }
        }

        #endregion



        #region REST Calls

        /// <summary>
        /// User favourites are saved without employeeId checkup
        /// </summary>
        public async Task<int> Post(TimeRegFavouriteRequest request)
        {
            // The entry is looked up by Id alone. When it belongs to another employee, the call is
            // handed to the admin overload, which applies the rights check.
            var entry = await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest
            {
                Id = request.Id
            });

            if (entry == null)
            {
                //Entry doesn't exists
                var message = GetMessage(MessageEnum.TimeEntry_TimeRegistration_EntryDoesntExists_957178075_ID);
                throw new WorkBookMessageException(message, MessageEnum.TimeEntry_TimeRegistration_EntryDoesntExists_957178075_ID);
            }
            else if (UserSession.UserId != entry.EmployeeId)  // If favorization is not by the same employee redirect to that method that checks rights
            {
                // Passes this entry's owner as ResourceId, so the admin overload checks the
                // caller's rights against that employee.
                var req = new TimeEntryAdminFavouriteRequest
                {
                    Id = request.Id,
                    ResourceId = entry.EmployeeId,
                    Pinned = request.Pinned
                };
                return await Post(req);
            }
            // The procedure receives the entry's employee, job, task, date and activity together
            // with the pin flag. Its scalar result is what this method returns.
            var rtn = await Db.SqlScalarAsync<int>(
                            @"exec TimeRegFavouriteUpdate @uid, @resid, @jobId, @taskId, @isPinned, @Regdate, @ActivityId",
                new
                {
                    uid = UserSession.UserId,
                    resid = entry.EmployeeId,
                    jobId = entry.JobId,
                    taskId = entry.TaskId,
                    isPinned = request.Pinned,
                    Regdate = entry.RegistrationDate,
                    entry.ActivityId
                });

            //Set new sequence no on all recent entries (within 2 weeks)
            if (!request.Pinned)
            {
                // Only unpinning renumbers the surrounding registrations, and that is done before
                // the channel message is sent. The admin overload does these two steps in the
                // opposite order.
                await TimeRegDeleteSequencesWithinTwoWeeks(entry);
            }
            // Unlike quick insert, this message goes to the channel rather than to one user. It
            // carries the entry as it was read before the update.
            SendToChannel("TimeEntryUpdated", new
            {
                entry.Id,
                entry.SequenceNumber,
                entry.RegistrationDate,
                entry.JobId,
                entry.TaskId,
                entry.ApprovalStatus,
                Action = "Update"
            });

            return rtn;
        }

        /// <summary>
        /// Needed for multiple selection in the frontned
        /// </summary>
        public async Task<List<int>> Post(TimeRegFavouriteRequest[] requests)
        {
            // Requests are handled one at a time, in the order given. If one throws, the loop
            // stops, and the favourites already processed stay updated.
            List<int> result = new List<int>();
            foreach (var req in requests)
            {
                result.Add(await Post(req));
            }
            return result.ToList();
        }

        /// <summary>
        /// Adds time entry record as a favourite. 
        /// Checkup of ResourceId other than logged in user is for administrators only.
        /// </summary>
        public async Task<int> Post(TimeEntryAdminFavouriteRequest request)
        {
            // The caller may act on another employee's entry only when its account type is 2 or
            // lower. The caller's own entries are always allowed here.
            if (UserSession.UserId != request.ResourceId && UserSession.UserAccountType > 2)
            {
                var msg = GetMessage(MessageEnum.TimeEntry_NoAdminRights_02155171_ID);
                throw new WorkBookMessageException(msg, MessageEnum.TimeEntry_NoAdminRights_02155171_ID);
            }

            // The lookup filters by both Id and ResourceId, so an Id that belongs to a different
            // employee is reported as not existing.
            var entry = await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest
            {
                Id = request.Id,
                ResourceId = request.ResourceId
            });

            if (entry == null)
            {
                //Entry doesn't exists
                var message = GetMessage(MessageEnum.TimeEntry_TimeRegistration_EntryDoesntExists_957178075_ID);
                throw new WorkBookMessageException(message, MessageEnum.TimeEntry_TimeRegistration_EntryDoesntExists_957178075_ID);
            }

            var rtn = await Db.SqlScalarAsync<int>(
                            @"exec TimeRegFavouriteUpdate @uid, @resid, @jobId, @taskId, @isPinned, @Regdate, @ActivityId",
                new
                {
                    uid = UserSession.UserId,
                    resid = entry.EmployeeId,
                    jobId = entry.JobId,
                    taskId = entry.TaskId,
                    isPinned = request.Pinned,
                    Regdate = entry.RegistrationDate,
                    entry.ActivityId
                });

            SendToChannel("TimeEntryUpdated", new
            {
                entry.Id,
                entry.SequenceNumber,
                entry.RegistrationDate,
                entry.JobId,
                entry.TaskId,
                entry.ApprovalStatus,
                Action = "Update"
            });

            //Set new sequence no on all recent entries (within 2 weeks)
            if (!request.Pinned)
            {
                await TimeRegDeleteSequencesWithinTwoWeeks(entry);
            }

            return rtn;

        }

        /// <summary>
        /// Gives a new random sequence number to every registration of the same employee whose date
        /// lies within 14 days of the entry's date, inclusive at both ends. For example, an entry
        /// dated the 15th affects the 1st through the 29th. Rows whose SeqNo is null are left
        /// unchanged. NEWID is evaluated for each row, so each row gets its own value between 1 and
        /// 99999999. The scalar result is discarded.
        /// </summary>
        private async System.Threading.Tasks.Task TimeRegDeleteSequencesWithinTwoWeeks(TimeEntryVisualization timereg)
        {
            await _dbConnector.Db.SqlScalarAsync<int>(
                @" UPDATE  believe.dbo.TimeReg
                   SET     SeqNo = CEILING(RAND(CHECKSUM(NEWID()))*99999999)
                   WHERE   ResourceId = @ResourceId AND RegDate BETWEEN DATEADD(day, -14, @RegDate) AND DATEADD(day, 14, @RegDate) AND SeqNo IS NOT NULL;",
                new
                {
                    ResourceId = timereg.EmployeeId,
                    RegDate = timereg.RegistrationDate

                });
        }


        public async Task<TimeRegistrationFavourite> Get(TimeRegistrationFavouriteRequest request)
        {
            // Reads one favourite by primary key. If no row matches, OrmLite returns null.
            return await Db.SingleByIdAsync<TimeRegistrationFavourite>(request.Id);
        }

        //Created to have remote implementation for: TimeRegistrationAddTaskWeek
        public async Task<int> Post(TimeRegistrationAddTaskWeek request)
        {
            // Any request that does not come from inside the process is refused with a server
            // exception. This is why the quick insert sends it through RunInProcessAsync.
            if (this.Request.IsInProcessRequest() == false) { throw new WorkBookServerException("This request is made for internal use only"); }

            return await _timeRegistrationAddTaskWeekWrapper.Execute(request, UserSession.UserId);
        }

        /// <summary>
        /// Each filter that is set is added with AND. When no filter is set, every favourite row is
        /// returned.
        /// </summary>
        public async Task<List<TimeRegistrationFavourite>> Get(TimeRegistrationFavouritesRequest request)
        {
            var q = Db.From<TimeRegistrationFavourite>();
            if (request.ResourceId != null)
            {
                q.Where(x => x.ResourceId == request.ResourceId.Value);
            }
            if (request.JobId != null)
            {
                q.Where(x => x.JobId == request.JobId.Value);
            }
            if (request.TaskId != null)
            {
                q.Where(x => x.TaskId == request.TaskId.Value);
            }
            if (request.Pinned != null)
            {
                q.Where(x => x.Pinned == request.Pinned.Value);
            }
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Select a list of all absence codes for a given employeeid
        /// </summary>  
        /// <param name="request">The given employee id</param>
        /// <returns>Returns the list of absence codes</returns>
        public async Task<List<AbsenceCode>> Get(AbsenceCodesRequest request)
        {
            // Forwards the resource and date to the database-level absence-code request and
            // returns its list unchanged.
            var res = await ResolveAsync<List<AbsenceCode>>(
                    new AbsenceCodesDBRequest
                    {
                        ResourceId = request.ResourceId,
                        Date = request.Date
                    });

            return res;
        }

        /// <summary>
        /// Select a list of all absence codes for a list of resourceids
        /// </summary>  
        /// <param name="request">The given resource ids</param>
        /// <returns>Returns the list of absence codes</returns>
        public async Task<List<AbsenceCode>> Get(AbsenceCodesMultiResourceRequest request)
        {
            // Same pass-through as the single-resource version, but it forwards the whole list of
            // resource ids.
            var res = await ResolveAsync<List<AbsenceCode>>(
                    new AbsenceCodesMultiResourceDBRequest
                    {
                        ResourceIds = request.ResourceIds,
                        Date = request.Date
                    });

            return res;
        }

        #endregion
    }
}
