using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;

namespace WorkBook.PersonalExpense.DataAccess.Repositories;

/// <summary>
/// The other piece of TimeRegistrationRepository (no file of the tree holds it): the two base expressions of the
/// approval list. Both read the time entry's open approver rows (TimeRegApprover, not approved and not deleted), as
/// TimeEntryApprovalDbContext does; the statuses are those of enum 491 (10 draft, 20 under approval).
/// </summary>
public partial class TimeRegistrationRepository
{
    private const int DraftStatus = 10;
    private const int UnderApprovalStatus = 20;
    // The author's approval role, as TimeEntryApprovalDbContext gives it.
    private const int AuthorRole = 1;

    /// <summary>
    /// Entries under approval that an approver has still to approve.
    /// </summary>
    private SqlExpression<TimeRegistrationModel> GetTimeRegApprovalListForApprovalExpression(int includeFutureEntries)
    {
        return OpenApproverExpression(includeFutureEntries)
            .Where(x => x.ApprovalStatus == UnderApprovalStatus);
    }

    /// <summary>
    /// Drafts that wait on their author (the approver row of the author role).
    /// </summary>
    private SqlExpression<TimeRegistrationModel> GetOwnTimeRegApprovalForApprovalRoleExpression(int includeFutureEntries)
    {
        return OpenApproverExpression(includeFutureEntries)
            .Where(x => x.ApprovalStatus == DraftStatus)
            .Where<TimeRegistrationApprover>(x => x.RoleId == AuthorRole);
    }

    /// <summary>
    /// Entries with an open approver row; without future entries (0) only those dated up to today.
    /// </summary>
    private SqlExpression<TimeRegistrationModel> OpenApproverExpression(int includeFutureEntries)
    {
        var ev = Db.From<TimeRegistrationModel>()
            .Join<TimeRegistrationModel, TimeRegistrationApprover>((tr, tra) => tr.Id == tra.TimeRecordId)
            .Where<TimeRegistrationApprover>(x => x.Approved == false && x.Deleted == false);

        if (includeFutureEntries == 0)
        {
            var tomorrow = SystemTime.Now().Date.AddDays(1);
            ev.Where(x => x.RegistrationDate < tomorrow);
        }

        return ev;
    }
}

/// <summary>
/// SQL of the time entry repository that other queries take as a part (no file of the tree declares it).
/// </summary>
public static class SqlCommands
{
    /// <summary>
    /// The resources whose time entries the user may approve: himself, and the employees of the companies where he
    /// has finance access, or time access as their manager, time sheet approver or traffic manager (the rule of
    /// TimeEntryFollowUpService's employee access check).
    /// </summary>
    public static SqlExpression<EmployeeCompany> GetResourcesAccessSqlExpression(int userId)
    {
        return OrmLiteConfig.DialectProvider.SqlExpression<EmployeeCompany>()
            .Join<EmployeeCompany, Employee>((ec, e) => ec.CompanyId == e.CompanyId)
            .Where<EmployeeCompany, Employee>((ec, e) =>
                e.Id == userId ||
                (ec.EmployeeId == userId &&
                    (ec.AllowFinance == true || (ec.AllowTime == true &&
                        (e.ManagerResourceId == userId || e.TimeSheetApproverResourceId == userId || e.TrafficManagerResourceId == userId)))))
            .SelectDistinct<Employee>(e => e.Id);
    }
}

/// <summary>
/// The filters of the approval list (no file of the tree declares them); a filter whose value is null is skipped.
/// </summary>
public static class TimeRegistrationSqlExpressionExtensions
{
    public static SqlExpression<TimeRegistrationModel> AndApproveAccessCheck(this SqlExpression<TimeRegistrationModel> ev, bool skipAccessCheck, List<int> resourceIdsWithAccess)
    {
        return skipAccessCheck ? ev : ev.And(x => Sql.In(x.ResourceId, resourceIdsWithAccess));
    }

    /// <summary>
    /// The entry's resource is among the resources the given resource may approve (the set beside AndProjectApproverIdIs's
    /// single value; the agent's list gives the resource the user would be).
    /// </summary>
    public static SqlExpression<TimeRegistrationModel> AndResourceIdIn(this SqlExpression<TimeRegistrationModel> ev, int? resourceId)
    {
        return resourceId.HasValue ? ev.And(x => Sql.In(x.ResourceId, SqlCommands.GetResourcesAccessSqlExpression(resourceId.Value))) : ev;
    }

    public static SqlExpression<TimeRegistrationModel> AndProjectApproverIdIs(this SqlExpression<TimeRegistrationModel> ev, int? approverId)
    {
        return approverId.HasValue ? ev.And<TimeRegistrationApprover>(x => x.ResourceId == approverId.Value) : ev;
    }

    public static SqlExpression<TimeRegistrationModel> AndStartDateBetween(this SqlExpression<TimeRegistrationModel> ev, DateTime? start, DateTime? end)
    {
        if (start.HasValue)
        {
            ev.And(x => x.RegistrationDate >= start.Value);
        }

        if (end.HasValue)
        {
            ev.And(x => x.RegistrationDate <= end.Value);
        }

        return ev;
    }

    public static SqlExpression<TimeRegistrationModel> AndIfNotIncludeOwnDraftsNotEqualsToCurrentResource(this SqlExpression<TimeRegistrationModel> ev, bool includeOwnDrafts, int userId)
    {
        return includeOwnDrafts ? ev : ev.And(x => x.ResourceId != userId);
    }
}
