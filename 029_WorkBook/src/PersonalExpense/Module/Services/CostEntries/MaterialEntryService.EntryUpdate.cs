/*
 * Handles updating and deleting material expense entries. Patch builds a patch of the stored entry
 * from the request and checks who may change what: the entry's employee, that employee's manager,
 * or an approver who has approved it. It then validates the target job and material and fills
 * derived fields such as prices, currency amounts and department. Finally it executes the patch
 * and sends a job key-figure notification and a user message. Delete checks ownership, removes the
 * entry through a stored procedure, and may remove the user's material approvals conversation when
 * no entries approved for billing remain. The array overload runs that conversation check once
 * after all requests.
 */
#region

using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Conversation.Module.Services;
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Resources.Module.Services; (091's namespace; nothing of it is used here, and 091 is above this part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.ServiceModel.DTO.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
using JobStatus = WorkBook.Shared.Constants.WorkBookEnum.JobStatus;

#endregion

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

public partial class MaterialEntryService : WorkBookService
{
	/// <summary>
	/// All permission checks run before any write, and derived fields are set on patch.Current
	/// before Execute so they are saved together with the user's changes; the result is whatever
	/// Execute returns.
	/// </summary>
	public async Task<MaterialExpenseDTO> Patch(MaterialEntryUpdateRequest request)
	{
		// Quantity written onto administration fee materials further down.
		const int DefaultUnitAmount = 1;
		var patch = await this.PatchObject<MaterialExpenseDTO>(_userSessionProvider, request.Patch);
		// Employee of the entry's current resource, which may be a newly patched one; its manager
		// and department are used by the checks and the department step below.
		var emp = await _materialEntryLogic.ValidateMaterialEntryEmployee(patch.Current.ResourceId);
		// When the status is left alone, an entry whose original status is above
		// ApprovedForBilling cannot be edited at all.
		if (!patch.Changed(x => x.ApprovalStatus) && patch.Original.ApprovalStatus > (int)MaterialEntryApprovalStatus.ApprovedForBilling)
			throw MessageException(MessageEnum.YouAreOnlyAllowedToChangeTheApprovalStatusIfTheMaterialEntryIsNotApprovedForBilling);
		// When the status changes to anything other than ApprovedForBilling, it must be the only
		// changed field; a patch setting ApprovalStatus and Quantity together is rejected, while
		// the status alone passes.
		if (patch.Changed(x => x.ApprovalStatus) && patch.Current.ApprovalStatus != (int)MaterialEntryApprovalStatus.ApprovedForBilling)
			if (patch.GetChangedFields().Where(x => x != "ApprovalStatus").Any())
				throw MessageException(MessageEnum.YouAreOnlyAllowedToChangeTheApprovalStatusIfTheMaterialEntryIsNotApprovedForBilling);
		// Anyone other than the entry's resource or that employee's manager may only change the
		// approval status, and only if listed as an approver with Approved set on this entry; any
		// other change by them is refused. The else pairs with the inner if.
		if (patch.Current.ResourceId != UserSession.UserId && emp.ManagerResourceId != UserSession.UserId)
			if (patch.Changed(x => x.ApprovalStatus))
			{
				var approvedApprovers = await Db.SelectAsync(Db.From<MaterialExpenseApprover>().Where(x => x.MaterialId == patch.Current.Id && x.Approved));
				var approverIDs = approvedApprovers.Select(x => x.ResourceId);
				if (!approverIDs.Contains(UserSession.UserId))
					throw MessageException(MessageEnum.YouAreNotAuthorizedToChangeTheMaterialEntry);
			}
			else
			{
				throw MessageException(MessageEnum.YouAreNotAuthorizedToChangeTheMaterialEntry);
			}

		// Moving an entry away from another employee requires the user to manage that original
		// employee; the null-conditional turns a missing original employee into a refusal as well.
		if (patch.Changed(x => x.ResourceId) && patch.Original.ResourceId != UserSession.UserId)
		{
			var originalEmp = await _materialEntryLogic.ValidateMaterialEntryEmployee(patch.Original.ResourceId);
			if (originalEmp?.ManagerResourceId != UserSession.UserId)
				throw MessageException(MessageEnum.YouAreNotAuthorizedToChangeTheMaterialEntry);
		}

		// The updating user is stamped on every patch, whatever changed.
		patch.Current.UpdateResId = UserSession.UserId;

		// Dates are validated only when at least one date field is in the changed set.
		if (patch.AnyChanged(x => new { x.MaterialDate, x.PostDate, x.RegDate, x.RejectDate, x.UpdateDate }))
			SqlParametersValidator.ValidateDateTime((patch.Current.MaterialDate, nameof(patch.Current.MaterialDate)),
				(patch.Current.PostDate, nameof(patch.Current.PostDate)),
				(patch.Current.RegDate, nameof(patch.Current.RegDate)),
				(patch.Current.RejectDate, nameof(patch.Current.RejectDate)),
				(patch.Current.UpdateDate, nameof(patch.Current.UpdateDate)));

		if (patch.Current.JobId is not null)
		{
			// The job is read whenever the entry has one, because its company and price list are
			// needed even when the job itself is unchanged.
			var job = await Db.SingleByIdAsync<Job>(patch.Current.JobId);

			// Access and job-state checks apply only when the job changes, so other edits to an
			// entry stay possible after its job is closed or invoiced.
			if (patch.Changed(x => x.JobId))
			{
				//Check if we are allowed to use the new job
				var jobsAccess = await ResolveAsync(new JobSqlExpressionRequest { AccessType = CompanyEmployeeAccess.Read });
				jobsAccess.Where(x => x.Id == patch.Current.JobId.Value);

				// Registering on behalf of another employee needs an extra materials-read access
				// check on the job.
				if (patch.Current.ResourceId != UserSession.UserId)
					await ResolveAsync(new JobAccessCheckRequest { Id = patch.Current.JobId.Value, AccessType = CompanyEmployeeAccess.MaterialsRead });

				// A new job must allow material registration, must not be a template, must have
				// journal number 0, and must not have a status above Closed.
				if (!job.MaterialRegAllowed)
					throw(new WorkBookMessageException(GetMessage(MessageEnum.RegistrationOfMaterialIsNotAllowedForJobsSetAsJobSearches), MessageEnum.RegistrationOfMaterialIsNotAllowedForJobsSetAsJobSearches));
				if (job.TemplateJob)
					throw(new WorkBookMessageException(GetMessage(MessageEnum.TimeRegistrationForATemplateJobIsNotAllowed), MessageEnum.TimeRegistrationForATemplateJobIsNotAllowed));
				if (job.JournalNumber != 0)
					throw(new WorkBookMessageException(GetMessage(MessageEnum.RegistrationOfMaterialForJobThatHaveBeenInvoicedIsNotAllowed), MessageEnum.RegistrationOfMaterialForJobThatHaveBeenInvoicedIsNotAllowed));
				if (job.StatusId > (int)JobStatus.Closed)
					throw(new WorkBookMessageException(GetMessage(MessageEnum.RegistrationOfMaterialOnJobIsNotAllowedWhenTheStatusOfTheJobIsLockedPaidOrLost),
						MessageEnum.RegistrationOfMaterialOnJobIsNotAllowedWhenTheStatusOfTheJobIsLockedPaidOrLost));

				// When the access expression finds no row, the message's ¤T1¤ placeholder gets the
				// display value of the Write access type and ¤T2¤ gets the name of the job's
				// company.
				if (!await Db.ExistsAsync(jobsAccess))
				{
					var msg = GetMessage(MessageEnum.TheJobIsUsedInATimeregistrationWithTheEmployee_0_ButTheJobIsNotInTheEmployesScopeOfAccessWithAccessType_1).Replace("¤T1¤",
						((await ResolveAsync(new WBEnumSingleRequest { Id = WBEnumsEnum.CompanyAccessType, Value = (int)CompanyEmployeeAccess.Write })).Value).ToString());
					msg = msg.Replace("¤T2¤", (await Db.SingleByIdAsync<Company>(job.CompanyId)).Name);
					throw new WorkBookMessageException(msg, MessageEnum.TheJobIsUsedInATimeregistrationWithTheEmployee_0_ButTheJobIsNotInTheEmployesScopeOfAccessWithAccessType_1);
				}
			}

			if (patch.Current.MaterialId != null)
			{
				//check if material is already added
				if (patch.Changed(x => x.MaterialId))
				{
					var q = Db.From<MaterialExpenseDTO>();
					q.Join<MaterialDTO>((x, y) => x.MaterialId == y.Id && y.MaterialType == (int)MaterialTypes.AdministrationFee);
					q.Where(x => x.JobId == patch.Current.JobId.Value && x.MaterialId == patch.Current.MaterialId);
					if ((await Db.SelectAsync<MaterialDTO>(q)).Count > 0)
						throw new WorkBookMessageException("Administration fee is already added to this job.");
				}
				
				// Cost and Sale are recomputed by database functions from the job, the material,
				// the server's current date and the currency of the job's company whenever both
				// job and material are set, even if only another field changed.
				patch.Current.Cost = await Db.ScalarAsync<decimal>("SELECT dbo.GetMaterialCost(@jobid, @matid, GETDATE(), dbo.GetCurrencyIDByCompany(@compid), NULL)",
					new { jobid = patch.Current.JobId.Value, matid = patch.Current.MaterialId.Value, compid = job.CompanyId });

				patch.Current.Sale = await Db.ScalarAsync<decimal>("SELECT dbo.GetMaterialSale(@jobid, @matid, GETDATE(), dbo.GetCurrencyIDByCompany(@compid), NULL)",
					new { jobid = patch.Current.JobId.Value, matid = patch.Current.MaterialId.Value, compid = job.CompanyId });
			}

			// The price list always follows the entry's job.
			patch.Current.PricelistID = job.PricelistID;

		}

		// On a move from AcceptedForBilling to ApprovedForBilling, each approver row with Approved
		// set is marked deleted through the approver patch. The entry's rows still not flagged
		// deleted are then removed.
		if (patch.Changed(x => x.ApprovalStatus) && patch.Original.ApprovalStatus == (int)MaterialEntryApprovalStatus.AcceptedForBilling && patch.Current.ApprovalStatus == (int)MaterialEntryApprovalStatus.ApprovedForBilling)
		{
			var q = Db.From<MaterialExpenseApprover>();
			q.Where(x => x.MaterialId == patch.Current.Id && x.Approved);
			var approvedApprovers = await Db.SelectAsync(q);
			foreach (var approver in approvedApprovers)
			{
				approver.Deleted = true;
				await Patch(new MaterialApproverPatchRequest { Id = approver.Id, Patch = CreatePatchDictionary(approver) });
			}

			var q2 = Db.From<MaterialExpenseApprover>();
			q2.Where(x => x.MaterialId == patch.Current.Id && x.Deleted == false);
			await Db.DeleteAsync(q2);
		}

		// A new material supplies the activity and the cost and sale currency amounts, both in the
		// material's currency; clearing the material leaves these fields unchanged.
		if (patch.Changed(x => x.MaterialId))
		{
			if (patch.Current.MaterialId != null)
			{
				var mat = await Db.SingleAsync<MaterialDTO>(x => x.Id == patch.Current.MaterialId.Value);
				if (mat is null)
					throw new WorkBookMessageException("Material does not exist");
				patch.Current.AID = mat.ActivityId;
				patch.Current.CostCurrencyAmount = mat.Cost;
				patch.Current.CostCurrencyId = mat.CurrencyId;
				patch.Current.SaleCurrencyAmount = mat.Sale;
				patch.Current.SaleCurrencyId = mat.CurrencyId;

				// Supplementary text the user already has is kept; only empty text takes the
				// material's description.
				if (string.IsNullOrEmpty(patch.Current.MaterialSupplementaryText))
					patch.Current.MaterialSupplementaryText = mat.Description;

				// An administration fee always gets quantity 1, overriding any quantity in the
				// patch.
				if (mat.MaterialType == (int)MaterialTypes.AdministrationFee)
					patch.Current.Quantity = DefaultUnitAmount;
			}
		}

		if (patch.Changed(x => x.ApprovalStatus) && patch.Original.ApprovalStatus == (int)MaterialEntryApprovalStatus.AcceptedForBilling && patch.Current.ApprovalStatus == (int)MaterialEntryApprovalStatus.ApprovedForBilling)
		{
			var q = Db.From<MaterialExpenseApprover>();
			q.Where(x => x.MaterialId == patch.Current.Id && x.Approved);
			var approvedApprovers = await Db.SelectAsync(q);
			foreach (var approver in approvedApprovers)
			{
				approver.Deleted = true;
				await Patch(new MaterialApproverPatchRequest { Id = approver.Id, Patch = CreatePatchDictionary(approver) });
			}

			var q2 = Db.From<MaterialExpenseApprover>();
			q2.Where(x => x.MaterialId == patch.Current.Id && x.Deleted == false);
			await Db.DeleteAsync(q2);
		}

		// The department follows the employee loaded at the start when the resource changes to a
		// non-null value; otherwise the original department is written back, so a department sent
		// by the client is not kept.
		if (patch.Changed(x => x.ResourceId) && patch.Current.ResourceId != null)
			patch.Current.EmployeeDepartmentId = emp.DepartmentId;
		else
			patch.Current.EmployeeDepartmentId = patch.Original.EmployeeDepartmentId;

		// Persists every change gathered above in one step.
		var output = await patch.Execute();

		// Only the job the entry now points to is notified to refresh its key figures.
		if (patch.Current.JobId is not null)
			await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = patch.Current.JobId.Value });

		//Update overview table
		SendToUser(UserSession.UserId, "MaterialEntryUpdated", new { ExpenseId = patch.Current.Id, Direction = "Update" });
		return output;
	}

	/// <summary>
	/// Returns false when no entry has the id and true after deletion; a missing employee throws
	/// instead.
	/// </summary>
	public async Task<bool> Delete(MaterialEntryDeleteRequest request)
	{
		var entry = await Db.SingleByIdAsync<MaterialExpenseDTO>(request.Id);
		if (entry is null)
			return false;

		var emp = await _materialEntryLogic.ValidateMaterialEntryEmployee(entry.ResourceId);
		if (emp is null)
			throw new WorkBookServerException("Employee does not exist");

		// Only the entry's resource or that employee's manager may delete; approvers cannot.
		if (entry.ResourceId != UserSession.UserId && emp.ManagerResourceId != UserSession.UserId)
			throw MessageException(MessageEnum.YouAreNotAuthorizedToChangeTheMaterialEntry);
		// The stored procedure receives the acting user id and the entry id.
		await Db.SqlScalarAsync<int>("exec JobMatExpDelete @UID, @JobMatExpId", new { UID = UserSession.UserId, JobMatExpId = request.Id });
		SendToUser(UserSession.UserId, "MaterialEntryUpdated", new { ExpenseId = request.Id, Direction = "Delete" });

		// A null flag counts as not skipped, so single deletes run the check. When the current
		// user has no entries left with ApprovedForBilling status, their material approvals
		// conversation is removed and the client is told to drop this entry from its lists.
		if (request.SkipConversationRemovalCheck != true)
		{
			bool shouldRemove = (await Get(new MaterialEntriesRequest { ApprovalStatus = new List<int> { (int)MaterialEntryApprovalStatus.ApprovedForBilling }, ResourceId = UserSession.UserId })).Count <= 0;
			if (shouldRemove)
			{
				// The using declaration disposes the resolved conversation service at the end of
				// the block.
				using var conversationService = ResolveService<ConversationService>();
				var conversation = await conversationService.Get(new ConversationRequest { ReferenceType = (int)ReferenceTypes.MaterialExpenseApprovals });
				if (conversation is not null)
				{
					//Update conversation list
					SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { ReferenceId = request.Id, Direction = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType });
					SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Direction = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType });
					await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
				}
			}
		}

		return true;
	}

	public async Task<bool> Delete(MaterialEntryDeleteRequest[] requests)
	{
		//Run the delete request
		foreach (var request in requests)
		{
			// The flag is set on the caller's request objects so each single delete skips the
			// conversation check, which then runs once below. An exception from one delete stops
			// the loop and the check.
			request.SkipConversationRemovalCheck = true;
			await Delete(request);
		}

		// The same query as the single delete, run once for the whole batch.
		bool shouldRemove = (await Get(new MaterialEntriesRequest { ApprovalStatus = new List<int> { (int)MaterialEntryApprovalStatus.ApprovedForBilling }, ResourceId = UserSession.UserId })).Count <= 0;
		if (shouldRemove)
		{
			using var conversationService = ResolveService<ConversationService>();
			var conversation = await conversationService.Get(new ConversationRequest { ReferenceType = (int)ReferenceTypes.MaterialExpenseApprovals });
			if (conversation is not null)
			{
				// One pair of messages is sent per requested id, including ids whose entry was not
				// found; the conversation is removed only once.
				foreach (var request in requests)
				{
					//Update conversation list
					SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { ReferenceId = request.Id, Direction = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType });
					SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Direction = "Remove", ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType });
				}
				await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId });
			}
		}
		// Returns true regardless of what the individual deletes returned.
		return true;
	}
}
