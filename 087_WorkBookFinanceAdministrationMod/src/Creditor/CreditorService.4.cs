/*
 * Updates payment-proposal lines, either one line from a field patch or all lines under one
 * proposal header with a new payment date. The single-line Patch loads the line through
 * PatchObject and checks finance access against the line's company, or its header's company if the
 * line has none. It then limits which fields may change and validates the changed values. Inside a
 * transaction it writes payment-information fields through one stored procedure, runs a recheck
 * procedure and applies the rest of the patch. The bulk Post selects the lines and sends each one
 * through Patch, so every line gets the same checks.
 */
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
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Bank; (namespace held by no part)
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
        /// <summary>
        /// Access is checked here and not by role alone, because finance rights are granted per
        /// company.
        /// </summary>
        [RequiredRole("2")]

        public async Task<FinancialPartnerPaymentProposal> Patch(FinancialPartnerPaymentLinesPatchRequest request)
        {
            // PatchObject gives Original, the stored line, and Current, the line with the patch
            // applied; the checks below use Changed and AnyChanged to compare the two.
            var po = await this.PatchObject<FinancialPartnerPaymentProposal>(_userSessionProvider, request.Patch);

            // A line with no CompanyId is checked against the company of its proposal header.
            if (po.Original.CompanyId != null)
            {
                await CheckAccessToFinance(po.Original.CompanyId.Value);
            }
            else
            {
                // If the header is missing, the request fails before anything is written.
                var payableHeader = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>(po.Original.AccountReceivablePayablePayId);
                if (payableHeader == null)
                {
                    throw new WorkBookServerException($"Could not find payment proposal header with id {po.Original.AccountReceivablePayablePayId}");
                }
                await CheckAccessToFinance(payableHeader.CompanyId);
            }

            // The patch may change only these fields, so a request that tries to change, for
            // example, CompanyId or the header id does not get past this point.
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

            // These fields are written by the ArpCrPayUpdatePaymentInformation procedure and not
            // by po.Execute; after the procedure runs they are reset on po so that Execute does
            // not write them a second time.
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
                // The method id cannot be cleared, since the identifying-number check below reads
                // PaymentMethodId.Value.
                if (po.Current.PaymentMethodId == null)
                {
                    throw new WorkBookServerException("PaymentMethodId cannot be cleared");
                }
            }
            
            if (po.Changed(x => x.PaymentDate))
            {
                SqlParametersValidator.ValidateDateTime(po.Current.PaymentDate, "PaymentDate");
                // Only the dates are compared, so a time earlier today still passes. If it is now
                // 14:00, a date of today at 09:00 is accepted and yesterday at 23:00 is rejected.
                if (po.Current.PaymentDate.Date < _dateTimeProvider.Now.Date)
                {
                    throw MessageException(MessageEnum.FIN_CRPAYLINEDATETOOEARLY);
                }
            }

            // The check request returns both numbers, and those returned values replace the
            // patched ones on Current. The procedure later stores the returned form, not the raw
            // input.
            if (po.AnyChanged(x => new { x.PaymentIdentifyingNumber, x.PaymentCreditorNumber }))
            {
                var add = new VendorInvoicePaymentIdentifyingNumberCheckRequest
                {
                    PaymentMethodId = po.Current.PaymentMethodId.Value,
                    PaymentIdentifyingNumber = po.Current.PaymentIdentifyingNumber,
                    PaymentCreditorNumber = po.Current.PaymentCreditorNumber
                };

                var r = await this.ResolveAsync<CreditorInvoicePaymentIdentifyingNumberCheckResponse>(add);

                po.Current.PaymentIdentifyingNumber = r.PaymentIdentifyingNumber;
                po.Current.PaymentCreditorNumber = r.PaymentCreditorNumber;
            }

            // Validation runs only when the value changed to something non-null, so clearing a
            // code or purpose skips these lookups.
            bool validateCode = po.Changed(x => x.PaymentCode) && po.Current.PaymentCode != null;
            bool validatePurpose = po.Changed(x => x.PaymentPurpose) && po.Current.PaymentPurpose != null;

            if (validateCode || validatePurpose)
            {
                // The allowed payment mode comes from the header's PayModeId together with the
                // line's company.
                var header = await this.Get(new FinancialPartnerPaymentHeader { Id = po.Current.AccountReceivablePayablePayId });
                if (header == null)
                {
                    throw new WorkBookServerException($"Could not find payment proposal header with id {po.Original.AccountReceivablePayablePayId}");
                }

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

                    // A code is valid only when it belongs to the same payment mode type as the
                    // header's method in this company.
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

                    // The same rule holds for purposes: the purpose must share the
                    // PaymentModeTypeId of the header's payment method.
                    if (paymentPurpose.PaymentModeTypeId != paymentMethod.PaymentModeTypeId)
                    {
                        throw new WorkBookServerException("Payment purpose does not belong to the payment method of the payment proposal");
                    }
                }
            }
            
            // Both procedures and po.Execute run inside CreateTransactionAsync, so they are
            // grouped as one unit of work.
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
                    // The line is reloaded after the procedure has changed it, before the special
                    // fields are dropped from the pending changes.
                    await po.Refresh();
                    po.ResetFields(specialAllowList);
                }

                // The recheck runs on every patch of a line, even when only Approved or
                // PaymentText changed, and it covers the whole header.
                using var spc = Db.SqlProc("ArpPayPaymentReCheck", new
                {
                    ArpId = UserSession.UserId,
                    ArpcrPayId = po.Current.AccountReceivablePayablePayId
                });
                await spc.ExecuteNonQueryAsync();

                // Execute writes the allowed changes that remain, and the resulting line is
                // returned to the caller.
                return await po.Execute();
            });
        }

        /// <summary>
        /// Sets one payment date on every visible line of a payment proposal header.
        /// </summary>
        [RequiredRole("2")]

        public async Task<bool> Post(FinancialPartnerPaymentLinesUpdatePaymentDatesRequest request)
        {
            // The join keeps only lines in companies where the session user has AllowFinance.
            // Lines in other companies are not selected and are left unchanged, with no error.
            var query = Db.From<FinancialPartnerPaymentProposal>()
                          .Join<EmployeeCompany>((x, y) => (x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true))
                          .Where(x => x.AccountReceivablePayablePayId == request.Id);

            // The date is checked once before the query runs. Patch checks it again for each line.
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
                        // The date is turned into a string with GetServiceStackTime, the same form
                        // as a patch coming from a client.
                        var patch = new Dictionary<string, string>()
                        {
                            {"Id",financialPartnerPaymentProposal.Id.ToString ()},
                            { "PaymentDate", GetServiceStackTime(request.PaymentDate) }
                        };

                        // Each call to Patch opens its own transaction inside the outer one and
                        // runs all the per-line checks and procedures.
                        await Patch(new FinancialPartnerPaymentLinesPatchRequest()
                        {
                            Patch = patch
                        });
                    }
                }
            );

            // True is also returned when the query found no lines.
            return true;
        }
    }
}
