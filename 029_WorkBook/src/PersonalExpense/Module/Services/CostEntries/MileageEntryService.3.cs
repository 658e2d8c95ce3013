/*
 * Part of the mileage entry service. It deletes mileage entries for their owners and for finance
 * users, reads mileage lists limited to the employees the caller may handle, lists the mileage
 * rates a rate group lacks, and inserts a checked mileage rate for a company. Every delete path
 * runs through DeleteMileage, which refuses entries no longer awaiting approval, runs the
 * JobMileageDelete procedure and broadcasts the change. After deleting, if the caller has no
 * entries left in approval status, the mileage conversation is looked up, the caller gets remove
 * notifications, and the conversation is removed. Batch deletes defer that check until after their
 * loop.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.PersonalExpense.Module.Services.CostEntries;
using WorkBook.Conversation.Module.Services;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate()]
    public partial class MileageEntryService : WorkBookService
    {
		#region Delete multiple
		///<summary>
		/// Delete records to the database
		/// </summary>
		public async Task<bool> Delete(MileageDeleteRequest[] requests)
		{
			//Delete each mileage entry
			foreach(MileageDeleteRequest request in requests)
			{
				// The flag is set on each request before the single-entry Delete handles it, and
				// the conversation check for the whole batch follows the loop.
				request.SkipConversationRemovalCheck = true;

				await Delete(request);
			}
			
			//Check to see if all mileages has been processed for the calling user
			if (requests.Length > 0)
			{
				// An empty array skips this block, so no lookup or notification happens. The
				// conversation is only removed when the lookup of the caller's entries still in
				// approval status returns none.
				if (
						//Are there any outstanding approvals
						(await Get(new MileageJobRequests { Status = (int)ApprovalStatusEnum.Approval, ResourceId = UserSession.UserId })).Count == 0
					)
				{
					//If there is no outstanding approvals remove the conversation
                    using (ConversationService conversationService = ResolveService< ConversationService>())
                    {
	                    // The conversation is found by reference type alone. A null result means
	                    // there is nothing to remove, and no notifications are sent.
	                    ConversationDTO conversation = await conversationService.Get(new ConversationRequest { ReferenceType = ConversationReferenceEnum.PersonalExpenseMileage });

                        if (conversation != null)
                        {
                            //Remove emptied Mileage conversation from the outstanding approvals list
                            foreach (MileageDeleteRequest request in requests)
                            {
                                // Each deleted id gets its own pair of remove messages to the
                                // caller, all tagged with the same conversation id.
                                SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { Id = request.Id, Action = "Remove", ConversationId = conversation.Id, conversation.ReferenceType });

                                SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove", ConversationId = conversation.Id, conversation.ReferenceType });
                            }

                            // Removal is requested only after every notification for the batch has
                            // been sent.
                            await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                        }
                    }
				}
			}

			return true;
		}
		#endregion

		#region Finance Delete
		///<summary>
		///Finanace Delete
		/// </summary>
		[RequiredRole("2")]
		public async Task<bool> Delete(FinanceMileageDeleteRequest request) 
		{
			// The result is only passed on as the procedure's AdminDelete flag. A false result
			// does not stop the delete. Skip is false here, so DeleteMileage runs its own
			// conversation check for this single entry.
			bool adminDelete = await FinanceDeleteAllowed(request.Id);

			await DeleteMileage(request.Id, false, adminDelete);

			return true;
		}
		#endregion

		#region Finance Delete multiple
		///<summary>
		///Finanace Delete Multiple
		/// </summary>
		[RequiredRole("2")]
		public async Task<bool> Delete(FinanceMileageDeleteRequest[] requests)
		{
			//Delete each mileage entry
			foreach(FinanceMileageDeleteRequest request in requests)
			{
				// Each entry is checked separately, so one batch can mix admin and non-admin
				// deletes.
				bool adminDelete = await FinanceDeleteAllowed(request.Id);

				// Passing true makes DeleteMileage skip its per-entry approval check, leaving the
				// single check after the loop.
				await DeleteMileage(request.Id, true, adminDelete);
			}
			
			//Check to see if all mileages has been processed for the calling user
			if (requests.Length > 0)
			{
				if (
						//Are there any outstanding approvals
						(await Get(new MileagesRequest { EmployeeIds = new List<int> { UserSession.UserId }, Status = (int)ApprovalStatusEnum.Approval })).Count == 0
					)
				{
					//If there is no outstanding approvals remove the conversation
                    using (ConversationService conversationService = ResolveService< ConversationService>())
                    {
	                    ConversationDTO conversation = await conversationService.Get(new ConversationRequest { ReferenceType = ConversationReferenceEnum.PersonalExpenseMileage });

						if (conversation != null)
						{
							//Remove emptied Mileage conversation from the outstanding approvals list
							foreach (FinanceMileageDeleteRequest request in requests)
							{
								SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { Id = request.Id, Action = "Remove", ConversationId = conversation.Id, conversation.ReferenceType });
                                
                                SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove", ConversationId = conversation.Id, conversation.ReferenceType });
							}

                            await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
						}
					}
				}
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Returns true only when the entry exists and the caller shares a company row with its
		/// employee. That company row must either allow finance, or allow mileage while the
		/// employee is the caller or has the caller as manager or traffic manager. Because
		/// &amp;&amp; binds tighter than ||, a caller with AllowMileage only gets true for an entry
		/// of an employee they manage and false for an unrelated employee. A caller with
		/// AllowFinance gets true for either.
		/// </summary>
		private async Task<bool> FinanceDeleteAllowed(int id) 
		{
			bool adminDelete = false;
			//Get the details of the record if the ir is being finance deleted
			MileageDTO? mileage = await Get(new MileageRequest { Id = id });

			// A missing entry leaves the result false.
			if (mileage != null)
			{
				//Check the user is not deleting their record if they do not have finance access
				//If the hirer has finance access then they do not have the restriction
				SqlExpression<Employee> employeeCompanyQuery = Db.From<Employee>()
				.Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId && ec.EmployeeId == UserSession.UserId)
				.Where<Employee>(e => e.Id == mileage.EmployeeId)
				.Where<Employee, EmployeeCompany>((e, ec) => 
					ec.AllowFinance == true || ec.AllowMileage == true && 
					(e.Id == UserSession.UserId || e.ManagerResourceId == UserSession.UserId || e.TrafficManagerResourceId == UserSession.UserId));

				// Only the existence of a matching row matters, not how many rows match.
				if (await ServiceStackHacks.ExistsAsync(Db, employeeCompanyQuery))
				{
					adminDelete = true;
				}
			}

			return adminDelete;
		}

		/// <summary>
		/// Deletes one entry. A null skip flag is treated like false, so the conversation check
		/// runs.
		/// </summary>
		private async Task DeleteMileage(int id, bool? skipConversationRemovalCheck, bool adminDelete = false)
		{
			// The entry is read straight from the table with no access filter. An unknown id
			// returns quietly without deleting anything or throwing.
			MileageDTO? mileage = await Db.SingleByIdAsync<MileageDTO>(id);

			if (mileage == null)
			{
				return;
			}

			// Only entries still awaiting approval may be deleted. Any other status throws before
			// the procedure runs.
			if (mileage.ApprovalStatus != (int)ApprovalStatusEnum.Approval)
			{
				throw MessageException(MessageEnum.DeleteNotAllowed);
			}

			// The procedure receives the caller, the entry id and the admin flag worked out by
			// FinanceDeleteAllowed (false for the default).
			using (IDbCommand cmd = Db.SqlProc("JobMileageDelete", new { Raised_By = UserSession.UserId, Id = id, AdminDelete = adminDelete }))
			{
				await cmd.ExecuteNonQueryAsync();

				// The channel broadcast is sent after the procedure has completed.
				SendToChannel("MileageEntryUpdated", new { Id = id, Action = "Delete" });

				//Check to see if all mileages has been processed for the calling user
				bool noApprovalRecords = skipConversationRemovalCheck != true
					? (await Get(new MileagesRequest { EmployeeIds = new List<int> { UserSession.UserId }, Status = (int)ApprovalStatusEnum.Approval })).Count == 0
					: false;

				// When the skip flag is true, this is false without running the query. Otherwise
				// it is true only when the caller has no entries left in approval status, as read
				// through the access-checked Get.
				if (noApprovalRecords)
				{
					//If there is no outstanding approvals remove the conversation
                    using (ConversationService conversationService = ResolveService< ConversationService>())
                    {
						// If no mileage conversation exists, nothing further is done for this
						// delete.
						ConversationDTO conversation = await conversationService.Get(new ConversationRequest { ReferenceType = ConversationReferenceEnum.PersonalExpenseMileage });

						if (conversation != null)
						{
							//Remove the Mileage conversation from the outstanding approvals dialog
                            SendToUser(UserSession.UserId, "ConversationApprovalNotification", new { Id = id, Action = "Remove", ConversationId = conversation.Id, conversation.ReferenceType });

                            SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = id, Action = "Remove", ConversationId = conversation.Id, conversation.ReferenceType });

							// Removal follows the two notifications for this entry.
							await ResolveAsync(new RemoveConversationRequest { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
						}
					}
				}
			}
		}

		#region Get
		/// <summary>
		/// GET
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<MileageDTO>> Get(MileagesRequest request)
		{
			// The public route always applies the allowed-employee restriction.
			return await GetMileages(request, false);
		}

		/// <summary>
		/// The mileage entries of the request's employees, job and status. Unless the access check is skipped, only the
		/// entries of employees whose mileage the user may handle (the allowed employee list) are read.
		/// </summary>
		private async Task<List<MileageDTO>> GetMileages(MileagesRequest request, bool skipAccessCheck)
		{
			// Every filter below is ANDed onto the same query. A null or missing filter value
			// simply adds no condition.
			SqlExpression<MileageDTO> query = Db.From<MileageDTO>();

			// A null or empty employee list means no employee filter from the request.
			if (request.EmployeeIds != null && request.EmployeeIds.Count > 0)
			{
				query.WBIn(x => x.EmployeeId, request.EmployeeIds);
			}

			if (request.JobId != null)
			{
				query.Where(x => x.JobId == request.JobId);
			}

			if (request.Status != null)
			{
				query.Where(x => x.ApprovalStatus == request.Status);
			}

			if (!skipAccessCheck)
			{
				// When the request names employees as well, both IN filters apply, so only the
				// overlap is read. For example, requested {3, 7} with allowed {7, 9} reads only
				// employee 7.
				query.WBIn(x => x.EmployeeId, await Get(new MileageEntryAllowedEmployeesListRequest()));
			}

			return await Db.SelectAsync(query);
		}
		#endregion

        #region Mileage Rates		
		/// <summary>
		/// GET
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<MileageRate>> Get(MileageRateNotOnListRequest request)
		{
			// Returns the rates of the requested company that are not yet linked to the given rate
			// group.
			SqlExpression<MileageRate> query = Db.From<MileageRate>();

			SqlExpression<MileageRateGroupData> notInquery = Db.From<MileageRateGroupData>();
			notInquery.Where(x => x.MileageRateGroupId == request.MileageRateGroupId);
			notInquery.Select(x => x.MileageRateId);
			// The rate ids already in the group are loaded in a separate query first and then
			// excluded from the company's rates.
			List<int> notInlistMileageRates = await Db.ColumnAsync<int>(notInquery);

            query = query.Where(x => x.CompanyId == request.CompanyId);
			
			query.WBNotIn(x => x.Id, notInlistMileageRates);
			
			return await Db.SelectAsync(query);	
        }

        #endregion

        #region Post
        /// <summary>
		/// POST
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[RequiredRole("2")]
		public async Task<MileageRate> Put(MileageRateInsertRequest request)
		{
			// Checks run in a fixed order: the company must exist, then the caller's settings
			// access is checked, then each optional reference is verified. The first failure
			// throws, and nothing is inserted.
			if (await ResolveAsync<Company>(new CompanyRequest { Id = request.CompanyId }) == null)
			{
				throw new WorkBookMessageException (GetMessage(MessageEnum.CompanyDoesNotExist), MessageEnum.CompanyDoesNotExist);
			}

			await CheckAccessToSettings(request.CompanyId, true);
				
			if (request.ActivityId != null)
			{
				// The activity must exist in the same company and allow mileage entry. A null list
				// or an empty list both count as missing.
				List<Activity>? activityExists = (await ResolveAsync<List<Activity>>(new ActivitiesRequest { ActivityId = request.ActivityId.Value, CompanyId = request.CompanyId, AllowMileageEntry = true }));

				if (activityExists == null || activityExists.Count == 0)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.ActivityDoesNotExist), MessageEnum.ActivityDoesNotExist);
				}
			}

			if (request.SalesTaxCodeId != null)
			{
				SalesTaxCodeDTO? salesTaxCodeExists = await ResolveAsync<SalesTaxCodeDTO>(new SalesTaxCodeRequest { Id = request.SalesTaxCodeId.Value });

				if (salesTaxCodeExists == null)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.SalesTaxCodeDoesNotExist), MessageEnum.SalesTaxCodeDoesNotExist);
				}
			}

			if (request.AccountReceiveableOrPayableVATId != null)
			{
				AccountReceiveableOrPayableVAT? accountReceiveableOrPayableVATExists = await ResolveAsync<AccountReceiveableOrPayableVAT>(new ARPVATRequest { Id = request.AccountReceiveableOrPayableVATId.Value });

				if (accountReceiveableOrPayableVATExists == null)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.AccountReceiveableOrPayableVATDoesNotExist), MessageEnum.AccountReceiveableOrPayableVATDoesNotExist);
				}

				// A VAT entry from another company is rejected even though it exists.
				if (accountReceiveableOrPayableVATExists.CompanyId != request.CompanyId)
				{	
					throw new WorkBookServerException("VAT code belongs to another company.");
				}
			}
			
			// Currency is the only reference that is required here. The others are checked only
			// when supplied.
			if (request.CurrencyId == null)
			{
				throw new WorkBookMessageException (GetMessage(MessageEnum.CurrencyRequired), MessageEnum.CurrencyRequired);
			}

			if (await ResolveAsync<CurrencyDTO>(new CurrencyRequest { Id = request.CurrencyId.Value }) == null)
			{
				throw new WorkBookMessageException (GetMessage(MessageEnum.CurrencyNameAlreadyExists), MessageEnum.CurrencyNameAlreadyExists);
			}

			// The expenditure account must exist, belong to the request's company, and be of the
			// Expenditure or BankAndCash type.
			if (request.ExpenditureAccountID != null)
			{
				FinanceAccount? accountExists = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest { Id = request.ExpenditureAccountID.Value });
				if (accountExists == null)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.AccountDoesNotExist), MessageEnum.AccountDoesNotExist);
				}

				if (accountExists.CompanyId != request.CompanyId)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.AccountNotFromGivenCompany), MessageEnum.AccountNotFromGivenCompany);
				}

				if (!new List<int> { (int)FinanceAccountTypeEnum.Expenditure, (int)FinanceAccountTypeEnum.BankAndCash }.Contains(accountExists.AccountType))
				{
					throw new WorkBookServerException("Account type invalid");
				}
			}
			
			// The equalisation account goes through the same three checks as the expenditure
			// account.
			if (request.EqualisationAccountID != null)
			{
				FinanceAccount? accountExists = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest { Id = request.EqualisationAccountID.Value });
				if (accountExists == null)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.AccountDoesNotExist), MessageEnum.AccountDoesNotExist);
				}

				if (accountExists.CompanyId != request.CompanyId)
				{
					throw new WorkBookMessageException (GetMessage(MessageEnum.AccountNotFromGivenCompany), MessageEnum.AccountNotFromGivenCompany);
				}

				if (!new List<int> { (int)FinanceAccountTypeEnum.Expenditure, (int)FinanceAccountTypeEnum.BankAndCash }.Contains(accountExists.AccountType))
				{
					throw new WorkBookServerException("Account type invalid");
				}
			}

			// The reference fields are set in the initializer, and PopulateWith then copies the
			// request's matching properties onto the new rate.
			MileageRate mileageRate = new MileageRate
			{
				ReferenceType = ConversationReferenceEnum.bb_company,
				ReferenceId = request.CompanyId
			}.PopulateWith(request);
			
			// InsertAsync with selectIdentity returns the new row's identity. Despite the variable
			// name, this is the new rate's id, not a company id.
			int companyId = (int)await Db.InsertAsync(mileageRate, selectIdentity: true);

			// The row is read back by that id, so the caller receives the values as stored.
			return await Db.SingleByIdAsync<MileageRate>(companyId);
		}
		#endregion

	}
}
