/*
 * Serves the follow-up endpoints that list, approve and reject time registrations for the current
 * user. The single, batch and administrative approve requests all end in TimeEntryApproverApprove.
 * That method narrows the ids to those the caller may approve, validates costing codes and updates
 * each entry. It then records approvers, refreshes cached initials on TimeReg and notifies jobs,
 * channels and webhooks. Reject requests end in the array Put, which runs a stored procedure per
 * entry inside one transaction. Week approve and reject turn an employee and date range into entry
 * ids and resend them as ordinary requests, and both flows finish by removing the user's follow-up
 * conversation once nothing is left for them to approve.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions.Approve;
// using WorkBook.RestEngine.Shared.Authentication.Sql; (namespace held by no part)
using WorkBook.RestEngine.Webhooks;
using WorkBook.Settings.DataAccess.PriceLists;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Webhooks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services.FollowUp
{
    [Authenticate]
    public partial class TimeEntryFollowUpService : WorkBookService
    {
        /// <summary>
        /// Built once in the constructor and shared by all handlers; the logic objects talk to the
        /// database through the same _dbConnector.
        /// </summary>
        private readonly IGetTimeEntryListLogic _getTimeEntryListLogic;
        private readonly ITimeEntryApprovalLogic _timeEntryApprovalLogic; 
        private readonly IConfirmationLogLogic _confirmationLogLogic;
        private readonly ICostingCodeCostEntryValidator _codeCostEntryValidator;
        private readonly ICostingCodeQuerier _costingCodeQuerier;
        private readonly IJobQuerier _jobQuerier;
        private readonly ICompanyQuerier _companyQuerier;

        /// <summary>
        /// Not assigned in this class, yet approve and reject both call Webhooks.Send, so it must
        /// be set before those handlers run.
        /// </summary>
        public IWebhooks Webhooks { get; set; }

        /// <summary>
        /// TimeEntryFollowUpService
        /// </summary>
        public TimeEntryFollowUpService()
        {
            // The queriers are built first because the costing-code validator takes them as
            // constructor arguments, and the validator in turn is handed to the approval logic.
            _costingCodeQuerier = new CostingCodeQuerier(_dbConnector);
            _jobQuerier = new JobQuerier(_dbConnector);
            _companyQuerier = new CompanyQuerier(_dbConnector);
            _codeCostEntryValidator = new CostingCodeCostEntryValidator(_messageProvider, _configurationFromDb, _costingCodeQuerier, _companyQuerier, _jobQuerier);

            // One ConfirmationLogDbContext instance is passed to both the approval logic and the
            // confirmation log logic.
            var timeEntryApprovalDbContext = new TimeEntryApprovalDbContext(_dbConnector);
            var priceListDataDbContext = new PriceListDataDbContext(_dbConnector);
            var confirmationLogDbContext = new ConfirmationLogDbContext(_dbConnector);
            var userRepository = new UserRepository(this);
            // The service passes itself in, so the approval logic can call back into this
            // instance.
            _timeEntryApprovalLogic = new TimeEntryApprovalLogic(timeEntryApprovalDbContext, priceListDataDbContext, confirmationLogDbContext, _codeCostEntryValidator, _messageProvider, this, _userSessionProvider, _configurationFromDb, userRepository, _workbookResolver);
            _getTimeEntryListLogic = new GetTimeEntryListLogic(_dbConnector, _configurationFromDb, _userSessionProvider);
            _confirmationLogLogic = new ConfirmationLogLogic(confirmationLogDbContext, _configurationFromDb, _userSessionProvider);
        }

        /// <summary>
        /// Week approval rows come straight from the database function
        /// GetTimeEntryWeekApprovalList, with the resource id bound as a parameter rather than
        /// inlined.
        /// </summary>
        public async Task<List<TimeEntryWeekApprovalVisualization>> Get(TimeEntryWeekApproveRequest request)
        {
            // With no ResourceId, the caller's own week list is returned.
            if (!request.ResourceId.HasValue)
            {
                request.ResourceId = UserSession.UserId;
            }
            return await Db.SqlListAsync<TimeEntryWeekApprovalVisualization>("select * from GetTimeEntryWeekApprovalList(@resourceId)", new { request.ResourceId });
        }

        /// <summary>
        /// Lists time entries awaiting approval for an approver, with each id defaulting to the
        /// caller's own UserId.
        /// </summary>
        public async Task<List<TimeEntryApproverDTO>> Get(TimeEntryApproverRequest request)
        {
            // An agent running in-process has no usable UserSession.UserId, so the defaults below
            // would be meaningless; such calls must supply both ids or get a message exception.
            if (Request.IsInProcessRequest() && UserSession.IsAgent())
            {
                if (!request.ApproverId.HasValue || !request.ResourceId.HasValue)
                {   // Require both ResourceId and ApproverId when called internally
                    throw new WorkBookMessageException("When calling this method internally from an agent, you have no working UserSession.UserId, you should provide ResourceId and ApproverId");
                }
            }

            if (!request.ApproverId.HasValue)
            {
                request.ApproverId = UserSession.UserId;
            }
            if (!request.ResourceId.HasValue)
            {
                request.ResourceId = UserSession.UserId;
            }
            // SkipAccessCheck is only honoured for in-process agent calls; any other caller
            // sending true has it forced back to false.
            request.SkipAccessCheck = request.SkipAccessCheck && Request.IsInProcessRequest() && UserSession.IsAgent();

            var TimeEntries = await _getTimeEntryListLogic.GetTimeEntryList(request);
            // The list logic's order is replaced by ordering on ResourceId.
            return TimeEntries.OrderBy(x => x.ResourceId).ToList();
        }

        /// <summary>
        /// PUT behaves exactly like POST for a single approval.
        /// </summary>
        public async Task<bool> Put(TimeEntryApproverApproveRequest request)
        {
            return await Post(request);
        }

        /// <summary>
        /// Approves one entry after checking that it exists, has not passed the project-manager
        /// stage and is not journal-locked.
        /// </summary>
        public async Task<bool> Post(TimeEntryApproverApproveRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var timeEntry = await Db.SingleAsync(Db.From<TimeRegDTO>().Where(x => x.Id == request.Id));
            if (timeEntry == null)
            {
                throw MessageException(MessageEnum.TimeRegDoNotExist);
            }

            // A status above ApprovedByProjectManager means the entry has already moved past this
            // approval stage; the message carries the id and current status.
            if (timeEntry.ApprovalStatus > (int)ApprovalStatusEnum.ApprovedByProjectManager)
            {
                throw MessageException(MessageEnum.TimeRegAlreadyApprovedForReview, timeEntry.Id.ToString(), timeEntry.ApprovalStatus.ToString());
            }

            // Any nonzero JournalNumber means the entry is locked, whatever its approval status.
            if (timeEntry.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.TimeRegIsLockedForChange, timeEntry.Id.ToString());
            }

            // A caller who holds an open approver row on this entry (not yet approved, not
            // deleted) skips the employee check; anyone else needs access to the entry's employee
            // or gets NotAuthToAccessEmployee.
            if (!await Db.ExistsAsync<TimeRegistrationApprover>(tra => tra.TimeRecordId == timeEntry.Id && tra.ResourceId == UserSession.UserId && tra.Approved == false && tra.Deleted == false))
            {
                await employeeAccessCheck(timeEntry.ResourceId);
            }

            var timeEntryIds = new HashSet<int>() { request.Id };
            // The batch notification is suppressed because a single-entry TimeEntryUpdated event
            // is sent below instead.
            await TimeEntryApproverApprove(timeEntryIds, skipTimeEntriesUpdatedNotification: true);

            // Re-read so the event carries the status after approval; if the row can no longer be
            // read, the copy loaded before approval is used.
            timeEntry = await Db.SingleAsync(Db.From<TimeRegDTO>().Where(x => x.Id == request.Id)) ?? timeEntry;

            SendToChannel("TimeEntryUpdated", new { timeEntry.Id, timeEntry.SequenceNumber, timeEntry.RegistrationDate, timeEntry.JobId, timeEntry.TaskId, timeEntry.ApprovalStatus, Event = "Update" });

            return true;
        }

        /// <summary>
        /// Batch approval relies on TimeEntryApproverApprove to filter ids by access, so no
        /// per-entry checks happen here; duplicate ids collapse in the hash set.
        /// </summary>
        public async Task<bool> Post(TimeEntryApproverApproveRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException("request");
            }

            var timeEntryIds = requests
                .Select(x => x.Id)
                .ToWBHashSet();

            await TimeEntryApproverApprove(timeEntryIds);
            return true;
        }

        public async Task<bool> Post(TimeEntryApproverApproveAdministrativeRequest[] requests)
        {
            // Administrative approval is only accepted from in-process calls, and it passes
            // adminApproval as true to the shared method.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied!");
            }

            if (requests == null)
            {
                throw new ArgumentNullException("request");
            }

            var timeEntryIds = requests
                .Select(x => x.Id)
                .ToWBHashSet();

            await TimeEntryApproverApprove(timeEntryIds, true);
            return true;
        }

        /// <summary>
        /// Shared approval path: filter ids by access, validate, update entries, add approver rows,
        /// run the generic approve, refresh initials, then notify only for entries that ended up
        /// fully approved.
        /// </summary>
        public async Task TimeEntryApproverApprove(HashSet<int> timeEntryIds, bool adminApproval = false, bool skipTimeEntriesUpdatedNotification = false)
        {
            // Feeds CustomApprovalCondition below, which holds only when this value is positive
            // and the sequence passed to it has no more elements than the value; for example 2
            // accepts sequences of up to 2 items, while null or 0 always yields false.
            var priceListMatchingOutsourcing = GetSystemVariable<int?>(SystemVariableEnum.PriceListMatchingOutsourcing);

            var currentUser = await GetUserSessionAsync();
            var currentUserId = currentUser.UserId;
            // Keeps the requested entries whose employee is the caller, or sits in a company where
            // the caller has AllowFinance, or AllowTime while being that employee's manager, time
            // sheet approver or traffic manager. The inner join on EmployeeCompany means even the
            // caller's own entries need a company row for the caller.
            var employeeSql = Db.From<TimeRegDTO>()
                .Join<TimeRegDTO, Employee>((tr, e) => tr.ResourceId == e.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId && ec.EmployeeId == currentUserId)
                .Where<Employee, EmployeeCompany>((e, ec) => e.Id == currentUserId || ec.AllowFinance == true || (ec.AllowTime == true && (e.ManagerResourceId == currentUserId || e.TimeSheetApproverResourceId == currentUserId || e.TrafficManagerResourceId == currentUserId)))
                .WBIn(tr => tr.Id, timeEntryIds)
                .Select(x => x.Id);


            var validTimeEntryIds = await Db.WBSelectAsync<TimeRegDTO, int>(employeeSql);

            // Ids dropped by the access query can come back here if the caller is a listed
            // approver on them.
            var (timeEntryIdsToApprove, timeEntryIdsCurrentFirstApproval) = await getTimeEntryData(validTimeEntryIds, currentUserId, adminApproval, timeEntryIds);

            // Costing codes are validated on the final id set before any entry is updated.
            await _timeEntryApprovalLogic.ValidateCostingCodesOnTimeEntries(timeEntryIdsToApprove);

            // Each id is resent as an in-process POST update request before any approver rows are
            // read or written.
            await ResolveAsync(timeEntryIdsToApprove
                .Select(x => new TimeEntryApproverUpdateRequest() { Id = x })
                .ToArray(), "POST");
            
            // Grouping by TimeRecordId yields at most one row per entry, which keeps the
            // dictionary below free of duplicate keys; only TimeRecordId is selected, so no other
            // field is filled.
            var timeEntryApproversSqlQuery = Db.From<TimeRegistrationApprover>()
                .Where(x => x.Deleted == false && x.ResourceId == currentUserId)
                .WBIn(x => x.TimeRecordId, timeEntryIdsToApprove)
                .GroupBy(x => x.TimeRecordId)
                .Select(x => x.TimeRecordId);
            var currentTimeEntryApprovers = (
                await Db.WBSelectAsync<TimeRegistrationApprover>(timeEntryApproversSqlQuery))
                .ToDictionary(x => x.TimeRecordId);
            var timeEntryApproversToAdd = new List<TimeRegistrationApprover>();
            // Entries where the caller has no non-deleted approver row get a new one with the
            // Finance role and priority 1, already approved by the caller and stamped with UTC
            // time.
            foreach (var timeEntryId in timeEntryIdsToApprove)
            {
                if (!currentTimeEntryApprovers.ContainsKey(timeEntryId))
                {
                    timeEntryApproversToAdd.Add(new TimeRegistrationApprover
                    {
                        Deleted = false,
                        TimeRecordId = timeEntryId,
                        RoleId = (int)FollowUpApproverRoleEnum.Finance,
                        Priority = 1,
                        ResourceId = currentUserId,
                        AddedByResourceId = currentUserId,
                        UpdateResourceId = currentUserId,
                        UpdateDate = DateTime.UtcNow,
                        Approved = true,
                        ApproveDate = DateTime.UtcNow,
                        ApproveResourceId = currentUserId
                    });
                }
            }

            // The generic approve step receives the same id set, the caller as approver, the rows
            // to add and the admin flag, with TimeEntry set to mark this as a time-entry approval.
            await ApproveStaticMethods<TimeRegistrationApprover, TimeRegDTO>.Approve(this, timeEntryIdsToApprove, new Approver(currentUserId), new ApproveOptions<TimeRegistrationApprover>(adminApproval)
            {
                ApproversToAdd = timeEntryApproversToAdd,
                CustomApprovalCondition = x => priceListMatchingOutsourcing > 0 && x.Count() <= priceListMatchingOutsourcing,
                TimeEntry = true
            });

            // Update cached approver initials on the time entries
            await Db.Exec(async dbcmd =>
            {
                // For every id in #Ids, this builds two lists of distinct approver initials from
                // non-deleted TimeRegApprover rows, one for approved and one for not approved. FOR
                // XML PATH('') concatenates the ';'-prefixed values and STUFF(...,1,1,'') drops
                // the leading separator. For example, AB approved with CD and EF pending gives
                // Approved "AB" and NotApproved "CD;EF".
                dbcmd.CommandText = @"UPDATE tr
                                        SET HasApprovedResourceInitals = Stuff.Approved,
                                            HasApprovedNotResourceInitals = Stuff.NotApproved
                                        FROM TimeReg AS tr
                                        INNER JOIN (
                                         SELECT tr.RecId,
                                                STUFF((SELECT  ';' + Ress.ResInitials
                                                        FROM    TimeRegApprover AS jra

                                                                INNER JOIN Ress ON jra.ResourceID = REss.RessID
                                                        WHERE   jra.TimeRecId = tr.RecId

                                                                AND jra.IsApproved = 1
                                                                AND jra.IsDeleted = 0
                                                        GROUP BY  Ress.ResInitials
                                                      FOR
                                                        XML PATH('')
                                                      ), 1, 1, '') AS Approved,
                                                STUFF((SELECT  ';' + Ress.ResInitials
                                                        FROM    TimeRegApprover AS jra

                                                                INNER JOIN Ress ON jra.ResourceID = REss.RessID
                                                        WHERE   jra.TimeRecId = tr.RecId

                                                                AND jra.IsApproved = 0
                                                                AND jra.IsDeleted = 0
                                                        GROUP BY Ress.ResInitials
                                                      FOR
                                                        XML PATH('')
                                                      ), 1, 1, '') AS NotApproved

                                                      FROM TimeReg AS tr
                                                      WHERE RecId IN (SELECT IdValue FROM #Ids)) Stuff
                                                        ON Stuff.RecId = tr.RecId";

                // Supplies the ids that the SQL reads as IdValue from #Ids.
                dbcmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("Ids", timeEntryIdsToApprove));

                await dbcmd.ExecNonQueryAsync();
            });

            // Only entries whose status is now above ApprovedByProjectManager count as fully
            // approved; entries still waiting for other approvers get no job, channel or webhook
            // notification here.
            var timeEntriesSqlQuery = Db.From<TimeRegDTO>()
                .Where(tr => tr.ApprovalStatus > (int)ApprovalStatusEnum.ApprovedByProjectManager)
                .WBIn(tr => tr.Id, timeEntryIdsToApprove);

            var approvedList = await Db.WBSelectAsync<TimeRegDTO>(timeEntriesSqlQuery);

            var fullyApprovedEntriesByRecordId = approvedList
                .Select(tr => tr.Id)
                .ToWBHashSet();

            var fullyApprovedEntriesByJobId = approvedList
                .Select(tr => tr.JobId)
                .ToWBHashSet();

            var fullyApprovedEntriesByResourceId = approvedList
                .Select(tr => tr.ResourceId)
                .ToWBHashSet();

            // Job key figures are recalculated for the jobs of fully approved entries; the request
            // is sent even when that set is empty.
            await ResolveAsync(new JobKeyFiguresNotificationRequest
            {
                JobIds = fullyApprovedEntriesByJobId
            }, "POST");

            // The single-entry Post sets this flag because it sends its own TimeEntryUpdated
            // event.
            if (!skipTimeEntriesUpdatedNotification)
            {
                SendToChannel("TimeEntriesUpdated", new { Id = fullyApprovedEntriesByRecordId, ResourceId = fullyApprovedEntriesByResourceId, JobId = fullyApprovedEntriesByJobId, Event = "Update" });
            }

            // One TimeEntryUpdated webhook goes out per fully approved entry, carrying its new
            // status and the caller as both adder and updater.
            foreach (var timeEntry in approvedList)
            {
                var eventData = new { Id = timeEntry.Id, AddedBy = currentUserId, UpdatedBy = currentUserId, Event = "Update", ApprovalStatus = timeEntry.ApprovalStatus };

                await Webhooks.Send(new WebhookEventData()
                {
                    Event = "TimeEntryUpdated",
                    Id = timeEntry.Id.ToString(),
                    Type = NotificationType.New,
                    Data = eventData.ToSafeJson(),
                    UserId = currentUserId.ToString()
                });
            }

            // Runs last, so the check for remaining entries sees the state after approval.
            await RemoveConversationFollowUp();
        }

        /// <summary>
        /// Returns the ids to approve. The access logic first filters the pre-filtered ids. Any
        /// requested id it did not return is then rechecked as an entry the caller is an approver
        /// on and added back if found. For example, a request for {1,2,3} where access keeps {1,2}
        /// and the approver check returns 3 approves all three.
        /// </summary>
        private async Task<(HashSet<int> timeEntryIdsToApprove, HashSet<int> timeEntryIdsCurrentFirstApproval)> getTimeEntryData(List<int> validTimeEntryIds, int currentUser, bool adminApproval, HashSet<int> allTimeEntryIds)
        {
            var currentUserTimeEntries = await _timeEntryApprovalLogic.GetTimeEntryEmployeeAccess(validTimeEntryIds, adminApproval, currentUser);

            var timeEntryIdsToApprove = currentUserTimeEntries
                .Select(x => x.Id)
                .ToWBHashSet();

            // Handle approving "my" TimeEntries which have been sent to approve and thus set to 10
            var timeEntryIdsCurrentFirstApproval = currentUserTimeEntries
                .Where(x => x.ResourceId == currentUser && x.ApprovalStatus == (int)ApprovalStatusEnum.ReadyForFinanceApproval)
                .Select(x => x.Id)
                .ToWBHashSet();

            // Compares against the full request, so ids already removed by the company-access
            // query in the caller are rechecked here too.
            var notApprovedTimeEntryIds = allTimeEntryIds
                .Where(x => !timeEntryIdsToApprove.Contains(x))
                .ToWBHashSet();
            if (notApprovedTimeEntryIds.Any())
            {
                var result = await _timeEntryApprovalLogic.GetTimeEntryCurrentUserIsApprover(notApprovedTimeEntryIds, currentUser);
                timeEntryIdsCurrentFirstApproval.UnionWith(result
                    .Where(x => x.ResourceId == currentUser && x.ApprovalStatus == (int)ApprovalStatusEnum.ReadyForFinanceApproval)
                    .Select(x => x.Id));
                
                foreach (var timeRegDto in result)
                {
                    timeEntryIdsToApprove.Add(timeRegDto.Id);
                }
            }
            return (timeEntryIdsToApprove, timeEntryIdsCurrentFirstApproval);
        }

        /// <summary>
        /// POST and single PUT both wrap the request in a one-element array and share the batch
        /// reject path.
        /// </summary>
        public async Task Post(TimeEntryApproverRejectRequest request)
        {
            await Put(request);
        }

        public async Task Put(TimeEntryApproverRejectRequest request)
        {
            await Put(new[] { request });
        }

        /// <summary>
        /// Rejects a batch of entries; requested ids with no matching TimeReg row are silently
        /// ignored.
        /// </summary>
        public async Task Put(TimeEntryApproverRejectRequest[] requests)
        {
            // Only Id and ResourceId are loaded, which is all the access check and the lookup
            // below need.
            var timeEntryIdsSqlQuery = Db.From<TimeRegDTO>()
                .WBIn(x => x.Id, requests.Select(x => x.RecordId))
                .Select(x => new { x.Id, x.ResourceId });
            var timeEntries = await Db.WBSelectAsync<TimeRegDTO>(timeEntryIdsSqlQuery);

            // With no matching entries, nothing is rejected but the conversation cleanup still
            // runs.
            if (timeEntries.Count > 0)
            {
                var timeEntriesDictonary = timeEntries.ToDictionary(x => x.Id);

                // Existing approvers
                var timeEntryApproverSqlQuery = Db.From<TimeRegistrationApprover>()
                    .Where(x => x.ResourceId == UserSession.UserId && x.Approved == false && x.Deleted == false)
                    .WBIn(x => x.TimeRecordId, timeEntries.Select(x => x.Id))
                    .Select(x => x.TimeRecordId);

                // Ids of entries where the caller holds an open, non-deleted approver row.
                var currentApprovers = await Db.WBSelectAsync<TimeRegistrationApprover, int>(timeEntryApproverSqlQuery);

                // Current user is not an approver for all the time entries the user is trying to reject
                if (currentApprovers.ToWBHashSet().Count != timeEntries.Count)
                {
                    var employeeIds = timeEntries
                        .Select(x => x.ResourceId)
                        .ToWBHashSet();

                    await employeeAccessCheck(employeeIds.ToList());
                }

                // Reject all timeEntries within a transaction
                await CreateTransactionAsync(async () =>
                {
                    // Iterates the requests rather than the loaded entries, so a repeated RecordId
                    // calls the procedure again.
                    foreach (var request in requests)
                    {
                        if (timeEntriesDictonary.ContainsKey(request.RecordId))
                        {
                            // The stored procedure does the rejection and returns an int result
                            // code, and only ResponseEnum.Success leads to a webhook; any other
                            // code is passed over without an exception.
                            var timeEntryUpdateSuccessful = await Db.SqlScalarAsync<int>(
                                "exec TimeRegApproveRejectEntry @UID, @TimeRecId, @RejectComment",
                                new
                                {
                                    UID = UserSession.UserId,
                                    TimeRecId = request.RecordId,
                                    RejectComment = request.RejectionText
                                });

                            if (timeEntryUpdateSuccessful == (int)ResponseEnum.Success)
                            {
                                // The webhook reports ReadyForFinanceApproval as a fixed status
                                // instead of reading the entry back.
                                var eventData = new { Id = request.RecordId, AddedBy = UserSession.UserId, UpdatedBy = UserSession.UserId, Event = "Update", ApprovalStatus = (int)ApprovalStatusEnum.ReadyForFinanceApproval };

                                await Webhooks.Send(new WebhookEventData()
                                {
                                    Event = "TimeEntryUpdated",
                                    Id = request.RecordId.ToString(),
                                    Type = NotificationType.New,
                                    Data = eventData.ToSafeJson(),
                                    UserId = UserSession.UserId.ToString()
                                });
                            }
                        }
                    }
                });
            }

            await RemoveConversationFollowUp();
        }

        /// <summary>
        /// Returns all TimeEntries within given timespan the current user is the responsible approver in within certain criteria from the FollowUp -> TimeEntry list in Workbook
        /// </summary>
        private async Task<HashSet<int>> GetEmployeeTimeEntryIdsWithinTimeSpan(DateTime startDate, DateTime endDate, int employeeId, int? clientId)
        {
            // Time of day is dropped, so the range checks below compare RegistrationDate against
            // midnight of the start and end days.
            startDate = startDate.Date;
            endDate = endDate.Date;

            // Checks run in order: employee exists, start is not after end, then the client exists
            // when one is given.
            var employee = await Db.ExistsAsync<Employee>(e => e.Id == employeeId);
            if (!employee)
            {
                throw MessageException(MessageEnum.UnableToFindEmployee, employeeId.ToString());
            }

            if (startDate > endDate)
            {
                throw MessageException(MessageEnum.ApproveListStartDateBeforeEndDate);
            }

            if (clientId.HasValue && !await Db.ExistsAsync<Customer>(c => c.Id == clientId))
            {
                throw MessageException(MessageEnum.UnableToFindClient, clientId.ToString());
            }

            // Joins approver rows to entries, jobs and projects, keeping open approver rows (no
            // approve date, not approved, not deleted) on the employee's entries inside the range;
            // with a clientId, the project's ResourceId must equal it.
            var timeEntryApproverSqlQuery = Db.From<TimeRegistrationApprover>()
                .Join<TimeRegistrationApprover, TimeRegDTO>((tra, tr) => tra.TimeRecordId == tr.Id)
                .Join<TimeRegDTO, WorkBook.Shared.ServiceModel.DTO.Job.Job>((tr, j) => tr.JobId == j.Id)
                .Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Where<TimeRegistrationApprover>(
                                tra => tra.ApproveDate == null
                                                && tra.Deleted == false
                                                && tra.Approved == false)
                .Where<TimeRegDTO>(
                                tr => tr.ResourceId == employeeId && tr.RegistrationDate >= startDate && tr.RegistrationDate <= endDate)
                .Where<CustomerProject>(
                                cp => ((cp.ResourceId == clientId) || clientId == null));

            // Adds raw SQL matching rows where the caller is the approver, or the original
            // approver being substituted, or where the row's approver is replaced by the caller
            // through another non-deleted row on the same entry. Placeholders are swapped for the
            // dialect's quoted column and table names (with or without table prefix), and the
            // caller's id is inserted as text.
            timeEntryApproverSqlQuery.UnsafeWhere(@"{TimeReqApprover.ResourceId} = {UserId} OR {TimeReqApprover.SubstituteOriginalResourceId} = {UserId} OR {TimeReqApprover.ResourceId} IN (SELECT TimeReqApproverInner.{SubstituteOriginalResourceId} FROM {TimeReqApprover} TimeReqApproverInner WHERE TimeReqApproverInner.{TimeRecId} = {TimeReqApprover.TimeRecId} AND TimeReqApproverInner.{ResourceId} = {UserId} AND TimeReqApproverInner.{IsDeleted} = 0)"
                                                .Replace("{TimeReqApprover.ResourceId}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.ResourceId, true))
                                                .Replace("{TimeReqApprover.SubstituteOriginalResourceId}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.SubstituteOriginalResourceId, true))
                                                .Replace("{UserId}", UserSession.UserId.ToString())
                                                .Replace("{SubstituteOriginalResourceId}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.SubstituteOriginalResourceId, false))
                                                .Replace("{TimeReqApprover}", timeEntryApproverSqlQuery.Table<TimeRegistrationApprover>())
                                                .Replace("{TimeRecId}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.TimeRecordId, false))
                                                .Replace("{TimeReqApprover.TimeRecId}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.TimeRecordId, true))
                                                .Replace("{ResourceId}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.ResourceId, false))
                                                .Replace("{IsDeleted}", timeEntryApproverSqlQuery.Column<TimeRegistrationApprover>(tr => tr.Deleted, false)));

            // Grouping on TimeRecordId returns each entry once even when several approver rows
            // match.
            timeEntryApproverSqlQuery
                .GroupBy<TimeRegistrationApprover>(tra => tra.TimeRecordId)
                .Select<TimeRegistrationApprover>(tra => tra.TimeRecordId);

            return (await Db.WBSelectAsync<TimeRegistrationApprover, int>(timeEntryApproverSqlQuery)).ToWBHashSet();
        }

        /// <summary>
        /// Turns a week approval into the ids the caller must approve and resends them as a batch
        /// approve request, so the access filtering and notifications of the normal path apply.
        /// </summary>
        public async Task Post(TimeEntryApproverWeekApproveRequest request)
        {
            // Clients can only send in CustomerIds, we rename it here
            if (!request.ClientId.HasValue)
            {
                if (request.CustomerId.HasValue)
                {
                    request.ClientId = request.CustomerId;
                }
            }

            var timeEntryIds = await GetEmployeeTimeEntryIdsWithinTimeSpan(request.Start, request.End, request.EmployeeId, request.ClientId);

            // Call standard approver approve with all tr's
            await ResolveAsync(timeEntryIds.Select(x => new TimeEntryApproverApproveRequest() { Id = x }).ToArray(), "POST");
        }

        /// <summary>
        /// Rejects timeentries within a given timespan
        /// </summary>
        public async Task Post(TimeEntryApproverWeekRejectRequest request)
        {
            // Clients can only send in CustomerIds, we rename it here
            if (!request.ClientId.HasValue)
            {
                if (request.CustomerId.HasValue)
                {
                    request.ClientId = request.CustomerId;
                }
            }

            // Rejection text is required before any entries are looked up.
            if (request.RejectionText.IsNullOrEmpty())
            {
                throw MessageException(MessageEnum.RejectTextMissingForTimeEntries);
            }

            var timeEntryIds = await GetEmployeeTimeEntryIdsWithinTimeSpan(request.Start, request.End, request.EmployeeId, request.ClientId);

            // Call standard approver reject with all tr's
            await ResolveAsync(
                            timeEntryIds
                                .Select(x => new TimeEntryApproverRejectRequest() { RecordId = x, RejectionText = request.RejectionText })
                                .ToArray(),
                            "PUT");
        }

        /// <summary>
        /// Returns the approver rows for one time entry as the approval logic loads them.
        /// </summary>
        public async Task<List<TimeRegistrationApprover>> Get(TimeEntryApproversRequest request)
        {
            return await _timeEntryApprovalLogic.GetTimeRegistrationApprovers(request.Id);
        }

        /// <summary>
        /// Throws NotAuthToAccessEmployee unless the caller has finance rights, or time rights plus
        /// a manager, time sheet approver or traffic manager role, for every employee in the list.
        /// </summary>
        private async Task employeeAccessCheck(List<int> employeeIds)
        {
            // The caller's own id is removed first, so one's own entries pass even without any
            // company rights.
            employeeIds = employeeIds.Where(x => x != UserSession.UserId).ToList();
            if (employeeIds.Count > 0)
            {
                var employeeCompaniesSqlQuery = Db.From<EmployeeCompany>()
                    .Join<EmployeeCompany, Employee>((ec, e) => ec.CompanyId == e.CompanyId)
                    .WBIn<EmployeeCompany, Employee>(x => x.Id, employeeIds)
                    .Where<EmployeeCompany, Employee>((ec, e) =>
                                    ec.EmployeeId == UserSession.UserId &&
                                        (ec.AllowFinance == true || (ec.AllowTime == true &&
                                         (e.ManagerResourceId == UserSession.UserId || e.TimeSheetApproverResourceId == UserSession.UserId || e.TrafficManagerResourceId == UserSession.UserId))))
                    .Select(x => x.Id);
                // One row is expected per permitted employee; for example, checking employees 5
                // and 7 when only 5 qualifies gives 1 row against 2 ids and throws.
                var employeeCompanies = await Db.WBSelectAsync<EmployeeCompany, int>(employeeCompaniesSqlQuery);

                if (employeeCompanies.Count != employeeIds.Count)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NotAuthToAccessEmployee), MessageEnum.NotAuthToAccessEmployee);
                }
            }
        }

        /// <summary>
        /// Single-employee form of the check above.
        /// </summary>
        private async Task employeeAccessCheck(int employeeId)
        {
            await employeeAccessCheck(new List<int> { employeeId });
        }

        /// <summary>
        /// Once the caller has no time entries left to approve, the caller is removed from the
        /// conversation with ReferenceType 30 and no ReferenceId.
        /// </summary>
        private async Task RemoveConversationFollowUp()
        {
            // If any entry still waits for the caller as approver, the conversation is kept.
            if (await _getTimeEntryListLogic.AnyTimeEntryExist(new TimeEntryApproverRequest() { ResourceId = UserSession.UserId, ApproverId = UserSession.UserId }))
            {
                return;
            }

            var conversationRequest = new ConversationRequest()
            {
                ReferenceType = 30,
                ReferenceId = null,
            };
            var conversation = await ResolveAsync<ConversationDTO>(conversationRequest, "GET");
            // When no such conversation is returned, nothing is removed.
            if (conversation != null)
            {
                await ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
            }
        }
    }
}
