/*
 * Handles two operations on creditor payment proposal settlement lines: changing a settlement's
 * amount, and parking a settlement so that it leaves its payment proposal. Both load the
 * settlement as a patch object and refuse to work once the owning payable header has a non-zero
 * JournalNumber. Both write inside a transaction and then send a CreditorPaymentLineNotification
 * to the channel. Parking marks the creditor transaction as parked, then rebuilds the payment
 * proposal from its remaining settlements, and only after that detaches the settlement, because
 * the rebuild needs the settlement's old proposal id.
 */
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
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

using System.Linq.Expressions;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Changes the Amount of one settlement line and recomputes its Difference from
        /// OriginalAmount.
        /// </summary>
        public async Task<FinancialPartnerPaymentProposalSettlement> Patch(FinancialPartnerPaymentProposalSettlementPatchRequest request)
        {
            // Original is used for the access check, and Current holds the record after the patch
            // is applied.
            IPatchDataObject<FinancialPartnerPaymentProposalSettlement> po = await this.PatchObject(_userSessionProvider, request.Patch);
            if (po.Original.CompanyId != null)
            {
                // Finance access is checked only when the original record names a company.
                await this.CheckAccessToFinance(po.Original.CompanyId, true);
            }
            
            // Amount is the only field this patch may change.
            po.CheckForAllowedChanges(x => new
                                      {
                                          Amount = x.Amount
                                      });

            // Finds the payable header joined to this settlement that already has a non-zero
            // JournalNumber; if one exists, the line can no longer be edited.
            var proposalQuery = Db.From<FinancialPartnerPayableHeader>();
            proposalQuery.Join<FinancialPartnerPayableHeader, FinancialPartnerPaymentProposalSettlement>((fpah, fpps) => fpah.Id == fpps.FinancialPartnerProposalId);
            proposalQuery.Where<FinancialPartnerPayableHeader, FinancialPartnerPaymentProposalSettlement>((fpah, fpps) => fpps.Id == po.Current.Id && fpah.JournalNumber != 0);

            if (await ServiceStackHacks.ExistsAsync(Db, proposalQuery))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Exception_PaymentProposal_PartOfProposal),
                    MessageEnum.Exception_PaymentProposal_PartOfProposal);
            }
            
            // A non-zero amount must keep the sign of OriginalAmount. For example, an original of
            // -100 with a new amount of 50 is rejected, while 0 is always accepted.
            if (Math.Sign(po.Current.OriginalAmount.Value) != Math.Sign(po.Current.Amount) &&
                po.Current.Amount != 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Creditor_PaymentProposal_WrongSign),
                    MessageEnum.Creditor_PaymentProposal_WrongSign);
            }

            // Compares magnitudes, so an original of -100 rejects -150 but accepts -40.
            if (Math.Abs(po.Current.OriginalAmount.Value) < Math.Abs(po.Current.Amount))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Creditor_PaymentProposal_AmountExceedsOriginalAmount),
                    MessageEnum.Creditor_PaymentProposal_AmountExceedsOriginalAmount);
            }

            // With an original of -100 and an amount of -40, Difference becomes -60.
            po.Current.Difference = po.Current.OriginalAmount - po.Current.Amount;
            
            // The notification is sent only after the write has completed.
            await CreateTransactionAsync(async () => { await po.Execute(); });
            
            // Listeners are told about the payment proposal the line belongs to; lines without one
            // produce no notification.
            if(po.Current.FinancialPartnerPaymentProposalId != null)
                SendToChannel(new CreditorPaymentLineNotification()
                              {
                                  Id = po.Current.FinancialPartnerPaymentProposalId.Value,
                                  Resource = UserSession.UserId
                              });
            return po.Current;
        }

        /// <summary>
        /// Parks a settlement line: it marks its creditor transaction as parked, removes the line
        /// from its payment proposal, and records a warning on the line.
        /// </summary>
        [RequiredRole("2")]

        public async Task<bool> Post(FinancialPartnerPaymentLinesParkPaymentDetailRequest request)
        {
            // Only the Id is supplied; the fields that change are assigned directly on po.Current
            // inside the transaction.
            var paymentProposalPatch = new Dictionary<string, string>()
            {
                {"Id", request.FinancialPartnerSettleId.ToString() }
            };

            var po = await this.PatchObject<FinancialPartnerPaymentProposalSettlement>(_userSessionProvider, paymentProposalPatch);

            // Guards against a settlement id that belongs to a different payable header than the
            // one in the request.
            if (po.Current.FinancialPartnerProposalId != request.FinancialPartnerProposalId)
            {
                throw new WorkBookServerException("FinancialPartnerProposalId does not match settlement.");
            }

            var vendorPaymentHeader = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.FinancialPartnerProposalId);

            // A missing header also throws, because null?.JournalNumber is null, which is not 0.
            if (vendorPaymentHeader?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.FIN_CRPAYGENERATEDCANNOTPARKLINE);
            }

            await CheckAccessToFinance(vendorPaymentHeader.CompanyId);

            // Parking, the proposal rebuild and the settlement write share one transaction.
            await CreateTransactionAsync(async () =>
            {
                var setBlockRequest = new CreditorTransactionSetParkedRequest
                {
                    Comment = request.Info,
                    CompanyId = vendorPaymentHeader.CompanyId,
                    ReasonId = request.OnHold,
                    TransactionId = po.Current.FinancialPartnerTransactionId
                };

                // Sends the set-parked request built above, carrying the hold reason and comment
                // for the settlement's transaction.
                await Post(setBlockRequest);

                // This must run before the proposal id is cleared below, because the rebuild looks
                // up the proposal and its sibling settlements by that id.
                await FinancialPartnerPaymentLineUpdate(vendorPaymentHeader, po.Current);

                po.Current.WarningId = (int)MessageEnum.FIN_CRPAYTRANSACTIONPARKED;
                var employeeResource = await Db.SingleByIdAsync<Resource>(UserSession.UserId);
                var paymentProposalLineBlockReason = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.FinancialPartner_PaymentProposalLine_OnHold, Value = request.OnHold });
                // The warning text is filled with the description of the hold reason and the name
                // of the current user's resource.
                po.Current.WarningMessage = GetMessage(MessageEnum.FIN_CRPAYTRANSACTIONPARKED, paymentProposalLineBlockReason.Description, employeeResource.Name, String.Empty);
                // Detaches the line from its payment proposal, which the rebuild above has already
                // recalculated without it.
                po.Current.FinancialPartnerPaymentProposalId = null;

                await po.Execute(false);
            });

            // Unlike Patch, this notification carries the payable header id from the request.
            var notification = new CreditorPaymentLineNotification()
            {
                Id = request.FinancialPartnerProposalId,
                Resource = UserSession.UserId
            };

            SendToChannel(notification);

            return true;
        }

        /// <summary>
        /// Recalculates the payment proposal that the given settlement belongs to from its other
        /// settlements under the same header, or deletes that proposal when no other settlements
        /// remain.
        /// </summary>
        private async Task FinancialPartnerPaymentLineUpdate(FinancialPartnerPayableHeader financialPartnerPaymentProposal, FinancialPartnerPaymentProposalSettlement settlement)
        {
            // A null header throws here as well, since null is not equal to 0.
            if (financialPartnerPaymentProposal?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.FIN_CRPAYGENERATEDCANNOTPARKLINE);
            }

            // A settlement that is not attached to a payment proposal has nothing to rebuild.
            if (!settlement.FinancialPartnerPaymentProposalId.HasValue) return;

            await CreateTransactionAsync(async () =>
            {
                var qSett = FinancialPartnerPaymentProposalSettlementExpression()
                    .Where(x => x.FinancialPartnerPaymentProposalId == settlement.FinancialPartnerPaymentProposalId && x.FinancialPartnerProposalId == financialPartnerPaymentProposal.Id);
                // Excludes the settlement being parked, because its stored record still points at
                // the proposal until the caller writes it.
                qSett.Where(x => x.Id != settlement.Id);
                qSett.Select<FinancialPartnerPaymentProposalSettlement, CreditorInvoice, FinanceJournalEntry>((@set, vi, je) => new
                {
                    Amount = @set.Amount,
                    CurrencyFactor = vi.CurrencyFactor,
                    CurrencyRate = je.CurrencyRate,
                    VoucherNumber = @set.VoucherNumber,
                    ExternalDocumentNumber = @set.ExternalDocumentNumber
                });

                var senette = await Db.SelectAsync<(decimal Amount, decimal? CurrencyFactor, decimal? CurrencyRate, string VoucherNumber, string ExternalDocumentNumber)>(qSett);
                if (senette.Count == 0)
                {
                    // With no remaining lines, the proposal itself is removed.
                    await Db.DeleteAsync<FinancialPartnerPaymentProposal>(x => x.Id == settlement.FinancialPartnerPaymentProposalId);
                    return;
                }

                // Each amount is divided by its CurrencyFactor, or by CurrencyRate/100 when there
                // is no factor. For example, 500 with a rate of 250 and no factor gives 500 / 2.5
                // = 200.
                decimal? newSettlement = senette.Sum(x => x.Amount / (x.CurrencyFactor ?? (x.CurrencyRate / 100)));
                // Sorts by ExternalDocumentNumber, falling back to VoucherNumber. For example,
                // rows (V2, no external) and (V1, external "A") sort as "A", "V2".
                var ordered = senette.OrderBy(x => x.ExternalDocumentNumber ?? x.VoucherNumber);
                // Following that example, InternPaymentText becomes "V1;V2" and PaymentText
                // becomes "A;V2".
                string newVoucherNumber = String.Join(";", ordered.Select(x => x.VoucherNumber));
                string newPaymentText = String.Join(";", ordered.Select(x => x.ExternalDocumentNumber ?? x.VoucherNumber));

                var paymentProposalPatch = new Dictionary<string, string>()
                {
                    {"Id", settlement.FinancialPartnerPaymentProposalId.Value.ToString()}
                };
                // Loads the proposal with only its Id, then overwrites Amount and both texts from
                // the remaining lines.
                var po = await this.PatchObject<FinancialPartnerPaymentProposal>(_userSessionProvider, paymentProposalPatch);
                po.Current.Amount = newSettlement.GetValueOrDefault();
                po.Current.InternPaymentText = newVoucherNumber;
                po.Current.PaymentText = newPaymentText;
                await po.Execute(false);
            });
        }
    }
}
