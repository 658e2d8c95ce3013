/*
 * Keeps finance accounts' Blocked flag in step with their pending approvals and reads the approval
 * roles for the companies of given items. Put runs two set-based updates over the same id set,
 * blocking first and then unblocking. It captures the affected ids before each update and sends
 * them as "Update" messages on the "ChartOfAccountUpdated" channel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;


namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    [Authenticate]
    public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
    {
        #region Account
        /// <summary>
        /// Narrows the caller's role query to the companies of the given items, then maps the rows
        /// to GenericApprovalRole.
        /// </summary>
        public async Task<List<GenericApprovalRole>> Get(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
        {
            arquery.WBIn(x => x.CompanyId, items.Select(x => x.CompanyId));
            var ar = await Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(arquery);
            return ar;
        }

        /// <summary>
        /// Same query as Get.
        /// </summary>
        public async Task<List<GenericApprovalRole>> Post(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
        {
            arquery.WBIn(x => x.CompanyId, items.Select(x => x.CompanyId));
            var ar = await Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(arquery);
            return ar;
        }


        public async Task Put(HashSet<int> ids)
        {
            // Accounts to block: still unblocked, with at least one approver row of type 25 that
            // is neither approved nor deleted.
            var blockedQuery = Db.From<FinanceAccount>();
            blockedQuery.WBIn(x => x.Id, ids);
            blockedQuery.Join<FinanceAccount, FinanceGeneralApprover>((fp, fga) => fp.Id == fga.ReferenceId);
            blockedQuery.Where<FinanceAccount>(x => x.Blocked == false);
            blockedQuery.Where<FinanceGeneralApprover>(x => x.Approved == false && x.Deleted == false && x.ApproveType == 25);
            // The ids are read before the update, because once Blocked is set the query's Blocked
            // == false filter no longer matches them.
            List<int> pidToBlock = await Db.WBSelectAsync<FinanceAccount, int>(blockedQuery.Clone().Select(x => x.Id));
            await Db.WBUpdateOnlyAsync(new FinanceAccount() { Blocked = true },
                                x => new { x.Blocked }, blockedQuery);

            var unblockedQuery = Db.From<FinanceAccount>();
            unblockedQuery.WBIn(x => x.Id, ids);
            unblockedQuery.Where<FinanceAccount>(x => x.Blocked == true);
            // The approver filters sit in the join condition, and the Id-null check then keeps
            // only blocked accounts with no such pending row.
            unblockedQuery.LeftJoin<FinanceAccount, FinanceGeneralApprover>((fp, fga) => fp.Id == fga.ReferenceId && fga.Approved == false && fga.Deleted == false && fga.ApproveType == 25);
            unblockedQuery.Where<FinanceGeneralApprover>(x => (int?)x.Id == null);
            var pidToUnblock = await Db.WBSelectAsync<FinanceAccount, int>(unblockedQuery.Clone().Select(x => x.Id));
            await Db.WBUpdateOnlyAsync(new FinanceAccount() { Blocked = false }, x => new { x.Blocked }, unblockedQuery);

            // The inner join can return an account once per pending approver row, and Union
            // reduces this to one message per id.
            var udpateList = pidToBlock.Union(pidToUnblock);
            SendToChannel("ChartOfAccountUpdated", udpateList.Select(x => new { id = x, type = "Update" }));
        }
        #endregion

    }
}
