using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;

using System.Linq.Expressions;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        public async Task<FinancialPartnerPaymentProposalSettlement> Patch(FinancialPartnerPaymentProposalSettlementPatchRequest request)
        {
            IPatchDataObject<FinancialPartnerPaymentProposalSettlement> po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Access is checked only when the stored line belongs to a company.
            if (po.Original.CompanyId != null)
            {
                await this.CheckAccessToFinance(po.Original.CompanyId, true);
            }
            
            // Amount is the only field a caller may change; Difference is derived below and not
            // taken from the request.
            po.CheckForAllowedChanges(x => new
                                      {
                                          Amount = x.Amount
                                      });

            var proposalQuery = Db.From<FinancialPartnerPayableHeader>();
            proposalQuery.Join<FinancialPartnerPayableHeader, FinancialPartnerPaymentProposalSettlement>((fpah, fpps) => fpah.Id == fpps.FinancialPartnerProposalId);
            // A journal number other than 0 means the proposal header has been posted, so its
            // settlement lines are locked.
            proposalQuery.Where<FinancialPartnerPayableHeader, FinancialPartnerPaymentProposalSettlement>((fpah, fpps) => fpps.Id == po.Current.Id && fpah.JournalNumber != 0);

            if (await ServiceStackHacks.ExistsAsync(Db, proposalQuery))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Exception_PaymentProposal_PartOfProposal),
                    MessageEnum.Exception_PaymentProposal_PartOfProposal);
            }
            
            // The new amount must keep the original's sign; zero is exempt because Math.Sign(0) is
            // 0 and would otherwise always mismatch, so zero lets the line be paid nothing.
            if (Math.Sign(po.Current.OriginalAmount.Value) != Math.Sign(po.Current.Amount) &&
                po.Current.Amount != 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Creditor_PaymentProposal_WrongSign),
                    MessageEnum.Creditor_PaymentProposal_WrongSign);
            }

            // Only the size is capped here, the sign having been checked above: with an original
            // of -500, -300 and 0 pass but -600 is refused.
            if (Math.Abs(po.Current.OriginalAmount.Value) < Math.Abs(po.Current.Amount))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Creditor_PaymentProposal_AmountExceedsOriginalAmount),
                    MessageEnum.Creditor_PaymentProposal_AmountExceedsOriginalAmount);
            }

            // The difference is the part of the original left unpaid, e.g. an original of 1000 and
            // an amount of 750 give 250. It is set before saving so it is written together with
            // the amount.
            po.Current.Difference = po.Current.OriginalAmount - po.Current.Amount;
            
            await CreateTransactionAsync(async () => { await po.Execute(); });
            
            // The notification is sent only after the transaction commits, so listeners never see
            // an uncommitted change.
            if(po.Current.FinancialPartnerPaymentProposalId != null)
                SendToChannel(new CreditorPaymentLineNotification()
                              {
                                  Id = po.Current.FinancialPartnerPaymentProposalId.Value,
                                  Resource = UserSession.UserId
                              });
            return po.Current;
        }
    }
}
