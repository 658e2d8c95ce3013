using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
	/// <summary>
	/// The approval-item, approver and approver-table steps that FinanceAccountCreationApproverUpdateService.cs calls for the
	/// debtor / creditor creation (financial partners) and finance account creation approvals; the stored approvers are the
	/// FinanceGeneralApprover rows of the approval type.
	/// </summary>
	public partial class FinanceAccountCreationApproverUpdateService
	{
		/// <summary>
		/// The financial partners (debtors / creditors) to find approvers for, with their company.
		/// </summary>
		private async Task<IEnumerable<GenericApprovalItem>> getFinancialPartnerCreationApprovalItems(HashSet<int> ids, int approvalType)
		{
			var query = Db.From<FinancialPartner>();
			query.WBIn(x => x.Id, ids);
			query.Select(x => new { x.Id, x.CompanyId });

			return await Db.WBSelectAsync<FinancialPartner, GenericApprovalItem>(query);
		}

		/// <summary>
		/// Each role of the item's company gives its resource as approver.
		/// </summary>
		private async Task<List<GenericApprover>> getFinancialPartnerCreationApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
		{
			var roleResources = items.Select(x => new GenericApprovalRoleItem { Id = x.Id }).ToList();

			return (await Db.GetGenericApproversFromQuery(roleResources, items, roleDict.Values.SelectMany(x => x))).ToList();
		}

		/// <summary>
		/// Brings the stored approvers of the type on these items in line with the approvers (.ApproverTable).
		/// </summary>
		private Task updateFinancialPartnerCreationApproverTable(IEnumerable<GenericApprover> approvers, HashSet<int> ids, int approvalType)
			=> FinanceCreationApprover(approvers, ids, approvalType);

		/// <summary>
		/// A partner with open approvers of the type is blocked, one with none unblocked (.AccountCreation).
		/// </summary>
		private Task financialPartnerCreationUpdateApprovalStatus(HashSet<int> ids, int approvalType)
			=> UpdateAccountCreation(ids, approvalType);

		/// <summary>
		/// The finance accounts to find approvers for, with their company.
		/// </summary>
		private async Task<IEnumerable<GenericApprovalItem>> getFinanceAccountCreationApprovalItems(HashSet<int> ids)
		{
			var query = Db.From<FinanceAccount>();
			query.WBIn(x => x.Id, ids);
			query.Select(x => new { x.Id, x.CompanyId });

			return await Db.WBSelectAsync<FinanceAccount, GenericApprovalItem>(query);
		}

		private Task<List<GenericApprovalRole>> filterFinanceAccountCreationApprovalRoles(SqlExpression<ApprovalRole> arquery, IEnumerable<GenericApprovalItem> items)
			=> Get(arquery, items);

		private Task<List<GenericApprover>> getFinanceAccountCreationApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
			=> getFinancialPartnerCreationApprovers(items, roleDict);

		private Task updateFinanceAccountCreationApproverTable(IEnumerable<GenericApprover> approvers, HashSet<int> ids)
			=> updateFinancialPartnerCreationApproverTable(approvers, ids, (int)ApprovalType.FinanceAccountCreation);

		private Task<IEnumerable<GenericApprover>> filterExistingFinanceAccountCreationApprovers(IEnumerable<GenericApprover> approvers)
			=> filterExistingFinancialPartnerCreationApprovers(approvers, (int)ApprovalType.FinanceAccountCreation);

		private Task insertNewFinanceAccountCreationApprovers(IEnumerable<GenericApprover> approvers)
			=> insertNewFinancialPartnerCreationApprovers(approvers, (int)ApprovalType.FinanceAccountCreation);

		/// <summary>
		/// An account with open approvers is blocked, one with none unblocked (.Account).
		/// </summary>
		private Task financeAccountCreationUpdateApprovalStatus(HashSet<int> ids)
			=> Put(ids);
	}
}
