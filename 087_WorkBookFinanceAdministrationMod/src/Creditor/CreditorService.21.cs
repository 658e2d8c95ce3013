using System.Data;
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.Logic.FinanceJournalEntry;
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
      await CreateTransactionAsync(async () =>
      {
        await Db.SqlProcAsync("ArpCrPayProsesPosLineDeleteDetail", new { UserId = UserSession.UserId, FinancialPartnerProposalLinesDetailId = request.FinancialPartnerProposalLinesDetailId });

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

      return true;
    }

    // Creditor Payment Journal Line Details Delete All
    public async Task<bool> Any(FinancialPartnerPaymentProposalSettlementDeleteRequest request)
    {
      var payable = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.Id == request.FinancialPartnerPayId);
      if (request.FinancialPartnerAccountId is not null)
      {
        var vendor = await Db.SingleAsync<FinancialPartner>(x => x.Id == request.FinancialPartnerAccountId);
        if (vendor is not null)
          await CheckAccessToFinance(vendor.CompanyId, true);
      }

      if (payable != null)
      {
        await CheckAccessToFinance(payable.CompanyId, true);

        using var command = Db.SqlProc("ArpCrPayDeleteSettleErr", new { UserId = UserSession.UserId, request.FinancialPartnerPayId, request.FinancialPartnerAccountId });
        await command.ExecuteNonQueryAsync();
      }

      return true;
    }

    // Creditor Payment Journal Line Details Add
    public async Task<bool> Any(FinancialPartnerPaymentProposalLinesDetailAddRequest request)
    {
      await Db.SqlProcAsync("ArpCrPayProsesPosLineInsertDetail", new
      {
        UserId = UserSession.UserId,
        request.MyBankAccountId,
        CrdExchangeCurrencyId = request.ExchangeId,
        request.FinancialPartnerProposalId,
        request.DocNo,
        request.DocName,
        request.DocType,
        request.Description,
        request.TransactionDate,
        request.TermsPaymentDate,
        request.CurrencyId,
        request.ExchangeRate,
        request.CurrencyAmount,
        request.LocalAmount,
        request.AmountSettle,
        request.ReceivableAccountNo,
        request.KvitteringRefAccountNo,
        request.CashRefAccountNo,
        request.UnpaidRefAccountNo,
        request.FinancialPartnerPayId,
        request.MinPaytax,
        request.InterestCosts,
      }).SingleAsync<FinancialPartnerProposalLinesDetail>();

      await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesPosLineMainTotalValue @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

      await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesLineDetailDebitCreditTotalAmount @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

      // Send message to the channel that record might have changed.
      SendToChannel(new CreditorPaymentLineNotification()
      {
        Id = request.FinancialPartnerProposalId,
        Resource = UserSession.UserId,
        Type = NotificationType.LineInsert
      });

      return true;
    }

    // Creditor Payment Journal Line Details Update
    public async Task<bool> Any(FinancialPartnerPaymentProposalLinesDetailUpdateRequest request)
    {
      await Db.SqlProcAsync("ArpCrPayProsesPosLineUpdateDetail", new
      {
        UserId = UserSession.UserId,
        request.FinancialPartnerProposalLinesDetailId,
        request.TransactionDate,
        request.TermsPaymentDate,
        request.ExchangeId,
        request.ExchangeRate,
        request.LocalAmount,
        request.CurrencyAmount,
        request.Description,
        request.AmountSettle,
        request.MinPaytax,
        request.InterestCosts,
      }).SingleAsync<FinancialPartnerProposalLinesDetail>();

      await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesPosLineMainTotalValue @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

      await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesLineDetailDebitCreditTotalAmount @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

      // Send message to the channel that record might have changed.
      SendToChannel(new CreditorPaymentLineNotification()
      {
        Id = request.FinancialPartnerProposalId,
        Resource = UserSession.UserId,
        Type = NotificationType.LineUpdate
      });

      return true;
    }

    #endregion Creditor Journal Line Details

    #region Payment Mode

    public async Task<bool> Any(PaymentModeCreditorCompanyDeleteRequest request)
    {
      var payCompany = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.Id == request.PaymentModeCreditorCompanyId);
      if (payCompany.AccountPayableAccountId != null || payCompany.PaymentModeCashAccountId != null || payCompany.UnpaidAccountId != null)
        return false;

      var pPprop = Db.From<FinancialPartnerPaymentProposal>().Where(x => x.PaymentModeCreditorCompanyId == request.PaymentModeCreditorCompanyId);
      if (await Db.CountAsync(pPprop) > 0)
        return false;

      var pDRow = Db.From<AccountReceivableTransactions>().Where(x => x.PaymentModeCreditorCompanyId == request.PaymentModeCreditorCompanyId);
      if (await Db.CountAsync(pDRow) > 0)
        return false;

      var flxp = Db.From<FinanceJournalEntry>().Where(x => x.PaymentModeCreditorCompanyId == request.PaymentModeCreditorCompanyId);
      if (await Db.CountAsync(flxp) > 0)
        return false;

      var lRow = Db.From<CreditorInvoice>().Where(x => x.PaymentModeCreditorCompanyId == request.PaymentModeCreditorCompanyId);
      if (await Db.CountAsync(lRow) > 0)
        return false;

      var payCrdComp = await Db.From<FinancialPartner>().Where(x => x.PaymentModeCreditorCompanyId == request.PaymentModeCreditorCompanyId).SingleAsync();

      if (payCrdComp != null)
      {
        await Db.UpdateOnlyAsync(() => new FinancialPartner
        {
          PaymentModeCreditorCompanyId = null,
        }, where: x => x.Id == payCrdComp.Id);
      }

      await Db.DeleteByIdAsync<PaymentModeCreditorCompany>(request.PaymentModeCreditorCompanyId);

      return true;
    }

    #endregion Payment Mode
  }
}
