/*
 * Helpers that keep the stored finance-type approver rows in line with a list of approvers, and
 * that turn those rows back into approval items. Stored rows are matched on the triple of
 * reference id, role id and resource id. New approvers are checked against the stored rows first.
 * The rest are bulk-inserted, and then UpdatedApproverMaxPriorityAsync runs once for each finance
 * account id. Approval items come from joining approver rows with approval roles, role membership
 * rows, resources and finance accounts. GetApprovers then resolves items back into approvers.
 */
#pragma warning disable CS1591 // Disables warnings about missing XML documentation on public members
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.Common.Settings.FinanceSubApplicationSetting; (namespace held by no part)
// using WorkBook.Settings.Logic.Common.Administration.Settings.ApplicationSetting; (namespace held by no part)
// using WorkBook.Settings.Logic.Common.Administration.Settings.Ledger; (namespace held by no part)
// using WorkBook.Settings.Logic.Common.Common.Settings.ApprovalFlow; (namespace held by no part)
// using WorkBook.Settings.Logic.Common.Settings.ApplicationParameter; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using CommonServiceModels = WorkBook.Shared.ServiceModel.CommonServiceModels;
// using WorkBook.Shared.DataAccess.Utility.DataAccess; (namespace held by no part)
using RoleEnum = WorkBook.Shared.ServiceModel.DTO.ApprovalFlow.RoleEnum;
using WorkBook.Shared.Constants;
using WorkBook.Utility;
// using WorkBook.Settings.BusinessModel.SharedModels; (namespace held by no part)
// using WorkBook.Topics.Lib; (namespace held by no part)
// using WorkBook.Settings.Logic.Common.Administration.Settings; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Manager; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
    {
        /// <summary>
        /// Builds the query without running it, so the caller chooses how to execute it. An
        /// approver's Id is matched against the stored ReferenceId.
        /// </summary>
        private SqlExpression<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover> financeAccountCreationApproversToKeep(IEnumerable<GenericApprover> approvers)
        {
            // Id1, Id2 and Id3 must stay in the same order as the three column selectors passed to
            // WBMultiIn below.
            var ids = approvers.Select(x => new WBMultiIds()
            {
                Id1 = x.Id,
                Id2 = x.RoleId,
                Id3 = x.ResourceId
            });
            // Only rows that are not deleted and have the Finance approve type are considered.
            var arquery = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover>()
              .Where(x => x.Deleted == false && x.ApproveType == (int)RoleEnum.Finance)
              .WBMultiIn(x => x.ReferenceId, x => x.RoleId, x => x.ResourceId, ids);
            return arquery;
        }

        /// <summary>
        /// Inserts the new rows before the per-account loop, so the priority update sees them. A
        /// repeated account id is updated again on each repeat.
        /// </summary>
        private async Task updateFinanceAccountCreationApproverTable(IEnumerable<GenericApprover> approvers, IEnumerable<int> finAccountIds)
        {
            await this.insertNewFinanceAccountCreationApprovers(approvers);
            foreach (var id in finAccountIds)
            {
                // The table name constant and the account id, as a string, identify which rows to
                // update.
                await this.Db.UpdatedApproverMaxPriorityAsync(Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover.NameConstant, id.ToString());
            }
        }

        private async Task insertNewFinanceAccountCreationApprovers(IEnumerable<GenericApprover> approvers)
        {
            // Grouping collapses duplicate triples into one row that keeps the lowest priority.
            // For example, two approvers with Id 5, RoleId 2 and ResourceId 9, with priorities 3
            // and 1, become a single row with priority 1.
            var records = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId })
                .Select(x => new Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover()
                {
                    ApproveType = (int)Shared.ServiceModel.DTO.ApprovalFlow.RoleEnum.Finance,
                    ReferenceId = x.Key.Id,
                    RoleId = x.Key.RoleId,
                    ResourceId = x.Key.ResourceId,
                    Priority = x.Min(y => y.Priority),
                    UpdateDate = DateTime.UtcNow,
                    UpdateResourceId = UserSession.UserId,
                    AddedByResourceId = UserSession.UserId,
                });
            // ToList runs the grouping once, so every record is built, and UpdateDate is stamped,
            // before the bulk copy starts.
            await Db.BulkInsertAsync(records.ToList(), copyOptions: SqlBulkCopyOptions.Default);
        }

        /// <summary>
        /// Returns the approvers whose triple is not already stored as a live Finance row. The
        /// result is lazy and is evaluated when the caller enumerates it.
        /// </summary>
        private async Task<IEnumerable<GenericApprover>> filterExistingFinanceAccountCreationApprovers(IEnumerable<GenericApprover> approvers)
        {
            // Selects distinct triples only, since presence is all that is checked.
            var arquery = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover>()
                    .Where(x => x.Deleted == false && x.ApproveType == (int)RoleEnum.Finance)
                    .SelectDistinct(x => new { ReferenceId = x.ReferenceId, RoleId = x.RoleId, ResourceId = x.ResourceId });
            var ids = approvers.Select(x => new WBMultiIds()
            {
                Id1 = x.Id,
                Id2 = x.RoleId,
                Id3 = x.ResourceId
            });
            arquery.WBMultiIn(x => x.ReferenceId, x => x.RoleId, x => x.ResourceId, ids);
            var existingapprovers = await Db.WBSelectAsync(arquery);
            // ReferenceId is renamed to Id so that the key's anonymous type matches the one built
            // on the next line. Both have the same property names and types, so ContainsKey
            // compares them by value.
            var alreadyexists = existingapprovers.GroupBy(x => new { Id = x.ReferenceId, x.RoleId, x.ResourceId }).ToDictionary(x => x.Key, x => x);
            // The Where is deferred, and the dictionary is captured by the lambda.
            approvers = approvers.Where(x => alreadyexists.ContainsKey(new { x.Id, x.RoleId, x.ResourceId }) == false);
            return approvers;
        }

        /// <summary>
        /// Returns one item per pair of approver row and role member. An empty list is returned
        /// when no live Finance approver rows exist for the ids.
        /// </summary>
        private async Task<IEnumerable<GenericApprovalItem>> getFinanceAccountCreationApprovalItems(HashSet<int> ids)
        {
            var arquery = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover>()
                    .Where(x => x.Deleted == false && x.ApproveType == (int)RoleEnum.Finance);
            // Ids are split into batches. Each batch clones the base query, so WBIn filters from
            // earlier batches do not pile up on the shared query.
            var batches = ids.Batch();
            var generalapprovers = new List<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceGeneralApprover>();
            foreach (var batch in batches)
            {
                var batchquery = arquery.Clone();
                batchquery.WBIn(x => x.ReferenceId, batch);
                var fetchedbatch = await Db.WBSelectAsync(batchquery);
                if (fetchedbatch != null)
                    generalapprovers.AddRange(fetchedbatch);
            }
            if (generalapprovers.Any() == false) return new List<GenericApprovalItem>();
            // Accounts are read with the full id set, not in batches.
            var financeaccounts = await Db.WBSelectAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.FinanceAccount>(x => Q.In(x.Id, ids));
            var companyids = financeaccounts.Select(x => x.CompanyId);
            // These ApprovalRole rows act as membership rows: the join uses their RoleId and
            // ResourceId to link a role to its users.
            var usergroups = await Db.WBSelectAsync<Shared.ServiceModel.DTO.Settings.Company.ApprovalRole>(x => Q.In(x.CompanyId, companyids));
            var roleids = generalapprovers.Select(x => x.RoleId);
            var asids = generalapprovers.Select(x => x.ReferenceId);
            var userids = usergroups.Select(x => x.ResourceId);
            var robjects = Db.WBSelect<Shared.ServiceModel.DTO.Resource>(x => Q.In(x.Id, userids));
            var roles = Db.WBSelect<Shared.ServiceModel.DTO.Settings.Company.ApprovalRole>(x => Q.In(x.Id, roleids));
            // All joins are inner joins. An approver drops out if its role, any live membership,
            // the resource or the account is missing. For example, a role with three live member
            // rows yields three items for one approver row.
            var items = from approver in generalapprovers
                        join arole in roles on approver.RoleId equals arole.Id
                        join ug in usergroups on arole.Id equals ug.RoleId
                        join userobject in robjects on ug.ResourceId equals userobject.Id
                        join finaccount in financeaccounts on approver.ReferenceId equals finaccount.Id
                        where approver.Deleted == false && arole.Deleted == false && ug.Deleted == false && userobject.Deleted == false
                        select new GenericApprovalItem
                        {
                            // UserGoupId equals RoleId here because the join matched
                            // approver.RoleId to arole.Id. A null company id becomes 0.
                            RoleId = approver.RoleId,
                            UserGoupId = arole.Id,
                            ResourceId = userobject.Id,
                            Id = approver.ReferenceId,
                            ReferenceType = (int)RoleEnum.Finance,
                            Priority = approver.Priority,
                            Code = finaccount.Code,
                            CompanyId = finaccount.CompanyId ?? 0,
                            CompanyName = approver.Company?.Name,
                            Name = finaccount.Name,
                            UserGroupName = arole.Name,
                            UserName = userobject?.Name,
                            UserLoginEmail = userobject.UserLogin
                        };
            // The query is deferred, so each enumeration re-runs the in-memory joins.
            return items;
        }

        /// <summary>
        /// Loads the ApprovalRole rows for the items' companies and passes them to GetApprovers,
        /// limited to the Finance type.
        /// </summary>
        private async Task<List<GenericApprover>> getFinanceAccountCreationApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> rolesdict)
        {
            var companyids = items.Select(x => x.CompanyId);
            var arquery = WBIds.WBIn<Shared.ServiceModel.DTO.Settings.Company.ApprovalRole>(x => x.CompanyId, companyids);
            var approvalroles = await this.Db.WBSelectAsync<Shared.ServiceModel.DTO.Settings.Company.ApprovalRole, GenericApprovalRole>(arquery);
            var approvers = await this.Db.GetApprovers(items, rolesdict, new List<int> { (int)RoleEnum.Finance }, approvalroles);
            return approvers;
        }

        /// <summary>
        /// Adds the items' company ids to the caller's query through WBIn, then runs it and
        /// projects the rows to GenericApprovalRole.
        /// </summary>
        private async Task<List<GenericApprovalRole>> filterFinanceAccountCreationApprovalRoles(SqlExpression<Shared.ServiceModel.DTO.Settings.Company.ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
        {
            WBIds.WBIn(arquery, x => x.CompanyId, items.Select(x => x.CompanyId));
            return await this.Db.WBSelectAsync<Shared.ServiceModel.DTO.Settings.Company.ApprovalRole, GenericApprovalRole>(arquery);
        }
    }
}
