/*
 * Reconciles stored FinanceGeneralApprover rows of one approval type against a submitted approver
 * list for a set of financial partners. Pending rows outside the keep set are hard-deleted first.
 * Rows matching none of the submitted reference, role and resource triples are then flagged as
 * deleted. Rejected rows and role 30 rows are untouched by both steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
{
    private async Task FinanceCreationApprover(IEnumerable<GenericApprover> approvers, IEnumerable<int> financialPartnerIds, int approvalType)
    {
        // Ids are read before the delete so the kept rows can be excluded from it by value.
        var approverIdsToKeep = await Db.WBSelectAsync<FinanceGeneralApprover, int>(this.financialPartnerCreationApproversToKeep(approvers, approvalType).Select(x => x.Id));
        // Each submitted approver becomes an (Id, RoleId, ResourceId) triple, with Id matched
        // against ReferenceId below. For example, approver 5 with role 2 and resource 9 matches a
        // row with ReferenceId 5, RoleId 2 and ResourceId 9.
        var ids = approvers.Select(x => new WBMultiIds
        {
            Id1 = x.Id,
            Id2 = x.RoleId,
            Id3 = x.ResourceId,
        });

        // Lock these approvers as they are used to determine if the FinancialPartner can be Activated
        var financialPartnerLockApprovers = OrmLiteReadExpressionsApi.From<FinanceGeneralApprover>(this.Db)
            .Where(x => x.RoleId != 30 && !x.Approved && x.RejectResourceId == null && x.ApproveType == approvalType)
            .WBIn(x => x.ReferenceId, financialPartnerIds)
            .WBNotIn(x => x.Id, approverIdsToKeep);

        // Physical delete of unapproved rows only, so approved rows survive this step.
        await Db.ParameterizeDeleteAsync(financialPartnerLockApprovers);

        // Remove all other existing approvers, this covers the scenario of a new markoffice been selected after the approvers have been created.
        var debtorFileApproversToRemove = OrmLiteReadExpressionsApi.From<FinanceGeneralApprover>(this.Db)
            .Where(x => x.ApproveType == approvalType)
            .WBMultiIn(x => x.ReferenceId, x => x.RoleId, x => x.ResourceId, ids)
            .Select(x => x.Id);

        var idsToRemove = await Db.WBSelectAsync<FinanceGeneralApprover, int>(debtorFileApproversToRemove);

        var debtorApproversToRemove = OrmLiteReadExpressionsApi.From<FinanceGeneralApprover>(this.Db)
            .Where(x => x.RoleId != 30 && !x.Deleted && x.RejectResourceId == null && x.ApproveType == approvalType)
            .WBIn(x => x.ReferenceId, financialPartnerIds)
            .WBNotIn(x => x.Id, idsToRemove);

        // The soft delete writes only the three listed columns, stamping the current user and UTC
        // time.
        await Db.WBUpdateOnlyAsync(new FinanceGeneralApprover { Deleted = true, UpdateDate = DateTime.UtcNow, UpdateResourceId = UserSession.UserId }, x => new { x.Deleted, x.UpdateDate, x.UpdateResourceId }, debtorApproversToRemove);
    }
}
