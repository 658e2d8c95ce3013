/*
 * Updates the stored finance approver rows for a set of finance accounts from a list of generic
 * approvers. BulkInsertApprovers builds one new row per distinct account, role and resource in the
 * list and writes them in a single bulk insert. RemoveApprovers works only on rows of approve type
 * 25 for the given accounts that are outside role 30 and have no reject resource. It first
 * hard-deletes unapproved rows not on the keep list, then flags as deleted every remaining row
 * whose account, role and resource triple is not in the list.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
    {
        private async Task BulkInsertApprovers(int approvalType, IEnumerable<DTO.ApprovalFlow.GenericApprover> approvers)
        {
            // Grouping on the full key removes duplicates, and the key fields become the new row.
            // For example, two entries of (5, 2, 9) give one row with DebtorId 5, RoleId 2 and
            // ResourceId 9.
            var newApprovers = from x in approvers
                               group x by new { x.Id, x.RoleId, x.ResourceId } into grouped
                               select new DTO.FinanceAdministration.Debtor.FinanceGeneralApprover()
                               {
                                   ApproversUpdateOnly = true,
                                   CreateDate = DateTime.UtcNow,
                                   CreateResourceId = UserSession.UserId,
                                   ApproveType = approvalType,
                                   DebtorId = grouped.Key.Id,
                                   RoleId = grouped.Key.RoleId,
                                   ResourceId = grouped.Key.ResourceId
                               };

            await Db.BulkInsertAsync(newApprovers.ToList());
        }

        /// <summary>
        /// finAccountIds limits both steps to those accounts, while approvers decides which rows
        /// survive.
        /// </summary>
        private async Task RemoveApprovers(IEnumerable<DTO.ApprovalFlow.GenericApprover> approvers, IEnumerable<int> finAccountIds)
        {
            //Get list of approvers to keep
            var approversKeep = await Db.WBSelectAsync<FinanceGeneralApprover, int>(financeAccountCreationApproversToKeep(approvers).Select(x => x.Id));

            //Get list of multiple ids for approvers to keep
            var ids = approvers.Select(x => new WBMultiIds() { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

            //Remove approvers for rejected accounts
            var remove = Db.From<FinanceGeneralApprover>();
            // Only unapproved rows can be hard-deleted here, so approved rows pass on to the soft
            // delete below.
            remove.Where(x => x.RoleId != 30
                              && x.Approved == false
                              && x.RejectResourceId == null
                              && x.ApproveType == 25);
            remove.WBIn(x => x.ReferenceId, finAccountIds); //Get all approvers associated with the rejected accounts
            remove.WBNotIn(x => x.Id, approversKeep); //Exclude the person that rejected the application
            await Db.ParameterizeDeleteAsync(remove);


            // Collects the Ids of type 25 rows that match an incoming approver by triple. For
            // example, (7, 3, 12) matches a row with ReferenceId 7, RoleId 3 and ResourceId 12.
            var removeNonApprovers = Db.From<FinanceGeneralApprover>();
            removeNonApprovers.Where(x => x.ApproveType == 25);
            removeNonApprovers.WBMultiIn(x => x.ReferenceId, x => x.RoleId, x => x.ResourceId, ids);
            removeNonApprovers.Select(x => x.Id);

            var approversToRemove = await Db.WBSelectAsync<FinanceGeneralApprover, int>(removeNonApprovers);

            var flaggedForRemoval = Db.From<FinanceGeneralApprover>();
            flaggedForRemoval.Where(x => x.RoleId != 30
                              && x.Deleted == false
                              && x.RejectResourceId == null
                              && x.ApproveType == 25);
            flaggedForRemoval.WBIn(x => x.ReferenceId, finAccountIds);
            // Rows found above are excluded, so only live rows for these accounts with no match in
            // the list are flagged.
            flaggedForRemoval.WBNotIn(x => x.Id, approversToRemove);

            // Only the three named columns are written; the other fields of this instance are
            // ignored.
            await Db.WBUpdateOnlyAsync(new FinanceGeneralApprover()
            {
                Deleted = true,
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId
            }
            , x => new { x.Deleted, x.UpdateDate, x.UpdateResourceId }
            , flaggedForRemoval);
        }
    }
}
