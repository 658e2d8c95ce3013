/*
 * Recalculates who must approve a batch of HMRC obligations and updates their approval status. The
 * batch Post first computes the wanted approvers outside any transaction. In one transaction it
 * then removes or soft-deletes rows that are no longer wanted, inserts the missing ones,
 * recomputes each obligation's status and runs the ApprovalSubstituteUpdate procedure. The
 * single-request Post reuses the batch path. The reassign Post hands off to the generic
 * approval-setup reassign handler.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Static.ApproverUpdate;
// using WorkBook.Settings.BusinessModel.Settings.Company; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ModuleData; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

#nullable enable
[Authenticate]
partial class HMRCApproverUpdateService : WorkBookService
{
    /// <summary>
    /// Wraps the request in a one-element array so single and batch calls share one code path.
    /// </summary>
    public async Task<bool> Post(HMRCObligationApproverUpdateRequest request)
    {
        await Post(new HMRCObligationApproverUpdateRequest[] { request });

        return true;
    }

    public async Task<bool> Post(HMRCObligationApproverUpdateRequest[] requests)
    {
        // The ids go into a hash set, so an obligation listed twice in the batch is processed
        // once.
        var ids = requests.Select(x => x.Id).ToWBHashSet();

        // Each GenericApprover carries an obligation Id, RoleId, ResourceId and Priority. That
        // triple is the key that every later step matches against the HMRCObligationApprover
        // table.
        IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db, ApprovalType.HMRCObligationApprovalWorkflow, ids, getHMRCObligationApprovalItems, filterHMRCObligationApprovalRoles, getHMRCObligationApprovers);


        // Order matters here. The table must be reconciled before filtering, and status must be
        // recomputed only after the new rows exist. Otherwise an obligation could be marked
        // Approved while its new approvers are still missing.
        await CreateTransactionAsync(async () =>
        {
            await updateHMRCObligationApproverTable(approvers, ids);

            // Leaves only the triples that have no non-deleted row, so the insert step adds no
            // duplicates of rows that are still live.
            approvers = await filterExistingHMRCObligationApprovers(approvers);

            await insertNewHMRCObligationApprovers(approvers);

            await HMRCObligationUpdateApprovalStatus(ids);

            // The procedure is called with the current user and the literal type id 18.
            using var sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = UserSession.UserId, ApprovalTypeId = 18 });
            await sp.ExecuteNonQueryAsync();
        });

        return true;
    }

    /// <summary>
    /// Nothing from the incoming request is read. The handler always forwards a reassign for the
    /// HMRC obligation workflow type.
    /// </summary>
    public async Task<bool> Post(HMRCObligationeApproverReassignRequest request)
    {
        return await ResolveAsync<bool>(new ApprovalSetupReAssignRequest
        {
            ApprovalTypeId = (int)ApprovalType.HMRCObligationApprovalWorkflow
        }, HttpMethods.Post);
    }

    /// <summary>
    /// Runs two passes. The first sets Approved obligations that have any unapproved, non-deleted
    /// approver back to Pending. The second sets Pending obligations with no such approver to
    /// Approved. Because of this order, an obligation moved to Pending in the first pass still has
    /// an outstanding approver and is not flipped back.
    /// </summary>
    async Task HMRCObligationUpdateApprovalStatus(HashSet<int> ids)
    {
        var query = Db.From<HMRCObligation>();
        query.WBIn(x => x.Id, ids);
        query.Join<HMRCObligation, HMRCObligationApprover>((obligation, approver) => obligation.Id == approver.HMRCObligationId);
        query.Where(x => x.ApprovalStatus == (int)ApprovalStatus.Approved);
        query.Where<HMRCObligationApprover>(x => x.Approved == false && x.Deleted == false);

        await Db.WBUpdateOnlyAsync(new HMRCObligation { ApprovalStatus = (int)ApprovalStatus.Pending },
            ev => new { ApprovalStatus = ev.ApprovalStatus }, query);

        query = Db.From<HMRCObligation>();
        query.WBIn(x => x.Id, ids);
        query.Where(x => x.ApprovalStatus == (int)ApprovalStatus.Pending);
        // The approver filters sit in the join condition rather than in WHERE, so an obligation
        // with no outstanding approver keeps a null joined row. The next line selects those rows.
        query.LeftJoin<HMRCObligation, HMRCObligationApprover>((obligation, approver) => obligation.Id == approver.HMRCObligationId && approver.Approved == false && approver.Deleted == false);
        query.Where<HMRCObligationApprover>(x => x.Id == null); // where approver is null

        await Db.WBUpdateOnlyAsync(new HMRCObligation { ApprovalStatus = (int)ApprovalStatus.Approved },
            ev => new { ApprovalStatus = ev.ApprovalStatus }, query);
    }

    /// <summary>
    /// Returns the query without a select clause, so each caller adds its own projection.
    /// </summary>
    SqlExpression<HMRCObligationApprover> HMRCObligationApproversToKeep(IEnumerable<GenericApprover> approvers)
    {
        var multiids = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

        var query = Db.From<HMRCObligationApprover>();
        query.Where(x => x.Deleted == false);
        query.WBMultiIn(x => x.HMRCObligationId, x => x.RoleId, x => x.ResourceId, multiids);
        return query;
    }

    async Task updateHMRCObligationApproverTable(IEnumerable<GenericApprover> approvers, IEnumerable<int> HMRCObligationApproverIds)
    {
        var query = HMRCObligationApproversToKeep(approvers);
        query.Select(x => x.Id);
        var idstokeepdeleted = await Db.WBSelectAsync<HMRCObligationApprover, int>(query);

        // Hard-deletes the unwanted rows for these obligations that are non-manager, unapproved
        // and unrejected. Rows that were approved or rejected survive this step, and manager rows
        // are never touched.
        query = Db.From<HMRCObligationApprover>();
        query.Where(x => x.RoleId != (int)ApprovalRolesType.Manager && // exclude manager deleting
            x.Approved == false && x.RejectedResourceId == null); // don't soft delete those who have already approved - keep approving audit
        query.WBIn(x => x.HMRCObligationId, HMRCObligationApproverIds);
        query.WBNotIn(x => x.Id, idstokeepdeleted);

        await Db.ParameterizeDeleteAsync(query);


        // but must "soft delete those who have already approved - keep approving audit, but a used soft deleted object may be being added back to the list
        var multiids = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

        // This lookup ignores Deleted, so any row matching a wanted triple, including a
        // soft-deleted one, is shielded from the soft delete below.
        query = Db.From<HMRCObligationApprover>();
        query.WBMultiIn(x => x.HMRCObligationId, x => x.RoleId, x => x.ResourceId, multiids);
        query.Select(x => x.Id);

        var deletes = await Db.WBSelectAsync<HMRCObligationApprover, int>(query);

        var softupdatedeleted = Db.From<HMRCObligationApprover>();
        // After the hard delete, the remaining unwanted non-manager, unrejected rows are in
        // practice the approved ones. Marking them Deleted keeps the approval audit.
        softupdatedeleted.Where(x => x.RoleId != (int)ApprovalRolesType.Manager && x.Deleted == false && x.RejectedResourceId == null);

        softupdatedeleted.WBIn(x => x.HMRCObligationId, HMRCObligationApproverIds);
        softupdatedeleted.WBNotIn(x => x.Id, deletes);

        // Stamps the soft delete with the UTC time and the current user.
        await Db.WBUpdateOnlyAsync(new HMRCObligationApprover { Deleted = true, UpdateDate = DateTime.UtcNow, UpdateResourceId = UserSession.UserId },
            x => new { Deleted = x.Deleted, UpdateDate = x.UpdateDate, UpdateResourceId = x.UpdateResourceId },
            softupdatedeleted);
    }

    async Task insertNewHMRCObligationApprovers(IEnumerable<GenericApprover> approvers)
    {
        // Groups by triple so that duplicate approvers become one row with the lowest priority.
        // For example, priorities 3 and 1 for the same triple insert one row with priority 1.
        var adds = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId }).Select(x => new HMRCObligationApprover
            {
                HMRCObligationId = x.Key.Id,
                RoleId = x.Key.RoleId,
                ResourceId = x.Key.ResourceId,
                Priority = x.Min(y => y.Priority),
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId,
                AddedByResourceId = UserSession.UserId
            });

        await Db.BulkInsertAsync(adds.ToList());

    }

    /// <summary>
    /// Anonymous-type keys compare by value. Both keys use the same property names and order (Id,
    /// RoleId, ResourceId), so ContainsKey matches. Soft-deleted rows do not count as existing
    /// here.
    /// </summary>
    async Task<IEnumerable<GenericApprover>> filterExistingHMRCObligationApprovers(IEnumerable<GenericApprover> approvers)
    {
        // get those already existing and check before adding, but still update
        var query = Db.From<HMRCObligationApprover>();
        query.Where(x => x.Deleted == false);
        query.SelectDistinct(x => new { x.HMRCObligationId, x.RoleId, x.ResourceId });

        var multiids = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });
        query.WBMultiIn(x => x.HMRCObligationId, x => x.RoleId, x => x.ResourceId, multiids);
        var result = await Db.WBSelectAsync<HMRCObligationApprover>(query);

        // GroupBy makes the keys unique before ToDictionary, which would throw on a duplicate key.
        var alreadyexists = result.GroupBy(x => new { Id = x.HMRCObligationId, x.RoleId, x.ResourceId }).ToDictionary(x => x.Key);
        // filter the approvers to only include those not already existing
        return approvers.Where(x => !alreadyexists.ContainsKey(new { x.Id, x.RoleId, x.ResourceId }));

    }

    // filter approval roles for those people to be approved roles
    async Task<List<GenericApprovalRole>> filterHMRCObligationApprovalRoles(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
    {
        // Each item's company and priority pair becomes one entry of the multi-id parameter named
        // Filter.
        var filter = items.Select(x => new WBMultiIds
        {
            Id1 = x.CompanyId,
            Id2 = x.Priority
        });

        // The parameter is added to the caller's role query, which is then selected and mapped to
        // GenericApprovalRole.
        arquery.Params.Add(WBIds.CreateMultiUniqueIdsSqlParameter("Filter", filter));

        return await (Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(arquery));
    }
}
