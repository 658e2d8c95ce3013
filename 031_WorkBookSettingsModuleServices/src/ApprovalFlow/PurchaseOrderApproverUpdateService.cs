/*
 * Recomputes and saves the approver rows for a batch of purchase orders, then brings each order's
 * approval status in line with them. Post gathers the wanted approvers through the shared generic
 * approver logic, then runs every change in one transaction: prune or soft-delete rows that no
 * longer match, insert the missing ones, recompute order status, and run a substitute-update
 * procedure. Each removal or addition is also sent as a purchase order log request. A reassign
 * request is forwarded as a general approval setup reassign request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

[Authenticate]
[RequiredRole("Employee")]
internal partial class PurchaseOrderApproverUpdateService : WorkBookService
{
	public async Task<bool> Post(PurchaseOrderApproverUpdateRequest request) => await Post([request]);

	/// <summary>
	/// The ids set covers only the orders in this batch, and every delete, soft-delete and status
	/// update below is limited to it.
	/// </summary>
	public async Task<bool> Post(PurchaseOrderApproverUpdateRequest[] requests)
	{
		var ids = requests.Select(x => x.Id).ToWBHashSet();

		var approvers = await ApproverUpdateStaticMethods.GetGenericApprovers(
			Db,
			ApprovalType.PurchaseOrder,
			ids,
			GetPurchaseOrderApprovalItems,
			FilterPurchaseOrderRoles,
			GetPurchaseOrderApprovers
		);

		await CreateTransactionAsync(async () =>
		{
			await PurchaseOrderApproverTable(approvers, ids);

			// Runs after the pruning step, so the insert only receives approvers that have no
			// matching non-deleted row left.
			approvers = (await FilterExistingPurchaseOrderApprovers(approvers)).ToList();

			await InsertNewPurchaseOrderApprovers(approvers);

			await PurchaseOrderUpdateApprovalStatus(ids);

			// The procedure runs last inside the same transaction, after approvers and statuses
			// are final, so a failure here rolls back all earlier steps.
			using var sp = Db.SqlProc("ApprovalSubstituteUpdate", new { UserSession.UserId, PurchaseOrderTypeId = 1 });
			await sp.ExecuteNonQueryAsync();
		});

		return true;
	}

	public async Task<bool> Post(PurchaseOrderApproverReassignRequest request)
	{
		// convert approver reassign specific request to the general one
		var generalRequest = new ApprovalSetupReAssignRequest()
		{
			ApprovalTypeId = 14
		};

		return await ResolveAsync<bool>(generalRequest);
	}

	/// <summary>
	/// Narrows the role query to the companies of the given approval items before projecting roles
	/// to the generic shape.
	/// </summary>
	private async Task<List<GenericApprovalRole>> FilterPurchaseOrderRoles(SqlExpression<ApprovalRole> roleQuery, IEnumerable<GenericApprovalItem> items)
	{
		roleQuery.WBIn(x => x.CompanyId, items.Select(x => x.CompanyId));

		var result = await Db.WBSelectAsync<ApprovalRole, GenericApprovalRole>(roleQuery);

		return result;
	}

	/// <summary>
	/// First hard-deletes pending rows that do not match a kept row, then soft-deletes non-deleted
	/// rows whose exact (order, role, resource, priority) no longer appears in the input. Rows with
	/// the JobFinanceManager role and rejected rows are never touched.
	/// </summary>
	private async Task PurchaseOrderApproverTable(IEnumerable<GenericApprover> approvers, HashSet<int> ids)
	{
		// Having Id, PurchaseId, RoleId, Priority tuples
		// Need to DELETE existing rows where Id, PurchaseId, RoleId, Priority are mismatching the input.

		var keepQuery = PurchaseOrderApproversToKeep(approvers);
		keepQuery.Select(poa => poa.Id);

		var approverIds = (await Db.WBSelectAsync<PurchaseOrderApprover, int>(keepQuery))
			.ToList();

		// GenericApprover.Id is the purchase order id here; it is matched against PurchaseId.
		var approverTuples = approvers.Select(x => new WBMultiIds
		{
			Id1 = x.Id,
			Id2 = x.RoleId,
			Id3 = x.ResourceId,
			Id4 = x.Priority
		});

		var deleteQuery = Db.From<PurchaseOrderApprover>();
		deleteQuery.Where(tra => tra.RoleId != (int)ApprovalRoleEnum.JobFinanceManager &&
			tra.Approved == false && // cannot delete what was already approved
			tra.RejectResourceId == null // cannot delete what was already rejected
		);
		deleteQuery.WBIn(x => x.PurchaseId, ids); // restrict deletion only to updated Ids
		deleteQuery.WBNotIn(x => x.Id, approverIds); // do not delete what is to be kept

		// A clone is passed, so deleteQuery itself stays available for the logging select further
		// down.
		await Db.ParameterizeDeleteAsync(deleteQuery.Clone());

		// select

		var selectTuplesQuery = Db.From<PurchaseOrderApprover>();
		// Unlike the keep query, this match has no Deleted filter and uses every input priority,
		// not only the lowest one.
		selectTuplesQuery.WBMultiIn(poa => poa.PurchaseId, poa => poa.RoleId, poa => poa.ResourceId, poa => poa.Priority, approverTuples);

		selectTuplesQuery.Select(x => x.Id);

		approverIds = (await Db.WBSelectAsync<PurchaseOrderApprover, int>(selectTuplesQuery))
			.ToList();

		// delete where not in new approvers

		var deleteNotmatchingTuplesQuery = Db.From<PurchaseOrderApprover>();
		// This soft-delete has no Approved filter, so an already approved row that no longer
		// matches is also flagged Deleted.
		deleteNotmatchingTuplesQuery.Where(poa => poa.RoleId != (int)ApprovalRoleEnum.JobFinanceManager && poa.Deleted == false && poa.RejectResourceId == null); // cannot delete what was already rejected
		deleteNotmatchingTuplesQuery.WBIn(poa => poa.PurchaseId, ids); // restrict deletion only to updated Ids
		deleteNotmatchingTuplesQuery.WBNotIn(poa => poa.Id, approverIds); // do not delete what is to be kept

		await Db.WBUpdateOnlyAsync(
			new PurchaseOrderApprover()
			{
				Deleted = true,
				UpdateDate = DateTime.UtcNow,
				UpdateResourceId = UserSession.UserId
			},
			tra => new { tra.Deleted, tra.UpdateDate, tra.UpdateResourceId },
			deleteNotmatchingTuplesQuery.Clone()
		);

		// logging
		var deletedApprovers = await Db.WBSelectAsync(deleteQuery);
		// Each entry logs the row's resource id as the new value, with an empty old value and
		// update type 3.
		var deletedApproversLogRequests = deletedApprovers
			.Select(x => new PurchaseOrderInsertToLogInternalRequest
			{
				PurchaseOrderId = x.PurchaseId,
				TableName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover)).ModelName,
				ColumnName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover)).GetFieldDefinition(nameof(PurchaseOrderApprover.ResourceId)).Alias,
				OldValue = "",
				NewValue = x.ResourceId.ToString(),
				UpdateTypeId = 3
			}).ToList();

		// Log requests are only resolved when there is at least one entry.
		if (deletedApproversLogRequests.Any())
		{
			await RunInProcessAsync(async () =>
			{
				await ResolveAsync(deletedApproversLogRequests.ToArray());
			});
		}

		// logging
		var markedAsDeletedApprovers = await Db.WBSelectAsync(deleteNotmatchingTuplesQuery);
		var markedAsDeletedApproversLogRequests = markedAsDeletedApprovers
			.Select(x => new PurchaseOrderInsertToLogInternalRequest
			{
				PurchaseOrderId = x.PurchaseId,
				TableName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover)).ModelName,
				ColumnName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover)).GetFieldDefinition(nameof(PurchaseOrderApprover.ResourceId)).Alias,
				OldValue = "",
				NewValue = x.ResourceId.ToString(),
				UpdateTypeId = 3
			}).ToList();

		if (markedAsDeletedApproversLogRequests.Any())
		{
			await RunInProcessAsync(async () =>
			{
				await ResolveAsync(markedAsDeletedApproversLogRequests.ToArray());
			});
		}
	}

	/// <summary>
	/// Builds one tuple per (order, role, resource), keeping the lowest priority. For example,
	/// inputs (5,2,7,3) and (5,2,7,1) become (5,2,7,1), so only a non-deleted row with priority 1
	/// counts as kept.
	/// </summary>
	private SqlExpression<PurchaseOrderApprover> PurchaseOrderApproversToKeep(IEnumerable<GenericApprover> approvers)
	{
		var innerTuples = approvers.GroupBy(ga => new { ga.Id, ga.RoleId, ga.ResourceId })
			.Select(x => new WBMultiIds
			{
				Id1 = x.Key.Id,
				Id2 = x.Key.RoleId,
				Id3 = x.Key.ResourceId,
				Id4 = x.Min(ga => ga.Priority)
			});

		var selectQuery = Db.From<PurchaseOrderApprover>();
		selectQuery.Where(x => x.Deleted == false); // keep only non-deleted
		selectQuery.WBMultiIn(poa => poa.PurchaseId, poa => poa.RoleId, poa => poa.ResourceId, poa => poa.Priority, innerTuples);

		return selectQuery;
	}

	/// <summary>
	/// Drops approvers whose (order, role, resource) already has a non-deleted row with one of the
	/// input priorities. If one priority of a triple matches, every input entry for that triple is
	/// dropped.
	/// </summary>
	private async Task<IEnumerable<GenericApprover>> FilterExistingPurchaseOrderApprovers(IEnumerable<GenericApprover> approvers)
	{
		var innerTuples = approvers.Select(x => new WBMultiIds
		{
			Id1 = x.Id,
			Id2 = x.RoleId,
			Id3 = x.ResourceId,
			Id4 = x.Priority
		});

		var selectQuery = Db.From<PurchaseOrderApprover>();
		selectQuery.Where(poa => poa.Deleted == false);
		selectQuery.SelectDistinct(poa => new { poa.PurchaseId, poa.RoleId, poa.ResourceId });

		selectQuery.WBMultiIn(poa => poa.PurchaseId, poa => poa.RoleId, poa => poa.ResourceId, poa => poa.Priority, innerTuples);
		var existingApprovers = await Db.WBSelectAsync(selectQuery);
		// The key names Id, RoleId, ResourceId must match the lookup key below in name and order,
		// so both anonymous types compare by value.
		var existingApproverIds = existingApprovers.GroupBy(poa => new { Id = poa.PurchaseId, poa.RoleId, poa.ResourceId }).ToDictionary(poa => poa.Key);

		approvers = approvers.Where(ga => !existingApproverIds.ContainsKey(new { ga.Id, ga.RoleId, ga.ResourceId }));

		return approvers;
	}

	private async Task InsertNewPurchaseOrderApprovers(IEnumerable<GenericApprover> approvers)
	{
		// Duplicates of the same triple collapse to one row with the lowest priority, which
		// matches the grouping in PurchaseOrderApproversToKeep.
		var newApprovers = approvers.GroupBy(ga => new { ga.Id, ga.RoleId, ga.ResourceId })
			.Select(x => new PurchaseOrderApprover()
			{
				PurchaseId = x.Key.Id,
				RoleId = x.Key.RoleId,
				ResourceId = x.Key.ResourceId,
				Priority = x.Min(ga => ga.Priority),
				UpdateDate = DateTime.UtcNow,
				UpdateResourceId = UserSession.UserId
			})
			.ToList();

		await Db.BulkInsertAsync(newApprovers, SqlBulkCopyOptions.Default, false);

		// Additions are logged with update type 26 and the new resource id.
		var addedApproversLogRequests = newApprovers
			.Select(x => new PurchaseOrderInsertToLogInternalRequest
			{
				PurchaseOrderId = x.PurchaseId,
				TableName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover)).ModelName,
				ColumnName = OrmLiteConfig.GetModelMetadata(typeof(PurchaseOrderApprover)).GetFieldDefinition(nameof(PurchaseOrderApprover.ResourceId)).Alias,
				OldValue = "",
				NewValue = x.ResourceId.ToString(),
				UpdateTypeId = 26
			})
			.ToList();

		if (addedApproversLogRequests.Any())
		{
			await RunInProcessAsync(async () =>
			{
				await ResolveAsync(addedApproversLogRequests.ToArray());
			});
		}
	}

	/// <summary>
	/// The two updates run in order. First, orders in NoFinApproved that still have an unapproved,
	/// non-deleted approver move to PoSendingOrigin. Then orders in PoSendingOrigin with no such
	/// approver move to NoFinApproved. Orders in any other status are left as they are.
	/// </summary>
	private async Task PurchaseOrderUpdateApprovalStatus(HashSet<int> ids)
	{
		var poOriginListQuery = Db.From<PurchaseOrder>();
		poOriginListQuery.WBIn(po => po.Id, ids);
		// The inner join keeps only orders that have at least one matching approver row, so orders
		// with none stay in NoFinApproved.
		poOriginListQuery.Join<PurchaseOrder, PurchaseOrderApprover>((po, poa) => po.Id == poa.PurchaseId);
		poOriginListQuery.Where<PurchaseOrder>(po => po.Status == (int)PurchaseOrderStatus.NoFinApproved);
		poOriginListQuery.Where<PurchaseOrderApprover>(poa => poa.Approved == false && poa.Deleted == false);
		await Db.WBUpdateOnlyAsync(new PurchaseOrder { Status = (int)PurchaseOrderStatus.PoSendingOrigin }, po => new { po.Status }, poOriginListQuery);

		// all approvals cleared state
		var poAllCleared = Db.From<PurchaseOrder>();
		poAllCleared.WBIn(po => po.Id, ids);
		poAllCleared.Where<PurchaseOrder>(po => po.Status == (int)PurchaseOrderStatus.PoSendingOrigin);
		// The approval conditions sit in the join, so a null approver Id means the order has no
		// pending approver at all.
		poAllCleared.LeftJoin<PurchaseOrder, PurchaseOrderApprover>((po, poa) => po.Id == poa.PurchaseId && poa.Approved == false && poa.Deleted == false);
		poAllCleared.Where<PurchaseOrderApprover>(poa => poa.Id == null); // containing no "unapproved approvers"

		await Db.WBUpdateOnlyAsync(new PurchaseOrder { Status = (int)PurchaseOrderStatus.NoFinApproved }, po => new { po.Status }, poAllCleared);
	}
}
