/*
 * Reads and writes time registrations, capacity days, daily approval records and per-entry
 * approver rows for a time-entry approval workflow, using OrmLite queries on the connection
 * exposed by the injected connector. Most public methods take a collection of ids or periods and
 * return an empty result, or false, without touching the database when it is null or empty.
 * Otherwise they build one SqlExpression narrowed with WBIn or WBMultiIn. Several writers issue
 * one UPDATE per input record, and nothing here opens a transaction, so a failure part-way leaves
 * the earlier rows changed. For generic approvers, three private callbacks are handed to
 * ApproverUpdateStaticMethods.GetGenericApprovers. The results are then reconciled against stored
 * rows by FilterExistingTimeEntryApprovers, DeleteInvalidApprovalRecords and
 * TimeEntryUpdateApprovalStatus.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.RestEngine.Services; (namespace held by no part)
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.PersonalExpense.DataAccess
{
    /// <summary>
    /// Holds no state besides the connector, so every method opens its work through _dbConnector.Db
    /// and each call stands on its own.
    /// </summary>
    public class TimeEntryApprovalDbContext : ITimeEntryApprovalDbContext
    {
        /// <summary>
        /// Shared by every query and write in the class. Whatever the connector returns from Db
        /// decides which connection, and which transaction if any, the statements run on.
        /// </summary>
        private readonly IDbConnector _dbConnector;

        public TimeEntryApprovalDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// Loads only the listed columns for the given ids. Other TimeRegDTO properties come back
        /// at their defaults, so callers must not read them from these objects. Ids with no row are
        /// simply absent from the result.
        /// </summary>
        public async Task<List<TimeRegDTO>> GetTimeEntryIds(IEnumerable<int> ids)
        {
            if (ids == null || !ids.Any())
            {
                return new List<TimeRegDTO>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.WBIn(x => x.Id, ids);
            q.Select(x => new { x.Id, x.SequenceNumber, x.ResourceId, x.RegistrationDate, x.Hours, x.JobId, x.TaskId, x.ApprovalStatus });

            return await _dbConnector.Db.WBSelectAsync(q);
        }
        
        /// <summary>
        /// Each input period becomes a triple (employee, from, to), and a capacity row matches when
        /// its ResourceId equals the employee and its DayDate lies in that range. For example,
        /// employee 7 with from day 1 and to day 7 returns that employee's capacity rows for days 1
        /// through 7. Overlapping periods for the same employee may return the same row for each
        /// period that covers it.
        /// </summary>
        public async Task<IEnumerable<Capacity>> LoadMultiPeriodCapacity(IEnumerable<TimeEntryDayApprovalInput> periodsToload)
        {
            if (periodsToload == null || !periodsToload.Any())
            {
                return new List<Capacity>();
            }

            var inIds = periodsToload.Select(x => new WBMultiValues
            { Id1 = x.EmployeeId, Date2 = x.FromDate, Date3 = x.ToDate });

            var q = _dbConnector.Db.From<Capacity>();
            // Operator2 and Operator3 turn the second and third comparisons into >= and <=, so
            // both bounds of each period are inclusive.
            q.WBMultiIn(x => x.ResourceId, x => x.DayDate, x => x.DayDate, inIds, new WBMultiOptions
            {
                Operator2 = OperatorType.GreaterThanOrEqual,
                Operator3 = OperatorType.LessThanOrEqual
            });
            q.Select(x => new { x.Id, x.ResourceId, x.DayDate, x.HoursNormal, x.HoursHoliday });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Uses the same inclusive (employee, from, to) matching as LoadMultiPeriodCapacity, here
        /// on ResourceId and RegistrationDate of time registrations.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> LoadMultiPeriodTimeEntries(IEnumerable<TimeEntryDayApprovalInput> periodsToload)
        {
            if (periodsToload == null || !periodsToload.Any())
            {
                return new List<TimeRegDTO>();
            }

            var inIds = periodsToload.Select(x => new WBMultiValues
            { Id1 = x.EmployeeId, Date2 = x.FromDate, Date3 = x.ToDate });

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.WBMultiIn(x => x.ResourceId, x => x.RegistrationDate, x => x.RegistrationDate, inIds, new WBMultiOptions
            {
                Operator2 = OperatorType.GreaterThanOrEqual,
                Operator3 = OperatorType.LessThanOrEqual
            });
            q.Select(x => new { x.Id, x.SequenceNumber, x.ResourceId, x.RegistrationDate, x.JobId, x.TaskId, x.Hours, x.ApprovalStatus });

            return await _dbConnector.Db.WBSelectAsync(q);
        }
        
        public async Task<IEnumerable<Employee>> LoadEmployees(IEnumerable<int> employeeIds)
        {
            if (employeeIds == null || !employeeIds.Any())
            {
                return new List<Employee>();
            }

            var q = _dbConnector.Db.From<Employee>();
            q.WBIn(x => x.Id, employeeIds);
            q.Select(x => new { x.Id, x.CompanyId });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Deletes entries among the given ids that are empty and have no pinned favourite, but
        /// only when a whole sequence of them qualifies. It returns the rows it deleted, or an
        /// empty list when none qualify.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> DeleteEmptyTimeEntries(IEnumerable<TimeRegDTO> timeEntries)
        {
            if (timeEntries == null || !timeEntries.Any())
            {
                return new List<TimeRegDTO>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            // The left join pairs each entry with a pinned favourite for the same resource, job,
            // task and activity. Together with the next filter it keeps only entries for which no
            // such favourite exists.
            q.LeftJoin<TimeRegDTO, TimeRegistrationFavourite>((tr, trf) => tr.ResourceId == trf.ResourceId && tr.JobId == trf.JobId && tr.TaskId == trf.TaskId && tr.ActivityId == trf.ActivityId && trf.Pinned == true);
            q.Where<TimeRegistrationFavourite>(x => x.Id == null);//No favourite record
            // An entry counts as empty when its hours are null or zero, it has no description, and
            // both journal number and correction are zero.
            q.Where(x => (x.Hours == null || x.Hours == 0.0M) && x.Description == null && x.JournalNumber == 0 && x.Correction == 0);
            q.WBIn(x => x.Id, timeEntries.Select(x => x.Id));
            q.Select(x => new { x.Id, x.SequenceNumber, x.TaskId, x.JobId, x.ApprovalStatus, x.RegistrationDate });

            var emptyTimeEntryRecords = await _dbConnector.Db.WBSelectAsync(q);

            // Groups the empty rows by sequence number so that sequences can be kept or deleted as
            // a whole.
            var timeEntryLookedUp = emptyTimeEntryRecords.ToLookup(x => x.SequenceNumber);
            var finalLookedUp = new List<TimeRegDTO>();

            //At least 1 record in sequence non-empty, filter those out
            foreach (var sequence in timeEntryLookedUp)
            {
                // Only sequences for which seven empty rows came back are deleted. The count
                // covers rows returned by the query, so it only reaches seven when all seven
                // entries were among the ids passed in. For example, a sequence with six empty
                // entries and one entry of 2 hours yields a group of six and is left untouched.
                if (sequence.ToList().Count == 7)
                {
                    finalLookedUp.AddRange(sequence);
                }
            }

            if (finalLookedUp.Any())
            {
                // Builds a fresh query so that the delete is driven only by the collected ids, not
                // by the joins and filters used to find them.
                q = _dbConnector.Db.From<TimeRegDTO>();
                q.WBIn(x => x.Id, finalLookedUp.Select(x => x.Id));

                await _dbConnector.Db.ParameterizeDeleteAsync(q);
            }

            return finalLookedUp;
        }

        /// <summary>
        /// Returns the given entries that have non-zero hours, are not journalled or corrected,
        /// have no employee holiday record, and whose approval status is null or below 40.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> LoadApprovableTimeEntries(IEnumerable<TimeRegDTO> timeEntries)
        {
            if (timeEntries == null || !timeEntries.Any())
            {
                return new List<TimeRegDTO>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.Where(x => x.Hours != null && x.Hours != 0.0M && x.JournalNumber == 0 && x.Correction == 0 && x.EmployeeHolidayRecordId == null && (x.ApprovalStatus == null || x.ApprovalStatus < 40));
            q.WBIn(x => x.Id, timeEntries.Select(x => x.Id));
            q.Select(x => new { x.Id, x.ResourceId, x.RegistrationDate, x.Hours, x.ApprovalStatus });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Issues one update per record over the employee's daily approvals in the inclusive date
        /// range that are not yet completed. Each update stamps the completion time, the user and
        /// the record's description as the comment. When two records overlap, rows completed by the
        /// earlier one are skipped by the later one, so the first description wins. Returns false
        /// only when nothing was passed in.
        /// </summary>
        public async Task<bool> MarkTimeEntriesDailyApprovalsComplete(IEnumerable<TimeEntryDayApprovalInputDescription> records, int currentUser, DateTime currentTime)
        {
            if (records == null || !records.Any())
            {
                return false;
            }

            foreach (var record in records)
            {
                var q = _dbConnector.Db.From<TimeRegistrationDailyApproval>();
                q.Where(x => x.EmployeeId == record.EmployeeId && x.Date >= record.FromDate && x.Date <= record.ToDate && x.Completed == false);

                await _dbConnector.Db.ParameterizeUpdateAsync(new { Completed = true, CompletedDate = currentTime, CompletedResourceId = currentUser, Comment = record.Description }, q);
            }

            return true;
        }

        /// <summary>
        /// Loads full daily approval rows by id. Ids with no row are absent.
        /// </summary>
        public async Task<IEnumerable<TimeRegistrationDailyApproval>> LoadDailyApprovals(IEnumerable<int> ids)
        {
            if (ids == null || !ids.Any())
            {
                return new List<TimeRegistrationDailyApproval>();
            }

            var q = _dbConnector.Db.From<TimeRegistrationDailyApproval>();
            q.WBIn(x => x.Id, ids);

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Each tuple pairs an employee id with a date, and the query returns daily approval rows
        /// matching those pairs.
        /// </summary>
        public async Task<IEnumerable<TimeRegistrationDailyApproval>> LoadDailyApprovalsByDate(IEnumerable<(int, DateTime)> periods)
        {
            if (periods == null || !periods.Any())
            {
                return new List<TimeRegistrationDailyApproval>();
            }

            var q = _dbConnector.Db.From<TimeRegistrationDailyApproval>();
            q.WBMultiIn(x => x.EmployeeId, x => x.Date, periods.Select(x => new WBMultiValues
            {
                Id1 = x.Item1,
                Date2 = x.Item2
            }));

            return await _dbConnector.Db.WBSelectAsync(q);
        }
        
        /// <summary>
        /// Writes only Completed, CompletedDate, CompletedResourceId and Comment, one update per
        /// record keyed by Id. Other columns of the passed objects are ignored. A record whose Id
        /// has no row changes nothing.
        /// </summary>
        public async Task<bool> UpdateDailyApprovals(IEnumerable<TimeRegistrationDailyApproval> records)
        {
            if (records == null || !records.Any())
            {
                return false;
            }

            foreach (var approvalRecord in records)
            {
                var q = _dbConnector.Db.From<TimeRegistrationDailyApproval>();
                q.Where(x => x.Id == approvalRecord.Id);

                await _dbConnector.Db.ParameterizeUpdateAsync(new
                {
                    Completed = approvalRecord.Completed,
                    CompletedDate = approvalRecord.CompletedDate,
                    CompletedResourceId = approvalRecord.CompletedResourceId,
                    Comment = approvalRecord.Comment
                }, q);
            }

            return true;
        }

        /// <summary>
        /// Finds unjournalled entries on the given employee and date pairs whose status differs
        /// from 10. It sets them to status 10 with UpdateId 5 and stamps the user and time. It
        /// returns the rows as they were read before the update, so their ApprovalStatus values are
        /// the old ones.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> MarkTimeEntriesNotComplete(IEnumerable<TimeRegistrationDailyApproval> records, int currentUser, DateTime currentTime)
        {
            if (records == null || !records.Any())
            {
                return new List<TimeRegDTO>();
            }

            var updateTo = 5;

            var timeEntryStatus = 10;

            var notCompleteTimeEntryQuery = _dbConnector.Db.From<TimeRegDTO>();
            notCompleteTimeEntryQuery.Where(x => x.JournalNumber == 0 && x.ApprovalStatus != timeEntryStatus);
            notCompleteTimeEntryQuery.WBMultiIn(x => x.ResourceId, x => x.RegistrationDate, records.Select(x => new WBMultiValues
            {
                Id1 = x.EmployeeId,
                Date2 = x.Date
            }));

            var notCompleteTimeEntries = await _dbConnector.Db.WBSelectAsync(notCompleteTimeEntryQuery);

            // The update is keyed on the ids just read, not on the original filter, so it touches
            // exactly the rows that are returned.
            var updateQuery = _dbConnector.Db.From<TimeRegDTO>();
            updateQuery.WBIn(x => x.Id, notCompleteTimeEntries.Select(x => x.Id));

            await _dbConnector.Db.ParameterizeUpdateAsync(new
            {
                ApprovalStatus = timeEntryStatus,
                UpdateResourceId = currentUser,
                UpdateDate = currentTime,
                UpdateId = updateTo
            }, updateQuery);

            return notCompleteTimeEntries;
        }

        /// <summary>
        /// Sets only the audit fields and UpdateId 4 on the given entries. ApprovalStatus is not
        /// changed here. Returns false only for empty input.
        /// </summary>
        public async Task<bool> MarkTimeEntriesComplete(IEnumerable<int> approvedTimeEntries, int currentUser, DateTime currentTime)
        {
            if (approvedTimeEntries == null || !approvedTimeEntries.Any())
            {
                return false;
            }

            var updateTo = 4;

            var updateQuery = _dbConnector.Db.From<TimeRegDTO>();
            updateQuery.WBIn(x => x.Id, approvedTimeEntries);

            await _dbConnector.Db.ParameterizeUpdateAsync(new
            {
                UpdateResourceId = currentUser,
                UpdateDate = currentTime,
                UpdateId = updateTo
            }, updateQuery);

            return true;
        }     

        /// <summary>
        /// Returns the ids of entries that have at least one non-deleted approver row with role 1.
        /// One id is yielded per matching row, so an entry with several such rows appears several
        /// times.
        /// </summary>
        public async Task<IEnumerable<int>> LoadTimeEntriesWithAuthorApprover(IEnumerable<int> timeEntryIds)
        {
            if (timeEntryIds == null || !timeEntryIds.Any())
            {
                return new List<int>();
            }

            var authorRole = 1;

            var q = _dbConnector.Db.From<TimeRegistrationApprover>();
            q.WBIn(x => x.TimeRecordId, timeEntryIds);
            q.Where(x => x.Deleted == false && x.RoleId == authorRole);
            q.Select(x => x.TimeRecordId);

            return await _dbConnector.Db.WBSelectAsync<TimeRegistrationApprover, int>(q);
        }

        /// <summary>
        /// Groups the non-deleted approver rows by entry and returns, per entry, the resource ids
        /// that approved and those that have not. For example, rows (entry 5, resource 3, approved)
        /// and (entry 5, resource 8, not approved) give (5, [3], [8]). Entries with no approver
        /// rows are absent. The inner sequences are lazy LINQ queries over the loaded groups.
        /// </summary>
        public async Task<IEnumerable<(int, IEnumerable<int>, IEnumerable<int>)>> GetTimeEntryApproverInitials(IEnumerable<int> timeEntryIds)
        {
            if (timeEntryIds == null || !timeEntryIds.Any())
            {
                return new List<(int, IEnumerable<int>, IEnumerable<int>)>();
            }

            var q = _dbConnector.Db.From<TimeRegistrationApprover>();
            q.WBIn(x => x.TimeRecordId, timeEntryIds);
            q.Where(x => x.Deleted == false);

            q.Select(x => new { x.Id, x.TimeRecordId, x.Approved, x.ResourceId });

            return (await _dbConnector.Db.WBSelectAsync(q)).GroupBy(x => x.TimeRecordId).ToDictionary(x => x.Key, x => (x.Where(y => y.Approved).Select(y => y.ResourceId), x.Where(y => !y.Approved).Select(y => y.ResourceId))).Select(x => (x.Key, x.Value.Item1, x.Value.Item2));
        }

        /// <summary>
        /// Returns (id, initials) pairs for resources that exist. Unknown ids are dropped rather
        /// than paired with null.
        /// </summary>
        public async Task<IEnumerable<(int, string)>> LoadResourceInitials(IEnumerable<int> resourceIds)
        {
            if (resourceIds == null || !resourceIds.Any())
            {
                return new List<(int, string)>();
            }

            var q = _dbConnector.Db.From<Resource>();
            q.WBIn(x => x.Id, resourceIds);
            q.Select(x => new { x.Id, x.Initials });

            return (await _dbConnector.Db.WBSelectAsync(q)).Select(x => (x.Id, x.Initials));
        }

        /// <summary>
        /// Each tuple is (entry id, approved text, rejected text). The two strings are written
        /// verbatim to ApproveResources and RejectResources, one update per entry.
        /// </summary>
        public async Task<bool> UpdateTimeEntryApprovedList(IEnumerable<(int, string, string)> timeEntryData)
        {
            if (timeEntryData == null || !timeEntryData.Any())
            {
                return false;
            }

            foreach ((var timeEntryid, var approvedResources, var rejectedResources) in timeEntryData)
            {
                var q = _dbConnector.Db.From<TimeRegDTO>();
                q.Where(x => x.Id == timeEntryid);

                await _dbConnector.Db.ParameterizeUpdateAsync(new
                {
                    ApproveResources = approvedResources,
                    RejectResources = rejectedResources
                }, q);
            }

            return true;
        }

        /// <summary>
        /// Awaits the supplied delegate and reports true. Any exception from the delegate
        /// propagates to the caller instead of producing false.
        /// </summary>
        public async Task<bool> PerformApproval(Func<Task> approvalAction)
        {
            await approvalAction();

            return true;
        }

        /// <summary>
        /// Unlike the earlier loaders, null input throws here, while empty input still returns an
        /// empty list.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> LoadTimeEntryEmployeeAccess(IEnumerable<int> timeEntryIds, int currentUser, bool adminApproval)
        {
            if (timeEntryIds == null)
            {
                throw new ArgumentNullException(nameof(timeEntryIds));
            }
            else if (!timeEntryIds.Any())
            {
                return new List<TimeRegDTO>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            // The two inner joins keep only entries whose job belongs to a company where the
            // current user has an EmployeeCompany row. That row must allow finance or time.
            q.Join<Job>((tr, j) => tr.JobId == j.Id);
            q.Join<Job, EmployeeCompany>((x, y) => y.EmployeeId == currentUser && x.CompanyId == y.CompanyId);
            q.Where<EmployeeCompany>(ec => ec.AllowFinance == true || ec.AllowTime == true);
            q.WBIn(tr => tr.Id, timeEntryIds);
            // In admin mode entries at status 10 or 20 qualify, otherwise only status 10. In both
            // modes the entry must not be journalled.
            if (adminApproval)
            {
                q.Where(x => (x.ApprovalStatus == 10 || x.ApprovalStatus == 20) && x.JournalNumber == 0);
            }
            else
            {
                q.Where(x => x.ApprovalStatus == 10 && x.JournalNumber == 0);
            }
            q.Select(x => new { x.Id, x.ResourceId, x.ApprovalStatus });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Returns the given entries on which the current user has an approver row that is neither
        /// approved nor deleted. An entry is returned once per such row.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> LoadTimeEntryCurrentUserIsApprover(HashSet<int> timeEntryIds, int currentUser)
        {
            if (timeEntryIds == null)
            {
                throw new ArgumentNullException(nameof(timeEntryIds));
            }
            else if (!timeEntryIds.Any())
            {
                return new List<TimeRegDTO>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.Join<TimeRegDTO, TimeRegistrationApprover>((tr, tra) => tr.Id == tra.TimeRecordId);
            q.Where<TimeRegistrationApprover>(x => x.ResourceId == currentUser && x.Approved == false && x.Deleted == false);
            q.WBIn(tr => tr.Id, timeEntryIds);
            q.Select(x => new { x.Id, x.ResourceId, x.ApprovalStatus });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Returns the non-deleted approver rows of one entry with only the listed columns filled.
        /// There is no input check, and an unknown id gives an empty list.
        /// </summary>
        public async Task<List<TimeRegistrationApprover>> GetTimeRegistrationApprovers(int timRegId)
        {
            var q = _dbConnector.Db.From<TimeRegistrationApprover>();
            q.Where(x => x.TimeRecordId == timRegId && x.Deleted == false);
            q.Select(x => new
            {
                x.TimeRecordId,
                x.RoleId,
                x.ResourceId,
                x.Priority,
                x.Approved,
                x.ApproveResourceId,
            });

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Loads full, active approval role rows whose approval type is 1 and whose role is 1.
        /// </summary>
        public async Task<IReadOnlyCollection<ApprovalRole>> GetCompaniesWithTimeEntryAuthorApproval()
        {
            var timeEntryApproval = 1;
            var authorRole = 1;

            var q = _dbConnector.Db.From<ApprovalRole>();
            q.Where(x => x.ApprovalTypeId == timeEntryApproval && x.RoleId == authorRole && x.Active == true);

            return await _dbConnector.Db.WBSelectAsync(q);
        }

        /// <summary>
        /// The inner join drops entries whose job id matches no job. Returned tuples are (entry id,
        /// company id of the job).
        /// </summary>
        public async Task<IReadOnlyCollection<(int TimeEntryId, int CompanyId)>> GetTimeEntriesWithCompanies(IReadOnlyCollection<int> timeEntryIds)
        {
            if (timeEntryIds == null)
            {
                throw new ArgumentNullException(nameof(timeEntryIds));
            }
            else if (!timeEntryIds.Any())
            {
                return new List<(int, int)>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.Join<Job>((tr, j) => tr.JobId == j.Id);
            q.WBIn(x => x.Id, timeEntryIds);
            // The projected column names must line up with the tuple shape read by WBSelectAsync,
            // so changing the order here changes which value lands in which tuple field.
            q.Select<TimeRegDTO, Job>((tr, j) => new { Id = tr.Id, CompanyId = j.CompanyId });

            return await _dbConnector.Db.WBSelectAsync<TimeRegDTO, (int, int)>(q);
        }

        /// <summary>
        /// Null throws and an empty collection does nothing. Otherwise all rows are handed to
        /// BulkInsertAsync as one list.
        /// </summary>
        public async Task BulkInsertApprovers(IReadOnlyCollection<TimeRegistrationApprover> approversToAdd)
        {
            if (approversToAdd == null)
            {
                throw new ArgumentNullException(nameof(approversToAdd));
            }
            else if (!approversToAdd.Any())
            {
                return;
            }

            await _dbConnector.Db.BulkInsertAsync(approversToAdd.ToList());
        }

        /// <summary>
        /// Returns, per entry, the job's Billable flag and the ResourceId of the job's customer
        /// project. Entries without a matching job or project are dropped by the inner joins.
        /// </summary>
        public async Task<IReadOnlyCollection<(int Id, bool JobIsBillable, int CustomerId)>> LoadTimeEntryApprovalInformation(IReadOnlyCollection<int> timeEntryIds)
        {
            if (timeEntryIds == null)
            {
                throw new ArgumentNullException(nameof(timeEntryIds));
            }
            else if (!timeEntryIds.Any())
            {
                return new List<(int, bool, int)>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.Join<Job>((tr, j) => tr.JobId == j.Id);
            q.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            q.WBIn(x => x.Id, timeEntryIds);
            q.Select<TimeRegDTO, Job, CustomerProject>((tr, j, cp) => new { Id = tr.Id, Billable = j.Billable, ResourceId = cp.ResourceId });

            return await _dbConnector.Db.WBSelectAsync<TimeRegDTO, (int, bool, int)>(q);
        }

        /// <summary>
        /// Runs the stored procedure with the company ids as a table parameter, the id of the
        /// JournalExported status as the status threshold, and the delay in minutes. There is no
        /// empty check, so the procedure runs even for an empty company list.
        /// </summary>
        public async Task<IList<TimeEntryWithEmployeeCompany>> LoadAgentApprovableTimeEntries(IReadOnlyCollection<int> validCompanies, int delayMinutes)
        {
            var sqlCommand = "SPLoadTimeRegAgentApprovable";

            object parameters = new
            {
                CompaniesTVP = WBIds.CreateUniqueIdsSqlParameter("CompaniesTVP", validCompanies),
                ApprovalStatusLessThan = TimeEntryStatus.JournalExported.ToId(),
                DelayMinutes = delayMinutes,
            };

            using var cmd = _dbConnector.Db.SqlProc(sqlCommand, parameters);

            var records = await cmd.ExecuteReaderWillCloseAsync(async reader =>
            {
                var resultList = new List<TimeEntryWithEmployeeCompany>();
                while (await reader.ReadAsync())
                {
                    // Columns are read by position: 0 is the entry id, 1 the employee id and 2 the
                    // commit time. A change to the procedure's column order breaks this mapping.
                    resultList.Add(new TimeEntryWithEmployeeCompany
                    {
                        Id = await reader.GetFieldValueAsync<int>(0),
                        EmployeeId = await reader.GetFieldValueAsync<int>(1),
                        CommitDateTime = await reader.GetFieldValueAsync<DateTime>(2),
                    }
                    );
                }

                return resultList;
            });


            return records;
        }

        /// <summary>
        /// Returns the company ids of active roles with approval type 1 and any role other than 1.
        /// One id is returned per role row, so a company with several such roles repeats.
        /// </summary>
        public async Task<IReadOnlyCollection<int>> GetCompaniesWithTimeEntryNonAuthorApproval()
        {
            var timeEntryApproval = 1;
            var authorRole = 1;

            var q = _dbConnector.Db.From<ApprovalRole>();
            q.Where(x => x.ApprovalTypeId == timeEntryApproval && x.RoleId != authorRole && x.Active == true);
            q.Select(x => x.CompanyId);

            return await _dbConnector.Db.WBSelectAsync<ApprovalRole, int>(q);
        }

        /// <summary>
        /// Returns, for each sequence number that has rows, its latest registration date. For
        /// example, a sequence covering days 1 to 7 maps to day 7. Sequences with no rows are
        /// absent from the dictionary.
        /// </summary>
        public async Task<Dictionary<int, DateTime>> LoadLatestDateInSequences(IEnumerable<int> timeEntrySequences)
        {
            if (timeEntrySequences == null || !timeEntrySequences.Any())
            {
                return new Dictionary<int, DateTime>();
            }

            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.WBIn(x => x.SequenceNumber, timeEntrySequences);
            q.GroupBy(x => x.SequenceNumber);
            q.Select(x => new { x.SequenceNumber, RegistrationDate = Sql.Max(x.RegistrationDate) });

            var latestDatesInSequences = await _dbConnector.Db.WBSelectAsync(q);

            // Each sequence occurs once after the GROUP BY, so ToDictionary cannot meet a
            // duplicate key here.
            return latestDatesInSequences.ToDictionary(x => x.SequenceNumber, x => x.RegistrationDate);
        }
        
        /// <summary>
        /// Supplies the time-registration loaders as callbacks: items come from
        /// GetTimeEntryApprovalItems, roles are narrowed by FilterTimeEntryApprovalRoles, and extra
        /// approvers come from GetTimeEntryApprovers.
        /// </summary>
        public async Task<IEnumerable<GenericApprover>> GetGenericTimeEntryApprovers(HashSet<int> ids)
        {
            return await ApproverUpdateStaticMethods.GetGenericApprovers(_dbConnector.Db, ApprovalType.TimeRegistration, ids, GetTimeEntryApprovalItems, FilterTimeEntryApprovalRoles, GetTimeEntryApprovers);
        }

        /// <summary>
        /// Selects the given entries that are at status 30 with an activation date earlier than
        /// now, along with their company, customer, job and billable flag. The aliases match
        /// GenericApprovalItem property names so the projection maps onto it.
        /// </summary>
        private async Task<IEnumerable<GenericApprovalItem>> GetTimeEntryApprovalItems(HashSet<int> ids)
        {
            var q = _dbConnector.Db.From<TimeRegDTO>();
            q.Join<Job>((x, y) => x.JobId == y.Id);
            q.Where(x => x.ApprovalStatus == 30 && x.ActivationDate < SystemTime.Now());
            q.WBIn(x => x.Id, ids);
            q.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            q.Select<TimeRegDTO, Job, CustomerProject>((x, y, cp) => new { Id = x.Id, CompanyId = y.CompanyId, ApprovalFlowLimitationClientId = cp.ResourceId, ApprovalFlowLimitationJobId = y.Id, ResourceId = x.ResourceId, ApprovalFlowLimitationJobIsBillable = y.Billable });

            var items = await _dbConnector.Db.WBSelectAsync<TimeRegDTO, GenericApprovalItem>(q);

            // Items whose ResourceId is null are removed after loading because the approver
            // builder reads ResourceId.Value.
            return items.Where(x => x.ResourceId.HasValue);
        }

        /// <summary>
        /// Loads the approved, non-deleted approver rows of the items and indexes their resource
        /// ids per entry. It then builds a role 1, priority 1 candidate from the item's own
        /// resource for each item that has no approved row.
        /// </summary>
        private async Task<List<GenericApprover>> GetTimeEntryApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> rolesDictionary)
        {
            var q = _dbConnector.Db.From<TimeRegistrationApprover>();
            q.WBIn(x => x.TimeRecordId, items.Select(x => x.Id));
            q.Where(x => x.Deleted == false && x.Approved == true);
            q.Select(x => new { x.TimeRecordId, x.ResourceId, x.RoleId });

            var timeEntryAuthors = await _dbConnector.Db.WBSelectAsync(q);

            var authorRole = 1;
            var timeentryApproverLookup = timeEntryAuthors.ToLookup(x => x.TimeRecordId, x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToHashSet());
            var approverItems = timeEntryAuthors.Select(x => x.TimeRecordId).ToHashSet();

            var timeEntryAuthorApprovers = items.Where(x => !approverItems.Contains(x.Id)).Select(item => new GenericApprover
            {
                Id = item.Id,
                ResourceId = item.ResourceId.Value,
                Priority = 1,
                RoleId = authorRole,
                SecondaryApprover = false
            }).Where(ga =>
            {
                return ga.SecondaryApprover && timeentryApproverLookup.TryGetValue(ga.Id, out var list) && list.Count < 2 && !list.Contains(ga.ResourceId);
            });

            return timeEntryAuthorApprovers.ToList();
        }

        /// <summary>
        /// Adds a custom join to roleQuery, mutating the caller's expression before running it. A
        /// role matches an item when the company is the same and each limit is null or equal. For
        /// billable jobs, a limit of null or 0 accepts any job, 1 only billable ones and 2 only
        /// non-billable ones. For example, a role limited with 2 does not match a billable job,
        /// whose Id4 is 1.
        /// </summary>
        private async Task<List<GenericApprovalRole>> FilterTimeEntryApprovalRoles(SqlExpression<ApprovalRole> roleQuery, IEnumerable<GenericApprovalItem> items)
        {
            // The placeholders are replaced with the columns as rendered by roleQuery, so the join
            // text uses the same table naming as the rest of the expression.
            var joinQuery = ("INNER JOIN #Filter F ON {ApprovalRole.CompanyId} = F.Id1 " +
                "AND ({ApprovalRole.LimitToJobId} = F.Id2 OR {ApprovalRole.LimitToJobId} IS NULL) " +
                "AND ({ApprovalRole.LimitToCustomerId} = F.Id3 OR {ApprovalRole.LimitToCustomerId} IS NULL) " +
                "AND (ISNULL({ApprovalRole.LimitToBillableJobs},0) = 0 OR ({ApprovalRole.LimitToBillableJobs} = 1 AND F.Id4 = 1) OR ({ApprovalRole.LimitToBillableJobs} = 2 AND F.Id4 = 0))")
                .Replace("{ApprovalRole.CompanyId}", roleQuery.Column<ApprovalRole>(x => x.CompanyId, true))
                .Replace("{ApprovalRole.LimitToJobId}", roleQuery.Column<ApprovalRole>(x => x.LimitToJobId, true))
                .Replace("{ApprovalRole.LimitToCustomerId}", roleQuery.Column<ApprovalRole>(x => x.LimitToCustomerId, true))
                .Replace("{ApprovalRole.LimitToBillableJobs}", roleQuery.Column<ApprovalRole>(x => x.LimitToBillableJobs, true));

            roleQuery.CustomJoin(joinQuery);

            // Id1 to Id4 carry company, job, customer and the billable flag. A null billable flag
            // becomes 0, so it only meets roles with no limit or limit 2.
            var inIds = items.Select(x => new WBMultiIds { Id1 = x.CompanyId, Id2 = x.ApprovalFlowLimitationJobId, Id3 = x.ApprovalFlowLimitationClientId, Id4 = x.ApprovalFlowLimitationJobIsBillable == true ? 1 : 0 });

            roleQuery.Params.Add(WBIds.CreateMultiUniqueIdsSqlParameter("Filter", inIds));

            return await _dbConnector.Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(roleQuery);
        }

        /// <summary>
        /// Removes approvers for which a non-deleted row with the same entry, role and resource
        /// already exists. The database lookup also matches on priority, so a stored row at a
        /// different priority is not loaded and does not remove the approver.
        /// </summary>
        public async Task<IEnumerable<GenericApprover>> FilterExistingTimeEntryApprovers(IEnumerable<GenericApprover> approvers)
        {
            var inIds = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId, Id4 = x.Priority });

            var existingApproverQuery = _dbConnector.Db.From<TimeRegistrationApprover>();
            existingApproverQuery.Where(tra => tra.Deleted == false);
            existingApproverQuery.SelectDistinct(tra => new { tra.TimeRecordId, tra.RoleId, tra.ResourceId });
            existingApproverQuery.WBMultiIn(tra => tra.TimeRecordId, tra => tra.RoleId, tra => tra.ResourceId, tra => tra.Priority, inIds);

            var existingApprovers = await _dbConnector.Db.WBSelectAsync(existingApproverQuery);

            // The anonymous key has the same property names, types and order as the one built
            // below, so both use the same anonymous type and compare by value.
            var existingApproverIds = existingApprovers.GroupBy(tra => new
            {
                tra.TimeRecordId,
                tra.RoleId,
                tra.ResourceId,
            }).ToDictionary(x => x.Key, x => x.Key);


            // The result is a deferred LINQ query. It re-enumerates the incoming approvers and
            // checks the dictionary each time it is enumerated.
            approvers = approvers.Where(x => !existingApproverIds.ContainsKey(new
            {
                TimeRecordId = x.Id,
                RoleId = x.RoleId,
                ResourceId = x.ResourceId,
            }));

            return approvers;
        }

        /// <summary>
        /// Reconciles stored approver rows for the given entries with the computed approvers in
        /// three steps: find rows to keep, hard-delete pending rows, then soft-delete the rest. In
        /// none of the steps are rows with role 30 or a rejecting resource touched.
        /// </summary>
        public async Task DeleteInvalidApprovalRecords(IEnumerable<GenericApprover> approvers, IEnumerable<int> timeEntryIds, int updateId, DateTime updateDate)
        {
            // Keep-set ids are non-deleted rows that match an approver at the lowest priority
            // listed for its entry, role and resource.
            var q2 = TimeEntryApproversToKeep(approvers);
            q2.Select(tr => tr.Id);

            var approverIdsToKeep = await _dbConnector.Db.WBSelectAsync<TimeRegistrationApprover, int>(q2);

            var inIds = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId, Id4 = x.Priority });

            var deleteQuery = _dbConnector.Db.From<TimeRegistrationApprover>();
            // Physically removes rows that are still pending and not in the keep set. Approved
            // rows survive this step and are handled by the soft delete below.
            deleteQuery.Where(tra => tra.RoleId != 30 && tra.Approved == false && tra.RejectResourceId == null);
            deleteQuery.WBIn(tra => tra.TimeRecordId, timeEntryIds);
            deleteQuery.WBNotIn(tra => tra.Id, approverIdsToKeep);

            await _dbConnector.Db.ParameterizeDeleteAsync(deleteQuery);

            // Reloads the ids of rows that match any approver tuple at its own priority, whether
            // deleted or not. These are exempt from the soft delete.
            q2 = _dbConnector.Db.From<TimeRegistrationApprover>();
            q2.Select(x => x.Id);
            q2.WBMultiIn(tra => tra.TimeRecordId, tra => tra.RoleId, tra => tra.ResourceId, tra => tra.Priority, inIds);

            var inIdsToKeep = await _dbConnector.Db.WBSelectAsync<TimeRegistrationApprover, int>(q2);

            // Marks the remaining non-deleted rows as deleted with the given audit values. For
            // example, with entry 9 holding a pending row (role 2, resource 4, priority 1) and an
            // approved row (role 2, resource 5), and approvers containing only (9, 2, 4, 1), the
            // pending row stays and the approved row is soft-deleted here.
            var updateQuery = _dbConnector.Db.From<TimeRegistrationApprover>();
            updateQuery.Where<TimeRegistrationApprover>(tra => tra.RoleId != 30 && tra.Deleted == false && tra.RejectResourceId == null);
            updateQuery.WBIn(tra => tra.TimeRecordId, timeEntryIds);
            updateQuery.WBNotIn(tra => tra.Id, inIdsToKeep);

            await _dbConnector.Db.WBUpdateOnlyAsync(new TimeRegistrationApprover { Deleted = true, UpdateDate = updateDate, UpdateResourceId = updateId }, tra => new { tra.Deleted, tra.UpdateDate, tra.UpdateResourceId }, updateQuery);
        }

        private SqlExpression<TimeRegistrationApprover> TimeEntryApproversToKeep(IEnumerable<GenericApprover> approvers)
        {
            // Collapses duplicates of the same entry, role and resource to their smallest
            // priority. For example, approvers at priorities 2 and 1 yield one tuple at priority
            // 1, so only a stored row at priority 1 is kept.
            var inIds = approvers.GroupBy(ga => new { ga.Id, ga.RoleId, ga.ResourceId }).Select(x => new WBMultiIds { Id1 = x.Key.Id, Id2 = x.Key.RoleId, Id3 = x.Key.ResourceId, Id4 = x.Min(ga => ga.Priority) });

            var q2 = _dbConnector.Db.From<TimeRegistrationApprover>();
            q2.Where(x => x.Deleted == false);
            q2.WBMultiIn(tra => tra.TimeRecordId, tra => tra.RoleId, tra => tra.ResourceId, tra => tra.Priority, inIds);

            return q2;
        }

        /// <summary>
        /// Recomputes status for unjournalled entries from their approver rows, and the two updates
        /// must run in this order.
        /// </summary>
        public async Task TimeEntryUpdateApprovalStatus(HashSet<int> ids)
        {
            // Entries at 40 that still have a non-deleted, unapproved approver row drop back to
            // 20.
            var q11 = _dbConnector.Db.From<TimeRegDTO>();
            q11.WBIn(tr => tr.Id, ids);
            q11.Join<TimeRegDTO, TimeRegistrationApprover>((tr, tra) => tr.Id == tra.TimeRecordId);
            q11.Where(tr => tr.ApprovalStatus == 40 && tr.JournalNumber == 0);
            q11.Where<TimeRegistrationApprover>(tra => tra.Approved == false && tra.Deleted == false);

            await _dbConnector.Db.WBUpdateOnlyAsync(new TimeRegDTO { ApprovalStatus = 20 }, x => new { x.ApprovalStatus }, q11);

            // Entries at 20 with no non-deleted, unapproved approver row move up to 40. The left
            // join with the null check finds entries without such a row. Entries moved to 20 in
            // the first step still have a pending row, so they are not moved straight back.
            var q12 = _dbConnector.Db.From<TimeRegDTO>();
            q12.WBIn(tr => tr.Id, ids);
            q12.Where(tr => tr.ApprovalStatus == 20 && tr.JournalNumber == 0);
            q12.LeftJoin<TimeRegDTO, TimeRegistrationApprover>((tr, tra) => tr.Id == tra.TimeRecordId && tra.Approved == false && tra.Deleted == false);
            q12.Where<TimeRegistrationApprover>(tra => tra.Id == null);

            await _dbConnector.Db.WBUpdateOnlyAsync(new TimeRegDTO { ApprovalStatus = 40 }, tr => new { tr.ApprovalStatus }, q12);
        }


        /// <summary>
        /// Runs the substitute approver procedure for the user with approval type 10 and discards
        /// any result.
        /// </summary>
        public async Task RunSubstituteApproverTimeEntry(int userId)
        {
            var approvalType = 10;

            using var sp = _dbConnector.Db.SqlProc("ApprovalSubstituteUpdate", new { userId, approvalType });
            await sp.ExecuteNonQueryAsync();
        }
    }
}
