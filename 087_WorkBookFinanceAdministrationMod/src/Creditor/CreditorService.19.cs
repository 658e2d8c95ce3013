/*
 * Deletes creditor payment data at three levels: a single payment line, the unapproved proposal
 * lines of a payable, and a whole payment header. The line delete looks up the payable header and
 * the financial partner, runs the finance access check for both companies, calls a stored
 * procedure and then notifies the channel. The not-selected delete refuses if any proposal of the
 * payable has a journal number. Otherwise it sorts unapproved proposals by the user's finance
 * companies, feeds the accessible ones through the line delete, and runs the access check for the
 * rest. The header delete removes approvers, calls a stored procedure and unlinks conversations
 * inside one transaction, then notifies.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
	/// <summary>
	/// Returns true without deleting when the header for request.Id is missing, no partner account
	/// is given, or the partner row is missing, so a line that is already gone counts as success.
	/// </summary>
	public async Task<bool> Delete(FinancialPartnerPayableLineDeleteRequest request)
	{
		FinancialPartnerPayableHeader header = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.Id == request.Id);
		if (header == null || request.FinancialPartnerAccountId == null)
			return true;

		// Access is checked for the header's company here and for the partner's company below,
		// both before the stored procedure runs.
		await CheckAccessToFinance(header.CompanyId, true);

		FinancialPartner fp = await Db.SingleAsync<FinancialPartner>(x => x.Id == request.FinancialPartnerAccountId);
		if (fp == null)
			return true;

		await CheckAccessToFinance(fp.CompanyId, true);

		// The request Id is passed to the procedure as the payment line id, together with the
		// acting user, the partner account and the payment id.
		using (IDbCommand cmd = Db.SqlProc("ArpCrPayDeletePaymentLine", new
		                                                                {
			                                                                ByUserId = UserSession.UserId,
			                                                                FinancialPartnerPaymentLineId = request.Id,
			                                                                request.FinancialPartnerAccountId,
			                                                                request.FinancialPartnerPaymentId
		                                                                }))
			await cmd.ExecuteNonQueryAsync();

		// No Type is set here, unlike the header delete's notification.
		SendToChannel(new CreditorPaymentNotification
		              {
			              Id = request.Id,
			              CompanyId = header.CompanyId,
			              ResourceId = UserSession.UserId
		              });

		return true;
	}

	public async Task<bool> Delete(FinancialPartnerPayableLineNotSelectedDeleteRequest request)
	{
	        // Matches proposals of this payable whose joined header already has a nonzero
	        // JournalNumber.
	        var preqRequest = Db.From<FinancialPartnerPaymentProposal>()
	            .Join<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((proposal, header) => proposal.AccountReceivablePayablePayId == header.Id)
	            .Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x, y) => x.AccountReceivablePayablePayId == request.Id && y.JournalNumber != 0);

	        // Any such match stops the whole delete with message 62428 before anything is removed.
	        if (await Db.ExistsAsync(preqRequest))
	        {
	            throw new WorkBookMessageException(GetMessage((MessageEnum)62428), (MessageEnum)62428);
	        }

	        // Only unapproved proposals whose header has JournalNumber 0 are candidates for
	        // removal.
	        var preqRequestWithSel = Db.From<FinancialPartnerPaymentProposal>()
	            .Join<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((proposal, header) => proposal.AccountReceivablePayablePayId == header.Id)
	            .Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x, y) => x.AccountReceivablePayablePayId == request.Id && x.Approved == false && y.JournalNumber == 0);

	        var paymentProposals = await Db.SelectAsync(preqRequestWithSel);

	        if (paymentProposals.Count() > 0)
	        {
	            // Check tilladelse til selskaberne - hvis ikke adgang smid exception, ellers slet den fortsat
	            var postData = new List<FinancialPartnerPaymentProposal>();
	            var postDataNoAccess = new List<FinancialPartnerPaymentProposal>();

	            {
	                // Gets the distinct companies where the current user has AllowFinance set.
	                var companyIds = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

	                // If there are candidates but the user has no finance company, message 66206
	                // is thrown and nothing is deleted.
	                if (companyIds.Count > 0)
	                {
	                    foreach (var item in paymentProposals)
	                    {
	                        // With companyIds {1,2}, a proposal in company 1 goes to postData,
	                        // while one in company 3 or with no CompanyId goes to
	                        // postDataNoAccess.
	                        if (item.CompanyId.HasValue && companyIds.Contains(item.CompanyId.Value))
	                        {
	                            postData.Add(item);
	                        }
	                        else
	                        {
	                            postDataNoAccess.Add(item);
	                        }
	                    }
	                }
	                else
	                {
	                    throw new WorkBookMessageException(GetMessage((MessageEnum)66206), (MessageEnum)66206);
	                }
	            }

	            // Slet alle
	            if (postData.Count() > 0)
	            {
	                foreach (var line in postData)
	                {
	                    // Each line delete receives the payable id as Id and the proposal's own Id
	                    // as the payment id. It repeats the access checks and sends one
	                    // notification per proposal.
	                    await Delete(new FinancialPartnerPayableLineDeleteRequest { Id = request.Id, FinancialPartnerAccountId = line.AccountReceivablePayableAccountId, FinancialPartnerPaymentId = line.Id });
	                }
	            }

	            if (postDataNoAccess.Count() > 0)
	            {
	                // This runs only after the accessible proposals are already deleted. Proposals
	                // without a CompanyId are left out of the check.
	                await CheckAccessToFinance(postDataNoAccess.Where(x => x.CompanyId.HasValue).Select(x => x.CompanyId.Value), true);
	            }
	        }

	return true;
	}

	[RequiredRole("2")]
	public async Task<bool> Delete(FinancialPartnerPayableHeaderDeleteRequest request)
	{
		// If no header is found through the visualization view, nothing is deleted and true is
		// returned.
		var query = Db.From<FinancialPartnerPaymentHeaderVisualization>()
			.Where(x => x.Id == request.FinancialPartnerPayId);

		var data = await Db.SingleAsync(query);

		if (data != null)
		{
			await base.CheckAccessToFinance(data.CompanyId);

			// Approver ids are read before the transaction so they can be deleted by id inside it.
			var financialPartnerPayableApproverIds = await Db.ColumnDistinctAsync<int>(Db.From<FinancialPartnerPayableApprover>()
				.Where(x => x.ArpPayId == request.FinancialPartnerPayId)
				.Select(x => x.Id));

			// Approver removal, the stored procedure and the conversation update commit together.
			// The notification is sent only after the callback finishes.
			await CreateTransactionAsync(async () =>
			{
				await Db.WBDeleteByIdsAsync<FinancialPartnerPayableApprover>(financialPartnerPayableApproverIds);

				using (var sp = Db.SqlProc(
					"ArpCrPayDelete",
					new
					{
						EmpId = base.UserSession.UserId,
						ArpPayId = request.FinancialPartnerPayId
					}))
				{
					await sp.ExecuteNonQueryAsync();
					// Conversations referencing this payment as a creditor payment are kept. They
					// are moved to the Finance module with a null reference.
					await Db.ParameterizeUpdateAsync<ConversationDTO>(
						new
						{
							ModuleId = (int)FunctionalityModuleType.Finance,
							ReferenceId = (int?)null
						},
						Db.From<ConversationDTO>().Where(x => x.ReferenceId == request.FinancialPartnerPayId && x.ReferenceType == (int)FunctionalityModuleType.FinanceCreditorPayment));
				}
			});

			var notification = new CreditorPaymentNotification
			{
				Id = request.FinancialPartnerPayId,
				CompanyId = data.CompanyId,
				ResourceId = base.UserSession.UserId,
				Type = NotificationType.Delete
			};

			base.SendToChannel(notification);
		}

		return true;
	}
}
