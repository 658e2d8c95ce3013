using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions; 
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Bank;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        [RequiredRole("2")]

        public async Task<FinancialPartnerPaymentProposal> Patch(FinancialPartnerPaymentLinesPatchRequest request)
        {
            var po = await this.PatchObject<FinancialPartnerPaymentProposal>(_userSessionProvider, request.Patch);

            // A line with no CompanyId skips the finance access check.
            if (po.Original.CompanyId != null)
            {
                await CheckAccessToFinance(po.Original.CompanyId.Value);
            }

            // Any patched field outside this list is rejected.
            po.CheckForAllowedChanges(x => new
            {
                x.Approved,
                x.PaymentDate,
                x.PaymentText,
                x.PaymentCode,
                x.PaymentPurpose,
                x.ChequeComment,
                x.PaymentMethodId,
                x.PaymentCreditorNumber,
                x.PaymentIdentifyingNumber,
                x.BankRegistrationNumber,
                x.BankAccountNumber,
                x.SwiftNumber,
                x.IbanNumber
            });

            // These fields are saved through ArpCrPayUpdatePaymentInformation rather than by the
            // generic patch execution.
            Expression<Func<FinancialPartnerPaymentProposal, object>> specialAllowList = x => new
            {
                x.PaymentMethodId,
                x.PaymentCreditorNumber,
                x.PaymentIdentifyingNumber,
                x.BankRegistrationNumber,
                x.BankAccountNumber,
                x.SwiftNumber,
                x.IbanNumber
            };

            if (po.Changed(x => x.PaymentMethodId))
            {
                if (po.Current.PaymentMethodId == null)
                {
                    throw new WorkBookServerException("PaymentMethodId cannot be cleared");
                }
            }
            
            if (po.Changed(x => x.PaymentDate))
            {
                SqlParametersValidator.ValidateDateTime(po.Current.PaymentDate, "PaymentDate");
                // Only the date part is compared, so today is still accepted.
                if (po.Current.PaymentDate.Date < _dateTimeProvider.Now.Date)
                {
                    throw MessageException(MessageEnum.FIN_CRPAYLINEDATETOOEARLY);
                }
            }

            if (po.AnyChanged(x => new { x.PaymentIdentifyingNumber, x.PaymentCreditorNumber }))
            {
                var add = new VendorInvoicePaymentIdentifyingNumberCheckRequest
                {
                    PaymentMethodId = po.Current.PaymentMethodId.Value,
                    PaymentIdentifyingNumber = po.Current.PaymentIdentifyingNumber,
                    PaymentCreditorNumber = po.Current.PaymentCreditorNumber
                };

                var r = await this.ResolveAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(add);

                // The check service's values replace what was sent, so the stored numbers are the
                // ones it returns.
                po.Current.PaymentIdentifyingNumber = r.PaymentIdentifyingNumber;
                po.Current.PaymentCreditorNumber = r.PaymentCreditorNumber;
            }

            // Clearing a code or purpose to null is allowed without validation.
            bool validateCode = po.Changed(x => x.PaymentCode) && po.Current.PaymentCode != null;
            bool validatePurpose = po.Changed(x => x.PaymentPurpose) && po.Current.PaymentPurpose != null;

            if (validateCode || validatePurpose)
            {
                var header = await this.Get(new FinancialPartnerPaymentHeader { Id = po.Current.AccountReceivablePayablePayId });
                if (header == null)
                {
                    throw new WorkBookServerException($"Could not find payment proposal header with id {po.Original.AccountReceivablePayablePayId}");
                }

                // The code and purpose are matched against the payment method of the proposal
                // header, not the line's own PaymentMethodId.
                var paymentMethod = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.CompanyId == po.Original.CompanyId && x.PaymentModeId == header.PayModeId);
                if (paymentMethod == null)
                {
                    throw new WorkBookServerException("Could not find payment method that is set on payment proposal header");
                }

                if (validateCode)
                {
                    var paymentCode = await this.Get(new CreditorPaymentModeCodeRequest { Id = po.Current.PaymentCode.Value });
                    if (paymentCode == null)
                    {
                        throw new WorkBookServerException("Payment code does not exist");
                    }

                    if (paymentCode.PaymentModeTypeId != paymentMethod.PaymentModeTypeId)
                    {
                        throw new WorkBookServerException("Payment code does not belong to the payment method of the payment proposal");
                    }
                }

                if (validatePurpose)
                {
                    var paymentPurpose = await this.Get(new CreditorPaymentModePurposeRequest { Id = po.Current.PaymentPurpose.Value });
                    if (paymentPurpose == null)
                    {
                        throw new WorkBookServerException("Payment purpose does not exist");
                    }

                    if (paymentPurpose.PaymentModeTypeId != paymentMethod.PaymentModeTypeId)
                    {
                        throw new WorkBookServerException("Payment purpose does not belong to the payment method of the payment proposal");
                    }
                }
            }
            
            return await CreateTransactionAsync(async () =>
            {
                if (po.AnyChanged(specialAllowList))
                {
                    using (var sp = Db.SqlProc("ArpCrPayUpdatePaymentInformation", new
                    {
                        ArpId = UserSession.UserId,
                        ArpcrPayId = po.Current.AccountReceivablePayablePayId,
                        FinancialPartnerPaymentProposalId = po.Current.Id,
                        FinancialPartnerPaymentProposal = po.Current.PaymentMethodId,
                        PaymentCreditorNumber = po.Current.PaymentCreditorNumber,
                        PaymentIdentifyingNumber = po.Current.PaymentIdentifyingNumber,
                        BankRegistrationNumber = po.Current.BankRegistrationNumber,
                        BankAccountNumber = po.Current.BankAccountNumber,
                        SwiftNumber = po.Current.SwiftNumber,
                        IbanNumber = po.Current.IbanNumber

                    }))
                    {
                        await sp.ExecuteNonQueryAsync();
                    }
                    // Reloads the line so Current holds what the procedure wrote. ResetFields then
                    // keeps po.Execute from writing these fields a second time.
                    await po.Refresh();
                    po.ResetFields(specialAllowList);
                }

                // Runs on every patch, even when no payment information changed, so the header is
                // checked again after date, code or approval edits.
                using var spc = Db.SqlProc("ArpPayPaymentReCheck", new
                {
                    ArpId = UserSession.UserId,
                    ArpcrPayId = po.Current.AccountReceivablePayablePayId
                });
                await spc.ExecuteNonQueryAsync();

                return await po.Execute();
            });
        }

        [RequiredRole("2")]

        public async Task<bool> Post(FinancialPartnerPaymentLinesUpdatePaymentDatesRequest request)
        {
            // The join keeps only lines of companies where the user has AllowFinance. Lines of
            // other companies are skipped, not rejected.
            var query = Db.From<FinancialPartnerPaymentProposal>()
                          .Join<EmployeeCompany>((x, y) => (x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true))
                          .Where(x => x.AccountReceivablePayablePayId == request.Id);

            // Checked before any line is loaded. Today is allowed.
            if (request.PaymentDate.Date < _dateTimeProvider.Now.Date)
            {
                throw MessageException(MessageEnum.FIN_CRPAYMENTDATETOOEARLY);
            }

            List<FinancialPartnerPaymentProposal> financialPartnerPaymentProposals = await Db.SelectAsync<FinancialPartnerPaymentProposal>(query);

            await CreateTransactionAsync
            (
                async () =>
                {
                    foreach (var financialPartnerPaymentProposal in financialPartnerPaymentProposals)
                    {
                        var patch = new Dictionary<string, string>()
                        {
                            {"Id",financialPartnerPaymentProposal.Id.ToString ()},
                            { "PaymentDate", GetServiceStackTime(request.PaymentDate) }
                        };

                        // Each line goes through the full single-line Patch, so its date, access
                        // and recheck rules apply. If one line fails, the loop stops.
                        await Patch(new FinancialPartnerPaymentLinesPatchRequest()
                        {
                            Patch = patch
                        });
                    }
                }
            );

            return true;
        }

        [RequiredRole("2")]

        public async Task<bool> Post(FinancialPartnerPaymentLinesParkPaymentDetailRequest request)
        {
            var paymentProposalPatch = new Dictionary<string, string>()
            {
                {"Id", request.FinancialPartnerSettleId.ToString() }
            };

            // The patch holds only Id, so no field from the request is applied directly. Changes
            // are made to Current below.
            var po = await this.PatchObject<FinancialPartnerPaymentProposalSettlement>(_userSessionProvider, paymentProposalPatch);

            // Rejects a settlement that belongs to a different proposal than the one named in the
            // request.
            if (po.Current.FinancialPartnerProposalId != request.FinancialPartnerProposalId)
            {
                throw new WorkBookServerException("FinancialPartnerProposalId does not match settlement.");
            }

            var vendorPaymentHeader = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(request.FinancialPartnerProposalId);

            // A missing header gives null, which is not 0, so it throws the same message. This
            // also stops the null header from being used below.
            if (vendorPaymentHeader?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.FIN_CRPAYGENERATEDCANNOTPARKLINE);
            }

            await CheckAccessToFinance(vendorPaymentHeader.CompanyId);

            await CreateTransactionAsync(async () =>
            {
                var setBlockRequest = new CreditorTransactionSetParkedRequest
                {
                    Comment = request.Info,
                    CompanyId = vendorPaymentHeader.CompanyId,
                    ReasonId = request.OnHold,
                    TransactionId = po.Current.FinancialPartnerTransactionId
                };

                // Parks the underlying creditor transaction with the chosen reason before the
                // grouped line is recomputed.
                await Post(setBlockRequest);

                await FinancialPartnerPaymentLineUpdate(vendorPaymentHeader, po.Current);

                po.Current.WarningId = (int)MessageEnum.FIN_CRPAYTRANSACTIONPARKED;
                var employeeResource = await Db.SingleByIdAsync<Resource>(UserSession.UserId);
                var paymentProposalLineBlockReason = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.FinancialPartner_PaymentProposalLine_OnHold, Value = request.OnHold });
                // The reason text comes from the OnHold enum, looked up by the value in the
                // request.
                po.Current.WarningMessage = GetMessage(MessageEnum.FIN_CRPAYTRANSACTIONPARKED, paymentProposalLineBlockReason.Description, employeeResource.Name, String.Empty);
                // Must run after FinancialPartnerPaymentLineUpdate, which reads this id to find
                // the grouped line. If it were cleared first, that method would return early and
                // the line would keep the parked amount.
                po.Current.FinancialPartnerPaymentProposalId = null;

                await po.Execute(false);
            });

            // Sent only after the transaction has completed, so listeners see the committed state.
            var notification = new CreditorPaymentLineNotification()
            {
                Id = request.FinancialPartnerProposalId,
                Resource = UserSession.UserId
            };

            SendToChannel(notification);

            return true;
        }

        private async Task FinancialPartnerPaymentLineUpdate(FinancialPartnerPayableHeader financialPartnerPaymentProposal, FinancialPartnerPaymentProposalSettlement settlement)
        {
            // Repeats the generated-journal check, because this method may be called with a header
            // that has not been checked.
            if (financialPartnerPaymentProposal?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.FIN_CRPAYGENERATEDCANNOTPARKLINE);
            }

            // A settlement that is not in any payment line leaves nothing to recompute.
            if (!settlement.FinancialPartnerPaymentProposalId.HasValue) return;

            await CreateTransactionAsync(async () =>
            {
                var qSett = FinancialPartnerPaymentProposalSettlementExpression()
                    .Where(x => x.FinancialPartnerPaymentProposalId == settlement.FinancialPartnerPaymentProposalId && x.FinancialPartnerProposalId == financialPartnerPaymentProposal.Id);
                // Leaves out the settlement being parked, so the totals below cover only what
                // stays in the group.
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
                // No other settlement is left in the group, so the payment line is deleted rather
                // than patched to zero.
                if (senette.Count == 0)
                {
                    await Db.DeleteAsync<FinancialPartnerPaymentProposal>(x => x.Id == settlement.FinancialPartnerPaymentProposalId);
                    return;
                }

                // Converts each remaining settlement to the payment currency, using CurrencyRate
                // as a percentage when there is no CurrencyFactor. For example, Amount 500 with no
                // factor and rate 750 adds 500 / 7.5 = 66.67. If both are null the sum is null and
                // the line amount becomes 0.
                decimal? newSettlement = senette.Sum(x => x.Amount / (x.CurrencyFactor ?? (x.CurrencyRate / 100)));
                // Orders by external document number, falling back to voucher number, so
                // InternPaymentText and PaymentText list the entries in the same order. For
                // example, settlements "B7" and "A3" give the text "A3;B7".
                var ordered = senette.OrderBy(x => x.ExternalDocumentNumber ?? x.VoucherNumber);
                string newVoucherNumber = String.Join(";", ordered.Select(x => x.VoucherNumber));
                string newPaymentText = String.Join(";", ordered.Select(x => x.ExternalDocumentNumber ?? x.VoucherNumber));

                var paymentProposalPatch = new Dictionary<string, string>()
                {
                    {"Id", settlement.FinancialPartnerPaymentProposalId.Value.ToString()}
                };
                var po = await this.PatchObject<FinancialPartnerPaymentProposal>(_userSessionProvider, paymentProposalPatch);
                po.Current.Amount = newSettlement.GetValueOrDefault();
                po.Current.InternPaymentText = newVoucherNumber;
                po.Current.PaymentText = newPaymentText;
                await po.Execute(false);
            });
        }

        [RequiredRole("2")]

        public async Task<int> Put(FinancialPartnerPayableHeaderCreateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The payment mode must be valid for the company before the procedure creates
            // anything.
            await validatePaymentDefinitionId(request.CompanyId, request.PaymentModeId);

            using var sp = Db.SqlProc("ArpCrPayCreate", new
            {
                ArpId = UserSession.UserId,
                VrtPartnerId = request.CompanyId,
                ArpcrPayModeId = request.PaymentModeId,
                CurrencyId = request.CurrencyId,
                ArpPayDateUntil = request.PaymentUntilDate,
                ArpPayFirstPayDate = request.FirstPaymentDate,
                PayGroupId = request.PaymentGroupId,
                AccReceivablePayableId = request.FinancialPartnerAccountId,
                ArpPayFixPayDate = request.FixPaymentDate
                
            });

            // The output parameter is added before execution and read only after it.
            var paymentId = sp.AddParam("ArpPayId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
            await sp.ExecuteNonQueryAsync();

            // The procedure's output id is returned and used as the notification id.
            var paymentGroupId = paymentId.Value.ConvertTo<int>();

            var notification = new CreditorPaymentNotification()
            {
                Id = paymentGroupId,
                CompanyId = request.CompanyId,
                ResourceId = UserSession.UserId,
                Type = NotificationType.Create
            };

            SendToChannel(notification);

            return paymentGroupId;
        }
    }
}
