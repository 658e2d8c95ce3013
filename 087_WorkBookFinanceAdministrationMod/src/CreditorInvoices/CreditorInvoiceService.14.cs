namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
    {
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;

    using WorkBook.FinanceAdministration.BusinessModel;
    // using WorkBook.FinanceAdministration.BusinessModel.Services; (namespace held by no part)
    // using WorkBook.FinanceAdministration.Logic.Repositories; (namespace held by no part)
    // using WorkBook.FinanceAdministration.Logic.Synchronization; (namespace held by no part)
    // using WorkBook.FinanceAdministration.Logic.Validators; (namespace held by no part)
    // using WorkBook.Integration.Pagero; (namespace held by no part)
    // using WorkBook.Integration.Pagero.Logic.Repositories; (namespace held by no part)
    // using WorkBook.Integration.Skat.Logic.Exceptions; (namespace held by no part)
    using WorkBook.RestEngine;
    // using WorkBook.Shared.ApplicationLogging; (namespace held by no part)
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.DataAccess.Extensions;
    // using WorkBook.Shared.Media.Helpers; (namespace held by no part)
    // using WorkBook.Shared.Model.Helpers; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
    // using WorkBook.Shared.ServiceModel.DTO.Ledger; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Notifications;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
    // using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.CreditorInvoices.Details; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.Ledger; (namespace held by no part)

    using ServiceStack;
    using ServiceStack.OrmLite;

    // using WorkBook.FinanceAdministration.DataAccess.Synchronization.CreditorInvoice; (namespace held by no part)
    using WorkBook.StorageProvider;
    using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
    using WorkBook.Shared.ServiceModel.Requests.Core;
    // using WorkBook.Utility.Extensions; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Job;
    // using WorkBook.Shared.Constants.Report; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Requests.Reports; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.Reports; (namespace held by no part)
    // using WorkBook.Shared.Model.Enums; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.VendorInvoices.Details; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.Core.LineCostTracking; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Notifications.Job; (namespace held by no part)
    #endregion

    public partial class CreditorInvoiceService : WorkBookService
        {
        #region Fields

        /// <summary>
        /// Deletes the requested invoice lines one at a time through the stored procedure and
        /// returns the ids that were processed, then announces affected jobs, invoices, lines and
        /// purchase-order links.
        /// </summary>
        public async Task<List<int>> Delete(CreditorVoucherDetailDeleteRequest[] requests)
            {
            var linesToDelete = new List<int>();

            // Only lines reachable through the invoice filter expression and matching a requested
            // id are deleted; unknown ids are dropped here rather than failing.
            var ids = (await Db.WBSelectAsync(
                   this.GetCreditorInvoiceSqlExpression()
                    .Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber)
                    .WBIn<CreditorInvoice, CreditorInvoiceDetail>(x => x.Id, requests.Select(x => x.Id))
                    .Select<CreditorInvoiceDetail>(x => x.Id))).Select(x => x.Id);

            var creditorInvoiceDetails = new List<CreditorInvoiceDetail>();

            // Purchase-order links are read before any deletion so the notifications at the end
            // can still describe them once the lines are gone.
            var purchaseOrderDetailCreditorInvoiceDetails = await this.Db.WBSelectByIdsAsync<PurchaseOrderDetailCreditorInvoiceDetail>(x => x.VendorInvoiceDetailId, requests.Select(x => x.Id));
            var jobIds = new HashSet<int>();
            foreach (var line in ids)
                {
                // The row is read just before deletion so its job, invoice and voucher keys
                // survive for the notifications sent afterwards.
                var row = await Db.SingleAsync(Db.From<CreditorInvoiceDetail>()
                    .Where(x => x.Id == line)
                    .Select(x => new
                        {
                        x.Id,
                        x.CompanyId,
                        x.VoucherNumber,
                        x.JobId,
                        x.InvoiceId,
                        }));

                // A line removed between the id query and this read gives null and is skipped for
                // deletion and notifications, but its id is still returned.
                if(row != null)
                    {

                    // The per-line channel is muted during the procedure call; the line
                    // notifications are sent in one batch at the end instead.
                    this.SuppressNotificationChannels(new List<string> { "VendorInvoiceDetailNotification" });

                    // Delete.
                    using (var procedure = Db.SqlProc("VendInvDtlDelete", new { UserId = this.UserSession.UserId, Id = line }))
                        {
                        await procedure.ExecuteNonQueryAsync();
                        if(row.JobId!=null)
                        jobIds.Add(row.JobId.Value);
                        }

                    // Unsuppression is not in a finally block, so an exception from the procedure
                    // leaves the channel suppressed for the rest of this service instance.
                    this.UnSuppressNotificationChannels(new List<string> { "VendorInvoiceDetailNotification" });

                    creditorInvoiceDetails.Add(row);
                    }

                linesToDelete.Add(line);
                }



            // A job whose row is no longer found is still announced, with a null status.
            if (jobIds.Any())
            {
                var jobRepo = this.Db.From<Job>();
                jobRepo.Select(x => new { x.Id, x.StatusId });
                jobRepo.WBIn(x => x.Id, jobIds);
                var jobs = await Db.WBSelectAsync(jobRepo);
                var jobStatuses = jobs.ToDictionary(x => x.Id, y => y.StatusId);
                foreach(var id in jobIds)
                {
                    int? statusId = jobStatuses.TryGetValue(id, out var status) ? status : (int?)null;
                    this.SendToChannel(new JobUpdatedNotification(id, statusId));
                }
            }
            // Parent invoices are matched on the company and voucher pair, since lines carry those
            // keys rather than the invoice id.
            var creditorInvoiceRepo = Db.From<CreditorInvoice>();
            creditorInvoiceRepo.WBMultiIn(x => x.CompanyId, x => x.VoucherNumber, creditorInvoiceDetails.Select(x => new WBMultiValues { Id1 = x.CompanyId, Text2 = x.VoucherNumber }));
            var creditorInvoices = await Db.WBSelectAsync(creditorInvoiceRepo);
            await SendLineType3Notification(creditorInvoices);

            // Deleted lines are announced as Updated, as are their purchase-order links.
            SendToChannel(creditorInvoiceDetails.Select(x=>new CreditorInvoiceDetailNotification(x, NotificationType.Updated)).ToArray());
            SendToChannel(purchaseOrderDetailCreditorInvoiceDetails.Select(x => new WorkBook.Shared.ServiceModel.Notifications.PurchaseOrderDetailVendorInvoiceDetailNotification {Id= x.Id, PurchaseOrderDetailId= x.PurchaseOrderDetailId,VendorInvoiceDetailId=x.VendorInvoiceDetailId, Type = NotificationType.Updated }).ToArray());
            return linesToDelete;
            }

        /// <summary>
        /// Resolves the invoice by id and delegates to the company-and-voucher overload.
        /// </summary>
        public async Task<bool> Delete(CreditorVoucherByIdDestroyApproverRequest request)
            {
            // Retrieve row.
            var row = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            if (row != null)
                {
                    return await this.Delete(new CreditorVoucherDestroyApproverRequest { CompanyId = row.CompanyId, ResourceId = request.ResourceId, VoucherNumber = row.VoucherNumber });
                }

            // Reached only when no invoice has the given id.
            throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorInvoiceCouldNotBeLocated), MessageEnum.CreditorInvoiceCouldNotBeLocated);
            }


        // Declared in no piece of the class (008 routes the request; the by-id delete above hands on to it); written after
        // .17's Post(CreditorVoucherSetApproverPriorityRequest): the invoice access check, then the resource's approver row
        // of the voucher is marked deleted (IsDeleted, the flag the approver reads of the class filter on), and the approval
        // channel is told through the destroyed notification below. False when the resource approves nothing on the voucher.
        [RequiredRole("Employee")]
        public async Task<bool> Delete(CreditorVoucherDestroyApproverRequest request)
            {
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
                {
                CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber
                }, Request);

            var approver = await Db.SingleAsync<CreditorInvoiceApprover>(x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber
                                                                              && x.ResourceId == request.ResourceId && x.Deleted == false);
            if (approver == null)
                {
                return false;
                }

            await Db.UpdateOnlyFieldsAsync(new CreditorInvoiceApprover { Deleted = true }, x => x.Deleted, x => x.Id == approver.Id);
            await ExecuteCreditorVoucherApproverDestroyedNotification(approver.Id, request.VoucherNumber, request.CompanyId);
            return true;
            }

        // Moved here from CreditorInvoiceService.cs (left out for its constructor): the delete above sends it.
        /// <summary>
        /// Sends the same channel message as insert and update, but with type "Delete", and repeats the
        /// approver id as approverId.
        /// </summary>
        private async Task ExecuteCreditorVoucherApproverDestroyedNotification(int vendInvApproverId, string voucherNumber, int companyId)
        {
            var vendorInvoice = await GetSimpleCreditorInvoice(voucherNumber, companyId);

            SendToChannel("VendorInvoiceApprovalNotification", new
            {
                id = vendInvApproverId,
                voucherNo = voucherNumber,
                companyId,
                approverId = vendInvApproverId,
                type = "Delete",
                vendorInvoiceId = vendorInvoice.Id,
                vendorInvoiceStatusId = vendorInvoice.VoucherStatusId
            });
        }

        #endregion
        }
    }
