/*
 * Handles two delete requests for creditor payment proposals. A single line detail is deleted and
 * the proposal totals recalculated through stored procedures, then a line-delete notification goes
 * to the channel. A settlement delete loads the payable header, checks finance access for the
 * vendor's company and the payable's company, and runs the delete procedure only when the payable
 * exists.
 */
using System.Data;
using System.Linq.Expressions;
// using WorkBook.FinanceAdministration.Logic.FinanceJournalEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
  [Authenticate]
  public partial class CreditorService : WorkBookService
  {
    #region Creditor Journal Line Details

    // Creditor Payment Journal Line Details Delete
    public async Task<bool> Any(FinancialPartnerPaymentProposalLinesDetailDeleteRequest request)
    {
      // The delete and both total procedures run inside one CreateTransactionAsync callback, with
      // the totals procedures after the delete.
      await CreateTransactionAsync(async () =>
      {
        // The request's FinancialPartnerSettleId is passed as the detail id parameter, together
        // with the session user.
        await Db.SqlProc("ArpCrPayProsesPosLineDeleteDetail", new { UserId = UserSession.UserId, FinancialPartnerProposalLinesDetailId = request.FinancialPartnerSettleId }).ExecuteNonQueryAsync();

        // Both recalculation procedures take only the proposal id.
        await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesPosLineMainTotalValue @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

        await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesLineDetailDebitCreditTotalAmount @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });
      });

      // Send message to the channel that record might have changed.
      SendToChannel(new CreditorPaymentLineNotification()
      {
        Id = request.FinancialPartnerProposalId,
        Resource = UserSession.UserId,
        Type = NotificationType.LineDelete
      });

      // The notification and this result follow only if the transaction call did not throw.
      return true;
    }

    // Creditor Payment Journal Line Details Delete All
    public async Task<bool> Any(FinancialPartnerPaymentProposalSettlementDeleteRequest request)
    {
      var payable = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.Id == request.FinancialPartnerPayId);
      // The vendor check runs only when an account id is given, and an unknown vendor skips it
      // without error.
      if (request.FinancialPartnerAccountId is not null)
      {
        var vendor = await Db.SingleAsync<FinancialPartner>(x => x.Id == request.FinancialPartnerAccountId);
        if (vendor is not null)
          await CheckAccessToFinance(vendor.CompanyId, true);
      }

      // When no payable header matches, nothing is deleted, yet true is still returned.
      if (payable != null)
      {
        await CheckAccessToFinance(payable.CompanyId, true);

        // The using declaration disposes the command once the method returns.
        using var command = Db.SqlProc("ArpCrPayDeleteSettleErr", new { UserId = UserSession.UserId, request.FinancialPartnerPayId, request.FinancialPartnerAccountId });
        await command.ExecuteNonQueryAsync();
      }

      return true;
    }

    #endregion Creditor Journal Line Details
  }
}
