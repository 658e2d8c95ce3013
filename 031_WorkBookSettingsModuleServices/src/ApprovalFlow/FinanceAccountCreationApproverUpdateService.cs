/*
 * Rebuilds the stored approver lists for debtor creation, creditor creation and finance account
 * creation approvals. Each batch Post gathers the request ids and asks
 * ApproverUpdateStaticMethods.GetGenericApprovers for the approvers those items should have,
 * passing in loaders for the items, the role filter and the approvers. Then, in one transaction,
 * it updates the approver table, drops approvers already stored, bulk-inserts the rest, refreshes
 * the approval status and runs the ApprovalSubstituteUpdate procedure. Single-request overloads
 * delegate to the batch overloads. Reassign requests are forwarded as an
 * ApprovalSetupReAssignRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Qualifiers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
// using WorkBook.Shared.ServiceModel.Responses.Settings.ApprovalFlow; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Logic.ApprovalFlow; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.RestEngine.Static.ApproverUpdate;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using System.Data;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
	[Authenticate]
	public partial class FinanceAccountCreationApproverUpdateService : WorkBookService
	{
		#region DebtorCreation
		/// <summary>
		/// Wraps the one request in a single-element array so the batch overload does all the work,
		/// and returns true once it completes.
		/// </summary>
		public async Task<bool> Post(DebtorCreationApproverUpdateRequest request)
		{
			await Post(new[] { request });
			return true;
		}

		public async Task<bool> Post(DebtorCreationApproverUpdateRequest[] requests)
		{
			// The same id set is handed to the approver loader and to the table-update and status
			// steps, so they all act on the same items.
			var ids = requests.Select(x => x.Id).ToWBHashSet();
		
			IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(
				Db, ApprovalType.DebtorCreation, ids,
				getDebtorCreationApprovalItems, filterFinancialPartnerCreationApprovalRoles, getFinancialPartnerCreationApprovers);

			// Order matters: the existence filter must run before the insert so rows already
			// stored for a (reference, role, resource) triple are not added twice.
			await base.CreateTransactionAsync(async () => {
				await updateFinancialPartnerCreationApproverTable(approvers, ids, (int)ApprovalType.DebtorCreation);
				// Reassigns the captured outer variable; the result is a deferred Where, so it is
				// only evaluated when the insert step enumerates it.
				approvers = await filterExistingFinancialPartnerCreationApprovers(approvers, (int)ApprovalType.DebtorCreation);
				await insertNewFinancialPartnerCreationApprovers(approvers, (int)ApprovalType.DebtorCreation);
				await financialPartnerCreationUpdateApprovalStatus(ids, (int)ApprovalType.DebtorCreation);
				// Runs after the approver rows and statuses are written in this transaction, using
				// the current user and the DebtorApproval type rather than DebtorCreation.
				using (IDbCommand sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = base.UserSession.UserId, ApprovalType = (int)ApprovalType.DebtorApproval }))
				{
					await sp.ExecuteNonQueryAsync();
				}
			});

			return true;
		}

		public async Task<bool> Post(DebtorCreationApproverReassignRequest request)
		{
			// The forwarded request carries only the approval type; no values from the incoming
			// request are copied into it.
			var assignRequest = new ApprovalSetupReAssignRequest
			{
				ApprovalTypeId = (int)ApprovalType.DebtorCreation,
			};

			// Hands the request to its POST handler and returns that handler's bool result
			// unchanged.
			return await ResolveAsync<bool>(assignRequest, "POST");
		}
		#endregion

		#region CreditorCreation
		public async Task<bool> Post(CreditorCreationApproverUpdateRequest request)
		{
			// Unlike the debtor overload, this builds a fresh request that carries over only the
			// Id.
			await this.Post(new[] { new CreditorCreationApproverUpdateRequest { Id = request.Id } });
			return true;
		}

		public async Task<bool> Post(CreditorCreationApproverUpdateRequest[] requests)
		{
			var ids = requests.Select(x => x.Id).ToWBHashSet();

			IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(
				Db, ApprovalType.CreditorCreation, ids,
				getCreditorCreationApprovalItems, filterFinancialPartnerCreationApprovalRoles, getFinancialPartnerCreationApprovers);

			await base.CreateTransactionAsync(async () =>
			{
				await updateFinancialPartnerCreationApproverTable(approvers, ids, (int)ApprovalType.CreditorCreation);
				approvers = await filterExistingFinancialPartnerCreationApprovers(approvers, (int)ApprovalType.CreditorCreation);
				await insertNewFinancialPartnerCreationApprovers(approvers, (int)ApprovalType.CreditorCreation);
				await this.financialPartnerCreationUpdateApprovalStatus(ids, (int)ApprovalType.CreditorCreation);
				using (IDbCommand sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = base.UserSession.UserId, ApprovalType = (int)ApprovalType.CreditorApproval }))
				{
					await sp.ExecuteNonQueryAsync();
				}
			});

			return true;
		}

		public async Task<bool> Post(CreditorCreationApproverReassignRequest request)
		{
			var assignRequest = new ApprovalSetupReAssignRequest
			{
				ApprovalTypeId = (int)ApprovalType.CreditorCreation,
			};

			return await ResolveAsync<bool>(assignRequest, "POST");
		}
		#endregion

		#region DebtorCreationApprovers
		private SqlExpression<FinanceGeneralApprover> financialPartnerCreationApproversToKeep(IEnumerable<GenericApprover> approvers, int approvalType)
		{
			// Maps each approver to an id triple (Id1 = item id, Id2 = role, Id3 = resource) so
			// WBMultiIn can match all three columns together.
			var wbmulti = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });

			var toKeep = this.Db.From<FinanceGeneralApprover>();
			toKeep.Where(x => x.Deleted == false && x.ApproveType == approvalType);
			toKeep.WBMultiIn(x => x.ReferenceId, x => x.RoleId, x => x.ResourceId, wbmulti);

			return toKeep;
		}

		private async Task insertNewFinancialPartnerCreationApprovers(IEnumerable<GenericApprover> approvers, int approvalType)
		{
			// Grouping on the triple collapses duplicates into one row that keeps the lowest
			// Priority; two approvers for the same triple with priorities 3 and 1 give one row
			// with Priority 1. Every row is stamped with the current user and the UTC time.
			var wbs = approvers.GroupBy(x => new { x.Id, x.RoleId, x.ResourceId }).Select(x => new FinanceGeneralApprover
			{
				ApproveType = approvalType,
				ReferenceId = x.Key.Id,
				RoleId = x.Key.RoleId,
				ResourceId = x.Key.ResourceId,
				Priority = x.Min(y => y.Priority),
				UpdateDate = DateTime.UtcNow,
				UpdateResourceId = base.UserSession.UserId,
				AddedByResourceId = base.UserSession.UserId,
			});

			// ToList forces the deferred filter from the caller, so an empty list results when
			// every approver already exists.
			await Db.BulkInsertAsync(wbs.ToList());
		}

		private async Task<IEnumerable<GenericApprover>> filterExistingFinancialPartnerCreationApprovers(IEnumerable<GenericApprover> approvers, int approvalType)
		{
			var query = this.Db.From<FinanceGeneralApprover>();
			query.Where(x => x.Deleted == false && x.ApproveType == approvalType);
			query.SelectDistinct(x => new { x.ReferenceId, x.RoleId, x.ResourceId });

			var wbmulti = approvers.Select(x => new WBMultiIds { Id1 = x.Id, Id2 = x.RoleId, Id3 = x.ResourceId });
			query.WBMultiIn(x => x.ReferenceId, x => x.RoleId, x => x.ResourceId, wbmulti);

			// The key names ReferenceId as Id so that it has the same anonymous type as the key
			// built below; anonymous types compare by value, so ContainsKey matches equal triples.
			var alreadyexists = (await this.Db.WBSelectAsync<FinanceGeneralApprover>(query))
				.GroupBy(x => new { Id = x.ReferenceId, x.RoleId, x.ResourceId })
				.ToDictionary(x => x.Key, x => x);
			approvers = approvers.Where(x => !alreadyexists.ContainsKey(new { x.Id, x.RoleId, x.ResourceId }));

			return approvers;
		}

		/// <summary>
		/// Fixes the approval type so the method fits the loader shape, which takes only the id
		/// set.
		/// </summary>
		private async Task<IEnumerable<GenericApprovalItem>> getDebtorCreationApprovalItems(HashSet<int> ids)
		{
			return await this.getFinancialPartnerCreationApprovalItems(ids, (int)ApprovalType.DebtorCreation);
		}

		private async Task<IEnumerable<GenericApprovalItem>> getCreditorCreationApprovalItems(HashSet<int> ids)
		{
			return await this.getFinancialPartnerCreationApprovalItems(ids, (int)ApprovalType.CreditorCreation);
		}

		private async Task<List<GenericApprovalRole>> filterFinancialPartnerCreationApprovalRoles(
			SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
		{
			// Keeps only roles whose company matches one of the items' companies; an item from
			// company 5 makes only company 5 roles eligible.
			arquery.WBIn(x => x.CompanyId, items.Select(x => x.CompanyId));
			return await this.Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(arquery);
		}
		#endregion

		#region FinanceAccountCreationApprovers

		public async Task<bool> Post(FinanceAccountCreationApproverUpdateRequest request)
		{
			await Post(new[] { request });
			return true;
		}

		public async Task<bool> Post(FinanceAccountCreationApproverUpdateRequest[] requests)
		{
			// Same flow as the debtor and creditor batches, except the helpers carry no
			// approval-type argument.
			var ids = requests.Select(x => x.Id).ToWBHashSet();

			IEnumerable<GenericApprover> approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(
				Db, ApprovalType.FinanceAccountCreation, ids,
				getFinanceAccountCreationApprovalItems, filterFinanceAccountCreationApprovalRoles, getFinanceAccountCreationApprovers);

			await base.CreateTransactionAsync(async () => {
				await this.updateFinanceAccountCreationApproverTable(approvers, ids);
				approvers = await this.filterExistingFinanceAccountCreationApprovers(approvers);
				await insertNewFinanceAccountCreationApprovers(approvers);
				await this.financeAccountCreationUpdateApprovalStatus(ids);
				// The substitute update for this flow is keyed on FinanceAccount, not
				// FinanceAccountCreation.
				using (IDbCommand sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserId = base.UserSession.UserId, ApprovalType = (int)ApprovalType.FinanceAccount }))
				{
					await sp.ExecuteNonQueryAsync();
				}
			});
			return true;
		}

		public async Task<bool> Post(FinanceAccountCreationApproverReassignRequest request)
		{
			// As with the other reassign requests, only the approval type is forwarded.
			var assignRequest = new ApprovalSetupReAssignRequest
			{
				ApprovalTypeId = (int)ApprovalType.FinanceAccountCreation,
			};

			return await ResolveAsync<bool>(assignRequest, "POST");
		}
        #endregion
    }
}
