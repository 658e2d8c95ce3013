/*
 * Declares the asynchronous contract for approving time entries. It covers checking costing codes
 * and allowed periods, deciding whether a comment is required, and approving by entry id or by
 * resource period. It also covers building on-behalf approver lists, loading and updating daily
 * approval records, sending notifications, and running automatic approval across companies.
 * Several methods identify a period by a tuple of resource id, registration date and optional end
 * date. An optional confirmPolicy flag is passed through the approve and update calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.PersonalExpense.Logic;

public interface ITimeEntryApprovalLogic
{
    Task<bool> ValidateCostingCodesOnTimeEntries(IEnumerable<int> ids);
    /// <summary>
    /// Each request carries either a nullable entry Id or a resource period with a comment; the
    /// result maps integer keys to boolean results.
    /// </summary>
    Task<IDictionary<int, bool>> ApproveTimeEntryDayApprovalApproveCombination(IEnumerable<(int? Id, int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate, string Comment)> requests, bool? confirmPolicy);
    Task<IEnumerable<TimeRegDTO>> ApproveTimeEntryDayApprovalApproveItems(IEnumerable<int> toApprove, bool? confirmPolicy);
    /// <summary>
    /// Returns two sequences, approvable and removed entries, whose types and order match the two
    /// parameters HandleApprovalNotifications takes.
    /// </summary>
    Task<(IEnumerable<TimeRegDTO> approvableTimeEntries, IEnumerable<TimeRegDTO> removedTimeEntries)> ApproveTimeEntryDayApprovalApproveDays(IEnumerable<(int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate, string Comment)> toApprove, bool? confirmPolicy);
    Task<bool> TimeEntryPeriodApprovalIsCommentRequired(IEnumerable<(int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate)> periods);
    Task<bool> CheckCommentRequired(IEnumerable<TimeEntryDayApprovalInputDescription> periods, IDictionary<int, ICollection<Capacity>> capacitiesDictionary, IDictionary<int, ICollection<TimeRegDTO>> timeEntriesDictionary);
    Task<IEnumerable<TimeRegDTO>> RemoveEmptyTimeEntry(IEnumerable<TimeRegDTO> timeEntries);
    Task<bool> ApproveTimeEntries(IEnumerable<TimeRegDTO> timeEntries, int currentUser, DateTime now);
    /// <summary>
    /// Returns new approver rows together with a dictionary from integer keys to sets of ids, named
    /// approvedOnBehalf.
    /// </summary>
    Task<(List<TimeRegistrationApprover> newApprovers, Dictionary<int, HashSet<int>> approvedOnBehalf)> GetOnBehalfApproverLists(IEnumerable<TimeRegDTO> timeEntries, int currentUser, DateTime now);
    Task<IEnumerable<TimeRegistrationDailyApproval>> UpdateApprovals(IDictionary<int, TimeRegistrationDailyApproval> approvalRecords, HashSet<int> markedAsComplete, HashSet<int> markedAsNotComplete, DateTime now, bool? confirmPolicy);
    /// <summary>
    /// Its three results line up with the first three parameters of UpdateApprovals, so the output
    /// can be passed straight into that call.
    /// </summary>
    Task<(IDictionary<int, TimeRegistrationDailyApproval> ApprovalRecords, HashSet<int> MarkedAsComplete, HashSet<int> MarkedAsNotComplete)> GetApprovalRecords(IEnumerable<TimeEntryApprovalDayItem> recordsToLoad, DateTime now);
    Task<bool> HandleApprovalNotifications(IEnumerable<TimeRegDTO> approvableTimeEntries, IEnumerable<TimeRegDTO> removedTimeEntries);
    Task<int?> RemoveTimeEntryApprovalConversation();
    Task<bool> ValidateTimeEntryAllowed(IEnumerable<(int? Id, int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate)> timeEntryPeriods);
    Task<IEnumerable<TimeRegDTO>> GetTimeEntryEmployeeAccess(IEnumerable<int> timeEntryIds, bool adminApproval, int? currentUser = null);
    Task<IEnumerable<TimeRegDTO>> GetTimeEntryCurrentUserIsApprover(HashSet<int> timeEntryIds, int? currentUser = null);
    Task<List<TimeRegistrationApprover>> GetTimeRegistrationApprovers(int timRegId);
    /// <summary>
    /// delayMinutes is nullable here, whereas GetAgentApprovableTimeEntries requires an integer
    /// delay.
    /// </summary>
    Task<bool> RunAutomaticTimeEntryApproval(int? delayMinutes);
    Task<IList<TimeEntryWithEmployeeCompany>> GetAgentApprovableTimeEntries(IReadOnlyCollection<int> companies, int delayMinutes);
    /// <summary>
    /// Takes and returns the same entry-with-company type, scoped by a single company id.
    /// </summary>
    Task<IList<TimeEntryWithEmployeeCompany>> GetTimeEntriesWithValidPriceList(ICollection<TimeEntryWithEmployeeCompany> timeEntries, int companyId);
    Task<IReadOnlyCollection<int>> GetValidCompaniesForAutomaticApproval();
    Task<IList<TimeRegDTO>> GetTimeEntriesWithFilledTimeSheets(IList<TimeRegDTO> approvalTimeEntries);
    Task<bool> UpdateApprovers(HashSet<int> ids, int updateId, DateTime updateDate);
}
