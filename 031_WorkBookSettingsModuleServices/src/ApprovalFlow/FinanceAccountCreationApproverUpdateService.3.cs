/*
 * Recomputes and stores the approvers for debtor, sub-debtor and finance-account creation items.
 * Each Put handler collects the request ids into a set and asks GetGenericApprovers for the
 * approvers those items should now have. Inside CreateTransactionAsync it then reconciles the
 * FinanceGeneralApprover rows for that approval type. Rows whose (reference id, role, resource)
 * key is no longer wanted are saved flagged deleted, wanted approvers already on record are
 * dropped, and the rest are saved as new rows. Every row for the ids is then flagged as changed,
 * and the ApprovalSubstituteUpdate procedure runs. The debtor and sub-debtor handlers share
 * helpers that take the approval type, while the finance-account handler uses matching helpers
 * fixed to FinancialAccountCreation.
 */
using System.Data;

using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.TableExpansions.ApprovalFlow; (namespace held by no part)
// using WorkBook.Shared.DataAccess.TableExpansions.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
// using WorkBook.Shared.ServiceModel.Responses.Settings.ApprovalFlow; (namespace held by no part)
using WorkBook.RestEngine.Static.ApproverUpdate;
// using ApprovalRoleFilterFunction = WorkBook.RestEngine.Static.ApproverUpdate.ApproverUpdateStaticMethods.ApprovalRoleFilterFunction; (namespace held by no part)
using static WorkBook.RestEngine.Static.ApproverUpdate.ApproverUpdateStaticMethods;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.TableExpansions.Media; (namespace held by no part)
// using WorkBook.Shared.Media.Helpers; (namespace held by no part)
using ServiceStack.OrmLite.Dapper;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

[Authenticate]
public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
{
    
    /// <summary>
    /// Example for item 5: stored keys (5,2,10) and (5,3,11), computed keys (5,2,10) and (5,4,12).
    /// (5,3,11) is saved as deleted, (5,2,10) is skipped if the lookup procedure returns it, and
    /// (5,4,12) is inserted.
    /// </summary>
    public async Task<bool> Put(DebtorCreationApproverUpdateRequest[] requests)
    {
        // Duplicate request ids collapse here, so each item is reconciled once.
        var ids = requests.Select(x => x.Id).ToWBHashSet();
        // Approvers are computed before the transaction starts, from the debtor item and role
        // delegates passed in.
        var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db, ApprovalType.DebtorCreation, ids, getDebtorCreationApprovalItems, filterFinancialPartnerCreationApprovalRoles, getFinancialPartnerCreationApprovers);
        await CreateTransactionAsync(async () =>
        {
            await updateFinancialPartnerCreationApproverTable(approvers, ids, ApprovalType.DebtorCreation);
            // The reassigned sequence is lazy and is only enumerated when the insert step calls
            // ToList.
            approvers = await filterExistingFinancialPartnerCreationApprovers(approvers, ApprovalType.DebtorCreation);
            await insertNewFinancialPartnerCreationApprovers(approvers, ApprovalType.DebtorCreation);
            // Runs after the insert so that newly added rows are flagged as changed too.
            await financialPartnerCreationUpdateApprovalStatus(ids, ApprovalType.DebtorCreation);

            // The approval type goes to the procedure as the literal 15, together with the current
            // user id.
            using var command = Db.SqlProc("ApprovalSubstituteUpdate", new { addedByResourceId = UserSession.UserId, approvalType = 15 });
            await command.ExecuteNonQueryAsync();
        });

        // Returns true whenever no step throws; nothing reports how many rows changed.
        return true;
    }
    

    /// <summary>
    /// Same flow as the debtor handler with SubDebtorCreation. It still uses the debtor item
    /// delegate and shared helpers, and passes 16 to the procedure.
    /// </summary>
    public async Task<bool> Put(SubDebtorCreationApproverUpdateRequest[] requests)
    {
        var ids = requests.Select(x => x.Id).ToWBHashSet();
        var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db, ApprovalType.SubDebtorCreation, ids, getDebtorCreationApprovalItems, filterFinancialPartnerCreationApprovalRoles, getFinancialPartnerCreationApprovers);
        await CreateTransactionAsync(async () =>
        {
            await updateFinancialPartnerCreationApproverTable(approvers, ids, ApprovalType.SubDebtorCreation);
            approvers = await filterExistingFinancialPartnerCreationApprovers(approvers, ApprovalType.SubDebtorCreation);
            await insertNewFinancialPartnerCreationApprovers(approvers, ApprovalType.SubDebtorCreation);
            await financialPartnerCreationUpdateApprovalStatus(ids, ApprovalType.SubDebtorCreation);

            using var command = Db.SqlProc("ApprovalSubstituteUpdate", new { addedByResourceId = UserSession.UserId, approvalType = 16 });
            await command.ExecuteNonQueryAsync();
        });

        return true;
    }

    /// <summary>
    /// Same flow for FinancialAccountCreation through the finance-account helpers, passing 17 to
    /// the procedure.
    /// </summary>
    public async Task<bool> Put(FinanceAccountCreationApproverUpdateRequest[] requests)
    {
        var ids = requests.Select(x => x.Id).ToWBHashSet();
        var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(Db, ApprovalType.FinancialAccountCreation, ids, getFinancialAccountCreationApprovalItems, filterFinanceAccountCreationApprovalRoles, getFinanceAccountCreationApprovers);
        await CreateTransactionAsync(async () =>
        {
            await updateFinanceAccountCreationApproverTable(approvers, ids);
            approvers = await filterExistingFinanceAccountCreationApprovers(approvers);
            await insertNewFinanceAccountCreationApprovers(approvers);
            await financeAccountCreationUpdateApprovalStatus(ids);
            using var command = Db.SqlProc("ApprovalSubstituteUpdate", new { addedByResourceId = UserSession.UserId, approvalType = 17 });
            await command.ExecuteNonQueryAsync();
        });

        return true;
    }

    /// <summary>
    /// Finds stored approver rows for the ids and approval type that the computed approvers no
    /// longer contain, and saves copies of them with IsDeleted set.
    /// </summary>
    Task updateFinancialPartnerCreationApproverTable(IEnumerable<GenericApprover> approvers, HashSet<int> ids, ApprovalType approvalType)
    {
        // Grouping before ToDictionary keeps duplicate computed approvers from throwing on a
        // repeated key.
        var alreadyexists = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId }).ToDictionary(x => x.Key);
        const bool isToDelete = true;

        // The rows are read synchronously and filtered in memory. The key is built with the same
        // member names and order as the one above, so the anonymous types compare equal.
        var list = Db.Select<FinanceGeneralApprover>(x => x.ApproveType == (int)approvalType && Sql.In(x.ReferenceId, ids)).Where(x => !alreadyexists.ContainsKey(new { Id = x.ReferenceId, x.RoleId, x.ResourceId }));

        // Only the key, Priority and audit fields are copied, with IsDeleted set to true and the
        // current user and UTC time stamped.
        var updates = list.Select(x => new FinanceGeneralApprover
        {
            ApproveType = (int)approvalType,
            ReferenceId = x.ReferenceId,
            RoleId = x.RoleId,
            ResourceId = x.ResourceId,
            Priority = x.Priority,
            IsDeleted = isToDelete,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
            AddedByResourceId = UserSession.UserId
        }).ToList();

        // Skips the save call when every stored row is still wanted.
        if (updates.Any())
        {
            return Db.SaveAllAsync(updates);

        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Runs GetFinancialPartnerCreationApproverList with each approver's Id, RoleId, ResourceId and
    /// the approval type. It keeps only the approvers the procedure returns no row for.
    /// </summary>
    async Task<IEnumerable<GenericApprover>> filterExistingFinancialPartnerCreationApprovers(IEnumerable<GenericApprover> approvers, ApprovalType approvalType)
    {
        var alreadyexists = (await approvers
            .SqlProcAsync<FinanceGeneralApprover, GenericApprover>("GetFinancialPartnerCreationApproverList", x => new { x.Id, x.RoleId, x.ResourceId, approvalType = (int)approvalType }))
            .GroupBy(x => new { Id = x.ReferenceId, x.RoleId, x.ResourceId })
            .ToDictionary(x => x.Key);

        // The returned sequence is deferred and reads the captured dictionary when it is
        // enumerated.
        return approvers.Where(x => !alreadyexists.ContainsKey(new { x.Id, x.RoleId, x.ResourceId }));
    }

    /// <summary>
    /// Builds one new row per remaining approver, mapping the approver's Id to ReferenceId.
    /// IsDeleted is not set.
    /// </summary>
    Task insertNewFinancialPartnerCreationApprovers(IEnumerable<GenericApprover> approvers, ApprovalType approvalType)
    {
        var inserted = approvers.Select(x => new FinanceGeneralApprover
        {
            ApproveType = (int)approvalType,
            ReferenceId = x.Id,
            RoleId = x.RoleId,
            ResourceId = x.ResourceId,
            Priority = x.Priority,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
            AddedByResourceId = UserSession.UserId
        }).ToList();

        if (inserted.Any())
        {
            // Nothing is saved when the filter left no approvers.
            return Db.SaveAllAsync(inserted);
        }

        return Task.CompletedTask;
    }

    Task financialPartnerCreationUpdateApprovalStatus(HashSet<int> ids, ApprovalType approvalType)
    {
        // Flags every row of this type for the ids, including rows just marked deleted or
        // inserted.
        return Db.UpdateOnlyAsync(() => new FinanceGeneralApprover { HasApprovalStatusChanged = true }, x => x.ApproveType == (int)approvalType && Sql.In(x.ReferenceId, ids));

    }

    /// <summary>
    /// Same as the partner-creation version with the approval type fixed to
    /// FinancialAccountCreation.
    /// </summary>
    Task updateFinanceAccountCreationApproverTable(IEnumerable<GenericApprover> approvers, HashSet<int> ids)
    {
        var alreadyexists = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId }).ToDictionary(x => x.Key);
        const bool isToDelete = true;

        // Stored rows whose key is absent from the computed approvers are the ones that get the
        // deleted flag.
        var list = Db.Select<FinanceGeneralApprover>(x => x.ApproveType == (int)ApprovalType.FinancialAccountCreation && Sql.In(x.ReferenceId, ids)).Where(x => !alreadyexists.ContainsKey(new { Id = x.ReferenceId, x.RoleId, x.ResourceId }));

        var updates = list.Select(x => new FinanceGeneralApprover
        {
            ApproveType = (int)ApprovalType.FinancialAccountCreation,
            ReferenceId = x.ReferenceId,
            RoleId = x.RoleId,
            ResourceId = x.ResourceId,
            Priority = x.Priority,
            IsDeleted = isToDelete,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
            AddedByResourceId = UserSession.UserId
        }).ToList();

        if (updates.Any())
        {
            return Db.SaveAllAsync(updates);

        }

        return Task.CompletedTask;
    }

    async Task<IEnumerable<GenericApprover>> filterExistingFinanceAccountCreationApprovers(IEnumerable<GenericApprover> approvers)
    {
        // Uses the same lookup procedure as the partner-creation filter, passing the
        // FinancialAccountCreation type.
        var alreadyexists = (await approvers
            .SqlProcAsync<FinanceGeneralApprover, GenericApprover>("GetFinancialPartnerCreationApproverList", x => new { x.Id, x.RoleId, x.ResourceId, approvalType = (int)ApprovalType.FinancialAccountCreation }))
            .GroupBy(x => new { Id = x.ReferenceId, x.RoleId, x.ResourceId })
            .ToDictionary(x => x.Key);

        return approvers.Where(x => !alreadyexists.ContainsKey(new { x.Id, x.RoleId, x.ResourceId }));
    }

    /// <summary>
    /// Inserts the approvers left after filtering as FinancialAccountCreation rows, taking
    /// ReferenceId from each approver's Id.
    /// </summary>
    Task insertNewFinanceAccountCreationApprovers(IEnumerable<GenericApprover> approvers)
    {
        var inserted = approvers.Select(x => new FinanceGeneralApprover
        {
            ApproveType = (int)ApprovalType.FinancialAccountCreation,
            ReferenceId = x.Id,
            RoleId = x.RoleId,
            ResourceId = x.ResourceId,
            Priority = x.Priority,
            UpdateDate = DateTime.UtcNow,
            UpdateResourceId = UserSession.UserId,
            AddedByResourceId = UserSession.UserId
        }).ToList();

        if (inserted.Any())
        {
            return Db.SaveAllAsync(inserted);
        }

        return Task.CompletedTask;
    }

    Task financeAccountCreationUpdateApprovalStatus(HashSet<int> ids)
    {
        // Sets HasApprovalStatusChanged on all FinancialAccountCreation rows for the ids, whether
        // or not their approvers changed.
        return Db.UpdateOnlyAsync(() => new FinanceGeneralApprover { HasApprovalStatusChanged = true }, x => x.ApproveType == (int)ApprovalType.FinancialAccountCreation && Sql.In(x.ReferenceId, ids));

    }

}
