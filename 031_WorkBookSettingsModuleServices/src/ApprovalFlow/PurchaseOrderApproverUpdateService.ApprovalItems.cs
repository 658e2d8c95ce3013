using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ServiceStack.OrmLite;

using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

internal partial class PurchaseOrderApproverUpdateService
{
	/// <summary>
	/// The orders to find approvers for, with their job's company, client and billable flag (the limitations the purchase
	/// order roles are set up with), in the form of the time entry approval items of 023.
	/// </summary>
	private async Task<IEnumerable<GenericApprovalItem>> GetPurchaseOrderApprovalItems(HashSet<int> ids)
	{
		var q = Db.From<PurchaseOrder>();
		q.Join<PurchaseOrder, Job>((po, j) => po.JobId == j.Id);
		q.WBIn(po => po.Id, ids);
		q.Select<PurchaseOrder, Job>((po, j) => new { Id = po.Id, CompanyId = j.CompanyId, ApprovalFlowLimitationJobId = j.Id, ApprovalFlowLimitationJobIsBillable = j.Billable });

		return await Db.WBSelectAsync<PurchaseOrder, GenericApprovalItem>(q);
	}

	/// <summary>
	/// Each role of the order's company gives its resource as approver where the role's amount, job and billable
	/// triggers match the order (its cost, its job).
	/// </summary>
	private async Task<List<GenericApprover>> GetPurchaseOrderApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
	{
		var q = Db.From<PurchaseOrder>();
		q.WBIn(po => po.Id, items.Select(x => x.Id));
		q.Select(po => new { po.Id, po.Cost });
		var costs = (await Db.WBSelectAsync(q)).ToDictionary(po => po.Id, po => po.Cost);

		var roleResources = items.Select(x => new GenericApprovalRoleItem
		{
			Id = x.Id,
			AmountForTrigger = costs.TryGetValue(x.Id, out var cost) ? cost : null,
			JobIdForTrigger = x.ApprovalFlowLimitationJobId,
			BillableJobForTrigger = x.ApprovalFlowLimitationJobIsBillable
		}).ToList();

		var approvers = await Db.GetGenericApproversFromQuery(roleResources, items, roleDict.Values.SelectMany(x => x),
			new GenericApproverFilterOptions { FilterOnTriggerAmount = true, FilterOnJobId = true, FilterOnJobBillable = true });

		return approvers.ToList();
	}
}
