/*
 * Handles a request to cancel a vendor invoice. It locks the invoice row and calls a further
 * cancellation step, then rejects credit notes, journaled invoices and invoices past Approved.
 * Next it zeroes the amounts on the non-tax detail lines and on the invoice header through patch
 * requests, adding a cancellation message to each comment, and searches for an unused cancelled
 * invoice number. A second patch marks the invoice cancelled and its voucher number is renamed.
 * Two notification channels stay suppressed until that point, and the method ends by publishing
 * updates and logging an automated conversation entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using ServiceStack.Web;
using ServiceStack.Data;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Wrappers;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimensions.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Dimensions.DimensionValues;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Journals;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vouchers;
using WorkBook.Shared.ServiceModel.DTO.Products;
using WorkBook.Shared.ServiceModel.DTO.Reporting;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.CRM;
using WorkBook.Shared.ServiceModel.Requests.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Media;
using WorkBook.Shared.ServiceModel.Requests.Products;
using WorkBook.Shared.ServiceModel.Requests.Reporting;
using WorkBook.StorageProvider;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        [Microtransaction]
        public async Task Post(Shared.ServiceModel.Requests.FinanceAdministration.VendorInvoiceCancelRequest request)
        {
            // These channels stay silent while the lines and header are patched, and are
            // re-enabled just before the final notifications are sent.
            this.SuppressNotificationChannels([NotificationChannel.AccountingDimension, NotificationChannel.DimensionCreditorInvoiceDetailCreditFinancial]);

            // The update lock holds this invoice row against concurrent changes while the rest of
            // the method runs.
            CreditorInvoice invoice = await Db.SingleAsync(Db.WBFrom<CreditorInvoice>(WBSqlServerTableHint.UpdateLock).Where(x => x.Id == request.Id));

            // This runs before the status checks below.
            await CancelInvoiceImportedFromPagero(request, invoice);

            if (invoice.VoucherType != VoucherType.CreditorInvoice)
                throw this.MessageException(MessageEnum.CancellationOfCreditNote);

            // A nonzero journal number means the invoice is already journaled, so it cannot be
            // cancelled here.
            if (invoice.JournalNumber != 0 || invoice.VoucherStatusId > 50)
                throw this.MessageException(MessageEnum.CannotCancelWithActiveJournal);

            if (invoice.VoucherStatusId > (int)VoucherStatusEnum.Approved)
                throw this.MessageException(MessageEnum.CancellationOfApprovedNotAllowed);

            // The total is formatted now because the patches below set it to zero. The header
            // comment and the conversation entry both report this original amount.
            string decimalFormat = this.FormatDecimal(invoice.OriginalTotalCurrencyAmount ?? decimal.Zero);
            // This placeholder stays in the messages when the invoice has no currency.
            string currencyIsoCode = "N/A";
            if (invoice.CurrencyId.HasValue)
            {
                currencyIsoCode = await Db.ScalarAsync<string>(Db.From<CurrencyDTO>().Where(x => x.Id == invoice.CurrencyId.Value).Select(x => x.IsoCode));
            }

            ReuseConnection();

            await this.RunInProcessAsync(() => CancelCreditorInvoiceInProcessAsync(invoice));

            // The query is cloned for the first select so it can be run again after patching,
            // which fetches the updated lines for notifications.
            SqlExpression<CreditorInvoiceDetail> invoiceDetailQuery = Db.WBFrom<CreditorInvoiceDetail>(WBSqlServerTableHint.UpdateLock);
            invoiceDetailQuery.Where(x => x.CompanyId == invoice.CompanyId
                                       && x.VoucherNumber == invoice.VoucherNumber);

            List<CreditorInvoiceDetail> invoiceDetails = await Db.SelectAsync(invoiceDetailQuery.Clone());

            foreach (var invoiceDetail in invoiceDetails)
            {
                // Tax lines keep their amounts and comments here.
                if (invoiceDetail.LineType == CreditorInvoiceDetailLineType.Tax)
                {
                    continue;
                }

                // Each non-tax line gets a net amount of zero. Its comment becomes the
                // cancellation message, built from the line's original amount and the currency,
                // followed by a newline and the old comment if one exists.
                Dictionary<string, string> fromDatabase = new()
                {
                    { "Id", invoiceDetail.Id.ToString() },
                    { "OriginalCurrencyNetAmount", decimal.Zero.ToString() },
                    { "Comment", this.GetMessage(MessageEnum.CreditorInvoiceDetailCanceled, this.FormatDecimal(invoiceDetail.OriginalCurrencyNetAmount ?? decimal.Zero), currencyIsoCode) + (invoiceDetail.Comment is not null ? Environment.NewLine + invoiceDetail.Comment : string.Empty) }
                };
                await this.Patch(new CreditorInvoiceDetailPatchInternalRequest() { Patch = fromDatabase });
            }

            Dictionary<string, string> invoicePatch = new();

            // The first candidate number uses an empty suffix. Without an invoice number no
            // candidate is made and the uniqueness search is skipped.
            string? newInvoiceNumber = invoice.InvoiceNumber is not null ? GetCancelledInvoiceNumber(invoice.InvoiceNumber, "") : null;
            if (newInvoiceNumber is not null)
            {
                const int maxAttempts = 100;

                // A negative spread is clamped to 0, which limits the duplicate search to invoices
                // dated on the same day.
                int vouchVendorInvoiceNumDuplicateCheckDaySpread = this.GetSystemVariable<int>(SystemVariableEnum.VouchVendorInvoiceNumDuplicateCheckDaySpread);
                if (vouchVendorInvoiceNumDuplicateCheckDaySpread < 0)
                {
                    vouchVendorInvoiceNumDuplicateCheckDaySpread = 0;
                }

                int attempt = 0;
                // ReadUncommitted lets the check also see rows that other transactions have not
                // yet committed.
                SqlExpression<CreditorInvoice> q = Db.WBFrom<CreditorInvoice>(SqlServerTableHint.ReadUncommitted);

                // The invoice itself is excluded, so only other invoices from the same company and
                // vendor count as collisions.
                q.Where(x => x.Id != invoice.Id
                          && x.CompanyId == invoice.CompanyId
                          && x.VendorId == invoice.VendorId);

                // With a spread of 3 and an invoice date of the 10th, invoices dated from the 7th
                // to the 13th inclusive are compared.
                q.Where(x => x.InvoiceDate >= invoice.InvoiceDate!.Value.AddDays(-vouchVendorInvoiceNumDuplicateCheckDaySpread)
                          && x.InvoiceDate <= invoice.InvoiceDate!.Value.AddDays(vouchVendorInvoiceNumDuplicateCheckDaySpread));

                // On a collision the suffix becomes the attempt counter, so the candidates run
                // from the empty suffix to "0", "1" and so on. Each try re-checks the window with
                // a fresh clone of the query.
                while (attempt < maxAttempts && await ServiceStackHacks.ExistsAsync(Db, q.Clone().Where(x => x.InvoiceNumber == newInvoiceNumber)))
                {
                    newInvoiceNumber = GetCancelledInvoiceNumber(invoice.InvoiceNumber, attempt.ToString());
                    attempt++;
                }

                // Once the counter reaches the cap, no number is written and the cancellation
                // fails.
                if (attempt >= maxAttempts)
                {
                    throw new WorkBookServerException("Failed to generate a cancellation invoice number within 100 attempts");
                }
            }

            // The first header patch zeroes the total, replaces the comment and, when one was
            // found, sets the new invoice number.
            invoicePatch.Add("Id", invoice.Id.ToString());
            invoicePatch.Add("OriginalTotalCurrencyAmount", decimal.Zero.ToString());
            invoicePatch.Add("Comment", this.GetMessage(MessageEnum.CreditorInvoiceCanceled, decimalFormat, currencyIsoCode) + (invoice.Comment is not null ? Environment.NewLine + invoice.Comment : string.Empty));

            if (newInvoiceNumber is not null)
            {
                invoicePatch.Add(nameof(CreditorInvoice.InvoiceNumber), newInvoiceNumber);
            }

            await this.Patch(new VendorInvoicePatchRequest() { Patch = invoicePatch });

            // The dictionary is reused for a second patch that sets the cancelled flag, the
            // cancelled-journal marker and the cancelled status.
            invoicePatch.Clear();
            invoicePatch.Add("Id", invoice.Id.ToString());
            invoicePatch.Add(nameof(CreditorInvoice.Cancelled), bool.TrueString);
            invoicePatch.Add(nameof(CreditorInvoice.JournalNumber), ((int)CreditorInvoice.JournalNumberEnum.InvoiceHasBeenCancelledWithCompleteVoucher).ToString());
            invoicePatch.Add(nameof(CreditorInvoice.VoucherStatusId), ((int)VoucherStatusEnum.UpdatedOrCancelled).ToString());

            // The invoice returned by this patch is the one later renamed and sent in the
            // notification.
            CreditorInvoice cancelledInvoiceDetails = await this.RunInProcessAsync(() => this.Patch(new VendorInvoicePatchRequest() { Patch = invoicePatch }));

            // The original query runs again, so these rows include the tax lines and reflect the
            // patches above.
            List<CreditorInvoiceDetail> detailsToBeCanceled = await Db.SelectAsync(invoiceDetailQuery);

            // The renamed voucher number is copied back so the outgoing invoice notification
            // carries it.
            CreditorInvoiceSimple renamedInvoice = await _creditorInvoiceDeleteLogic.RenameCanceledInvoiceVoucherNumberToCanceledPostfix(cancelledInvoiceDetails.ConvertTo<CreditorInvoiceSimple>());
            cancelledInvoiceDetails.VoucherNumber = renamedInvoice.VoucherNumber;

            // The channels are unsuppressed before sending, so the invoice update and the detail
            // updates both go out.
            this.UnSuppressNotificationChannels([NotificationChannel.AccountingDimension, NotificationChannel.DimensionCreditorInvoiceDetailCreditFinancial]);
            this.SendToChannel(new CreditorInvoiceNotification(cancelledInvoiceDetails, NotificationType.Update));
            this.SendToChannel([.. detailsToBeCanceled.Select(x => new CreditorInvoiceDetailNotification(x, NotificationType.Update))]);

            ReuseConnection();

            // The automated comment records the user's display name, the original amount and the
            // currency on the invoice's conversation, and is sent as a PUT.
            await this.ResolveAsync(new InsertConversationRequest()
            {
                AutomatedComment = true,
                Comment = this.GetMessage(MessageEnum.CreditorInvoiceCanceledConversationLogMessage, this.UserSession.DisplayName, decimalFormat, currencyIsoCode),
                ReferenceType = ObjectReferenceConversationType,
                ReferenceId = invoice.Id
            }, "PUT");
        }
    }
}
