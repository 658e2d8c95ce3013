/*
 * Carries the filters for the time entry approval list as read-only properties set once in the
 * constructor. One request can therefore serve both the existence check and the list query without
 * changing in between.
 */
namespace WorkBook.PersonalExpense.DataAccess.Repositories.Requests;
#nullable enable

public class GetTimeEntryListRequest
{
    public GetTimeEntryListRequest(
        int userId, 
        int? approverId, 
        int? resourceId, 
        DateTime? start, 
        DateTime? end, 
        bool skipAccessCheck, 
        bool timeEntryApprovalIncludeOwnDrafts, 
        int timeEntryApprovalIncludeFutureEntries)
    {
        UserId = userId;
        ApproverId = approverId;
        ResourceId = resourceId;
        Start = start;
        End = end;
        SkipAccessCheck = skipAccessCheck;
        TimeEntryApprovalIncludeOwnDrafts = timeEntryApprovalIncludeOwnDrafts;
        TimeEntryApprovalIncludeFutureEntries = timeEntryApprovalIncludeFutureEntries;
    }

    public int UserId { get; }
    public int? ApproverId { get; }
    public int? ResourceId { get; }
    public DateTime? Start { get; }
    public DateTime? End { get; }
    public bool SkipAccessCheck { get; }
    public bool TimeEntryApprovalIncludeOwnDrafts { get; }
    /// <summary>
    /// This is an int rather than a flag, and it is handed to both approval expression builders in
    /// TimeRegistrationRepository.
    /// </summary>
    public int TimeEntryApprovalIncludeFutureEntries { get; }
}
