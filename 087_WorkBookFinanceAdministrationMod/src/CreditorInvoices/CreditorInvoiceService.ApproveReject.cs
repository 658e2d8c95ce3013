/*
 * Approves creditor invoice vouchers in batches and rejects a single invoice by its id. The batch
 * approval runs two passes. The first pass finds each voucher's invoice, checks that the user may
 * approve it, validates its costing codes and tries to approve it. Each outcome goes into a
 * per-invoice result instead of being thrown. The second pass sends a notification for every
 * request, and conversation cleanup then runs once for the whole batch. Reject-by-id looks up the
 * invoice by primary key and forwards to the reject handler that works by voucher number.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Interfaces.Data;
using WorkBook.Shared.DataAccess.Interfaces.SqlBuilder;
using WorkBook.Shared.ServiceModel.DataAccess;
using WorkBook.Shared.ServiceModel.DataAccess.Types.Aggregates;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    /// <summary>
    /// Creditor invoice server-side: <see cref="CreditorInvoiceService" />
    /// </summary>
    public partial class CreditorInvoiceService : WorkBookService
    {
        public async Task<List<CreditorInvoiceApprovalResult>> Post(CreditorVoucherApprove[] requests)
        {
            // A null or empty batch returns an empty list at once, so no notifications are sent
            // and no conversation cleanup runs.
            if (requests is null || requests.Length is 0)
            {
                return [];
            }

            List<CreditorInvoiceApprovalResult> results = [];

            foreach (CreditorVoucherApprove request in requests)
            {
                // Get CreditorInvoice Voucher
                int creditorInvoiceId = await Db.ScalarAsync<int>(Db.From<CreditorInvoice>().Where(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber).Select(x => x.Id));
                // The id comes from matching both company and voucher number, and the full invoice
                // is then loaded through the querier.
                CreditorInvoice? creditorInvoice = await _creditorInvoiceQuerier.GetCreditorInvoiceById(creditorInvoiceId);

                // Check if user is able to approve creditor invoice
                if (await CanApproveInvoice(creditorInvoice) is false)
                {
                    // A permission failure is recorded with an error message, and continue skips
                    // the costing check and the approval for this request only.
                    results.Add(new CreditorInvoiceApprovalResult() { Id = creditorInvoiceId, Approved = false, ErrorMessage = GetMessage(MessageEnum._67480) });
                    continue;
                }

                // Validate: HasInvalidCostingCodes
                if (await InvoiceHasInvalidCostingCodes(creditorInvoice))
                {
                    // The "¤T1¤" placeholder in the message template is replaced with the invoice
                    // number.
                    string errorMessage = GetMessage(MessageEnum._67436).Replace("¤T1¤", creditorInvoice.InvoiceNumber);
                    results.Add(new CreditorInvoiceApprovalResult() { Id = creditorInvoiceId, Approved = false, ErrorMessage = errorMessage });
                    continue;
                }

                // Approve creditor invoice
                try
                {
                    CreditorInvoiceApprovalResult result;
                    // A false return is reported as not approved with a null error message, which
                    // sets it apart from the validation failures above.
                    if (await creditorVoucherApprove(request, false) is true)
                    {
                        result = new CreditorInvoiceApprovalResult() { Id = creditorInvoiceId, Approved = true, ErrorMessage = null };
                    }
                    else
                    {
                        result = new CreditorInvoiceApprovalResult() { Id = creditorInvoiceId, Approved = false, ErrorMessage = null };
                    }
                    results.Add(result);
                }
                catch (SqlException ex)
                {
                    // Only SqlException is caught here, so one database failure does not end the
                    // batch; its server message is parsed and the Value used as the error text.
                    results.Add(new CreditorInvoiceApprovalResult() { Id = creditorInvoiceId, Approved = false, ErrorMessage = ex.Message.ParseServerMessage().Value });
                }
            }

            // This pass runs only after every approval attempt and covers all requests, including
            // those that failed validation.
            foreach (var request in requests)
            {
                var approver = await Db.SingleAsync<CreditorInvoiceApprover>(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber && x.ResourceId == UserSession.UserId);
                if (approver != null)
                {
                    // When the current user still has an approver row for the voucher, that row is
                    // sent with "Update".
                    await ExecuteCreditorVoucherApprovalNotification(approver, "Update");
                }
                else
                {
                    var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);
                    // Otherwise the invoice itself is broadcast as Removed.
                    SendToChannel(new CreditorInvoiceNotification(creditorInvoice!, Shared.Constants.NotificationType.Removed));
                }
            }

            // Runs once per batch, not once per request.
            await ExecuteCreditorVoucherConversationRemove();

            return results;
        }

        public async Task<bool> Post(CreditorVoucherRejectById request)
        {
            if (request is null)
            {
                // A null request throws here, unlike the batch endpoint, which returns an empty
                // list.
                throw new ArgumentException(nameof(request) + " was null", nameof(request));
            }

            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);
            if (invoice is not null)
            {
                // Forwards to the voucher-based reject overload using the invoice's company and
                // voucher number, so both paths share one rejection routine.
                return await Post(new CreditorVoucherReject() { CompanyId = invoice.CompanyId, VoucherNumber = invoice.VoucherNumber, Comment = request.Comment! });
            }

            // Reached only when no invoice has the given id.
            throw new WorkBookMessageException(GetMessage(MessageEnum._63918), MessageEnum._63918);

        }
    }
}
