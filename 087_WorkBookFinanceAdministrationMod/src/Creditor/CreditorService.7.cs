/*
 * Approves, rejects and reverts creditor payment proposals. ApproveInternal does all its work in
 * one transaction: it locks the proposal headers, reads them, checks finance access on the
 * administrative path, validates the payment lines and the approval status, optionally confirms
 * that the caller is a listed approver, and then hands the ids to the shared approval routine. A
 * notification is sent after the transaction block returns. Each reject entry point turns its
 * input into a lookup from proposal id to comment and passes it to rejectPaymentProposal. The
 * revert request calls that method directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CsvHelper;
using CsvHelper.Configuration;
// using WorkBook.FinanceAdministration.Contracts; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Caching; (namespace held by no part)
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Extensions.Approve;
// using WorkBook.RestEngine.Extensions.Approve.Subsystems; (namespace held by no part)
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Caching.Interfaces; (namespace held by no part)
// using WorkBook.RestEngine.Shared.DataSecurity; (namespace held by no part)
// using WorkBook.RestEngine.Shared.DataSecurity.Interfaces; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Media.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Requests.Integration.Pagero; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Reports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
// using WorkBook.Shared.ServiceModel.Response; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.StorageProvider.DTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.StorageProvider.Requests; (namespace held by no part)
// using WorkBook.StorageProvider.ServiceModel.Extensions; (namespace held by no part)
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using CreditorPaymentProposalApprovalNotification = WorkBook.Shared.ServiceModel.Notifications.CreditorPaymentProposalApprovalNotification;
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
    /// <summary>
    /// administrativeApproval picks an unfiltered header query plus a finance access check instead
    /// of paymentproposalSqlExpression, and it also turns off the approver-listing check.
    /// approversToAdd is passed unchanged to the approval options. The method returns true on every
    /// path that does not throw.
    /// </summary>
    private async Task<bool> ApproveInternal(List<int> paymentproposalIds, bool administrativeApproval = false, List<FinancialPartnerPayableApprover> approversToAdd = null, bool checkIfYouAreApprover = false)
    {
        // Declared outside the transaction lambda so the rows read inside it are still available
        // for the notification after the transaction block.
        List<FinancialPartnerPaymentHeaderVisualization> paymentproposals = null;
        ReuseConnection();
        await CreateTransactionAsync(async () =>
        {
            var sqlExpressionPaymentProposal = Db.WBFrom<FinancialPartnerPaymentHeaderVisualization>(WBSqlServerTableHint.UpdateLock).WBIn(x => x.Id, paymentproposalIds);
            // The count's result is discarded. The query is run for its UpdateLock hint on the
            // requested header rows, and that lock lasts for the rest of the transaction.
            await Db.WBCountAsync(sqlExpressionPaymentProposal);
            var paymentproposalSql = administrativeApproval ? Db.From<FinancialPartnerPaymentHeaderVisualization>() : await paymentproposalSqlExpression();

            // Only Id, ApprovalStatus and CompanyId are selected, and the rows built from them are
            // all that is used for the checks below and for the notification.
            paymentproposalSql.WBIn(x => x.Id, paymentproposalIds).Select(x => new
            {
                x.Id,
                x.ApprovalStatus,
                x.CompanyId
            });
            paymentproposals = await Db.WBSelectAsync(paymentproposalSql);

            if (administrativeApproval)
            {
                // Runs before the lines are read, inside the transaction, so a failed access check
                // rolls back the row locks.
                await CheckAccessToFinance(paymentproposals.Select(x => x.CompanyId), true);
            }

            List<string> errors = new List<string>();
            var paymentproposalProposalSql = Db.From<FinancialPartnerPaymentProposal>().WBIn(x => x.AccountReceivablePayablePayId, paymentproposals.Select(x => x.Id));
            var paymentsProposalsData = await Db.WBSelectAsync(paymentproposalProposalSql);
            // Lines without a payment method are still added into the total below, but they are
            // never checked against a method.
            var payIds = paymentsProposalsData.Where(x => x.PaymentMethodId.HasValue).Select(x => x.PaymentMethodId.Value);

            var payDic = (await Db.WBSelectAsync(Db.From<PayMethod>().WBIn(x => x.Id, payIds))).ToDictionary(x => x.Id, y => y);

            var amount = 0m;
            foreach (var proposal in paymentsProposalsData)
            {
                amount += proposal.Amount;
                if (proposal.PaymentMethodId.HasValue)
                {
                    // The dictionary lookup assumes a PayMethod row was found for every referenced
                    // method id.
                    if (IsNegativePaymentAllowed(proposal, payDic[proposal.PaymentMethodId.Value]) == false)
                    {
                        errors.Add(proposal.PaymentText);
                    }
                }
            }

            // Flagged lines only block approval when the summed total of all lines is zero or
            // more. For example, lines of 50 and -200 under a method that requires a check number
            // flag the 50, but the total is -150, so no error is raised. Lines of 100 and -30
            // total 70, so the call throws and the message lists the flagged line's payment text.
            if (errors.Any() && amount >= 0)
            {
                throw new WorkBookMessageException($"{GetMessage(MessageEnum.NegativePaymentNotAllowed)}{Environment.NewLine}{string.Join(", ", errors)}", MessageEnum.NegativePaymentNotAllowed);
            }

            // An empty id list, or ids that match no readable header, end here. Every header must
            // be awaiting secondary approval. The line validation above runs first, so its error
            // wins when both checks would fail.
            if (paymentproposals.Any() == false || paymentproposals.Any(x => x.ApprovalStatus != (int)SystemStatusEnum.PartnerPayAwaitingSecondaryApproval))
            {
                throw MessageException(MessageEnum.InvalidStatusPaymentProposal);
            }

            var ids = paymentproposals.Select(x => x.Id).ToWBHashSet();
            await ResolveAsync(paymentproposals.Select(x => new CreditorPaymentProposalApproverUpdateRequest
            {
                Id = x.Id
            }).ToArray());

            // The check passes if the current user has an open (not deleted, not approved)
            // approver row on at least one of the proposals, not necessarily on all of them.
            if (checkIfYouAreApprover && !administrativeApproval)
            {
                var sqlExp = Db.From<FinancialPartnerPayableApprover>().WBIn(x => x.ArpPayId, ids)
                        .Where(x => x.ResourceId == (int?)UserSession.UserId && x.Deleted == false && x.Approved == false)
                        .Select(x => x.ArpPayId)
                        .GroupBy(x => x.ArpPayId)
                    ;
                var assignApprovers = await Db.WBSelectAsync<FinancialPartnerPayableApprover, int>(sqlExp);
                if (assignApprovers.Count == 0)
                {
                    throw MessageException(MessageEnum.YouAreNotListedAsApprover);
                }
            }

            await ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.Approve(this, ids, new Approver(UserSession.UserId), new ApproveOptions<FinancialPartnerPayableApprover>(administrativeApproval)
            {
                ApproversToAdd = approversToAdd
            });
        });

        // StatusId carries the ApprovalStatus read before approval, which is the
        // awaiting-secondary-approval status checked above, not the status after Approve.
        if (paymentproposals != null)
        {
            SendToChannel(NotificationChannel.PaymentProposalAwareness, paymentproposals.Select(pp => new CreditorPaymentProposalApprovalNotification()
            {
                Id = pp.Id,
                CompanyId = pp.CompanyId,
                StatusId = pp.ApprovalStatus
            }));
        }

        return true;
    }

    /// <summary>
    /// Unlike the reject requests, this calls rejectPaymentProposal directly with a single id and
    /// comment, without the empty-lookup guard.
    /// </summary>
    [RequiredRole("2")]
    public async Task<bool> Post(CreditorPaymentProposalRevertToUnderPreparationStatusRequest request)
    {
        return await rejectPaymentProposal(new Dictionary<int, string>() { { request.Id, request.Comment } });
    }

    [RequiredRole("Employee")]
    public async Task<bool> Post(CreditorPaymentProposalRejectRequest request)
    {
        // The lookup key is the Id of the header returned by Get, not the raw request id.
        var pp = await Get(new FinancialPartnerPaymentHeader()
        {
            Id = request.Id
        });

        return await Post(new CreditorPaymentProposalsRejectRequest()
        {
            RejectionLookup = new Dictionary<int, string>()
            {
                {pp.Id, request.Comment}
            }
        });
    }

    [RequiredRole("Employee")]
    public async Task<bool> Post(CreditorPaymentProposalRejectRequest[] requests)
    {
        // Requests are merged per Id, and their distinct non-empty comments are joined with
        // newlines. For example, id 5 with "a", "a" and null gives "a"; id 7 with "x" and "y"
        // gives "x" and "y" on two lines; an id with no comments gives an empty string. Duplicate
        // ids therefore reject the proposal only once.
        var dic = requests.GroupBy(x => x.Id).ToDictionary(x => x.Key, x => string.Join(Environment.NewLine, x.Where(y => !string.IsNullOrEmpty(y.Comment))
            .Select(y => y.Comment)
            .Distinct()));

        return await Post(new CreditorPaymentProposalsRejectRequest()
        {
            RejectionLookup = dic
        });
    }

    [RequiredRole("Employee")]
    public async Task<bool> Post(CreditorPaymentProposalsRejectRequest request)
    {
        // A null or empty lookup returns false before any database work is done.
        if ((request.RejectionLookup?.Count ?? 0) == 0)
        {
            return false;
        }
        return await rejectPaymentProposal(request.RejectionLookup);
    }

    private bool IsNegativePaymentAllowed(FinancialPartnerPaymentProposal paymentProposal, PayMethod payment)
    {
        bool res = true;

        // Returns false only when the method's CheckNumberRequired is set to true and the line
        // amount is zero or positive. A null CheckNumberRequired, or a negative amount, leaves the
        // result true.
        if (payment.CheckNumberRequired.HasValue && (payment.CheckNumberRequired.Value && paymentProposal.Amount >= 0))
            res = false;

        return res;
    }

}
