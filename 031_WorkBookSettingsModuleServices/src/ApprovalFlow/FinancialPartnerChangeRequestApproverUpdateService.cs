/*
 * Recomputes the approver rows of financial partner change requests that are awaiting the
 * financial controller, then queues approval for each such request left with no open approver.
 * Post loads the pending requests and builds approver sets per account type through
 * ApproverUpdateStaticMethods.GetGenericApprovers, which is given this class's callbacks. Inside
 * one transaction it then prunes stale rows, drops approvers that already have a live row, bulk
 * inserts the rest and queues the follow-up. The private steps must run in that order, because
 * each one reads rows the step before it has changed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Membership; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

[ServiceStack.Authenticate]
public partial class FinancialPartnerChangeRequestApproverUpdateService : WorkBook.RestEngine.WorkBookService
{
    /// <summary>
    /// Wraps the single request in an array so that both overloads share one path; the result is
    /// always true.
    /// </summary>
    public async Task<bool> Post(FinancialPartnerChangeRequestApproverUpdateRequest request)
    {
        await Post(new FinancialPartnerChangeRequestApproverUpdateRequest[] { request });
        return true;
    }

    public async Task<bool> Post(FinancialPartnerChangeRequestApproverUpdateRequest[] requests)
    {
        // Duplicate ids collapse in the hash set, and this full set, not only the handled ids,
        // goes to the status step at the end.
        var ids = requests.Select(x => x.Id).ToWBHashSet();;
        var query = Db.From<FinancialPartnerChangeRequest>();
        query.Where(x => x.ApprovalStatus == (int)PartnerAccountApprovalRoleEnum.FinancialController);
        query.WBIn(x => x.Id, ids);
        query.Select(x => new
        {
            Id = x.Id,
            AccountType = x.AccountType,
        });

        // Groups the pending requests by AccountType. Ids that are not awaiting the financial
        // controller drop out here, and only handled ids have their approver rows updated.
        var grps = (await Db.WBSelectAsync(query)).GroupBy(x => x.AccountType).ToDictionary(x => x.Key, x => x.Select(x => x.Id).ToWBHashSet());
        // Starts empty; each account-type group's approvers are merged in with Union, which drops
        // duplicates by the type's equality.
        IEnumerable<GenericApprover> approvers = [];
        var handledIds = new HashSet<int>();
        foreach (var kvpair in grps)
        {
            ApprovalType approvalType;
            // Account type 0 maps to the customer approval type and 1 to the supplier one.
            switch (kvpair.Key)
            {
                case 0:
                    approvalType = ApprovalType.FinParCustomer;
                    break;
                case 1:
                    approvalType = ApprovalType.FinParSupplier;
                    break;
                // An account type other than 0 or 1 gets no approvers. Its existing rows are left
                // as they are.
                default:
                    continue;
            }
            // Only ids of a mapped account type are recorded, so the pruning step touches approver
            // rows of these requests alone.
            handledIds.UnionWith(kvpair.Value);
            // The approvers come from the shared routine, which gets this group's ids and three
            // callbacks of this class, one of them the role filter below.
            var newApprovers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db, approvalType, kvpair.Value, getFinancialPartnerChangeRequestApprovalItems, filterFinancialPartnerChangeRequestApprovalRoles, getFinancialPartnerChangeRequestApprovers);
            approvers = approvers.Union(newApprovers);
        }

        // The steps run in this order: pruning needs the full approver set, and the filter must
        // see the rows that are left after pruning.
        await CreateTransactionAsync(async () =>
        {
            await updateFinancialPartnerChangeRequestApproverTable(approvers, handledIds);
            // From here on, approvers holds only triples with no live row, so the insert adds no
            // duplicates of existing rows.
            approvers = await filterExistingFinancialPartnerChangeRequestApprovers(approvers);
            await insertNewFinancialPartnerChangeRequestApprovers(approvers);
            // Uses every requested id, so a request whose account type was skipped can still be
            // queued if it has no open approver.
            await financialPartnerChangeRequestUpdateApprovalStatus(ids);
        });
        return true;
    }

    /// <summary>
    /// Narrows the role query that the shared routine passes in to the companies of the given
    /// approval items.
    /// </summary>
    private async Task<List<GenericApprovalRole>> filterFinancialPartnerChangeRequestApprovalRoles(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
    {
        arquery.WBIn(x => x.CompanyId, items.Select(x => x.CompanyId));
        return await Db.WBSelectAsync<ApprovalRole,GenericApprovalRole>(arquery);
    }

    /// <summary>
    /// Builds, without running it, a query for live approver rows whose (RequestId, RoleId,
    /// ResourceId) equals one approver's (Id, RoleId, ResourceId).
    /// </summary>
    private SqlExpression<FinancialPartnerChangeRequestApprover> financialPartnerChangeRequestApproversToKeep(IEnumerable<GenericApprover> approvers)
    {
        var bulkkeep = approvers.Select(x => new WBMultiIds
        {
            Id1 = x.Id,
            Id2 = x.RoleId,
            Id3 = x.ResourceId
        });

        var keepexisting = Db.From<FinancialPartnerChangeRequestApprover>();
        keepexisting.Where(x => x.Deleted == false);
        keepexisting.WBMultiIn(x => x.RequestId, x => x.RoleId, x => x.ResourceId, bulkkeep);
        return keepexisting;
    }

    /// <summary>
    /// Example: request 5 has an unapproved row (roleA, res1) and an approved row (roleB, res2),
    /// and the new set is (roleA, res1) and (roleC, res3). The first row is kept. The approved row
    /// survives the delete but is flagged Deleted by the last update, and the insert step later
    /// adds (roleC, res3).
    /// </summary>
    private async Task updateFinancialPartnerChangeRequestApproverTable(IEnumerable<GenericApprover> approvers, IEnumerable<int> changeRequestIds)
    {
        var keep = financialPartnerChangeRequestApproversToKeep(approvers);
        keep.Select(x => x.Id);
        var keeps = await Db.WBSelectAsync<FinancialPartnerChangeRequestApprover,int>(keep);
        var bulkmultiids = approvers.Select(x => new WBMultiIds
        {
            Id1 = x.Id,
            Id2 = x.RoleId,
            Id3 = x.ResourceId
        });
        // Hard-deletes the unapproved, non-executive-management rows of the handled requests that
        // are not among the kept live matches; executive management rows are never touched here.
        var delete = Db.From<FinancialPartnerChangeRequestApprover>();
        delete.Where(x => x.RoleId != (int)PartnerAccountApprovalRoleEnum.ExecutiveManagement && x.Approved == false);
        delete.WBIn(x => x.RequestId, changeRequestIds);
        delete.WBNotIn(x => x.Id, keeps);
        await Db.ParameterizeDeleteAsync(delete, false);
        
        // Reads the ids of rows that still match a current triple after the delete, whatever their
        // Deleted value.
        var undelete = Db.From<FinancialPartnerChangeRequestApprover>();
        undelete.WBMultiIn(x => x.RequestId, x => x.RoleId, x => x.ResourceId, bulkmultiids);
        undelete.Select(x => x.Id);
        var undeletes = await Db.WBSelectAsync<FinancialPartnerChangeRequestApprover,int>(undelete);

        // The remaining live non-executive rows of the handled requests outside that match set are
        // approved rows that are no longer wanted; they are flagged Deleted rather than removed.
        var stillDeleted = Db.From<FinancialPartnerChangeRequestApprover>();
        stillDeleted.Where(x => x.RoleId != (int)PartnerAccountApprovalRoleEnum.ExecutiveManagement && x.Deleted == false);
        stillDeleted.WBIn(x => x.RequestId, changeRequestIds);
        stillDeleted.WBNotIn(x => x.Id, undeletes);
        await Db.WBUpdateOnlyAsync(new FinancialPartnerChangeRequestApprover { Deleted = true }, x => new { Deleted = x.Deleted }, stillDeleted, false);
    }

    /// <summary>
    /// Returns the approvers that have no live row with the same triple yet; the result is a
    /// deferred Where over the input.
    /// </summary>
    private async Task<IEnumerable<GenericApprover>> filterExistingFinancialPartnerChangeRequestApprovers(IEnumerable<GenericApprover> approvers)
    {
        var query = Db.From<FinancialPartnerChangeRequestApprover>();
        query.Where(x => x.Deleted == false);
        query.SelectDistinct(x => new
        {
             RequestId = x.RequestId,
             RoleId = x.RoleId,
             ResourceId = x.ResourceId
        });

        var bulkapprovers = approvers.Select(x => new WBMultiIds
        {
            Id1 = x.Id,
            Id2 = x.RoleId,
            Id3 = x.ResourceId
        });

        query.WBMultiIn(x => x.RequestId, x => x.RoleId, x => x.ResourceId, bulkapprovers);
        var fgasproc = await Db.WBSelectAsync(query);
        // Both anonymous keys have the same property names and types in the same order, so they
        // are one type with value equality and the lookup matches on content.
        var alreadyexists = fgasproc.GroupBy(x => new { Id = x.RequestId, RoleId = x.RoleId, ResourceId = x.ResourceId}).ToDictionary(x => x.Key);
        approvers = approvers.Where(x => alreadyexists.ContainsKey(new { Id = x.Id, RoleId = x.RoleId, ResourceId = x.ResourceId }) == false);
        return approvers;
    }

    private async Task insertNewFinancialPartnerChangeRequestApprovers(IEnumerable<GenericApprover> approvers)
    {
        // Grouping by the triple collapses duplicate approvers into one row each before the bulk
        // insert.
        var newgaa = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId }).Select(x => new FinancialPartnerChangeRequestApprover
        {
            RequestId = x.Key.Id,
            RoleId = x.Key.RoleId,
            ResourceId = x.Key.ResourceId
        });
        await Db.BulkInsertAsync(newgaa.ToList(), SqlBulkCopyOptions.Default, false);
    }

    /// <summary>
    /// Finds requests among the ids that are still at the financial controller status and have no
    /// live, unapproved approver row, using a left join and a null check on the joined id.
    /// </summary>
    private async Task financialPartnerChangeRequestUpdateApprovalStatus(HashSet<int> ids)
    {
        var fullQuery = Db.From<FinancialPartnerChangeRequest>();
        fullQuery.WBIn(x => x.Id, ids);
        fullQuery.Where(x => x.ApprovalStatus == (int)PartnerAccountApprovalRoleEnum.FinancialController);
        fullQuery.LeftJoin<FinancialPartnerChangeRequest,FinancialPartnerChangeRequestApprover>((fp,fga) => fp.Id == fga.RequestId && fga.Approved == false && fga.Deleted == false);
        fullQuery.Where<FinancialPartnerChangeRequestApprover>(x => x.Id == null);
        var potentials = await Db.WBSelectAsync<FinancialPartnerChangeRequest, int>(fullQuery.Select(x => x.Id));

        // Each such id is queued as a FinancialPartnerChangeApproveRequest with the POST verb in
        // background work.
        CreateBackgroundWork(new CreateMessageQueueRequest
        {
            Request = potentials.Select(x => new FinancialPartnerChangeApproveRequest 
            { 
                Id = x 
            }).ToArray(),
            Verb = "POST"
        });
    }
}
