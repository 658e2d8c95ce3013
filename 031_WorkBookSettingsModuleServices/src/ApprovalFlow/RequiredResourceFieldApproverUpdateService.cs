/*
 * Recomputes the approver rows for required resource fields and then re-derives the status of
 * their approvals. The batch Post asks a shared generic helper for the approvers that should
 * exist, passing it this class's item, role-filter and approver callbacks. Inside a single
 * transaction callback it then clears stale approver rows, drops approvers that already exist,
 * inserts the rest, rebuilds approval statuses and runs a substitute-approver stored procedure.
 * The steps share the approver sequence, and their order matters: cleanup must finish before the
 * existence check reads live rows.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

[Authenticate]
public partial class RequiredResourceFieldApproverUpdateService : WorkBookService
{
    public async Task<bool> Post(RequiredResourceFieldApproverUpdateRequest request)
    {
        // The single request is wrapped in a one-element array so it takes the same batch path;
        // the result is always true.
        await Post([request]);

        return true;
    }

    public async Task<bool> Post(RequiredResourceFieldApproverUpdateRequest[] requests)
    {
        // A hash set removes duplicate ids, so a field sent twice is processed once.
        var ids = requests.Select(x => x.Id).ToWBHashSet();
        var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db, ApprovalType.RequiredResourceField, ids,
            GetRequiredResourceFieldApprovalItems,
            FilterRequiredResourceFieldApprovalRoles,
            GetRequiredResourceFieldApprovers);
        // Typed as IEnumerable so it can later be reassigned to the lazily filtered sequence.
        IEnumerable<GenericApprover> approversIE = approvers;

        await CreateTransactionAsync(async () =>
        {
            // Runs first, so that rows it soft-deletes no longer count as existing in the filter
            // below, which only reads rows with Deleted false.
            await RequiredResourceFieldApproverTable(approversIE, ids);

            // Remove approvers already existing
            approversIE = await FilterExistingRequiredResourceFieldApprovers(approversIE);

            // Insert new applicable approvers
            await InsertNewRequiredResourceFieldApprovers(approversIE);

            // Update Approval Status
            await RequiredResourceFieldUpdateApprovalStatus(ids);

            //---------AUTO GENERATE SUBSTITUTE APPROVERS FROM SUBSTITUTE SETUP -------------
            using (var sp = Db.SqlProc("ApprovalSubstituteUpdate", new
            {
                ResourceId = this.UserSession.UserId,
                ApprovalTypeId = 19
            }))
            {
                // Executed inside the same callback, after approvers and statuses are written,
                // with the current user and a fixed approval type id.
                await sp.ExecuteNonQueryAsync();
            }
        });

        return true;
    }

    public async Task<bool> Post(RequiredResourceFieldApproverReassignRequest request)
    {
        // Delegates to the generic reassign request for this approval type and passes its result
        // through.
        return await ResolveAsync<bool>(new ApprovalSetupReAssignRequest()
        {
            ApprovalTypeId = (int)ApprovalType.RequiredResourceField
        }, "POST", null);
    }

    /// <summary>
    /// Cleans up orphaned rows in both directions: approver rows without an approval and approvals
    /// without approver rows.
    /// </summary>
    private async Task RequiredResourceFieldUpdateApprovalStatus(HashSet<int> ids)
    {
        // -----------------Delete approval with no approvers -------------------
        var delApprover = Db.From<ResourceRequiredApprover>();
        // Only unapproved, non-deleted rows lacking a reference or role are removed physically,
        // and this applies to all rows, not just the batch.
        delApprover.Where(rrap => (rrap.ReferenceId == null || rrap.RoleId == null) && rrap.Approved == false && rrap.Deleted == false);
        await Db.DeleteAsync<ResourceRequiredApprover>(delApprover);

        var delRequiredField = Db.From<ResourceRequiredApproval>();
        // Removes every approval whose status is above 20, again across the whole table.
        delRequiredField.Where<ResourceRequiredApproval>(rra => rra.ApprovalStatus > 20);

        await Db.DeleteAsync(delRequiredField);
        //---------------------------------------------------------------------

        var changeRequests = Db.From<ResourceRequiredApprover>();
        // The left join with a null approval id further down works as an anti-join, finding live
        // unapproved approvers whose approval row is missing.
        changeRequests.LeftJoin<ResourceRequiredApprover, ResourceRequiredApproval>((rrap, rra) => rrap.ReferenceId == rra.Id);
        changeRequests.Where<ResourceRequiredApprover>(rrap => rrap.Approved == false && rrap.Deleted == false);
        changeRequests.Where<ResourceRequiredApproval>(rra => rra.Id == null);
        var unmatched = await Db.SelectAsync<ResourceRequiredApprover>(changeRequests);

        // Rebuilds one approval per distinct ReferenceId with status 20 and that same id; for
        // example, orphans referencing 7, 7 and 9 yield approvals 7 and 9. The earlier delete
        // removed live rows with a null reference, so Value does not hit null here.
        var toUpdate = unmatched.GroupBy(rrap => new { rrap.ReferenceId })
            .Select(x => new ResourceRequiredApproval
            {
                Id = x.Key.ReferenceId.Value,
                ApprovalStatus = 20,
            });
        await Db.BulkInsertAsync(toUpdate.ToList());

        // Remove approvals with no approvers
        var delApprovals = Db.From<ResourceRequiredApproval>();
        delApprovals.WBIn(rra => rra.Id, ids);
        delApprovals.Where<ResourceRequiredApproval>(rra => rra.ApprovalStatus == 20);
        // The approver filters sit in the join condition, so an approval matches the null check
        // below when it has no live unapproved approver at all.
        delApprovals.LeftJoin<ResourceRequiredApproval, ResourceRequiredApprover>((rra, rrap) => rra.Id == rrap.ReferenceId && rrap.Approved == false && rrap.Deleted == false);
        delApprovals.Where<ResourceRequiredApprover>(rrap => rrap.Id == null);

        // Delete approvals related
        var delIds = (await Db.WBSelectAsync<ResourceRequiredApproval>(delApprovals)).Select(rra => rra.Id).ToWBHashSet();
        // Only batch approvals with status 20 and no remaining approver are deleted.
        await Db.WBDeleteByIdsAsync<ResourceRequiredApproval>(delIds);
    }

    /// <summary>
    /// Keeps one row per field, role and resource: the one at the lowest computed priority.
    /// Computed priorities 1 and 3 for field 5, role 2, resource 8 keep only the live row with
    /// priority 1.
    /// </summary>
    private SqlExpression<ResourceRequiredApprover> RequiredResourceFieldApproversToKeep(IEnumerable<GenericApprover> approvers)
    {
        var toKeepIE = approvers.GroupBy(ga => new
        {
            ga.Id,
            ga.RoleId,
            ga.ResourceId,
        }).Select(x => new WBMultiIds()
        {
            Id1 = x.Key.Id,
            Id2 = x.Key.RoleId,
            Id3 = x.Key.ResourceId,
            Id4 = x.Min(ga => ga.Priority),
        });

        var query = Db.From<ResourceRequiredApprover>();
        query.Where(rrap => rrap.Deleted == false);
        query.WBMultiIn(rrap => rrap.ReferenceId, rrap => rrap.RoleId, rrap => rrap.ResourceId, rrap => rrap.Priority, toKeepIE);

        return query;
    }

    private async Task RequiredResourceFieldApproverTable(IEnumerable<GenericApprover> approvers, IEnumerable<int> resourceRequiredFieldIds)
    {
        var toKeep = RequiredResourceFieldApproversToKeep(approvers);
        toKeep.Select(rrap => rrap.Id);
        var toKeepIds = await Db.WBSelectAsync<ResourceRequiredApprover, int>(toKeep);

        var approverIds = approvers.Select(ga => new WBMultiIds()
        {
            Id1 = ga.Id,
            Id2 = ga.RoleId,
            Id3 = ga.ResourceId,
            Id4 = ga.Priority,
        });

        var query = Db.From<ResourceRequiredApprover>();
        // Rows with role 30, approved rows and rejected rows are excluded from the hard delete.
        query.Where(rrap => rrap.RoleId != 30
            && rrap.Approved == false && rrap.RejectResourceId == null);
        query.WBIn(rrap => rrap.ReferenceId, resourceRequiredFieldIds);
        query.WBNotIn(rrap => rrap.Id, toKeepIds);

        // Physically removes unapproved, unrejected rows of the batch fields that are not in the
        // keep set, whatever their Deleted flag.
        await Db.ParameterizeDeleteAsync(query);

        var unmatchedQ = Db.From<ResourceRequiredApprover>();
        // Matches rows at any computed priority, not only the minimum, and with no Deleted filter.
        unmatchedQ.WBMultiIn(rrap => rrap.ReferenceId, rrap => rrap.RoleId, rrap => rrap.ResourceId, rrap => rrap.Priority, approverIds);

        unmatchedQ.Select(rrap => rrap.Id);
        var foundIds = await Db.WBSelectAsync<ResourceRequiredApprover, int>(unmatchedQ);

        var updateApprover = Db.From<ResourceRequiredApprover>();
        updateApprover.Where(rrap => rrap.RoleId != 30
                   && rrap.Deleted == false && rrap.RejectResourceId == null);
        updateApprover.WBIn(rrap => rrap.ReferenceId, resourceRequiredFieldIds);
        // Unlike the delete above, approved rows are not excluded here. A row that was already
        // approved but no longer matches is therefore soft-deleted with a timestamp and user
        // rather than removed.
        updateApprover.WBNotIn(rrap => rrap.Id, foundIds);

        await Db.WBUpdateOnlyAsync(new ResourceRequiredApprover()
        {
            Deleted = true,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = this.UserSession.UserId,
        },
            rrap => new
            {
                rrap.Deleted,
                rrap.UpdateDate,
                rrap.UpdateResourceId
            }, updateApprover);
    }

    private async Task InsertNewRequiredResourceFieldApprovers(IEnumerable<GenericApprover> approvers)
    {
        // Duplicates are collapsed to one row per field, role and resource at the minimum
        // priority. Approved, Deleted and reject fields keep their defaults.
        var toInsert = approvers.GroupBy(ga => new
        {
            ga.Id,
            ga.RoleId,
            ga.ResourceId,
        }).Select(x => new ResourceRequiredApprover()
        {
            ReferenceId = x.Key.Id,
            RoleId = x.Key.RoleId,
            ResourceId = x.Key.ResourceId,
            Priority = x.Min(ga => ga.Priority),
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = this.UserSession.UserId,
            AddedByResourceId = (int?)this.UserSession.UserId,
        });

        // ToList forces the lazy Where from the existence filter, so the existing-row lookup is
        // evaluated at this point.
        await Db.BulkInsertAsync(toInsert.ToList());
    }

    private async Task<IEnumerable<GenericApprover>> FilterExistingRequiredResourceFieldApprovers(IEnumerable<GenericApprover> approvers)
    {
        IEnumerable<WBMultiIds> wbmids = approvers.Select(ga => new WBMultiIds()
        {
            Id1 = ga.Id,
            Id2 = ga.RoleId,
            Id3 = ga.ResourceId,
            Id4 = ga.Priority,
        });
        var activeQuery = Db.From<ResourceRequiredApprover>();
        activeQuery.Where(rrap => rrap.Deleted == false);
        // A distinct key per field, role and resource among live rows whose priority exactly
        // matches a computed approver.
        activeQuery.SelectDistinct(rrap => new { rrap.ReferenceId, rrap.RoleId, rrap.ResourceId });
        activeQuery.WBMultiIn(rrap => rrap.ReferenceId, rrap => rrap.RoleId, rrap => rrap.ResourceId, rrap => rrap.Priority, wbmids);

        var existingApproversL = await Db.WBSelectAsync<ResourceRequiredApprover>(activeQuery);

        // The anonymous key's property names and types match the one built for the lookup below;
        // anonymous-type equality compares them by value, so ContainsKey finds equal keys.
        var existingApproverIds = existingApproversL.GroupBy(rrap => new
        {
            ReferenceId = rrap.ReferenceId.Value,
            RoleId = rrap.RoleId.Value,
            rrap.ResourceId
        }).ToDictionary(rrap => rrap.Key, rrap => rrap);

        // Deferred: approvers whose key already has a live row are skipped when the sequence is
        // enumerated.
        approvers = approvers.Where(ga => !existingApproverIds.ContainsKey(new
        {
            ReferenceId = ga.Id,
            RoleId = ga.RoleId,
            ga.ResourceId
        }));
        return approvers;
    }

    private async Task<List<GenericApprovalRole>> FilterRequiredResourceFieldApprovalRoles(SqlExpression<ApprovalRole> roleQuery, IEnumerable<GenericApprovalItem> items)
    {
        // Joins roles to the #Filter rows. A role matches when its company equals Id1 and each
        // limit is either null (unrestricted) or equal to Id2 or Id3. The placeholders are
        // replaced with the query's own column expressions.
        roleQuery.CustomJoin(@"INNER JOIN #Filter F ON {ApprovalRole.CompanyId} = F.Id1
                                        AND ({ApprovalRole.LimitToResourceTypeId} = F.Id2 OR {ApprovalRole.LimitToResourceTypeId} IS NULL)
                                        AND ({ApprovalRole.LimitToEmployeeInCompanyId} = F.Id3 OR {ApprovalRole.LimitToEmployeeInCompanyId} IS NULL)"
            .Replace("{ApprovalRole.CompanyId}", roleQuery.Column<ApprovalRole>(ar => ar.CompanyId))
            .Replace("{ApprovalRole.LimitToResourceTypeId}", roleQuery.Column<ApprovalRole>(ar => ar.LimitToResourceTypeId))
            .Replace("{ApprovalRole.LimitToEmployeeInCompanyId}", roleQuery.Column<ApprovalRole>(ar => ar.LimitToEmployeeInCompanyId)));

        // One filter row per approval item: company, resource type limit and employee-in-company
        // limit.
        var approvalItems = items.Select(gai => new WBMultiIds()
        {
            Id1 = gai.CompanyId,
            Id2 = gai.ApprovalFlowLimitationResourceTypeId,
            Id3 = gai.ApprovalFlowLimitationEmployeeInCompanyId,
        });

        // Added under the name Filter, matching the #Filter the custom join reads.
        roleQuery.Params.Add(WBIds.CreateMultiUniqueIdsSqlParameter("Filter", approvalItems));
        // The matching roles are read as GenericApprovalRole and returned to the generic helper.
        var requiredResourceFieldApprovalRoles = await Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(roleQuery);
        return requiredResourceFieldApprovalRoles;
    }
}
