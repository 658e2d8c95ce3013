/*
 * Approves a batch of creditor payment proposals after several checks. It takes update locks on
 * the requested header rows, then loads them either unfiltered, for administrative approval with a
 * finance access check, or through paymentproposalSqlExpression. It rejects the batch when a
 * line's pay method does not allow its negative payment and the batch total is not negative, and
 * it requires every loaded proposal to be approved. It then resolves approver updates and
 * optionally checks that the user has an open approval before calling the shared approve routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions.Approve;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        public async Task CreatePaymentProposals(CreditorPaymentProposalCreateRequest request)
        {
            var paymentproposalIds = request.Paymentproposals.Select(x => x.Id).ToList();
            var onlyBeUsedForAdministrativeApprovalSql = Db.WBFrom<FinancialPartnerPaymentHeaderVisualization>(WBSqlServerTableHint.UpdateLock)
                .WBIn(x => x.Id, paymentproposalIds);

            // The count is discarded; the query runs only to take update locks on the header rows.
            await Db.WBCountAsync(onlyBeUsedForAdministrativeApprovalSql);

            // The administrative flag of the first proposal governs the whole batch, and an empty
            // proposal list fails here.
            var administrativeApproval = request.Paymentproposals[0].OnlyAdministrativeApproval;

            // Both branches are then narrowed to the requested ids and to Id, ApprovalStatus and
            // CompanyId.
            var paymentproposalsSql = administrativeApproval ? Db.From<FinancialPartnerPaymentHeaderVisualization>() : await paymentproposalSqlExpression();
            paymentproposalsSql.WBIn(x => x.Id, paymentproposalIds)
            .Select(x => new
            {
                x.Id,
                x.ApprovalStatus,
                x.CompanyId
            });
            var paymentproposals = await Db.WBSelectAsync(paymentproposalsSql);
            if(administrativeApproval)
            {
                // Finance access for the proposals' companies is checked only on the
                // administrative path.
                await CheckAccessToFinance(paymentproposals.Select(x => x.CompanyId), true);
            }

            // Loads the payment lines of the loaded proposals so they can be checked against the
            // negative-payment rules of their pay methods.
            var checkNegativeConstraintSql = Db.From<FinancialPartnerPaymentProposal>().WBIn(x => x.AccountReceivablePayablePayId, paymentproposals.Select(x => x.Id).ToList());
            var checkNegativeConstraintResult = await Db.WBSelectAsync(checkNegativeConstraintSql);

            var payMethodIds = checkNegativeConstraintResult.Where(x => x.PaymentMethodId.HasValue).Select(x => x.PaymentMethodId.Value);
            var payMethods = (await Db.WBSelectAsync(Db.From<PayMethod>().WBIn(x => x.Id, payMethodIds))).ToDictionary(x => x.Id, y => y);
            var errornousInvoices = new List<string>();
            var paymentProposalSum = 0M;
            foreach (var accountProposal in checkNegativeConstraintResult)
            {
                // Every line counts toward the sum, but only lines with a pay method are checked.
                paymentProposalSum += accountProposal.Amount;
                if(accountProposal.PaymentMethodId != null)
                {
                    if(!IsNegativePaymentAllowed(accountProposal, payMethods[accountProposal.PaymentMethodId.Value]))
                        errornousInvoices.Add(accountProposal.PaymentText);
                }
            }
            // Disallowed lines fail only when the total is not negative. For example, a disallowed
            // line of -50 plus a line of +30 sums to -20 and passes, while -50 plus +80 sums to 30
            // and throws, listing the payment texts.
            if(errornousInvoices.Any() && paymentProposalSum >= 0)
                throw new WorkBookMessageException($"{GetMessage(MessageEnum.Financeadministration_PaymentproposalNotifyTransfersNegativeConstraint)}{Environment.NewLine}{string.Join(", ", errornousInvoices)}", MessageEnum.Financeadministration_PaymentproposalNotifyTransfersNegativeConstraint);

            // No loaded proposal, or any proposal not yet Approved, stops the batch.
            if(!paymentproposals.Any() || paymentproposals.Any(x => x.ApprovalStatus != ApprovalStatusEnumProxy.Approved))
                throw MessageException(MessageEnum.Financeadministration_AccruedJournalMessageOne);

            var paymentproposalIdSet = paymentproposals.Select(x => x.Id).ToWBHashSet();

            var changedApprovalSettings = paymentproposals
                .Select(x => new CreditorPaymentProposalApproverUpdateRequest { Id = x.Id }).ToArray();

            // Approver updates for every proposal are resolved before the approval step.
            await ResolveAsync(changedApprovalSettings);

            // This check is skipped for administrative approval.
            if(request.CheckIfYouAreApprover && !request.Paymentproposals[0].OnlyAdministrativeApproval)
            {
                var financialPartnerPayableHeaderIdsSql = Db.From<FinancialPartnerPayableApprover>()
                    .WBIn(x => x.ArpPayId, paymentproposalIdSet)
                    .Where(x => x.ResourceId == UserSession.UserId && x.Deleted == false && x.Approved == false)
                    .Select(x => x.ArpPayId)
                    .GroupBy(x => x.ArpPayId);
                // Returns the proposal ids where the current user has an approver row that is
                // neither deleted nor approved. Grouping removes duplicate ids.
                var paymentproposalIdsToApprove = await Db.WBSelectAsync<FinancialPartnerPayableApprover, int>(financialPartnerPayableHeaderIdsSql);
                if(paymentproposalIdsToApprove.Count == 0)
                    throw MessageException(MessageEnum.Financeadministration_AccruedJournalMessageTwo);
            }

            // Approves all proposal ids as the current user, passing the administrative flag and
            // any approvers the request adds.
            await ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.Approve(
                workBookService: this,
                ids: paymentproposalIdSet,
                approver: new Approver(UserSession.UserId),
                approveOptions: new ApproveOptions<FinancialPartnerPayableApprover>(administrativeApproval: request.Paymentproposals[0].OnlyAdministrativeApproval)
                {
                    ApproversToAdd = request.GetApproversToAdd(UserSession.UserId)
                }
            );
        }
    }
}
