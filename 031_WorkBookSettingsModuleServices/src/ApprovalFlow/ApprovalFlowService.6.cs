/*
 * Clears out employees who have nothing left to handle in four approval areas: general ledger,
 * resource finance accounts, job TALRATOR adjustments and material entries. Each handler loads the
 * single conversation for its reference type and resolves that conversation's employees. It then
 * asks, for each employee, which items still await follow-up, and unsubscribes only those with
 * none. The handlers share no state and all return true; callers must be authenticated and hold
 * role "2" or "Agent".
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Settings.Module.DataAccess.Services; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Employee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Employee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

[Authenticate]
[RequiresAnyRole("2", "Agent")]
public partial class ApprovalFlowService : WorkBookService
{
    /// <summary>
    /// This method is used to unsubscribe all the employee after the approval is done
    /// </summary>
    public async Task<bool> Any(FollowUpGeneralLedgerApprovalDoneRequest request)
    {
        // The conversation is found by reference type alone, so this assumes one conversation per
        // type; its Id is reused for every unsubscribe below.
        var conversation = await Db.SingleAsync(Db.From<ConversationDTO>()
            .Where(x => x.ReferenceType == (int)ConversationReferenceType.PlAccount));

        // The employee list comes from the conversation-resources handler, not straight from the
        // database.
        var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = conversation });

        foreach (var item in conversationResourceListing.Employees)
        {
            // Items are fetched per employee, so the number of lookups grows with the
            // conversation's member count.
            var followUpItems = await ResolveAsync<List<FollowUpGeneralLedgerDTO>>(new FollowUpGeneralLedgersRequest { ResourceId = item });

            // Only an empty list leads to removal: with employees 5 and 9, where 5 still has two
            // ledger items and 9 has none, only 9 is unsubscribed.
            if (followUpItems.Count == 0)
            {
                // Resolved as a POST through the internal unsubscribe request.
                await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest
                {
                    ConversationId = conversation.Id,
                    ResourceId = item
                }, "POST");

            }
        }

        // True is returned whether zero, some or all employees were unsubscribed.
        return true;
    }

	/// <summary>
	/// This method is used to unsubscribe all the employee after the approval is done
	/// </summary>
	public async Task<bool> Any(FollowUpResourceFinanceAccountApprovalDoneRequest request)
	{
		// Same flow, keyed on the financial-account conversation.
		var conversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == (int)ConversationReferenceType.FinancialAccount));

		var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = conversation });

		foreach (var item in conversationResourceListing.Employees)
		{
			// This request identifies the employee through Id rather than ResourceId.
			var followUpItems = await ResolveAsync<List<FinanceAccountApprovalVisualization>>(new FollowUpResourceFinanceAccountsRequest { Id = item });

            // An employee stays subscribed while any finance-account approval remains for them.
            if (followUpItems.Count == 0)
            {
				await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest
				{
					ConversationId = conversation.Id,
					ResourceId = item
				}, "POST");
			}
		}


		
		// The result does not reflect how many unsubscribes happened.
		return true;
	}

	/// <summary>
	/// This method is used to unsubscribe all the employee after the approval is done
	/// </summary>
	public async Task<bool> Any(TalratorApprovalDoneRequest request)
	{
		// Same flow, for the job TALRATOR thread.
		var conversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == (int)ConversationReferenceType.JobTalrator));

		var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = conversation });

		foreach (var item in conversationResourceListing.Employees)
		{
			// Unlike the other three handlers, this lookup sets SkipAccessCheck, so it runs per
			// listed employee with the access check turned off.
			var talratorItems = await ResolveAsync<List<ExpendituresAdjustmentsMain>>(new JobTALRATORAdjustmentsForApproval { ResourceId = item, SkipAccessCheck = true });

			// An employee with no pending adjustments is removed from the thread.
			if (talratorItems.Count == 0)
			{
				await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest
				{
					ConversationId = conversation.Id,
					ResourceId = item
				}, "POST");
			}
		}



		// Always true once the loop finishes.
		return true;
	}

    /// <summary>
    /// This method is used to unsubscribe all the employee after the approval is done
    /// </summary>
    public async Task<bool> Any(MaterialApprovalDoneRequest request)
    {
        // Same flow, keyed on the material-entry conversation.
        var conversation = await Db.SingleAsync(Db.From<ConversationDTO>()
            .Where(x => x.ReferenceType == (int)ConversationReferenceType.MaterialEntry));

        var conversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = conversation });

        foreach (var item in conversationResourceListing.Employees)
        {
            // Pending material expenses are looked up for each employee.
            var followUpItems = await ResolveAsync<List<MaterialExpenseDTO>>(new MaterialApprovalFollowupRequest { ResourceId = item });

            // An employee with any pending material expense stays subscribed.
            if (followUpItems.Count == 0)
            {
                await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest
                {
                    ConversationId = conversation.Id,
                    ResourceId = item
                }, "POST");

            }
        }

        // True regardless of the outcome for each employee.
        return true;
    }
}
