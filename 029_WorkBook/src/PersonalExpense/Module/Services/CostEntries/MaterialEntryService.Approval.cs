/*
 * Handles approval work on material expense entries: duplicating and rejecting entries, approving
 * them through the follow-up service, and reading materials, approvers and company access.
 * Rejection runs a stored procedure, then removes the user's approval conversation once their
 * matching queue is empty. Manually added approvers carry role 30 and are placed first in line by
 * shifting the priorities of the other open approvers. The follow-up list shows each entry only to
 * the open approver with the lowest priority.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

public partial class MaterialEntryService : WorkBookService
{

	public async Task<MaterialExpenseDTO> Put(MaterialEntryDuplicateRequest request)
	{
		MaterialExpenseDTO duplicate = await Db.SingleAsync<MaterialExpenseDTO>(
			x => x.Id == request.Id
		);

		if (duplicate == null)
		{
			throw new WorkBookMessageException($"Material entry with id {request.Id} not found");
		}

		// Only the entry's own resource or that resource's manager may duplicate it.
		var employee = await _materialEntryLogic.ValidateMaterialEntryEmployee(duplicate.ResourceId);
		if (duplicate.ResourceId != UserSession.UserId && employee.ManagerResourceId != UserSession.UserId)
			throw MessageException(MessageEnum.PermissionDenied);

		// Id 0 makes the insert create a new row. The copy restarts at status 10 with the
		// rejection data cleared and journal number 0, so it does not count as rejected or
		// journalled.
		duplicate.Id = 0;
		duplicate.UpdateDate = System.DateTime.Now;
		duplicate.ApprovalStatus = 10;
		duplicate.RejectDate = null;
		duplicate.RejectComment = "";
		duplicate.RejectResourceId = null;
		duplicate.JournalNumber = 0;

		long newId = await Db.InsertAsync(duplicate, selectIdentity: true);
		duplicate.Id = (int)newId;

		return duplicate;
	}

	public async Task<MaterialExpenseDTO> Post(MaterialEntryDuplicateRequest request)
	{
		return await this.Put(request);
	}

	public async Task<bool> Put(MaterialEntryRejectRequest request)
    {
        // The entry is read before the procedure runs, so the checks below see its status from
        // before the rejection.
        MaterialExpenseDTO materialEntry = await Get(new MaterialEntryRequest { Id = request.Id });

		await Db.SqlScalarAsync<int>($"exec JobMatExpReject @UID, @JobMatExpId, @RejectComment", new { UID = this.UserSession.UserId, JobMatExpId = request.Id, RejectComment = request.Comment });
		
		// Status 10 entries count against the user's own queue. The conversation of reference type
		// 148 is removed only when the user has no status 10 entries left.
		if (materialEntry.ApprovalStatus == 10 && (await Get(new MaterialEntriesRequest { ApprovalStatus = new List<int> { 10 }, ResourceId = UserSession.UserId })).Count <= 0)
		{
			// Remove notification.
			var conversation = await base.ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = 148 }, "GET");

			if (conversation != null)
			{
				// Both topics get the same Remove payload, and the conversation itself is removed
				// after them.
				SendToUser(UserSession.UserId, SignalRPublishTopic.ConversationApprovalNotification, new {
					ConversationId = conversation.Id,
					NotificationType = "Remove",
					conversation.Id,
					conversation.ReferenceType
				});
				SendToUser(UserSession.UserId, SignalRPublishTopic.ApprovalsUpdated, new {
					ConversationId = conversation.Id,
					NotificationType = "Remove",
					conversation.Id,
					conversation.ReferenceType
				});

				await base.ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
			}
		}

		// Status 20 entries count against the user's approval follow-up. The conversation of
		// reference type 42 is removed only when that list is empty.
		if (materialEntry.ApprovalStatus == 20 && (await Get(new MaterialApprovalFollowupRequest())).Count <= 0)
		{
			// Remove notification.
			var conversation = await base.ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = 42 }, "GET");

			if (conversation != null)
			{
				SendToUser(UserSession.UserId, SignalRPublishTopic.ConversationApprovalNotification, new {
					ConversationId = conversation.Id,
					NotificationType = "Remove",
					conversation.Id,
					conversation.ReferenceType
				});
				SendToUser(UserSession.UserId, SignalRPublishTopic.ApprovalsUpdated, new {
					ConversationId = conversation.Id,
					NotificationType = "Remove",
					conversation.Id,
					conversation.ReferenceType
				});

				await base.ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
			}
		}

        return true;
    }

	public async Task<bool> Post(MaterialEntryRejectRequest request)
	{
		return await Put(request);
	}

	public async Task<bool> Put(MaterialEntryApproveRequest request)
    {
		// Approval is resolved in process by the follow-up approve handler, and its result is
		// returned as it comes.
		return await base.ResolveAsync<bool>(new FollowUpMaterialApproveRequest { Id = request.Id }, "POST");
    }

	public async Task Post(MaterialEntryApproveRequest[] requests)
	{
		// Entries are approved one at a time. An exception stops the loop, and entries already
		// approved stay approved.
		foreach (var request in requests)
		{
			await this.Post(request);
		}
	}

    public async Task<bool> Post(MaterialEntryApproveRequest request)
    {
        return await this.Put(request);
    }

	public async Task<List<MaterialDTO>> Get(MaterialEntryMaterialsRequest request)
	{
		SqlExpression<MaterialDTO> query = Db.From<MaterialDTO>();

		// Inactive materials are left out unless the request asks for them.
		if (!request.IncludeInactive)
		{
			query.Where(x => x.Active == true);
		}

		if (request.MaterialType != null)
		{
			query.Where(x => (int)x.MaterialType == request.MaterialType);
		}

		query.OrderBy(x => x.IndexNumber);

		return await Db.SelectAsync(query);
	}

	public async Task<MaterialExpenseApprover> Get(MaterialApproverRequest request)
	{
		return await Db.SingleByIdAsync<MaterialExpenseApprover>(request.Id);
    }

	public async Task<List<MaterialExpenseApprover>> Get(MaterialApproversRequest request)
	{
		SqlExpression<MaterialExpenseApprover> query = Db.From<MaterialExpenseApprover>();

		// MaterialId holds the entry id here, as the insert below sets it from EntryId. Deleted
		// approvers are left out.
		query.Where(x => x.MaterialId == request.MaterialId && !x.Deleted);

        return await Db.SelectAsync(query);
    }

	public async Task<List<MaterialExpenseApprover>> Get(MaterialApproversRequest[] requests)
	{
		List<MaterialExpenseApprover> ret = new();

		foreach (var request in requests)
		{
			ret.AddRange(await Get(request));
		}

		return ret;
	}

	public async Task<MaterialExpenseApprover> Put(MaterialApproverInsertRequest request)
	{
        // A non-deleted role 30 row for the same entry and resource is reused instead of adding a
        // second one.
        MaterialExpenseApprover exists = await Db.SingleAsync<MaterialExpenseApprover>(x => x.MaterialId == request.EntryId && x.ResourceId == request.ResourceId && x.RoleId == 30 && !x.Deleted);
        int? newId = null;

        if (exists == null)
        {
			// Every open approver moves one step back, and a null priority counts as 1. Example:
			// priorities 1 and 2 become 2 and 3, and the new approver takes 1.
			List<MaterialExpenseApprover> toIncrement = await Db.SelectAsync<MaterialExpenseApprover>(x => x.MaterialId == request.EntryId && !x.Deleted && !x.Approved);

			foreach (var item in toIncrement)
			{
				item.Priority = (item.Priority ?? 1) + 1;
				await Db.UpdateAsync<MaterialExpenseApprover>(item);
			}

            // The adding user's name is appended to the comment.
            string addedBy = (await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Employee>(this.UserSession.UserId)).EmployeeName;
            newId = (int)await Db.InsertAsync(new MaterialExpenseApprover
            {
                MaterialId = request.EntryId,
                ResourceId = request.ResourceId,
                RoleId = 30,
                Priority = 1,
                Comment = request.Comment + " (Added by: " + addedBy + ")",
                AddedByResourceId = UserSession.UserId
            }, true);
        }

		// The notification goes out whether the row was new or reused, carrying the id of
		// whichever row applies.
		SendToUser(UserSession.UserId, SignalRPublishTopic.MaterialApproverUpdated, new {
			MatExpApproverId = newId.HasValue ? newId.Value : exists.Id,
			NotificationMessage = "Insert"
		});

		return await Db.SingleByIdAsync<MaterialExpenseApprover>(newId.HasValue ? newId.Value : exists.Id);
	}

	public async Task<MaterialExpenseApprover> Post(MaterialApproverUpdateRequest request)
	{
		// The patch holds only Id and Priority, so the field check in Patch passes.
		Dictionary<string, string> patch = new();

		patch.Add("Id", request.Id.ToString());
		patch.Add("Priority", request.Priority.ToString());

		return await Patch(new MaterialApproverPatchRequest{ Id = request.Id, Patch = patch });
	}

	public async Task<MaterialExpenseApprover> Patch(MaterialApproverPatchRequest request)
	{
		IPatchDataObject<MaterialExpenseApprover> po = await this.PatchObject<MaterialExpenseApprover>(_userSessionProvider, request.Patch);

		List<string> changed = po.GetChangedFields();

		// Any changed field other than Priority or Deleted rejects the whole patch before anything
		// is written.
		if (changed.Except<string>(new List<string>() { "Priority", "Deleted" }).Count() > 0)
		{
			throw MessageException(MessageEnum.MaterialCannotModifyOtherFields);
		}

		await po.Execute();

		// The row is read again after the patch runs, so the caller gets the stored values.
		return await Get(new MaterialApproverRequest { Id = po.Current.Id });
	}

	public async Task<bool> Delete(MaterialApproverDeleteRequest request)
	{
        SqlExpression<MaterialExpenseApprover> query = Db.From<MaterialExpenseApprover>();

		query.Where(x => x.Id == request.Id);

		MaterialExpenseApprover entry = await Db.SingleByIdAsync<MaterialExpenseApprover>(request.Id);

		// Only manually added approvers (role 30) may be removed, and only by the user who added
		// them.
		if (entry.RoleId != 30)
		{
			throw new WorkBookMessageException("Only manually added approvers can be removed.");
		}

		if (entry.AddedByResourceId != UserSession.UserId)
		{
			throw new WorkBookMessageException("Approver was added by another user, and cannot be deleted.");
		}

		// The row is deleted by id through the query built above.
		await Db.DeleteAsync(query);

		return true;
    }

	public async Task<List<MaterialExpenseDTO>> Get(MaterialApprovalFollowupRequest request)
	{
		// ResourceId falls back to the current user. Another user's list can be asked for only by
		// an in-process request.
		request.ResourceId = request.ResourceId ?? UserSession.UserId;

		if (!(request.ResourceId == UserSession.UserId) && !base.Request.IsInProcessRequest())
		{
			throw new WorkBookServerException("You are not allowed to externally get approval entries for other users.");
		}

		if (!await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId))
		{
			throw new WorkBookServerException("Resource doesn't exist");
		}

		SqlExpression<MaterialExpenseDTO> materialApprovalsQuery = Db.From<MaterialExpenseDTO>();

		materialApprovalsQuery.Where(x => x.ApprovalStatus == 20 && x.JournalNumber == 0);
		// The joined subquery keeps entries where the resource has an open approver row and no
		// open row has a lower priority, so the resource is next in line. Example: A at priority 1
		// and B at 2, both open, shows the entry only to A; after A approves, B sees it. GROUP BY
		// gives one row per entry.
		materialApprovalsQuery.CustomJoin($"INNER JOIN ( SELECT	jmea.JobMatExpId FROM dbo.JobMatExpApprover jmea WHERE jmea.IsApproved = 0 AND jmea.IsDeleted = 0 AND jmea.ResourceId = {request.ResourceId} AND NOT EXISTS (SELECT '' FROM dbo.JobMatExpApprover AS jmea2 WHERE jmea2.JobMatExpId = jmea.JobMatExpId AND jmea2.Priority < jmea.Priority AND jmea2.IsApproved = 0 AND jmea2.IsDeleted = 0) GROUP BY JobMatExpId, jmea.ResourceId) AS ma ON ma.JobMatExpId = {materialApprovalsQuery.Column<MaterialExpenseDTO>(x => x.Id, prefixTable: true)}");

		return await Db.SelectAsync(materialApprovalsQuery);
	}

	public async Task<List<MaterialCompany>> Get(MaterialCompanyAccessRequest request)
	{
		SqlExpression<MaterialCompany> query = Db.From<MaterialCompany>();
		// All company rows of the given material are returned, without ordering.
		query.Where(x => x.MaterialId == request.MaterialId);

		return await Db.SelectAsync(query);
	}

	public async Task<MaterialCompany> Get(MaterialCompanyAccessSingleRequest request)
	{
		return await Db.SingleByIdAsync<MaterialCompany>(request.Id);
	}
}
