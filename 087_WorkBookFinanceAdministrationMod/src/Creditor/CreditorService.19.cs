using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
	/// <summary>
	/// Deletes one payment line through a stored procedure. It returns true in every path that does
	/// not throw.
	/// </summary>
	public async Task<bool> Delete(FinancialPartnerPayableLineDeleteRequest request)
	{
		FinancialPartnerPayableHeader header = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.Id == request.Id);
		// A missing payable or a missing account id returns true without deleting anything, so the
		// request behaves the same whether or not the line still exists.
		if (header == null || request.FinancialPartnerAccountId == null)
			return true;

		await CheckAccessToFinance(header.CompanyId, true);

		FinancialPartner fp = await Db.SingleAsync<FinancialPartner>(x => x.Id == request.FinancialPartnerAccountId);
		if (fp == null)
			return true;

		// Access is checked against both the payable's company and the creditor's company, so a
		// caller needs finance access in each before anything is deleted.
		await CheckAccessToFinance(fp.CompanyId, true);

		using (IDbCommand cmd = Db.SqlProc("ArpCrPayDeletePaymentLine", new
		                                                                {
			                                                                ByUserId = UserSession.UserId,
			                                                                FinancialPartnerPaymentLineId = request.Id,
			                                                                request.FinancialPartnerAccountId,
			                                                                request.FinancialPartnerPaymentId
		                                                                }))
			await cmd.ExecuteNonQueryAsync();

		// The notification is sent only after the procedure call completes, so clients are
		// notified once the line has been removed.
		SendToChannel(new CreditorPaymentNotification
		              {
			              Id = request.Id,
			              CompanyId = header.CompanyId,
			              ResourceId = UserSession.UserId
		              });

		return true;
	}

	/// <summary>
	/// Clears payment lines for every proposal under the given payable header. An unknown header
	/// returns true with no effect.
	/// </summary>
	public async Task<bool> Delete(FinancialPartnerPayableLineNotSelectedDeleteRequest request)
	{
		FinancialPartnerPayableHeader payable = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.Id == request.FinancialPartnerPayableHeaderId);
		if (payable != null)
		{
			await CheckAccessToFinance(payable.CompanyId, true).NoContext();
			
			List<FinancialPartnerPaymentProposal> ids = await Db.SelectAsync<FinancialPartnerPaymentProposal>(Db.From<FinancialPartnerPaymentProposal>()
				.Where(x => x.FinancialPartnerPayableHeaderId == request.FinancialPartnerPayableHeaderId));
			
			if (ids.Count > 0)
			{
				foreach (var proposal in ids)
				{
					int pId = proposal.Id;
					
					var lines = await Db.SelectMultiAsync<FinancialPartnerPaymentLineSummary, GenericNotSelectedObject>(Db.From<FinancialPartnerPaymentLineSummary>()
						.LeftJoin<FinancialPartnerPaymentLineSummary, FinancialPartnerPaymentProposal>((a, b) => a.FinancialPartnerPaymentId == b.FinancialPartnerPayableHeaderId)
						.Where(x => x.FinancialPartnerPaymentId == pId));
					
					if (lines.Count > 0)
					{
						// Only the first returned row is acted on for each proposal.
						FinancialPartnerPaymentLineSummary line = lines[0].Item1;
						GenericNotSelectedObject hash = lines[0].Item2;
						
						// Only a row whose HashId is set is deleted. When the joined row has no
						// HashId, nothing is deleted and no notification is sent.
						if (hash.HashId != null)
						{
							await Db.SqlProc("ArpCrPayDeletePaymentLine",
							                    new
							                    {
								                    ByUserId = UserSession.UserId,
								                    FinancialPartnerPaymentLineId = line.Id,
								                    FinancialPartnerAccountId = line.FinancialPartnerId,
								                    FinancialPartnerPaymentId = lines[0].Item1.FinancialPartnerPaymentId
							                    }).ExecuteNonQueryAsync().NoContext();

							// Each deleted line sends its own notification, using the payable's
							// company.
							SendToChannel(new CreditorPaymentNotification
							              {
								              Id = line.Id,
								              CompanyId = payable.CompanyId,
								              ResourceId = UserSession.UserId
							              });
						}
					}
				}
			}
		}

		return true;
	}
}
