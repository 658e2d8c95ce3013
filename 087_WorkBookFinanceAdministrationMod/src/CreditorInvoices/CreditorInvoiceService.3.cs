/*
 * Approves, rejects and reads creditor invoices, which are found by id or by company and voucher
 * number. Approval checks access, validates the linked purchase orders against the target status
 * 50, then runs the VendInvChangeStatus stored procedure. The batch approve handler first checks,
 * for each invoice, that the user may approve it and that its costing codes are valid, and records
 * a result per invoice. Only after all status changes does it send notifications for every
 * request, and then it removes the conversation once. Single-item handlers wrap their request in
 * an array and call the matching array handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.RestEngine;
// using WorkBook.Settings.DataAccess.Queriers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        /// <summary>
        /// Returns false only when no invoice matches the company and voucher number; otherwise it
        /// returns true once the status change has run. When sendNotification is false, it stops
        /// right after the stored procedure, so the caller must send notifications itself, as the
        /// batch handler does.
        /// </summary>
        private async Task<bool> creditorVoucherApprove(CreditorVoucherApprove request, bool sendNotification)
        {
            var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);

            if (creditorInvoice == null)
                return false;

            //Access Check
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
            {
                CompanyId = creditorInvoice.CompanyId,
                VoucherNumber = creditorInvoice.VoucherNumber
            }, Request);

            // This one value goes to both the purchase-order validation and the stored procedure,
            // so the check covers the same status that is then written.
            int forBookingStatus = 50;

            // The validator takes a list of (invoiceId, newStatus) pairs; here it gets a single
            // pair for this invoice.
            await ValidatePurchaseOrderStatus(new List<(int invoiceId, int newStatus)> { (creditorInvoice.Id, forBookingStatus) });

            var parameters = new
            {
                UserId = UserSession.UserId,
                request.CompanyId,
                request.VoucherNumber,
                NewVendInvStatusId = (int)forBookingStatus
            };

            // The using block disposes the command once the procedure has finished.
            using (var cmd = Db.SqlProc("VendInvChangeStatus", parameters))
                await cmd.ExecuteNonQueryAsync();

            if (!sendNotification)
                return true;

            // If the current user has an approver row for this voucher, an approval notification
            // is sent; otherwise a plain invoice update goes to the channel.
            var creditorInvoiceApprover = await Db.SingleAsync<CreditorInvoiceApprover>(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber && x.ResourceId == UserSession.UserId);

            if (creditorInvoiceApprover != null)
            {
                await ExecuteCreditorVoucherApprovalNotification(creditorInvoiceApprover, "Update");
            }
            else
            {
                SendToChannel(new CreditorInvoiceNotification(creditorInvoice, NotificationType.Update));
            }

            await ExecuteCreditorVoucherConversationRemove();

            return true;
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorVoucherApproveByIdRequest request)
        {
            var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == request.Id);

            // A missing id does not return false here; it is turned into the exception below.
            if (creditorInvoice != null)
            {
                return await creditorVoucherApprove(new CreditorVoucherApprove
                {
                    CompanyId = creditorInvoice.CompanyId,
                    VoucherNumber = creditorInvoice.VoucherNumber,  
                },  true);
            }

            // Thrown with the Vouchers_Approve_OversizedVoucher message whenever no invoice has
            // the requested id.
            throw new WorkBookMessageException(GetMessage(MessageEnum.Vouchers_Approve_OversizedVoucher), MessageEnum.Vouchers_Approve_OversizedVoucher);
        }

        [RequiredRole("Employee")]
        public async Task<List<CreditorVoucherApprovalResponse>> Post(CreditorVoucherSetStatusRequest[] requests)
        {
            // Passes throwErrors as false, while the single-request handler below passes true for
            // the same batch method.
            return await CreditorSetStatusRequestBatchInternal(requests, throwErrors: false);
        }

        public async Task<GenericBoolResponse> Post(VendorInvoiceForceApproveInternalRequest request)
        {
            // The response always reports success once ForceApproveCreditorInvoices returns
            // without throwing.
            await ForceApproveCreditorInvoices(request.Ids, request.Status);

            return new GenericBoolResponse { Success = true, Value = true };
        }

        [RequiredRole("Employee")]
        public async Task<CreditorVoucherApprovalResponse> Post(CreditorVoucherSetStatusRequest request)
        {
            // First throws if the batch method returns an empty list for the one-element array.
            var voucherResult = await CreditorSetStatusRequestBatchInternal([request], throwErrors: true);
            return voucherResult.First();
        }

        [RequiredRole("Employee")]
        public async Task<List<CreditorInvoiceApprovalResult>> Post(CreditorVoucherApprove[] requests)
        {
            // A null or empty array returns an empty list and skips both notifications and
            // conversation removal.
            if (requests == null || requests.Length == 0)
            {
                return [];
            }

            var approvedVouchers = new List<CreditorInvoiceApprovalResult>();

            foreach (var request in requests)
            {
                int id = await Db.ScalarAsync<int>(Db.From<CreditorInvoice>().Where(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber).Select(x => x.Id));
                // The querier of the left-out main file is another version (CreditorInvoiceQuerier); the invoice is read through
                // the shared logic as .17 reads it, without its access check (the querier made none).
                CreditorInvoice invoice = (await _creditorInvoiceSharedLogic.GetCreditorInvoiceById(id, true)).ConvertTo<CreditorInvoice>();
                // An invoice the user may not approve gets a failed result, and the loop moves on
                // to the next request without changing its status.
                bool canApprove = await CanApproveInvoice(invoice);

                if (!canApprove)
                {
                    approvedVouchers.Add(new CreditorInvoiceApprovalResult
                    {
                        Id = id,
                        Approved = false,
                        ErrorMessage = GetMessage(MessageEnum.Voucher_Approval_User_Cannot_Approve_Invoice)
                    });
                    continue;
                }

                bool hasInvalidCostingCodes = await InvoiceHasInvalidCostingCodes(invoice);

                if (hasInvalidCostingCodes)
                {
                    string errorMessage = GetMessage(MessageEnum.ApprovalLock_Invoice_Has_Invalid_Costing_Codes);

                    // The message template carries a placeholder token, which is replaced with the
                    // invoice number so the user can see which invoice is blocked.
                    errorMessage = errorMessage.Replace("¤T1¤", invoice.InvoiceNumber);

                    approvedVouchers.Add(new CreditorInvoiceApprovalResult
                    {
                        Id = id,
                        Approved = false,
                        ErrorMessage = errorMessage
                    });
                    continue;
                }

                // Only SqlException is caught, and its server message is parsed into the result.
                // Any other exception leaves the loop, so no notifications are sent for the batch.
                try
                {
                    approvedVouchers.Add(new CreditorInvoiceApprovalResult
                    {
                        Id = id,
                        Approved = await creditorVoucherApprove(request, sendNotification: false),
                        ErrorMessage = null,
                    });
                }
                catch (SqlException e)
                {
                    approvedVouchers.Add(new CreditorInvoiceApprovalResult
                    {
                        Id = id,
                        Approved = false,
                        ErrorMessage = e.Message.ParseServerMessage().Value,
                    });
                }
            }

            // This pass runs over every request, including ones that were refused or failed above,
            // so each voucher gets a notification either way.
            foreach (var request in requests)
            {
                var creditorInvoiceApprover = await Db.SingleAsync<CreditorInvoiceApprover>(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber && x.ResourceId == UserSession.UserId);
                if (creditorInvoiceApprover != null)
                {
                    await ExecuteCreditorVoucherApprovalNotification(creditorInvoiceApprover, "Update");
                }
                else
                {
                    // The invoice is read again here, after the status changes, so the
                    // notification carries its current state.
                    var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId);
                    SendToChannel(new CreditorInvoiceNotification(creditorInvoice, NotificationType.Update));
                }
            }
            
            
            // Runs once per batch, whereas the single approve path runs it once per call.
            await ExecuteCreditorVoucherConversationRemove();
            return approvedVouchers;
        }

        // Moved here from the left-out CreditorInvoiceService.2.cs: it runs the array handler above.
        [RequiredRole("Employee")]
        public async Task<CreditorInvoiceApprovalResult> Post(CreditorVoucherApprove request)
        {
            // Returns the result for the single request, or null if the array handler returns
            // none.
            return (await Post(new CreditorVoucherApprove[] { request })).SingleOrDefault();
        }

        public async Task<CreditorInvoiceDaysForApprovalVisualization> Get(CreditorInvoiceDaysForApprovalVisualizationRequest request)
        {
            if (request == null)
            {
                // A null request is refused before it reaches the array handler.
                throw new ArgumentException("request was null", nameof(request));
            }

            // Yields null when the array handler returns no visualization.
            return (await Get([request])).FirstOrDefault();
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorVoucherRejectById request)
        {
            if (request == null)
            {
                throw new ArgumentException("request was null", nameof(request));
            }

            // Loads the invoice by primary key, because the reject handler needs the company and
            // voucher number rather than the id.
            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            if (invoice != null)
            {
                // The comment is passed through unchanged, and the result of the reject handler is
                // returned as is.
                return await Post(new CreditorVoucherReject
                {
                    Comment = request.Comment,
                    CompanyId = invoice.CompanyId,
                    VoucherNumber = invoice.VoucherNumber,
                });
            }

            // Thrown with the Vouchers_RejectVoucher_Error message when no invoice has the
            // requested id.
            throw new WorkBookMessageException(GetMessage(MessageEnum.Vouchers_RejectVoucher_Error), MessageEnum.Vouchers_RejectVoucher_Error);
        }

        // Its Post(CreditorVoucherReject), Get(VendorInvoiceDetailsFilterRequest) and Get(CreditorInvoiceDetailRequest[]) were
        // other versions of the built .26's and .17's (one copy kept, there); its Get(VendorInvoiceDetailsRequest) moved
        // into the left-out .5, beside the array handler it calls.
        [RequiredRole("Employee")]
        public async Task<CreditorInvoiceDetail> Get(CreditorInvoiceDetailRequest request)
        {
            // Returns null when the array handler finds no detail for the request.
            return (await Get(new[] { request })).FirstOrDefault();
        }
    }
}
