/*
 * Removes creditor payment data in two request handlers of the partial CreditorService. The first
 * walks every payment proposal of a payable header and, for each one, deletes at most one payment
 * line through a stored procedure and then announces the deletion on a channel. The second undoes
 * a settlement between a payment and an invoice. It finds the last settlement on the invoice,
 * checks finance access, counts settlement lines to decide which headers and which
 * dbo.AccountReceivablePayable link rows to remove, and deletes the payment last. Both read and
 * write through the shared Db connection and act as the current UserSession user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using System.Linq.Expressions;
using System.Web;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.Logic.Creditor;
using WorkBook.FinanceAdministration.Logic.Interfaces.Creditor;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.DataAccess;
using WorkBook.Report.DataAccess.DataAccess.Interfaces;
using WorkBook.Report.Logic;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Interfaces;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Logic.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.StorageProvider.Logic.Interfaces;
using WorkBook.Utility;
using WorkBook.Utility.Net;
using WorkBook.Shared.Media.Models;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Transaction;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Configuration;
using WorkBook.AI.Interfaces;
using WorkBook.Utility.Common;
using WorkBook.Utility.PDF;
using WorkBook.Settings.Logic.Core.Dto;
using XmlColumn = WorkBook.Report.Logic.XmlColumn;
using WorkBook.Settings.Logic.Core;
using WorkBook.RestEngine.Classes;
using ChatDataClientAPI = WorkBook.AI.AzureDevOps.ChatData.ClientAPI;
using ChatDataLogic = WorkBook.AI.Logic.Creditor.ChatData;
using SearchDataClientAPI = WorkBook.AI.AzureDevOps.SearchData.ClientAPI;
using SearchDataLogic = WorkBook.AI.Logic.Creditor.SearchData;
using WorkBook.Shared.ServiceModel.Responses.Core.Employee;
using WorkBook.FinanceAdministration.Logic.Interfaces.Debtor;
using WorkBook.FinanceAdministration.DataAccess.Creditor.Interfaces;
using WorkBook.FinanceAdministration.DataAccess.Interfaces;
using ServiceStack;
using WorkBook.Settings.Logic.Core.GDPR.Service;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Returns true whether or not anything was deleted, including when the header id matches
        /// no payable header, so callers cannot tell a no-op from a deletion by the result.
        /// </summary>
        public async Task<bool> Delete(FinancialPartnerPayableLineNotSelectedDeleteRequest request)
        {
        	FinancialPartnerPayableHeader payable = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.Id == request.FinancialPartnerPayableHeaderId);
        	if (payable != null)
        	{
        		// Access is checked only after the header is found, since the company id comes
        		// from it; the call is awaited with true and its result is not looked at here.
        		await CheckAccessToFinance(payable.CompanyId, true).NoContext();
        		
        		// Every payment proposal pointing at this payable header is loaded; an empty list
        		// goes straight to the return.
        		List<FinancialPartnerPaymentProposal> ids = await Db.SelectAsync<FinancialPartnerPaymentProposal>(Db.From<FinancialPartnerPaymentProposal>()
        			.Where(x => x.FinancialPartnerPayableHeaderId == request.FinancialPartnerPayableHeaderId));
        		
        		if (ids.Count > 0)
        		{
        			foreach (var proposal in ids)
        			{
        				int pId = proposal.Id;
        				
        				// Each row pairs a line summary with a GenericNotSelectedObject from the
        				// join, filtered to lines whose payment id equals this proposal's id.
        				var lines = await Db.SelectMultiAsync<FinancialPartnerPaymentLineSummary, GenericNotSelectedObject>(Db.From<FinancialPartnerPaymentLineSummary>()
        					.LeftJoin<FinancialPartnerPaymentLineSummary, FinancialPartnerPaymentProposal>((a, b) => a.FinancialPartnerPaymentId == b.FinancialPartnerPayableHeaderId)
        					.Where(x => x.FinancialPartnerPaymentId == pId));
        				
        				// Only the first row of the result is used, so each proposal deletes at
        				// most one line per call.
        				if (lines.Count > 0)
        				{
        					FinancialPartnerPaymentLineSummary line = lines[0].Item1;
        					GenericNotSelectedObject hash = lines[0].Item2;
        					
        					// When HashId on the joined object is null, the line is left in place
        					// and no notification is sent.
        					if (hash.HashId != null)
        					{
        						// The stored procedure receives the acting user, the line, its
        						// partner account and its payment id; the affected-row count is
        						// discarded.
        						await Db.SqlProc("ArpCrPayDeletePaymentLine",
        						                    new
        						                    {
        							                    ByUserId = UserSession.UserId,
        							                    FinancialPartnerPaymentLineId = line.Id,
        							                    FinancialPartnerAccountId = line.FinancialPartnerId,
        							                    FinancialPartnerPaymentId = lines[0].Item1.FinancialPartnerPaymentId
        						                    }).ExecuteNonQueryAsync().NoContext();

        						// The notification is sent only after the procedure call
        						// completes, carrying the deleted line id, the payable's company
        						// and the acting user.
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

        /// <summary>
        /// Returns true on success; a failed lookup or refused access instead ends in a
        /// WorkBookMessageException built from a MessageEnum code.
        /// </summary>
        public async Task<bool> Delete(FinancialPartnerPaymentProposalSettlementDeleteRequest request)
        {
            try
            {
                // The settlement header last applied to the invoice is looked up from the payment
                // id, the related payment id and the header id; without it nothing is deleted.
                FinancialPartnerPayableHeader? lastSettlementOnInvoice = await GetLastInvoiceSettlement(
                    request.Id,
                    request.PaymentId,
                    request.HeaderId
                );
                if (lastSettlementOnInvoice is null)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)66934));
                }

                FinancialPartner? financialPartner = await Db.SingleByIdAsync<FinancialPartner>(
                    lastSettlementOnInvoice.AccountId
                );

                // When the partner cannot be loaded, access counts as granted and
                // CheckAccessToFinance is never called; otherwise it is called with false and its
                // boolean decides.
                bool doesUserHaveAccess =
                    financialPartner is null
                    || await CheckAccessToFinance(financialPartner.CompanyId, false);
                if (!doesUserHaveAccess)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)65350));
                }

                // A fresh command with its connection cleared is handed to
                // GetNumberOfSettlementLines, which counts lines for the request's payment on the
                // request's header, with false as the third argument.
                IDbCommand? commandCheck = Db.CreateCommand();
                commandCheck.Connection = null;
                int? numberOfLinesOnSettlement = await GetNumberOfSettlementLines(
                    request.Id,
                    request.HeaderId,
                    false,
                    commandCheck
                );

                if (numberOfLinesOnSettlement is null)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)64434));
                }

                // Two lines are subtracted for the pair being removed. For example, 3 lines give
                // 1, which removes the whole request header below, while 5 lines give 3 and keep
                // it.
                int numberOfLinesOnSettlementAfterDeleting = numberOfLinesOnSettlement.Value - 2;

                if (numberOfLinesOnSettlementAfterDeleting == 1)
                {
                    // The request's header is deleted before its link rows for PaymentId are
                    // removed.
                    await Db.DeleteByIdAsync<FinancialPartnerPayableHeader>(request.HeaderId);
                    await Db.ExecuteSqlAsync(
                        "DELETE FROM dbo.AccountReceivablePayable WHERE fiPaRePayHeId = @headerId AND fiPaRePayId = @fiPaRePayId",
                        new { headerId = request.HeaderId, fiPaRePayId = request.PaymentId }
                    );
                }
                else
                {
                    // Otherwise the request header stays, and only the PaymentId link on the last
                    // settlement header is removed.
                    await Db.ExecuteSqlAsync(
                        "DELETE FROM dbo.AccountReceivablePayable WHERE fiPaRePayHeId = @headerId AND fiPaRePayId = @fiPaRePayId",
                        new { headerId = lastSettlementOnInvoice.Id, fiPaRePayId = request.PaymentId }
                    );
                }

                // In both branches, the link between the last settlement header and the payment
                // being deleted is removed next.
                await Db.ExecuteSqlAsync(
                    "DELETE FROM dbo.AccountReceivablePayable WHERE fiPaRePayHeId = @headerId AND fiPaRePayId = @fiPaRePayId",
                    new { headerId = lastSettlementOnInvoice.Id, fiPaRePayId = request.Id }
                );

                IDbCommand? command = Db.CreateCommand();
                command.Connection = null;
                // Lines are recounted on the last settlement header after the link deletions, with
                // no header id and true as the third argument, so the count reflects what is left.
                int? numberOfLinesOnLastSettlement = await GetNumberOfSettlementLines(
                    lastSettlementOnInvoice.Id,
                    null,
                    true,
                    command
                );

                if (numberOfLinesOnLastSettlement is null)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)63364));
                }

                // A last settlement header with no remaining lines is deleted so that no empty
                // header survives.
                if (numberOfLinesOnLastSettlement == 0)
                {
                    await Db.DeleteByIdAsync<FinancialPartnerPayableHeader>(
                        lastSettlementOnInvoice.Id
                    );
                }

                // The payment row itself is deleted last, after the links to it have been removed.
                await Db.DeleteByIdAsync<FinancialPartnerPayment>(request.Id);

                return true;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so each exception reaches the
                // caller unchanged.
                throw;
            }
        }
    }
}
