/*
 * Queries time registrations for an approving user. Each query starts from one of two expression
 * builders, one for entries awaiting approval and one for the user's own entries.
 * GetTimeEntryListSqlExpression then adds the same access, resource, approver, date and own-draft
 * filters from the request to either one. The existence check and the list load both run the
 * for-approval query first, and run the own-entries query only when
 * TimeEntryApprovalIncludeOwnDrafts is true.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.PersonalExpense.DataAccess.Repositories.Requests;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;

namespace WorkBook.PersonalExpense.DataAccess.Repositories;

public partial class TimeRegistrationRepository : Repository<TimeRegistrationModel>, ITimeRegistrationRepository
{
    public TimeRegistrationRepository(IDbConnector dbConnector) : base(dbConnector) { }

    /// <summary>
    /// Returns as soon as the answer is known. A hit in the for-approval query returns true without
    /// building the second query. If own drafts are excluded, a miss returns false after one query.
    /// Only otherwise does the own-entries query run.
    /// </summary>
    public async Task<bool> AnyTimeEntryExist(GetTimeEntryListRequest request)
    {
        if (await AnyTimeEntriesInStatusForApprovalExist(request))
        {
            return true;
        }

        if (!request.TimeEntryApprovalIncludeOwnDrafts)
        {
            return false;
        }

        return await AnyOwnTimeEntriesInStatusQuotationExist(request);
    }

    /// <summary>
    /// Passes true for joinsToTimeReg, so this check uses the same Task left join as the
    /// own-entries list in GetTimeEntryList.
    /// </summary>
    private async Task<bool> AnyOwnTimeEntriesInStatusQuotationExist(GetTimeEntryListRequest request)
    {
        var ev = await GetTimeEntryListSqlExpression(
            request,
            GetOwnTimeRegApprovalForApprovalRoleExpression(request.TimeEntryApprovalIncludeFutureEntries),
            true);

        return await ServiceStackHacks.ExistsAsync<TimeRegistrationModel>(Db, ev);
    }

    private async Task<bool> AnyTimeEntriesInStatusForApprovalExist(GetTimeEntryListRequest request)
    {
        var ev = await GetTimeEntryListSqlExpression(
            request,
            GetTimeRegApprovalListForApprovalExpression(request.TimeEntryApprovalIncludeFutureEntries),
            false);

        return await ServiceStackHacks.ExistsAsync<TimeRegistrationModel>(Db, ev);
    }

    public async Task<IReadOnlyCollection<TimeEntryApproverDTO>> GetTimeEntryList(GetTimeEntryListRequest request)
    {
        var sqlExpressionTimeReg = GetTimeRegApprovalListForApprovalExpression(request.TimeEntryApprovalIncludeFutureEntries);
        var sqlExpressionTimeRegExp = await GetTimeEntryListSqlExpression(request, sqlExpressionTimeReg, false);
        var timeRegApprovalListForApproval = await Db.WBSelectAsync<TimeRegistrationModel, TimeEntryApproverDTO>(sqlExpressionTimeRegExp);

        // With own drafts excluded, the result is the for-approval rows alone. Otherwise the
        // own-entries rows are appended after them, so for-approval rows always come first.
        if (!request.TimeEntryApprovalIncludeOwnDrafts)
        {
            return timeRegApprovalListForApproval;
        }

        var sqlExpressionTimeRegOwnExpression = GetOwnTimeRegApprovalForApprovalRoleExpression(request.TimeEntryApprovalIncludeFutureEntries);
        var ev = await GetTimeEntryListSqlExpression(request, sqlExpressionTimeRegOwnExpression, true);
        var timeRegApprovalListForOwnApproval = await Db.WBSelectAsync<TimeRegistrationModel, TimeEntryApproverDTO>(ev);

        timeRegApprovalListForApproval.AddRange(timeRegApprovalListForOwnApproval);
        return timeRegApprovalListForApproval;
    }

    private async Task<SqlExpression<TimeRegistrationModel>> GetTimeEntryListSqlExpression(
        GetTimeEntryListRequest request,
        SqlExpression<TimeRegistrationModel> ev,
        bool joinsToTimeReg)
    {
        // The resource ids the user may access are loaded on every call, before any filter is
        // added, and handed to the access check together with SkipAccessCheck.
        var resourceIdsWithAccess = await Db.SelectAsync<int>(SqlCommands.GetResourcesAccessSqlExpression(request.UserId));

        ev = ev
            .AndApproveAccessCheck(request.SkipAccessCheck, resourceIdsWithAccess)
            .AndResourceIdIn(request.ResourceId)
            .AndProjectApproverIdIs(request.ApproverId)
            .AndStartDateBetween(request.Start, request.End)
            .AndIfNotIncludeOwnDraftsNotEqualsToCurrentResource(request.TimeEntryApprovalIncludeOwnDrafts, request.UserId);

        // Only the own-entries queries pass true. The left join keeps time registrations whose
        // TaskId has no matching task.
        return joinsToTimeReg
            ? ev.LeftJoin<TimeRegistrationModel, TaskModel>((tm, task) => tm.TaskId == task.Id)
            : ev;
    }
}
