using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    public partial class CreditorInvoiceService : WorkBookService
    {
        #region Controller methods

        #region POST
        /// <summary>
        /// Sets the status of each listed supplier invoice and returns one result per invoice that
        /// succeeded or failed with a parsed server message. throwErrors, or ThrowOnError on a
        /// request, makes the first failure propagate instead of being collected.
        /// </summary>
        // The batch that .3's Post(CreditorVoucherSetStatusRequest[]) / Post(CreditorVoucherSetStatusRequest) call as
        // CreditorSetStatusRequestBatchInternal (declared in no other piece): this handler under that name, so the
        // request is routed once, to .3's handler.
        private async Task<List<CreditorVoucherApprovalResponse>> CreditorSetStatusRequestBatchInternal(CreditorVoucherSetStatusRequest[] requests, bool throwErrors = false)
        {
            var responses = new List<CreditorVoucherApprovalResponse>();
            var allIds = requests.Select(x => x.Id).Distinct();
            // Counts only invoices the session user can see, so a hidden or missing id makes the
            // count fall short of the distinct id count.
            var count = await Db.WBCountAsync<CreditorInvoice>(GetCreditorInvoiceSqlExpression(UserSession.UserId).WBIn(x => x.Id, allIds));
            if (count != allIds.Count())
            {
                // The reported shortfall uses requests.Length, not the distinct count, so
                // duplicate ids inflate it: three requests for two ids with one visible report
                // two.
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotAllCreditorVoucherExists).Replace("{0}", (requests.Length - count).ToString()), MessageEnum.NotAllCreditorVoucherExists);
            }
            // Any single force-approve request rejects the whole batch when the session security
            // level is "0".
            if (requests.Any(x => x.ForceApprove.GetValueOrDefault()) && GetSystemVariable<string>(SystemVariableEnum.SessionSecurityLevel) == "0")
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotAllowedToForceApproward66610), MessageEnum.NotAllowedToForceApproward66610);
            }
            await ValidatePurchaseOrderStatus(requests.Select(x => (x.Id, x.Status)));
            foreach (var request in requests)
            {
                // Loaded before the try so the catch block can report its Id and VoucherNumber.
                CreditorInvoice creditorInvoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);
                try
                {
                    // Statuses above 20 need approval rights, while 20 and above also need valid
                    // costing codes, so exactly 20 skips only the rights check.
                    if (request.Status > 20)
                    {
                        if (!await CanApproveInvoice(creditorInvoice))
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.NotAuthorizedToApproveInvoice), MessageEnum.NotAuthorizedToApproveInvoice);
                        }
                    }

                    if (request.Status >= 20 && await InvoiceHasInvalidCostingCodes(creditorInvoice))
                    {
                        var message = GetMessage(MessageEnum.CreditorVoucherHasInvalidCostingCodes);
                        // The prefix is kept ahead of the text, where ParseServerMessage can read
                        // it as the error id.
                        message = "###67436$$$ " + message;
                        message = message.Replace("¤T1¤", creditorInvoice.InvoiceNumber);
                        throw new Exception(message);
                    }

                    if (request.ForceApprove is null or false)
                    {
                        using (var cmd = Db.SqlProc("VendInvChangeStatus", new { userId = UserSession.UserId, companyId = creditorInvoice.CompanyId, VoucherNumber = creditorInvoice.VoucherNumber, status = request.Status }))
                        {
                            await cmd.ExecuteNonQueryAsync();
                        }
                    }
                    else
                    {
                        using (var cmd = Db.SqlProc("VendInvForceApprove", new { userId = UserSession.UserId, companyId = creditorInvoice.CompanyId, VoucherNumber = creditorInvoice.VoucherNumber, status = request.Status, message = request.ForceApproveMessage }))
                        {
                            await cmd.ExecuteNonQueryAsync();
                        }
                    }

                    responses.Add(new CreditorVoucherApprovalResponse()
                    {
                        Id = creditorInvoice.Id,
                        VoucherNumber = creditorInvoice.VoucherNumber,
                        Success = true
                    });

                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { Id = request.Id, Action = "Remove" });

                    // Read again after the procedure so the channel notification carries the
                    // stored state, not the values loaded before the change.
                    CreditorInvoice beginBalanceNotificationCreditorInvoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);
                    SendToChannel(new CreditorInvoiceNotification(beginBalanceNotificationCreditorInvoice, NotificationType.Updated));
                }
                catch (Exception ex)
                {
                    if (throwErrors || request.ThrowOnError == true)
                    {
                        throw;
                    }

                    var serverMessage = ex.ParseServerMessage();

                    // A key of -1 is rethrown and aborts the batch, and keys below -1 drop the
                    // invoice without a result.
                    if (serverMessage.Key == -1)
                    {
                        throw;
                    }
                    else if (serverMessage.Key > -1)
                    {
                        responses.Add(new CreditorVoucherApprovalResponse()
                        {
                            Id = creditorInvoice.Id,
                            VoucherNumber = creditorInvoice.VoucherNumber,
                            Success = false,
                            Error = serverMessage.Value,
                            ErrorId = serverMessage.Key
                        });
                    }
                }
            }

            // Runs once after the loop and is skipped whenever an error is rethrown.
            await ExecuteCreditorVoucherConversationRemove();
            return responses;
        }

        #endregion POST

        #endregion Controller methods

        // Declared in no piece; written from its callers (.3's approve, this piece's status batch, CreditorInvoiceService.Approval.cs): before invoices
        // move to approval or beyond (status 20 and up, where the batch above also checks costing codes), every purchase
        // order that one of their lines is linked to (RequisitionId) must be approved at least, the rule and message
        // of CreditorInvoiceService.PurchaseOrderLine.cs's Post(CreditorInvoiceAddPurchaseOrderLine). It runs before the status procedure, so a refusal leaves
        // the invoices as they were.
        private async Task ValidatePurchaseOrderStatus(IEnumerable<(int invoiceId, int newStatus)> invoiceStatuses)
        {
            var invoiceIds = invoiceStatuses.Where(x => x.newStatus >= 20).Select(x => x.invoiceId).Distinct().ToList();
            if (invoiceIds.Count == 0)
            {
                return;
            }

            var hasUnapprovedPurchaseOrder = await Db.ExistsAsync(Db.From<CreditorInvoice>()
                .Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber)
                .Join<CreditorInvoiceDetail, PurchaseOrder>((cid, po) => cid.RequisitionId == po.Id)
                .WBIn(x => x.Id, invoiceIds)
                .And<PurchaseOrder>(po => po.Status < (int)PurchaseOrderStatus.Approved));

            if (hasUnapprovedPurchaseOrder)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum._65587), MessageEnum._65587);
            }
        }

        // Declared in no piece; written from its callers (.3, CreditorInvoiceService.ApproveReject.cs and the batch above) with .5's task and purchase order
        // checks, moved beside it into .33: the invoice's lines are read by company and voucher number, and the costing
        // codes of their tasks and of their linked purchase orders are validated.
        private async Task<bool> InvoiceHasInvalidCostingCodes(CreditorInvoice invoice)
        {
            var details = await Db.SelectAsync<CreditorInvoiceDetail>(x => x.CompanyId == invoice.CompanyId && x.VoucherNumber == invoice.VoucherNumber);
            var taskIds = details.Where(x => x.TaskId.HasValue).Select(x => x.TaskId!.Value).Distinct().ToList();
            var purchaseOrderIds = details.Where(x => x.RequisitionId.HasValue).Select(x => x.RequisitionId!.Value).Distinct().ToList();

            return (taskIds.Count > 0 && await HasInvalidTaskCostingCodes(taskIds))
                   || (purchaseOrderIds.Count > 0 && await HasInvalidPurchaseOrderCostingCodes(purchaseOrderIds));
        }

        // Declared in no piece; written for .3's Post(VendorInvoiceForceApproveInternalRequest) (sent in process by 052's
        // CallaNo approval with one status for all ids): the force-approve path of the status batch above, one request
        // per id, the first failure thrown.
        private async Task ForceApproveCreditorInvoices(List<int> ids, int status)
        {
            await CreditorSetStatusRequestBatchInternal(ids.Select(id => new CreditorVoucherSetStatusRequest
            {
                Id = id,
                Status = status,
                ForceApprove = true,
            }).ToArray(), throwErrors: true);
        }
    }

}
