/*
 * Approves or rejects creditor payment proposals, and validates a payment mode and a sales tax
 * code against a company. ApprovePaymentProposals takes proposal ids mapped to the approval turn
 * the client last saw. It checks these before opening a transaction. Inside the transaction it
 * re-reads the rows under update locks and works through them in id batches. Each header either
 * advances one approval turn, completes, or is deactivated when rejected. Notifications go out
 * only after the transaction body has finished. The two validators each run one query and throw a
 * message exception on the first rule that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CsvHelper;
using CsvHelper.Configuration;
using ServiceStack;
using FennoRel.Integration.Pagero.Logic;
using FennoRel.Integration.Skat.Logic;
using FennoRel.RestEngine;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.Media;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Vendor;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Notifications;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration;
using FennoRel.Utility.Abstractions;
using FennoRel.Shared.ServiceModel.DTO.PaymentCancellationReason;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Currencies;
using FennoRel.Shared.ServiceModel.DTO.Core.SystemConfiguration;
using FennoRel.Shared.ServiceModel.Configuration;
using FennoRel.Shared.ServiceModel.Protocols;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace FennoRel.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : FennoRelService
    {
        /// <summary>
        /// The lookup maps payment header id to the ApprovalTurn value, as a string, that the
        /// caller expects the proposal to be at. The method returns true or throws.
        /// </summary>
        private async Task<bool> ApprovePaymentProposals(Dictionary<int, string> lookup)
        {
            var paymentproposal = await Get(lookup.Select(x => new FinancialPartnerPaymentHeaderVisualization { Id = x.Key }).ToArray());

            //see what is missing (did not exist) in data store
            if (lookup.Keys
                .Except(paymentproposal.Select(x => x.Id)).Any())
                throw MessageException(MessageEnum.ServerModifiedOrDeletedClientDTO);

            if (lookup.Any(x => string.IsNullOrEmpty(x.Value)))
                throw MessageException(MessageEnum.MissingClientData);

            var paymentproposalQuery = Db.WBFrom<FinancialPartnerPaymentHeaderVisualization>(WBSqlServerTableHint.UpdateLock).WBIn(x => x.Id, paymentproposal.Select(x => x.Id));

            ReuseConnection();

            await CreateTransactionAsync(async () =>
            {
                paymentproposal = await Db.SelectAsync(paymentproposalQuery);

                var currentUTCDateTime = DateTime.UtcNow;

                var pidsToAccountingDocuments = (await GetPaymentVoucherAccountingDocumentsForPPs(paymentproposal.Select(x => x.Id))).GroupBy(x => x.FinancialPartnerPaymentHeaderId).ToDictionary(x => x.Key, x => x.ToList());

                var inLockGroups = Db.InLockBatches(paymentproposal.Select(x => x.Id));

                foreach (var idbatches in inLockGroups)
                {
                    var paymentproposals = await Db.SelectMergedAsync<FinancialPartnerPayableHeader, FinancialPartnerPaymentHeaderVisualization>(q => q.WBIn(x => x.Id, idbatches), new WBMergeOptions<FinancialPartnerPayableHeader, FinancialPartnerPaymentHeaderVisualization> { PropertyExpression = x => x.FinancialPartnerPaymentHeader, IsRequired = true });

                    var paymentHeaderEntries = paymentproposals.Select(pp => pp.FinancialPartnerPaymentHeader).Distinct().ToList();

                    foreach (var pp in paymentHeaderEntries)
                    {
                        // Single throws if the locked rows hold no entry, or more than one, for
                        // this id.
                        var ppvis = paymentproposal.Single(v => v.Id == pp.Id);

                        if (pp.CompanyId != CompanyId)
                            throw new UnauthorizedAccessException();

                        // Optimistic check. If the client sent "1" but another approver has
                        // already moved the turn to 2, the comparison fails and the user must
                        // reload.
                        if (pp.ApprovalTurn.ToString() != lookup[pp.Id])
                            throw new UserCentricException("Concurrent changed approval on this payment proposal, it is no longer affected. Please restart your browser.");

                        pp.PaymentComments = ppvis.PaymentComments;

                        // In this branch a proposal with turns remaining gets its turn raised by
                        // one through a filtered update. Example: with NumberOfApprovers 2 and
                        // turn 1, one row is updated to turn 2. On the next call turn 2 is not
                        // below 2, so rowsUpdated is 0 and the proposal completes.
                        if (pp.ApprovalStatus == 1)
                        {
                            var rowsUpdated = pp.ApprovalTurn < pp.NumberOfApprovers ? await Db.UpdateNonDefaultsOnlyAsync(new FinancialPartnerPaymentHeader
                                {
                                    ApprovalTurn = pp.ApprovalTurn + 1,
                                    PaymentComments = pp.PaymentComments
                                    },
                                Db.WBFrom<FinancialPartnerPaymentHeader>(WBSqlServerTableHint.UpdateLock).WBIn(x => x.Id, new[] { pp.Id })
                                                            .Where(x => x.CompanyId == CompanyId && x.Status == (int)StatusEnum.Active && x.ApprovalTurn <= x.NumberOfApprovers)) : 0;

                            // A zero count also covers an update whose filter matched nothing, for
                            // example a row that is no longer active. That case is marked
                            // completed as well.
                            if (rowsUpdated == 0)
                            {
                                pp.ApprovalCompletedSuccessfully = 1;
                                pp.ApprovalStatus = (int)ApprovalStatusEnum.Completed;
                                pp.UserApproved = CurrentUserId;
                                pp.ApprovalTime = currentUTCDateTime;
                                pp.SetUpdatedFields(CurrentUserId);
                            }

                            // The null-conditional test equals true only when the map has
                            // documents for this header.
                            if (pidsToAccountingDocuments?.ContainsKey(pp.Id) == true)
                            {
                                await UpdateRelatedAccountingJournalHeadersToOnlineValidation(pidsToAccountingDocuments[pp.Id].Select(x => (int?)x.GeneralLedgerAccountingDocumentHeaderId));
                            }
                        }
                        else if (pp.ApprovalStatus == 2) //rejected
                        {
                            pp.ApprovalStatus = (int)ApprovalStatusEnum.None;
                            pp.ApprovalTurn = pp.ApprovalTurn;
                            pp.PaymentComments = ppvis.PaymentComments;
                            pp.Status = (int)StatusEnum.Inactive;
                            pp.UserApproved = CurrentUserId;
                            pp.ApprovalTime = currentUTCDateTime;
                            pp.SetUpdatedFields(CurrentUserId);
                        }
                    }

                    // Writes the changed headers of the whole batch in one call, limited to the
                    // batch ids under update lock.
                    await Db.UpdateNonDefaultsOnlyAsync(paymentHeaderEntries, Db.WBFrom<FinancialPartnerPaymentHeaderVisualization>(WBSqlServerTableHint.UpdateLock).WBIn(x => x.Id, idbatches));
                }
            });

            SendToChannel(NotificationChannel.CreditorPaymentProposalUpdated, paymentproposal.Select(pp => new CreditorPaymentProposalApprovalNotification
            {
                Id = pp.Id,
                CompanyId = pp.CompanyId,
                StatusId = pp.ApprovalStatus
            }));

            return true;
        }

        /// <summary>
        /// Resolves the creditor company link of a payment mode, then checks in order: it exists,
        /// it belongs to companyId, and it is active.
        /// </summary>
        private async Task ValidatePaymentMode(int paymentModeId, int companyId)
        {
            // A missing link gives null here, which the next check turns into
            // ReferenceDataDoesntExist.
            var paymentModeCreditorCompany = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == paymentModeId);

            if (paymentModeCreditorCompany is null)
                throw MessageException(MessageEnum.ReferenceDataDoesntExist);

            if (companyId != paymentModeCreditorCompany.CompanyId)
                throw new FennoRelServerException("Company Id for the payment mode does not match the company Id of the creditor.");

            if (!paymentModeCreditorCompany.Active)
                throw MessageException(MessageEnum.InactiveClientDTO);
        }

        private async Task ValidateSalesTaxCodeId(int salesTaxCodeId, int companyId)
        {
            // The code is valid only when it exists, is active, and uses the same sales tax method
            // as the given company. A code from another method fails the join.
            var validSalesTaxCodeId = await Db.ExistsAsync(Db.From<SalesTaxCodeDTO>()
                .Join<Company>((stc, c) => stc.SalesTaxMethodId == c.SalesTaxMethodID)
                .Where<SalesTaxCodeDTO, Company>((stc, c) => stc.Id == salesTaxCodeId 
                && c.Id == companyId && stc.Active == true));

            if (!validSalesTaxCodeId)
                throw MessageException(MessageEnum.InvalidSalesTaxCodeId);
        }
    }
}
