/*
 * Declares the data access for approving time entries in batches. It loads entries, capacities and
 * daily approval records by id, resource and date, and marks entries or daily approvals complete
 * or not complete. It also keeps approver lists and their initials in step and finds entries an
 * automated agent may approve. Most members take and return collections, so a caller handles many
 * entries per call rather than one at a time.
 */
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
// using AccessKey = WorkBook.Shared.ServiceModel.Keys.Function_AccessKeys; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.PersonalExpense.DataAccess
{
    public interface ITimeEntryApprovalDbContext
    {
        Task<List<TimeRegDTO>> GetTimeEntryIds(IEnumerable<int> ids);
        Task<IEnumerable<Capacity>> LoadMultiPeriodCapacity(IEnumerable<TimeEntryDayApprovalInput> periodsToload);
        Task<IEnumerable<TimeRegDTO>> LoadMultiPeriodTimeEntries(IEnumerable<TimeEntryDayApprovalInput> periodsToload);
        Task<IEnumerable<TimeRegDTO>> DeleteEmptyTimeEntries(IEnumerable<TimeRegDTO> timeEntries);
        Task<IEnumerable<TimeRegDTO>> LoadApprovableTimeEntries(IEnumerable<TimeRegDTO> timeEntries);
        /// <summary>
        /// Each marking method takes the acting user and the timestamp as parameters instead of
        /// finding them itself, so one approval run can stamp every record it touches with the same
        /// user and time.
        /// </summary>
        Task<bool> MarkTimeEntriesDailyApprovalsComplete(IEnumerable<TimeEntryDayApprovalInputDescription> records, int currentUser, DateTime currentTime);
        Task<IEnumerable<TimeRegDTO>> MarkTimeEntriesNotComplete(IEnumerable<TimeRegistrationDailyApproval> records, int currentUser, DateTime currentTime);
        Task<bool> MarkTimeEntriesComplete(IEnumerable<int> approvedTimeEntries, int currentUser, DateTime currentTime);
        Task<bool> UpdateDailyApprovals(IEnumerable<TimeRegistrationDailyApproval> records);
        /// <summary>
        /// Looks up daily approvals by (resource id, date) pairs rather than by record id, which is
        /// what LoadDailyApprovals uses.
        /// </summary>
        Task<IEnumerable<TimeRegistrationDailyApproval>> LoadDailyApprovalsByDate(IEnumerable<(int resourceId, DateTime approvalDate)> periods);
        Task<IEnumerable<TimeRegistrationDailyApproval>> LoadDailyApprovals(IEnumerable<int> ids);
        Task<IEnumerable<int>> LoadTimeEntriesWithAuthorApprover(IEnumerable<int> timeEntryIds);
        /// <summary>
        /// The types fit a three-step flow. This method returns previous and current approver id
        /// lists per entry, LoadResourceInitials turns ids into initials, and
        /// UpdateTimeEntryApprovedList writes both lists back as strings.
        /// </summary>
        Task<IEnumerable<(int Id, IEnumerable<int> prev, IEnumerable<int> current)>> GetTimeEntryApproverInitials(IEnumerable<int> timeEntryIds);
        Task<IEnumerable<(int Id, string Initials)>> LoadResourceInitials(IEnumerable<int> resourceIds);
        Task<bool> UpdateTimeEntryApprovedList(IEnumerable<(int timeEntryId, string prev, string current)> timeEntryData);
        Task<IEnumerable<Employee>> LoadEmployees(IEnumerable<int> employeeIds);
        /// <summary>
        /// Takes the approval work as a delegate, so the implementation decides how it is run and
        /// reports the outcome as a bool.
        /// </summary>
        Task<bool> PerformApproval(Func<Task> approvalAction);
        Task<IEnumerable<TimeRegDTO>> LoadTimeEntryEmployeeAccess(IEnumerable<int> timeEntryIds, int currentUser, bool adminApproval);
        /// <summary>
        /// The HashSet parameter rules out duplicate ids in the input.
        /// </summary>
        Task<IEnumerable<TimeRegDTO>> LoadTimeEntryCurrentUserIsApprover(HashSet<int> timeEntryIds, int currentUser);
        Task<List<TimeRegistrationApprover>> GetTimeRegistrationApprovers(int timRegId);
        Task<IReadOnlyCollection<ApprovalRole>> GetCompaniesWithTimeEntryAuthorApproval();
        Task<IReadOnlyCollection<(int TimeEntryId, int CompanyId)>> GetTimeEntriesWithCompanies(IReadOnlyCollection<int> timeEntryIds);
        Task BulkInsertApprovers(IReadOnlyCollection<TimeRegistrationApprover> approversToAdd);
        Task<IReadOnlyCollection<(int Id, bool JobIsBillable, int CustomerId)>> LoadTimeEntryApprovalInformation(IReadOnlyCollection<int> timeEntryIds);
        /// <summary>
        /// The int company ids returned by GetCompaniesWithTimeEntryNonAuthorApproval fit the
        /// validCompanies parameter here directly.
        /// </summary>
        Task<IList<TimeEntryWithEmployeeCompany>> LoadAgentApprovableTimeEntries(IReadOnlyCollection<int> validCompanies, int delayMinutes);
        Task<IReadOnlyCollection<int>> GetCompaniesWithTimeEntryNonAuthorApproval();
        Task<Dictionary<int, DateTime>> LoadLatestDateInSequences(IEnumerable<int> timeEntrySequences);
        Task<IEnumerable<GenericApprover>> GetGenericTimeEntryApprovers(HashSet<int> ids);
        Task DeleteInvalidApprovalRecords(IEnumerable<GenericApprover> approvers, IEnumerable<int> timeEntryIds, int updateId, DateTime updateDate);
        Task<IEnumerable<GenericApprover>> FilterExistingTimeEntryApprovers(IEnumerable<GenericApprover> approvers);
        Task TimeEntryUpdateApprovalStatus(HashSet<int> ids);
        Task RunSubstituteApproverTimeEntry(int userId);
    }
}
