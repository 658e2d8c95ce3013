#region

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.ApprovalFlow; (namespace held by no part)
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

#endregion

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
{
    public async Task<bool> Any(
        FinanceAccountCreationApproverUpdateRequest[] requests)
    {
        // Request ids are collected into a set, so duplicate requests for the same item are looked
        // up only once.
        var ids = requests.Select(x => x.Id)
                          .ToWBHashSet();

        // The approval items, the role filter and the already-on-record filter are passed in as
        // callbacks. The shared helper therefore decides the order in which they run.
        var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(
                                                             Db,
                                                             ApprovalType
                                                                .DebtorCreationApprover,
                                                             ids,
                                                             getFinanceAccountCreationApprovalItems,
                                                             filterFinanceAccountCreationApprovalRoles,
                                                             getFinanceAccountCreationApprovers)
                                                         .ConfigureAwait(false);

        // Every new approver row is written in one transaction, so a failed insert leaves none of
        // this batch saved.
        await CreateTransactionAsync(
                  async () =>
                  {
                      // InsertAllAsync is skipped when nothing is left after filtering, which
                      // avoids an empty insert.
                      if (approvers.Any())
                      {
                          await Db.InsertAllAsync(approvers).ConfigureAwait(false);
                      }
                  })
             .ConfigureAwait(false);

        return true;
    }

    public async Task<bool> Any(
        CreditorCreationApproverUpdateRequest[] requests)
    {
        var ids = requests.Select(x => x.Id)
                          .ToWBHashSet();

        // Creditor requests use the financial-partner role filter and approver lookup rather than
        // the debtor ones, with the creditor approval type.
        var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(
                                                             Db,
                                                             ApprovalType
                                                                .CreditorCreationApprover,
                                                             ids,
                                                             getCreditorCreationApprovalItems,
                                                             filterFinancialPartnerCreationApprovalRoles,
                                                             getFinancialPartnerCreationApprovers)
                                                         .ConfigureAwait(false);

        await CreateTransactionAsync(
                  async () =>
                  {
                      if (approvers.Any())
                      {
                          await Db.InsertAllAsync(approvers).ConfigureAwait(false);
                      }
                  })
             .ConfigureAwait(false);

        return true;
    }

    /// <summary>
    /// Drops candidate approvers already recorded as live debtor-creation approvers for the same
    /// reference, role and resource. The deferred Where is returned, so filtering only runs when
    /// the caller enumerates the result.
    /// </summary>
    private async Task<IEnumerable<GenericApprover>> getFinanceAccountCreationApprovers(
        IEnumerable<GenericApprover> approvers)
    {
        // Only rows that are not deleted count as existing. A soft-deleted approver with the same
        // reference, role and resource is therefore added again.
        var exists = await Db.From<FinanceGeneralApprover>()
                             .Where(x => x.Deleted == false && x.ApproveType == (int)ApprovalType.DebtorCreationApprover)
                             .SelectDistinct(x => new
                              {
                                  x.ReferenceId,
                                  x.RoleId,
                                  x.ResourceId
                              })
                             .WBMultiIn(x => x.ReferenceId,
                                        x => x.RoleId,
                                        x => x.ResourceId,
                                        approvers.Select(x => new WBMultiIds
                                         {
                                             Id1 = x.Id,
                                             Id2 = x.RoleId,
                                             Id3 = x.ResourceId
                                         }))
                             .WBSelectAsync()
                             .ConfigureAwait(false);

        // Grouping collapses any duplicate rows into one key each, so ToDictionary cannot throw on
        // repeated triples. The dictionary is used only as a set for the lookups below.
        var alreadyexists = exists.GroupBy(x => new
                                   {
                                       x.ReferenceId,
                                       x.RoleId,
                                       x.ResourceId
                                   })
                                  .ToDictionary(x => x.Key, x => x.Key);

        // The anonymous type must match the grouping key's property names, order and types
        // exactly, or ContainsKey never matches. This is why Id is renamed to ReferenceId here.
        approvers = approvers.Where(x => !alreadyexists.ContainsKey(new
                                     {
                                         ReferenceId = x.Id,
                                         x.RoleId,
                                         x.ResourceId
                                     }));

        return approvers;
    }

    /// <summary>
    /// Same filtering as the overload above, but against the approval type passed in, so other
    /// approval types can share it.
    /// </summary>
    private async Task<IEnumerable<GenericApprover>> getFinanceAccountCreationApprovers(
        IEnumerable<GenericApprover> approvers,
        int                          approvalType)
    {
        var exists = await Db.From<FinanceGeneralApprover>()
                             .Where(x => x.Deleted         == false &&
                                         x.ApproveType == approvalType)
                             .SelectDistinct(x => new
                              {
                                  x.ReferenceId,
                                  x.RoleId,
                                  x.ResourceId
                              })
                             .WBMultiIn(x => x.ReferenceId,
                                        x => x.RoleId,
                                        x => x.ResourceId,
                                        approvers.Select(x => new WBMultiIds
                                         {
                                             Id1 = x.Id,
                                             Id2 = x.RoleId,
                                             Id3 = x.ResourceId
                                         }))
                             .WBSelectAsync()
                             .ConfigureAwait(false);

        var alreadyexists = exists.GroupBy(x => new
                                   {
                                       x.ReferenceId,
                                       x.RoleId,
                                       x.ResourceId
                                   })
                                  .ToDictionary(x => x.Key, x => x.Key);

        approvers = approvers.Where(x => !alreadyexists.ContainsKey(new
                                     {
                                         ReferenceId = x.Id,
                                         x.RoleId,
                                         x.ResourceId
                                     }));

        return approvers;
    }
}
