/*
 * Brings the blocked flag of the given financial partners in line with their open approvals of one
 * type, then queues debtor or creditor update notifications for the changed accounts. It also
 * turns generic approver entries into finance approver rows. For each direction,
 * UpdateAccountCreation reads id/company pairs first and then runs the update with the same query.
 */
namespace WorkBook.Settings.Module.Services.ApprovalFlow;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Utility;
using WorkBook.Shared.DataAccess.Utility;

public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
{

    public async Task UpdateAccountCreation(HashSet<int> ids, int approvalType)
    {
        var accountsToBeBlockedQuery = Db.From<FinancialPartner>();
        accountsToBeBlockedQuery.WBIn(x => x.Id, ids);
        // The inner join keeps only accounts that have at least one approver row, so an account
        // with no approvers is never blocked here.
        accountsToBeBlockedQuery.Join<FinancialPartner, FinanceGeneralApprover>((fp, fga) => fp.Id == fga.ReferenceId);
        accountsToBeBlockedQuery.Where(x => x.Blocked == false);
        accountsToBeBlockedQuery.Where<FinanceGeneralApprover>(x => x.Approved == false &&
            x.Deleted == false && x.ApproveType == approvalType);
        // This read runs before the update because the update flips Blocked, and the Blocked ==
        // false filter would then match nothing. The clone keeps the projection off the query the
        // update reuses.
        var lstIdAccountCompanyToBeUpdated = await Db.WBSelectAsync<FinancialPartner, (int, int)>(
            accountsToBeBlockedQuery.Clone().Select(x => new { Id = x.Id, CompanyId = x.CompanyId }));

        await Db.WBUpdateOnlyAsync(new FinancialPartner { Blocked = true },
            x => new { Blocked = x.Blocked },
            accountsToBeBlockedQuery);

        var accountsToBeUnblockedQuery = Db.From<FinancialPartner>();
        accountsToBeUnblockedQuery.WBIn(x => x.Id, ids);
        accountsToBeUnblockedQuery.Where(x => x.Blocked == true);
        // The approval conditions sit in the join, not in a Where, so that the null check below
        // keeps accounts with no open approver of this type.
        accountsToBeUnblockedQuery.LeftJoin<FinancialPartner, FinanceGeneralApprover>((fp, fga) => fp.Id == fga.ReferenceId &&
            fga.Approved == false && fga.Deleted == false && fga.ApproveType == approvalType);
        accountsToBeUnblockedQuery.Where<FinanceGeneralApprover>(x => x.Id == null);
        var lstIdAccountCompanyToBeUnblocked = await Db.WBSelectAsync<FinancialPartner, (int, int)>(
            accountsToBeUnblockedQuery.Clone().Select(x => new { Id = x.Id, CompanyId = x.CompanyId }));

        await Db.WBUpdateOnlyAsync(new FinancialPartner { Blocked = false },
            x => new { Blocked = x.Blocked },
            accountsToBeUnblockedQuery);

        // Union drops repeated pairs, including the ones the inner join returns once for each
        // pending approver row.
        var lstIdAccountCompanyWithKeys = lstIdAccountCompanyToBeUpdated.Union(lstIdAccountCompanyToBeUnblocked);
        // Only customer and supplier creation send notifications; any other type updates the flags
        // with no message.
        switch (approvalType)
        {
            case (int)ApprovalType.CustomerCreation:
                SendToChannel<int>([.. lstIdAccountCompanyWithKeys.Select(x => new FinanceDebtorUpdatedNotification { Id = x.Item1, CompanyId = x.Item2 })]);
                break;
            case (int)ApprovalType.SupplierCreation:
                SendToChannel<int>([.. lstIdAccountCompanyWithKeys.Select(x => new CreditorUpdatedNotification { Id = x.Item1, CompanyId = x.Item2 })]);
                break;
            default:
                break;
        }
    }

    private async Task AddFinanceApprovers(IEnumerable<GenericApprover> approvers)
    {
        // Entries that share an id, role and resource collapse into one row with the lowest
        // priority. Every row gets the activation type, whatever type the input had.
        var generalapprovers = approvers
            .GroupBy(x => new { x.Id, x.RoleId, x.ResourceId })
            .Select(x => new FinanceGeneralApprover
            {
                ApproveType = (int)ApprovalType.CustomerSupplierActivation,
                ReferenceId = x.Key.Id,
                RoleId = x.Key.RoleId,
                ResourceId = x.Key.ResourceId,
                Priority = x.Min(y => y.Priority),
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId,
                AddedByResourceId = UserSession.UserId
            });
        await Db.BulkInsertAsync(generalapprovers.ToList());
    }

}
