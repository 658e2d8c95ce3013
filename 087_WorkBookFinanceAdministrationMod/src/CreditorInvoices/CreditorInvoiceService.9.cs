/*
 * Handles creditor invoice follow-up requests: subscribing new approvers to an invoice's
 * conversation, building the first accrual period for a voucher, recalculating a detail line's
 * accrued amounts, and creating an accrual journal for a voucher range. The accrual handlers chain
 * through internal Send calls. The first-period handler asks the journal handler to create an
 * accrual and then pushes the recalculated first-period amount through a detail update request.
 * The detail-update handler may also call the journal handler before it stamps the affected
 * accrual details with the calculation's id. The results reach clients through a channel
 * notification rather than a return value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details.Copy;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.List;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Currency;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.ProcurementTracking;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Notifications;
using ServiceStack.Text;
using ServiceStack.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Dtos;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    [Authenticate]
    public partial class CreditorInvoiceService : WorkBookService
    {
        public async Task Post(CreditorInvoiceConversationSubscribeApproversRequest request)
        {
            // Decision actions and requests with no new approvers do nothing. Otherwise each new
            // approver becomes its own SubscribeConversationRequest, and the requests are awaited
            // one at a time in list order.
            if (request.ActionType != CreditorInvoiceConversationActionType.Decision && request.NewApprovers != null)
            {
                var task = Db.Single<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == invoice.TaskId);

                // The invoice's own conversation is used when it has one. Otherwise the code falls
                // back to the job-level conversation of the task's job, which is the one with a
                // null TaskId.
                var conversation = invoice.ConversationId != null
                    ? Db.SingleById<ConversationDTO>(invoice.ConversationId)
                    : Db.Single<ConversationDTO>(x => x.JobId == task.JobId && x.TaskId == null);

                foreach (var subscribeRequest in request.NewApprovers.Select(x => new SubscribeConversationRequest
                {
                    ConversationId = conversation.Id,
                    ResourceId = x.ResourceId
                }))
                {
                    await Post(subscribeRequest);
                }
            }
        }

        public async Task Post(AccrualVoucherFirstPeriodRequest request)
        {
            // This is the latest reversal date among the voucher's accrual details, or null when
            // the voucher has none.
            var maxDate = await Db.ScalarAsync<DateTime?>(Db.From<AccrualDetail>()
                .Select(x => Sql.Max(x.ReversalDate))
                .Where(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId));

            // The start point is the later of the reference date and the latest reversal date,
            // moved one month ahead. With no reversal date, the reference date alone is used.
            var accrualRemainderPeriod =
              (maxDate != null
                  ? request.ReferenceDate >= maxDate ? request.ReferenceDate : maxDate.Value
                  : request.ReferenceDate).AddMonths(1);

            // The date is snapped to the last day of its month. For example, day 15 of month 3
            // moves to day 15 of month 4, then to day 1 of month 4, then one month ahead to day 1
            // of month 5, and finally back one day to the last day of month 4.
            accrualRemainderPeriod = new DateTime(accrualRemainderPeriod.Year, accrualRemainderPeriod.Month, 1)
                .AddMonths(1).AddDays(-1);

            request.VoucherNumberTo = request.VoucherNumber;

            // The journal is created for this single voucher at the computed period end. Only the
            // first accrual returned is used below, so the call must return at least one.
            var createdAccruals =
                await Send<List<AccrualDTO>>(new AccrualJournalCreateInternalRequest
                {
                    VoucherNumberFrom = request.VoucherNumber,
                    VoucherNumberTo = request.VoucherNumber,
                    CompanyId = request.CompanyId,
                    ReferenceDate = accrualRemainderPeriod,
                    AccrualMethod = AccrualMethod.Period,
                });

            var accrualRemainderAccrual = createdAccruals[0];

            // The amounts are split into two periods. The first runs from the reference date to
            // the new accrual's reference date. The second is the single following day. Only the
            // first period's original-currency amount is used afterwards.
            var invoiceDateAmount = await GetAmountForRangeAsync(new GetInvoiceDateAmountForRangeRequest
            {
                AccrualVoucherType = AccrualVoucherType.Normal,
                AccrualMethod = AccrualMethod.Period,
                Id = request.Id,
                FirstPeriod = new AccrualVoucherPeriodAmountRequest
                {
                    Start = request.ReferenceDate,
                    End = accrualRemainderAccrual.ReferenceDate,
                },
                SecondPeriod = new AccrualVoucherPeriodAmountRequest
                {
                    Start = accrualRemainderAccrual.ReferenceDate.AddDays(1),
                    End = accrualRemainderAccrual.ReferenceDate.AddDays(1),
                },
            });

            // The voucher's line ids are read in SortKey order, so lineIds[0] is the first line by
            // sort order. Only that line is updated.
            var lineIds = await Db.ColumnAsync<int>(
                Db.From<CreditorInvoiceDetail>()
                    .Where(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId)
                    .OrderBy(x => x.SortKey)
                    .Select(x => x.Id));

            var updateResult = await Send<List<UpdateCreditorInvoiceDetailResult>>(new CreditorInvoiceDetailUpdateRequest
            {
                Id = lineIds[0],
                AccrualVoucherType = AccrualVoucherType.Normal,
                AccrualMethod = AccrualMethod.Period,
                InvoiceDateAmount = new List<InvoiceDateAmountModified>
                {
                    new InvoiceDateAmountModified
                    {
                        // SetToMaxIfEditedValueExceeds lets the update cap the first-period amount
                        // instead of rejecting it when it is above the allowed maximum.
                        InvoiceDateAmount = new InvoiceDateAmountDTO
                        {
                            LineId = lineIds[0],
                            OriginalCurrencyIncludedTax = invoiceDateAmount[0].AccruedOriginalAmountFirst,
                        },
                        SetToMaxIfEditedValueExceeds = true,
                    },
                }
            });

            // The notification payload is assembled from the first update result. A null approver
            // list becomes an empty array, so clients always receive an array.
            var resultModified = new CreditorInvoiceDetailUpdateModifiedResult
            {
                CreditorInvoiceStatus = updateResult[0].CreditorInvoiceStatus,
                RecalculatedAccrualDetailIds = updateResult[0].RecalculatedAccrualDetailIds,
                AccrualApproverNames =
                    updateResult[0].Invoice.AccrualApprovers == null
                        ? new string[] { }
                        : updateResult[0].Invoice.AccrualApprovers
                            .Select(x => x.ResourceName)
                            .ToArray(),
                AccrualVouchers = updateResult[0].VouchersAccrual,
                VoucherNumber = updateResult[0].VoucherNumber,
                CompanyId = updateResult[0].CompanyId,
            };

            // The invoice is fetched again, by the first line id, to add the approval and audit
            // fields that the update result does not carry.
            var invoice = await GetInvoicesByIdAsync(new GetInvoicesByIdRequest
            {
                Ids = lineIds[0].ToString()
            });

            resultModified.LinkedConversationActivityId = invoice[0].ConversationActivityId;
            resultModified.ApprovalStatus = invoice[0].ApprovalStatus;
            resultModified.CreatedByResourceName = invoice[0].CreatedByResourceName;
            resultModified.ChangedByResourceName = invoice[0].ChangedByResourceName;
            resultModified.ApproverResourceNames =
                invoice[0].Approvers == null
                    ? new string[] { }
                    : invoice[0].Approvers
                        .Select(x => x.ResourceName)
                        .ToArray();

            // The channel is picked from whether the fetched invoice has an Id. With an Id, the
            // invoice-level channel is used; otherwise the detail-level channel is used. The
            // payload is the same in both cases.
            SendToChannel(
                invoice[0].Id != null
                    ? DatabaseUpdateConstants.VendorInvoiceNotification
                    : DatabaseUpdateConstants.VendorInvoiceDetailNotification,
                new VendorInvoiceDetailCalculationModifiedNotification
                {
                    ActionDone = DbChanges.Update,
                    VendorInvoiceDetails = resultModified
                });
        }

        public async Task Post(AccrualVoucherDetailUpdateRequest request)
        {
            var currentVoucherDetail =
                await Db.SingleAsync<CreditorInvoiceDetail>(x => x.Id == request.Id);

            // This is decided before any early return. A journal is created only for Accrual-type
            // lines that have a calculation and are not of the NegativeGuard voucher type.
            var createAccrualJournal = request.AccrualCalculation != null
                && currentVoucherDetail.LineType == CreditorInvoiceLineType.Accrual
                && request.AccrualVoucherType != AccrualVoucherType.NegativeGuard;

            var CurrentVoucher =
                await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == currentVoucherDetail.VoucherNumber &&
                    x.CompanyId == currentVoucherDetail.CompanyId);

            // Nothing is recalculated or created when there is no calculation or the line has no
            // accrual details. In those cases the early return also skips the journal creation.
            if (request.AccrualCalculation == null
                || currentVoucherDetail.AccrualDetails == null
                || !currentVoucherDetail.AccrualDetails.Any())
            {
                return;
            }

            // Methods other than DailyLinear leave out the last accrual detail. A line with a
            // single detail therefore ends up with nothing to process and returns on the next
            // check.
            var accrualDetails = request.AccrualMethod == AccrualMethod.DailyLinear
                ? currentVoucherDetail.AccrualDetails
                : currentVoucherDetail.AccrualDetails.SkipLast(1);

            if (!accrualDetails.Any())
            {
                return;
            }

            var maxDate = await Db.ScalarAsync<DateTime?>(Db.From<AccrualDetail>()
                .Select(x => Sql.Max(x.ReversalDate))
                .Where(x => x.VoucherNumber == currentVoucherDetail.VoucherNumber && x.CompanyId == currentVoucherDetail.CompanyId &&
                            x.LineContentsId != null));

            // Each entry pairs an amount with the id of the accrual that reversed it. That id
            // drives the filter applied after the loop.
            var invoiceDTOAccrual = new List<(InvoiceDateAmountDTO Amount, int? ReversalAccrualId)>();

            foreach (var accrualDetail in accrualDetails)
            {
                // A modified accrued detail stored on the voucher's files overrides the line's own
                // accrual detail values. It must match both this invoice line and the same accrual
                // detail id.
                var accrualredDetail = CurrentVoucher.Files.SelectMany(f => f.AccruedDetailsModified).FirstOrDefault(x => x.InvoiceDetailId == request.Id && x.AccrualDetailId == accrualDetail.Id);
                var accruedAmount = accrualredDetail != null ? accrualredDetail.AccruedAmount : accrualDetail.AccruedAmount;
                var accruedOriginalAmount = accrualredDetail != null ? accrualredDetail.AccruedOriginalAmount : accrualDetail.AccruedOriginalAmount;
                // Details with no accrued amount are skipped. The original amount is unwrapped
                // with .Value, so it must also be present whenever the accrued amount is present.
                if (accruedAmount == null)
                {
                    continue;
                }

                invoiceDTOAccrual.Add((new InvoiceDateAmountDTO
                {
                    Amount = accruedAmount.Value,
                    VatAmount = accrualredDetail != null ? accrualredDetail.AccruedVatAmount : accrualDetail.AccruedVatAmount,
                    OriginalCurrencyIncludedTax = accruedOriginalAmount.Value,
                    OriginalCurrencyTaxAmount = accrualredDetail != null ? accrualredDetail.AccruedOriginalVatAmount : accrualDetail.AccruedOriginalVatAmount,
                }, accrualDetail.ReversalAccrualId));
            }

            // An amount is kept when it has not been reversed, or when it was reversed by an
            // earlier calculation than the current one. DailyLinear also keeps amounts reversed by
            // the current calculation. For example, with calculation Id 10, an amount reversed by
            // 7 is kept, one reversed by 10 is kept only under DailyLinear, and one reversed by 12
            // is dropped.
            currentVoucherDetail.InvoiceDateAmount = request.AccrualMethod != AccrualMethod.DailyLinear
                ? invoiceDTOAccrual
                    .Where(x =>
                        x.ReversalAccrualId == null
                        || x.ReversalAccrualId.Value < request.AccrualCalculation.Id)
                    .Select(x => x.Amount).ToArray()
                : invoiceDTOAccrual
                    .Where(x =>
                        x.ReversalAccrualId == null
                        || x.ReversalAccrualId.Value < request.AccrualCalculation.Id
                        || x.ReversalAccrualId == request.AccrualCalculation.Id)
                    .Select(x => x.Amount).ToArray();

            // The journal is created first. The update then marks every accrual detail of the
            // voucher whose reversal date falls after the calculation's reference date as reversed
            // by this calculation. This exclusion then applies to later runs through the filter
            // above.
            if (createAccrualJournal)
            {
                await Send<List<AccrualDTO>>(new AccrualJournalCreateInternalRequest
                {
                    CompanyId = request.CompanyId,
                    VoucherNumberFrom = request.VoucherNumberFrom,
                    VoucherNumberTo = request.VoucherNumberTo,
                    ReferenceDate = request.AccrualCalculation.ReferenceDate,
                    AccrualMethod = request.AccrualMethod,
                });

                await Db.UpdateOnlyAsync(
                    new AccrualDetail
                    {
                        ReversalAccrualId = request.AccrualCalculation.Id
                    },
                    x => x.ReversalAccrualId,
                    x => x.VoucherNumber == currentVoucherDetail.VoucherNumber &&
                         x.CompanyId == currentVoucherDetail.CompanyId && x.ReversalDate > request.AccrualCalculation.ReferenceDate);
            }
        }

        public async Task<UpdateCreditorInvoiceDetailResult[]> Post(AccrualJournalCreateInternalRequest request)
        {
            // The first voucher in the range decides whether anything is created. Its lines and
            // currency are the only ones inspected.
            var invoice = await SendAsync<List<CreditorInvoiceDTO>>(new GetCreditorVouchersByRangeRequest
            {
                VoucherNumberFrom = request.VoucherNumberFrom,
                VoucherNumberTo = request.VoucherNumberTo,
                CompanyId = request.CompanyId,
            });

            var unreversedAccrualIds = new List<int>();
            var accrualDates = new List<DateTime>();

            if (invoice[0].Lines == null)
            {
                // A voucher with no lines yields an empty result, and no insert request is sent.
                return new UpdateCreditorInvoiceDetailResult[] { };
            }

            var companyVariablesCurrencyFilter = await Db.ScalarAsync<string>(Db.From<CompanyVariables>()
                .Select(x => x.CurrencyFilter)
                .Where(x => x.CompanyId == request.CompanyId));

            // When the company has no stored currency filter, DefaultFilter applies. A stored
            // value is parsed into the CurrencyFilter enum.
            var currencyPostingFilter = CurrencyFilter.DefaultFilter;
            if (companyVariablesCurrencyFilter != null)
                currencyPostingFilter = companyVariablesCurrencyFilter.ToEnum<CurrencyFilter>();

            // Accrual details are collected only when at least one of these three currency
            // conditions holds. Otherwise the id list stays empty and the method returns an empty
            // result below.
            if ((invoice[0].OriginalCurrency.Id == 1 && (currencyPostingFilter == CurrencyFilter.DefaultFilter || currencyPostingFilter == CurrencyFilter.NationalMoneyOnly)) ||
                (invoice[0].OriginalCurrency.FixedRate != null && invoice[0].OriginalCurrency.FixedRateEndDate >= request.ReferenceDate) ||
                ((currencyPostingFilter == CurrencyFilter.DefaultFilter || currencyPostingFilter == CurrencyFilter.StrictFilter) && (int)invoice[0].ReportingCurrency < 3))
            {
                foreach (var line in invoice[0].Lines)
                {
                    if (line.AccrualDetails?.Any() != true)
                    {
                        continue;
                    }

                    foreach (var accrualDetail in line.AccrualDetails)
                    {
                        // Details whose reversal date is before the reference date are ignored.
                        // Dates on or after it are recorded. Only those not yet reversed, meaning
                        // those with a null ReversalAccrualId, are queued for the insert.
                        if (accrualDetail.ReversalDate < request.ReferenceDate)
                        {
                            continue;
                        }

                        accrualDates.Add(accrualDetail.ReversalDate);

                        if (accrualDetail.ReversalAccrualId != null)
                        {
                            continue;
                        }

                        unreversedAccrualIds.Add(accrualDetail.Id);
                    }
                }
            }

            // The insert runs only when at least one unreversed accrual detail exists.
            if (!unreversedAccrualIds.Any())
            {
                return new UpdateCreditorInvoiceDetailResult[] { };
            }

            accrualDates.Sort((x, y) => y.CompareTo(x));

            // Every voucher in the range maps to its company. ToDictionary throws if the range
            // contains the same voucher number twice.
            var voucherNumberDictionary = invoice.ToDictionary(x => x.VoucherNumber, x => x.CompanyId);

            // The insert targets the unreversed detail ids at the request's reference date and
            // method. It names the first voucher of the range but passes the full
            // voucher-to-company map.
            return await SendAsync<UpdateCreditorInvoiceDetailResult[]>(new CreditorInvoiceAccrualInsertRequest
            {
                InvoiceAccrualLines = unreversedAccrualIds.ToArray(),
                ReferenceDate = request.ReferenceDate,
                AccrualMethod = request.AccrualMethod,
                CompanyId = request.CompanyId,
                VoucherNumber = invoice.First().VoucherNumber,
                VoucherNumberDictionary = voucherNumberDictionary,
            });
        }
    }
}
