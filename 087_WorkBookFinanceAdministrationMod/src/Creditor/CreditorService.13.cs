/*
 * Deletes and updates the records behind creditor payment proposals. It removes payable headers,
 * payable lines, proposal settlements and proposal line details, and it adds and updates line
 * details through stored procedures. It also deletes a creditor payment mode once nothing refers
 * to it. Removing a settlement runs its posting-type handling, detaches its conversations and
 * deletes the row. It then either rebuilds the grouped payment proposal from the settlements that
 * remain or refreshes the header's payment lines. Conversations that point at deleted rows are
 * kept: they become Posting conversations with a null reference.
 */
using System.Data;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Constants;
using WorkBook.FinanceAdministration.Logic.Requests.Creditor;
using WorkBook.FinanceAdministration.Logic.Requests.FinanceAdministration.Parameters;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
    /// <summary>
    /// Parks a settlement's transaction, using onHold as the parking reason, then refreshes payment
    /// lines while po.Current still carries its proposal id. After that it sets the warning fields,
    /// unlinks the settlement from its payment proposal and saves everything through the patch
    /// object.
    /// </summary>
    private async Task CreditorPaymentSettlementParkedAsync(string info, int onHold, FinancialPartnerPayableHeader header, IPatchDataObject<FinancialPartnerPaymentProposalSettlement> po)
    {
        await Post(new CreditorTransactionSetParkedRequest
        {
            Comment = info,
            CompanyId = header.CompanyId,
            ReasonId = onHold,
            TransactionId = po.Current.FinancialPartnerTransactionId
        });
        await FinancialPartnerPaymentLineUpdate(header, po.Current);
        po.Current.WarningId = (int)MessageEnum.ARKreditorSettlementTransEnKanIkkeSettlesOpFordiDerErForkert;
        var user = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Resources.Resource>(UserSession.UserId);
        // Looks up the warning enum entry whose Value equals onHold. Its Description and the
        // current user's name are put into the warning message.
        wbEnum reason = await ResolveAsync<wbEnum>(new WBEnumSingleRequest
        {
            Id = WBEnumsEnum.Dagbogs_men_Advarselsmenublevel_FinancialPartnerPaymentProposalWarning,
            Value = onHold
        }, "GET");
        po.Current.WarningMessage = GetMessage(MessageEnum.ARKreditorSettlementTransEnKanIkkeSettlesOpFordiDerErForkert, reason.Description, user.Name, string.Empty);
        // Clearing the proposal id before Execute takes the parked settlement out of its payment
        // proposal.
        po.Current.FinancialPartnerPaymentProposalId = null;
        await po.Execute();
    }
    
    /// <summary>
    /// Rebuilds a payment proposal from the settlements still linked to it and to this header. If
    /// none remain, the proposal itself is deleted.
    /// </summary>
    private async Task CreditorPaymentSettlementRestoreAsync(FinancialPartnerPaymentProposalSettlement settlement, FinancialPartnerPayableHeader header)
    {
        var query = FinancialPartnerPaymentProposalSettlementExpression()
            .Where(x => x.FinancialPartnerPaymentProposalId == settlement.FinancialPartnerPaymentProposalId
                 && x.FinancialPartnerProposalId == header.Id);
        // Keeps the given settlement out of the totals whether or not its row has already been
        // deleted.
        query.Where(x => x.Id != settlement.Id);
        // Reads the currency factor from the invoice and the rate from the journal entry. This
        // relies on the joins set up by FinancialPartnerPaymentProposalSettlementExpression.
        query.Select<FinancialPartnerPaymentProposalSettlement, CreditorInvoice, FinanceJournalEntry>((set, vi, je) => new
        {
            set.Amount,
            vi.CurrencyFactor,
            je.CurrencyRate,
            set.VoucherNumber,
            set.ExternalDocumentNumber
        });
        // The tuple's field order must match the projection's column order, because the columns
        // are mapped by position.
        var lines = await Db.SelectAsync<(decimal Amount, decimal? CurrencyFactor, decimal? CurrencyRate, string VoucherNumber, string ExternalDocumentNumber)>(query);
        
        if (lines.Count == 0)
        {
            await Db.DeleteAsync<FinancialPartnerPaymentProposal>(x => x.Id == settlement.FinancialPartnerPaymentProposalId);
            return;
        }

        // Converts each amount with the invoice factor, or with the journal rate divided by 100
        // when the factor is null. For example, 500 at rate 745 gives 500 / 7.45 ≈ 67.11, and 500
        // at factor 0.5 gives 1000. Lines with neither value give null and are left out of the
        // sum.
        var payAmount = lines.Sum(x => x.Amount / (x.CurrencyFactor ?? x.CurrencyRate / 100)).GetValueOrDefault();
        // Both payment texts use this one ordering, so their entries line up. For example, lines
        // (external X2, voucher V1) and (external null, voucher V0) sort as V0 then X2. That gives
        // internal text "V0;V1" and payment text "V0;X2".
        var internal_ = lines.OrderBy(x => x.ExternalDocumentNumber ?? x.VoucherNumber);
        var internalPaymentText = string.Join(";", internal_.Select(x => x.VoucherNumber));
        var paymentText = string.Join(";", internal_.Select(x => x.ExternalDocumentNumber ?? x.VoucherNumber));
        var settlementProposal = new Dictionary<string, string>
        {
            { "Id", settlement.FinancialPartnerPaymentProposalId!.Value.ToString() }
        };
        // The proposal to patch is found by the Id entry in the dictionary.
        var po = await this.PatchObject<FinancialPartnerPaymentProposal>(_userSessionProvider, settlementProposal);
        po.Current.Amount = payAmount;
        po.Current.InternPaymentText = internalPaymentText;
        po.Current.PaymentText = paymentText;
        await po.Execute();
    }

    
    /// <summary>
    /// Deletes a payable header. Approvers keyed by the pay id are removed first, then the
    /// ArpCrPayDelete procedure runs, then linked conversations are detached.
    /// </summary>
    public async Task Any(FinancialPartnerPayableHeaderDeleteRequest request)
    {
        HashSet<int> financialPartnerPayableApproverIds = [request.FinancialPartnerPayId];
        
        await Db.WBDeleteByIdsAsync<FinancialPartnerPayableApprover>(financialPartnerPayableApproverIds, false);
        
        // The using declaration disposes the procedure command when the method ends.
        using var procedureDb = Db.SqlProc("ArpCrPayDelete", new { userId = UserSession.UserId, request.FinancialPartnerPayId });
        await procedureDb.ExecuteNonQueryAsync();

        // Conversations referencing the deleted pay id are not removed. They become Posting
        // conversations with no reference.
        await Db.ParameterizeUpdateAsync<ConversationDTO>(
            new { TypeId = (int)ConversationRealtedTypeEnum.Posting, ReferenceId = (int?)null },
            Db.From<ConversationDTO>().Where(x => x.ReferenceId == request.FinancialPartnerPayId && x.ReferenceType == (int)ConversationReferenceTypeEnum.FinancialPartnerPay));
    }

    public async Task<EmptyResponse> Any(FinancialPartnerPayableLineDeleteRequest request)
    {
        await Db.DeleteByIdAsync<FinancialPartnerPayableLine>(request.FinancialPartnerPayableLineId);
        return new EmptyResponse();
    }

    /// <summary>
    /// Deletes the line exactly as the request above does, but returns no response object.
    /// </summary>
    public async Task Any(FinancialPartnerPayableLineNotSelectedDeleteRequest request)
    {
        await Db.DeleteByIdAsync<FinancialPartnerPayableLine>(request.FinancialPartnerPayableLineId);
    }

    /// <summary>
    /// Deletes one settlement and then brings its proposal or the header's payment lines up to
    /// date.
    /// </summary>
    public async Task<EmptyResponse> Any(FinancialPartnerPaymentProposalSettlementDeleteRequest request)
    {
        var settlement = await Db.SingleByIdAsync<FinancialPartnerPaymentProposalSettlement>(request.SettlementId);
        // When no settlement has that id, the handling and conversation steps are skipped, but the
        // delete and the follow-up still run.
        if (settlement != null)
        {
            await SelectedWbPaymentPostingsTypeHandlingAsync(settlement);
            await Db.UpdateAsync<ConversationDTO>(
                new
                {
                    TypeId = (int)ConversationRealtedTypeEnum.Posting,
                    ReferenceId = (int?)null
                },
                x => x.ReferenceId == settlement.Id && x.ReferenceType == (int)ConversationReferenceTypeEnum.FinancialPartnerPaymentProposalSettlement);
        }

        var header = await Db.SingleAsync<FinancialPartnerPayableHeader>(x => x.FinancialPartnerPayId == request.HeaderId);
        
        // The row is deleted before the restore or line update, so neither of them sees it.
        await Db.DeleteAsync<FinancialPartnerPaymentProposalSettlement>(x => x.Id == request.SettlementId);
        
        // Only Pos34 settlements that belong to a payment proposal rebuild that proposal. Every
        // other case, including a missing settlement, refreshes the header's payment lines
        // instead.
        if (settlement is {FinancialPartnerPaymentProposalId: not null, SettlementType: (int)PosTypeEnum.Pos34})
        {
            await CreditorPaymentSettlementRestoreAsync(settlement, header);
        }
        else
        {
            await FinancialPartnerPaymentLineUpdate(header);
        }

        return new EmptyResponse();
    }

    /// <summary>
    /// After the detail is deleted, the proposal amount is recalculated. Its error code and its
    /// messages are returned, with the messages joined by newlines, or empty when there are none.
    /// </summary>
    public async Task<EmptyResponse> Any(FinancialPartnerPaymentProposalLinesDetailDeleteRequest request)
    {
        await Db.DeleteByIdAsync<FinancialPartnerPaymentProposalLinesDetail>(request.FinancialPartnerPaymentProposalLinesDetailId);
        var paymentProposalAmount = await FinancialPartnerPaymentProposalUpdateAmount(request.FinancialPartnerPaymentProposalId);
        return new EmptyResponse {ErrorCode = paymentProposalAmount.ErrorCode, Message = string.Join(Environment.NewLine, paymentProposalAmount.Messages ?? [])};
    }

    // Moved from CreditorService.21.cs (another version: requests no part declares, and a payment mode delete that the built CreditorService.9.cs handles).
    // Creditor Payment Journal Line Details Add
    public async Task<bool> Any(FinancialPartnerPaymentProposalLinesDetailAddRequest request)
    {
      // The inserted detail row returned by the procedure is mapped but not used. Note that
      // request.ExchangeId is passed as CrdExchangeCurrencyId.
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

      // Runs after the detail is written, so the main total includes the new line. The
      // debit/credit totals are computed next.
      await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesPosLineMainTotalValue @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

      await Db.ExecuteNonQueryAsync("exec ArpCrPayProsesLineDetailDebitCreditTotalAmount @FinancialPartnerProposalId", new { request.FinancialPartnerProposalId });

      // Send message to the channel that record might have changed.
      SendToChannel(new CreditorPaymentLineNotification()
      {
        Id = request.FinancialPartnerProposalId,
        Resource = UserSession.UserId,
        Type = NotificationType.LineInsert
      });

      // Returns true whenever the procedures finish; any database error propagates as an exception
      // instead of a false result.
      return true;
    }

    // Creditor Payment Journal Line Details Update
    public async Task<bool> Any(FinancialPartnerPaymentProposalLinesDetailUpdateRequest request)
    {
      // The update procedure receives only the detail id and its editable values. The proposal id
      // is used just for the totals and the notification below.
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

      // Recomputes the same two totals as the insert, in the same order, so the proposal reflects
      // the changed amounts.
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

    #region Payment Mode

    /// <summary>
    /// Deletes a payment mode only when it is unused. It returns false if any of its three accounts
    /// is set, or if a payment proposal, receivable transaction, journal entry or creditor invoice
    /// still refers to it.
    /// </summary>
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

      // A creditor partner that points at this payment mode has its reference cleared before the
      // mode is deleted. Only the single partner returned here is updated.
      var payCrdComp = await Db.From<FinancialPartner>().Where(x => x.PaymentModeCreditorCompanyId == request.PaymentModeCreditorCompanyId).SingleAsync();

      if (payCrdComp != null)
      {
        await Db.UpdateOnlyAsync(() => new FinancialPartner
        {
          PaymentModeCreditorCompanyId = null,
        }, where: x => x.Id == payCrdComp.Id);
      }

      // This is reached only after every check above has passed.
      await Db.DeleteByIdAsync<PaymentModeCreditorCompany>(request.PaymentModeCreditorCompanyId);

      return true;
    }

    #endregion Payment Mode
}
