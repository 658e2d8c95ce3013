/*
 * Resolves which resources must approve a set of items. GetGenericApprovers runs a fixed pipeline:
 * it loads the items through a caller-supplied delegate, builds an OrmLite query for approval
 * roles and hands it to a second delegate to refine and run, groups the roles it gets back by
 * RoleId, and passes items and groups to a third delegate that builds the approver list.
 * GetGenericApproversFromQuery is a join-and-filter routine such a delegate can use. It pairs
 * items with role resources and company roles, applies optional trigger filters, and expands roles
 * with no direct resource through dimension detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.RestEngine.Static.ApproverUpdate;

public static class ApproverUpdateStaticMethods
{
	/// <summary>
	/// Receives the ids passed to GetGenericApprovers and returns the items that need approvers.
	/// </summary>
	public delegate Task<IEnumerable<GenericApprovalItem>> GetApprovalItemsFunctionAsync(HashSet<int> ids);
	/// <summary>
	/// Receives the role query already limited by type and active flag, plus the loaded items, and
	/// returns the matching roles.
	/// </summary>
	public delegate Task<List<GenericApprovalRole>> ApprovalRoleFilterFunction(SqlExpression<ApprovalRole> expression, IEnumerable<GenericApprovalItem> approvalItems);
	/// <summary>
	/// Builds the final approvers from the items and the roles grouped by RoleId.
	/// </summary>
	public delegate Task<List<GenericApprover>> GetApproverRecordsFunction(IEnumerable<GenericApprovalItem> approvalItems, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict);
	/// <summary>
	/// Each delegate is awaited in turn, and each step's output feeds the next, so they run in a
	/// fixed order.
	/// </summary>
	public static async Task<List<GenericApprover>> GetGenericApprovers(
		this System.Data.IDbConnection Db, 
		ApprovalType approvalType, 
		HashSet<int> ids,
		GetApprovalItemsFunctionAsync getApprovalItems,
		ApprovalRoleFilterFunction filterApprovalRoles,
		GetApproverRecordsFunction getApprovers
		)
	{
		var approvalTypeInt = (int)approvalType;

		// Get information about items that need approvers
		var approvalItems = await getApprovalItems(ids);

		// Get roles that match, and exist in role list
		var refinedRoles = OrmLiteReadExpressionsApi.From<ApprovalRole>(Db);

		// Only active roles of the requested approval type are passed to the filter, sorted by
		// priority (008's ApprovalRole holds them as ApprovalTypeId and Active).
		refinedRoles.Where(x => x.ApprovalTypeId == approvalTypeInt && x.Active == true)
			.OrderBy(x => x.Priority);


		var roles = await filterApprovalRoles(refinedRoles, approvalItems);

		// Grouping before ToDictionary keeps several roles with the same RoleId from causing a
		// duplicate-key exception. Each key maps to all roles sharing that RoleId.
		var roleDict = roles.GroupBy(x => x.RoleId).ToDictionary(x => x.Key);
		
		var approverList = await getApprovers(approvalItems, roleDict);
		
		return approverList;
	}

	public static async Task<IEnumerable<GenericApprover>> GetGenericApproversFromQuery(
		this System.Data.IDbConnection Db, 
		List<GenericApprovalRoleItem> roleResources, 
		IEnumerable<GenericApprovalItem> items, 
		IEnumerable<GenericApprovalRole> roles,
		GenericApproverFilterOptions filter = default
	)
	{
		// An item without a matching roleResources entry is dropped by the first join. The second
		// join pairs each remaining item with every role of the same CompanyId.
		var approvers = (from x in items
			join y in roleResources on x.Id equals y.Id
			select new
			{
				Item = x,
				Approver = y.ResourceId,
				y.AmountForTrigger,
				y.JobIdForTrigger,
				y.ClientIdForTrigger,
				y.BillableJobForTrigger,
				y.PriorityForTrigger,
				y.TicketTypeForTrigger,
				y.ResourceTypeIdForTrigger,
				y.EmployeeInCompanyIdForTrigger
			}
		into pairs
			join r in roles on pairs.Item.CompanyId equals r.CompanyId
			select new
			{
				Id = pairs.Item.Id,
				RoleId = r.RoleId,
				r.Priority,
				ResourceId = pairs.Approver ?? r.ResourceId,
				r.SecondaryApprover,
				r.DimensionRoleId,
				Dimensions = pairs.Item.DimensionValues,

				FilterAmountMatch =
					r.TriggerAmount == null || Math.Abs(r.TriggerAmount.Value) <=
					Math.Abs(pairs.AmountForTrigger ?? 0),
				FilterJobIdMatch =
					r.TriggerJobId == null || r.TriggerJobId == (decimal?)pairs.JobIdForTrigger,
				FilterClientIdMatch =
					r.TriggerClientId == null ||
					r.TriggerClientId == (decimal?)pairs.ClientIdForTrigger,
				FilterBillableJobMatch =
					(r.TriggerBillableJob ?? 0) == 0 ||
					(r.TriggerBillableJob.Value == 1 &&
					 pairs.BillableJobForTrigger == true) ||
					(r.TriggerBillableJob.Value == 2 && pairs.BillableJobForTrigger == false),
				FilterPriorityMatch = r.TriggerPriority == null ||
				                      r.TriggerPriority == pairs.PriorityForTrigger,
				FilterTicketTypeMatch = r.TriggerTicketType == null ||
				                        r.TriggerTicketType == pairs.TicketTypeForTrigger,
				FilterResourceTypeIdMatch = r.TriggerResourceTypeId == null ||
				                            r.TriggerResourceTypeId == pairs
					                            .ResourceTypeIdForTrigger,
				FilterEmployeeInCompanyIdMatch = r.TriggerEmployeeInCompanyId == null ||
				                                 r.TriggerEmployeeInCompanyId == pairs
					                                 .EmployeeInCompanyIdForTrigger,
			});

		// Each flag turns on one of the precomputed match tests. Tests whose flag is off have no
		// effect on the result.
		if (filter.FilterOnTriggerAmount)
			approvers = approvers.Where(x => x.FilterAmountMatch);

		if (filter.FilterOnJobId)
			approvers = approvers.Where(x => x.FilterJobIdMatch);

		if (filter.FilterOnClientId)
			approvers = approvers.Where(x => x.FilterClientIdMatch);

		if (filter.FilterOnJobBillable)
			approvers = approvers.Where(x => x.FilterBillableJobMatch);

		if (filter.FilterOnPriority)
			approvers = approvers.Where(x => x.FilterPriorityMatch);

		if (filter.FilterOnTicketType)
			approvers = approvers.Where(x => x.FilterTicketTypeMatch);

		if (filter.FilterResourceTypeId)
			approvers = approvers.Where(x => x.FilterResourceTypeIdMatch);

		if (filter.FilterEmployeeInCompanyId)
			approvers = approvers.Where(x => x.FilterEmployeeInCompanyIdMatch);

		// Only rows that already have a concrete resource become approvers here. Rows without one
		// are left to the dimension step.
		var finalApprovers = approvers.Where(x => x.ResourceId != null)
			.Select(x => new GenericApprover
			{
				Id = x.Id,
				RoleId = x.RoleId,
				Priority = x.Priority,
				ResourceId = x.ResourceId.Value,
				SecondaryApprover = x.SecondaryApprover
			});

		if (filter.InsertDimensionRoleApprovers)
		{
			var dimensionRoleApprovers = approvers.Where(x => x.ResourceId == null && x.DimensionRoleId.HasValue);
			var drListResult = OrmLiteReadExpressionsApi.From<DimensionDetailRole>(Db);
			drListResult.WBIn(x => x.DimensionRoleId, dimensionRoleApprovers.Select(x => x.DimensionRoleId.Value));
			// Detail rows are grouped by DimensionRoleId so that each unresolved approver row can
			// find its candidates by key.
			var drList = (await Db.WBSelectAsync(drListResult)).ToLookup(x => x.DimensionRoleId);
			foreach (var approver in dimensionRoleApprovers)
            {
				if (drList.Contains(approver.DimensionRoleId.Value))
				{
					var newApprovers = drList[approver.DimensionRoleId.Value].Where(x =>
                    {
                        // A detail row applies when it has a resource and the item's value for
                        // that DimensionNumber equals its DimensionDetailId. For example, if an
                        // item has value 17 for dimension 2, a row with DimensionNumber 2 and
                        // DimensionDetailId 17 is kept.
                        if (x.ResourceId != null && approver.Dimensions.ContainsKey(x.DimensionNumber))
                        {
                            return approver.Dimensions[x.DimensionNumber].Value == x.DimensionDetailId;
                        }

                        return false;
                    }).Select(x => x.ResourceId).Select(x => new GenericApprover
					{
						Id = approver.Id,
						RoleId = approver.RoleId,
						Priority = approver.Priority,
						ResourceId = x.Value,
						SecondaryApprover = approver.SecondaryApprover
					});

					// Dimension-derived approvers carry the originating row's Id, RoleId, Priority
					// and SecondaryApprover. Union adds them to the direct approvers.
					finalApprovers = finalApprovers.Union(newApprovers);
                }
            }
        }
		
		return finalApprovers;
	}
}
