using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Resources.Module.Services.Handlers; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.DTO.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Upload; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Upload; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.VirtualizationRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService.Suppliers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Credits; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validation.PersonalExpense.ExpenseEntry; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
// using WorkBook.FinanceAdministration.Module.Services.CreditorPurchaseOrders.Validators; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.JobKeyFigures; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.Vacancies; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditorStandingData; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditorStandingData.Contracts; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditorStandingData.OperatingUnits; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditorStandingData.Suppliers; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.Credits.External; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditService; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditService.ExpenseEntriesReconAccess; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.CreditService.Validation; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Shared; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Shared.Functions; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Repositories.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CreditorStandingData.Helpers; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CreditorStandingData.Validators; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CreditService.AlternateNameVariant.Helpers; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CreditService.AlternateNameVariant.Validators; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CreditService.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.Credits.CreditorChange; (namespace held by no part)
// using WorkBook.REST; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.PurchaseOrder; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CreditorService; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CreditorService.OperatingUnits; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CreditorService.Suppliers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Credits; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Access; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Publishers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Visualizations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService.CreditorInvoices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService.CreditorInvoices.Lines; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService.CreditorInvoices.Uploads; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService.Suppliers.Filters; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CreditorService.Suppliers.Uploads; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Credits.UploadRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validation.PersonalExpense.ExpenseEntry.UploadVariables; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Procurement; (namespace held by no part)
// using WorkBook.Shared.Constants.Handlers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ReferenceEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Credits.Validation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry.Reporter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ReferenceEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Resource.Credit; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Services.Conversion; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.Repositories.Conversion.SourceCurrency; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.Conversion; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.BatchJobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Cards; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Chat.ConversationOwnership; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries;

public partial class ExpenseEntryService : WorkBookService
{
	[AddHeader(ContentType = MimeTypes.Json)]
	public async Task<ExpenseEntry> Post(ApproveExpenseEntryRequest request)
	{
		// Zero is the only rejected ID; negative IDs pass this check and fail the existence check
		// instead.
		if (request.Id == 0)
		{
			throw new ArgumentNullException("An ID must be provided for getExpenseEntryApprover()");
		}

		var db = this.Db;

		// The null second argument builds the lookup from the ID alone.
		var expression = await this.GetExpenseEntryExpression(request.Id, null);

		if (!await db.ExistsAsync(expression))
		{
			throw this.MessageException(MessageEnum.ExpenseNotFound);
		}

		// The existence check passed, but the entry is read again here, so it can still be gone;
		// both cases raise the same not-found message.
		var expenseEntry = await this.Get(new ExpenseEntryRequest { Id = request.Id }) ?? throw this.MessageException(MessageEnum.ExpenseNotFound);

		var costingCodesValid = false;

		if (expenseEntry.JobId != null)
		{
			// ScalarAsync returns 0 when no job row matches, so validation then runs against
			// company 0.
			var companyId = await Db.ScalarAsync<int>(Db.From<Job>().Where(job => job.Id == expenseEntry.JobId).Select(job => job.CompanyId));
			await _costingCodeCostEntryValidator.ValidateCostingCodes(companyId, CostingCodeExpenseTypeAccess.Required, expenseEntry.JobId, expenseEntry.TaskId, true, expenseEntry.TaskId != null);
			// The flag read here, not the validator result, decides whether the purchase order
			// check below runs; when the company variable is false, a linked purchase order is
			// never checked.
			costingCodesValid = GetCompanyVariable<bool>(companyId, CompanyVariableEnum.EnforceJobCostingCodesOnExpenses);
		}

		if (costingCodesValid && expenseEntry.ReqId != null)
		{
			var purchaseOrders = await this.ResolveAsync<List<ExpendituresPurchaseOrderVisualization>>(new PurchaseOrderManagementVisualizationRequest
			{
				JobId = expenseEntry.JobId,
				Status = new List<int>
				{
					(int)PurchaseOrderStatus.Approved,
					(int)PurchaseOrderStatus.Implemented
				},
				PurchaseOrderIds = new List<int>
				{
					expenseEntry.ReqId.Value
				},
				CreditorId = expenseEntry.CreditorId
			});

			// An empty result means the order is missing, not Approved or Implemented, or filtered
			// out by job or creditor; every returned order must also have the entry's creditor
			// linked to its supplier.
			if (!purchaseOrders.Any() || purchaseOrders.Exists(x => x.CurrentCreditorIsLinkedToPurchaseOrderSupplier == false))
			{
				throw this.MessageException(MessageEnum.ExpenseEntryCannotBeApprovedWithOutstandingApprovalConditions);
			}
		}

		// Both conversation clean-ups run inside one transaction, so a failed removal rolls back
		// the other.
		await this.CreateTransactionAsync(async () =>
		{
			var approvers = await this.Get(new ExpenseEntryApprovalsVisualizationRequest());

			// The approval conversation is only removed once no approvals remain in the
			// visualization list.
			if (approvers.Count == 0)
			{

				var conversationInfo = await this.ResolveAsync<ConversationDTO>(new ConversationRequest
				{
					ReferenceType = (int)ConversationReferenceType.ExpenseEntryApproval,
					ReferenceId = null
				});

				if (conversationInfo != null)
				{
					// The user is notified before the removal, so the messages go out even if the
					// removal then fails and the transaction rolls back.
					this.SendToUser(this.UserSession.UserId, "ConversationApprovalNotification", conversationInfo.Id);
					this.SendToUser(this.UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove", ConversationId = conversationInfo.Id, ReferenceType = (int)ConversationReferenceType.ExpenseEntryApproval });
					await this.ResolveAsync(new RemoveConversationRequest { ConversationId = conversationInfo.Id, ResourceId = this.UserSession.UserId });
				}
			}

			// The payment conversation is cleared only when the current user, not the entry's
			// owner, has no PreEntered entries left.
			var pendingExpenseEntries = await this.Get(new ExpenseEntriesRequest
			{
				ResourceIds = new List<int> { this.UserSession.UserId },
				StatusId = (int)ExpenseEntryStatus.PreEntered
			});

			if (pendingExpenseEntries.Count == 0)
			{
				var conversationInfo = await this.ResolveAsync<ConversationDTO>(new ConversationRequest
				{
					ReferenceType = (int)ConversationReferenceType.IndividualPayment,
					ReferenceId = null
				});

				if (conversationInfo != null)
				{
					this.SendToUser(this.UserSession.UserId, "ConversationApprovalNotification", conversationInfo.Id);
					this.SendToUser(this.UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove", ConversationId = conversationInfo.Id, ReferenceType = (int)ConversationReferenceType.IndividualPayment });
					await this.ResolveAsync(new RemoveConversationRequest { ConversationId = conversationInfo.Id, ResourceId = this.UserSession.UserId });
				}
			}
		});

		// This message is sent after the transaction, so listeners see it only once the
		// conversation changes are done.
		this.SendToChannel("ExpenseEntryUpdated", new { Id = request.Id, Action = "Approve" });

		// The entry is reloaded from the table to read the approval status as stored after the
		// approval steps.
		var data = await this.Db.SingleByIdAsync<ExpenseEntry>(request.Id);

		// Entries still at PreEntered or lower get no approver notification.
		if (data.ApprovalStatus > (int)ExpenseEntryStatus.PreEntered)
		{
			var approvers = await this.Get(new ExpenseEntryApproversRequest { ExpenseEntryId = request.Id });

			if (approvers.Count > 0)
			{
				var notifyApproverIds = new List<int>();
				foreach (var a in approvers)
				{
					// An approver is collected when they have not approved yet, or when their role
					// ID is 41 whether or not they approved.
					if (!a.Approved || a.RoleId == 41)
					{
						// Each resource ID is added only once, even if it holds more than one
						// approver row.
						if (!notifyApproverIds.Contains(a.ResourceId))
						{
							notifyApproverIds.Add(a.ResourceId);
						}
					}
				}

				// This message goes to the whole channel and carries only the entry ID and action.
				this.SendToChannel("ExpenseApproverUpdated", new { Id = request.Id, Action = "Approve" });
			}
		}


		if (data.JobId != null)
		{
			// The job's key figures are refreshed only for entries linked to a job.
			await this.ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = data.JobId.Value });
		}

		// The entry is fetched again so the response reflects every change made above.
		return await Get(new ExpenseEntryRequest { Id = request.Id });
	}
}
