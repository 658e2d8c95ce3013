/*
 * Moves a purchase order from its stored status to a requested status inside the partial purchase
 * order service. It first switches on the status the order holds now. Depending on the requested
 * status, it then rebuilds approver rows, posts internal approver-update requests, or throws
 * message exceptions for transitions it refuses. After that come checks shared by every path: it
 * writes a status log row, updates the order's status, eliminates any remaining cost when moving
 * to 80 or 90, may post a voucher request depending on a system variable, and writes status and
 * job log entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;

//common
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;

//DTO Core
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

//DTO Job
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

//Requests Core
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

//Requests Job
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Jobs.BusinessModel.Jobs; (namespace held by no part)
using WorkBook.Shared.Media;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    public partial class PurchaseOrderService : WorkBookService
    {

        #region " Methods "

        /// <summary>
        /// The purchaseOrder argument is the snapshot loaded before the change, so its Status,
        /// HasVoucher and remaining amounts are the old values throughout. The job argument is only
        /// read for the job log text, and defaultLCID localizes every message.
        /// </summary>
        private async Task UpdateInternalStatusAsync(PurchaseOrderInternalStatusRequest request, PurchaseOrder purchaseOrder, Job job, int defaultLCID)
        {
                var lstApprover = new List<PurchaseOrderApprover>();

                // The dispatch is on the stored status, not the requested one; the nested switches
                // then decide per requested StatusId.
                switch (purchaseOrder.Status)
                {
                    case 10:
                    case 20:
                        switch (request.StatusRequest.StatusId)
                        {
                            case 10:
                                // With IsCallaNoPurchaseOrder set, the approver reset is skipped,
                                // but the shared logging and status update below still run.
                                if (request.IsCallaNoPurchaseOrder == true)
                                    break;

                                // Hard-deletes pending approvers that are neither approved nor
                                // rejected, leaving role 30 rows alone.
                                await Db.ParameterizeDeleteAsync(from x in Db.From<PurchaseOrderApprover>()
                                               where x.PurchaseId == purchaseOrder.Id && x.Approved == false && x.Deleted == false && x.RejectDate == null && x.RoleId != 30
                                               select x);

                                // Restamps every non-role-30 approver that has already approved
                                // with the current time and the current user as ResourceId.
                                await Db.ParameterizeUpdateAsync(new { Approved = true, ApproveDate = DateTime.UtcNow, ResourceId = UserSession.UserId },
                                            Db.From<PurchaseOrderApprover>().Where(x => x.Deleted == false && x.PurchaseId == purchaseOrder.Id && x.Approved == true && x.RoleId != 30));

                                // Role 30 approvers are soft-deleted by id and then re-created one
                                // by one through PUT requests for the same resource, so they come
                                // back as fresh rows.
                                lstApprover = await Db.SelectAsync<PurchaseOrderApprover>(x => x.PurchaseId == purchaseOrder.Id && x.Deleted == false && x.RoleId == 30);

                                var deleteApprovers = Db.From<PurchaseOrderApprover>();
                                deleteApprovers.WBIn(x => x.Id, lstApprover.Select(x => x.Id));
                                await Db.ParameterizeUpdateAsync(new { Deleted = true }, deleteApprovers);

                                ReuseConnection();

                                foreach (var approver in lstApprover)
                                {
                                    await ResolveAsync<PurchaseOrderApprover>(new PurchaseOrderApproverRequest { PurchaseId = purchaseOrder.Id, ResourceId = approver.ResourceId }, "PUT");
                                }

                                lstApprover = null;
                                break;

                            case 20:
                            case 40:
                                ReuseConnection();

                                // Adds the current user as an approver unless they already have an
                                // active row; for example, stored status 10 gives RoleId 1 and
                                // stored status 20 gives RoleId 30.
                                if (await Db.ExistsAsync<PurchaseOrderApprover>(x => x.PurchaseId == purchaseOrder.Id && x.ResourceId == UserSession.UserId && x.Deleted == false) != true)
                                {
                                    await Db.InsertAsync(new PurchaseOrderApprover
                                    {
                                        Deleted = false,
                                        PurchaseId = purchaseOrder.Id,
                                        RoleId = purchaseOrder.Status == 10 ? 1 : 30,
                                        ResourceId = UserSession.UserId,
                                        Priority = 1,
                                        AuthorityAmount = 0,
                                        UpdateResourceId = UserSession.UserId,
                                        UpdateDate = DateTime.UtcNow,
                                        Approved = false,
                                        ApproveDate = DateTime.UtcNow
                                    });
                                }
                                if (request.IsCallaNoPurchaseOrder != true)
                                    await Post(new PurchaseOrderApproverUpdateInternalRequest { PurchaseOrderId = purchaseOrder.Id, ResourceId = UserSession.UserId });

                                await RunInProcessAsync(() => Media_StatusChanged());

                                PurchaseOrderStatusRequest statusResult;
                                statusResult = request.StatusRequest;
                                // Reads the order's Status from the database after the approver
                                // post and assigns it to statusResult.StatusId. This query filters
                                // on request.StatusRequest.Id rather than purchaseOrder.Id.
                                statusResult.StatusId = await Db.ScalarAsync<int>(
                                    Db.From<PurchaseOrder>()
                                        .Where(x => x.Id == request.StatusRequest.Id)
                                        .Select(x => (object)x.Status)
                                    );

                                // This check runs after the approver rows and the post above have
                                // already been written. With AmountSpecification set, any detail
                                // line without an ActivityId aborts with the missing cost details
                                // message.
                                if (purchaseOrder.AmountSpecification == true && await Db.ExistsAsync<PurchaseOrderDetail>(x => x.ActivityId == null && x.PurchaseId == purchaseOrder.Id) == true)
                                    throw MessageException(MessageEnum.Media_Approved_CostDetailsMissing);
                                break;

                            // From stored status 10 or 20, requests for 70 or 80 are refused; any
                            // other requested value falls through to the shared steps unchanged.
                            case 70:
                            case 80:
                                throw MessageException(MessageEnum.Media_PurchaseOrderApprovalCannotSetToPo);

                            default:
                                break;
                        }
                        break;

                    case 90:
                        // From stored status 90, only 70, 80, or 10 with IsCallaNoPurchaseOrder
                        // set are let through.
                        switch (request.StatusRequest.StatusId)
                        {
                            case 70:
                            case 80:
                                break;

                            case 10:
                                if (request.IsCallaNoPurchaseOrder != true)
                                    throw MessageException(MessageEnum.Media_PurchaseOrderApprovalStatusNotChanged);
                                break;
                            default:
                                throw MessageException(MessageEnum.Media_PurchaseOrderApprovalStatusNotChanged);
                        }
                        break;

                    case 80:
                        // Stored status 80 may only move to 90.
                        if (request.StatusRequest.StatusId != 90)
                            throw MessageException(MessageEnum.Media_NotApproved_OnlyMediaPurchaseRequestAllowed);
                        break;

                    case 40:
                    case 70:
                        // From stored status 40 or 70, requesting 10 or 20 reopens the order,
                        // which is refused once a voucher exists; other requested values pass with
                        // no work here.
                        if (request.StatusRequest.StatusId == 10 || request.StatusRequest.StatusId == 20)
                        {
                            if (purchaseOrder.HasVoucher)
                                throw MessageException(MessageEnum.Project_PO_HasVoucher);

                            if (request.IsCallaNoPurchaseOrder != true)
                            {
                                // The active role 30 approvers are captured, all active approvers
                                // are soft-deleted, and the status is written early so the posted
                                // request sees it. The captured approvers are then reinserted with
                                // only role, purchase and resource copied, so other fields take
                                // their defaults.
                                lstApprover = await Db.SelectAsync<PurchaseOrderApprover>(x => x.Deleted == false && x.PurchaseId == purchaseOrder.Id && x.RoleId == 30);

                                await Db.ParameterizeUpdateAsync(new { Deleted = true }, Db.From<PurchaseOrderApprover>().Where(x => x.Deleted == false && x.PurchaseId == purchaseOrder.Id));

                                await Db.ParameterizeUpdateAsync(new { Status = request.StatusRequest.StatusId }, Db.From<PurchaseOrder>().Where(x => x.Id == purchaseOrder.Id));

                                await Db.BulkInsertAsync(lstApprover.Select(x => new PurchaseOrderApprover { RoleId = x.RoleId, PurchaseId = x.PurchaseId, ResourceId = x.ResourceId }).ToList());

                                ReuseConnection();

                                await Post(new PurchaseOrderApproverUpdateInternalRequest { PurchaseOrderId = purchaseOrder.Id, ResourceId = UserSession.UserId });
                            }
                        }
                        break;

                    default:
                        // Any stored status other than 10, 20, 40, 70, 80 or 90 ends here.
                        throw new WorkBookServerException("Invalid status code requested");
                }

                // A move to 80 needs stored status 40 or 70. For example, stored 90 with a request
                // for 80 passes the switch above but is rejected here.
                if (request.StatusRequest.StatusId == 80 && purchaseOrder.Status != 40 && purchaseOrder.Status != 70)
                    throw MessageException(MessageEnum.Media_PurchaseOrderInvalidNotApproved);

                // The settlement method and voucher number are kept only for status 80 and cleared
                // otherwise, so the log row below stores nulls.
                if (request.StatusRequest.StatusId != 80)
                {
                    request.StatusRequest.SettledMethod = null;
                    request.StatusRequest.SettledVouchNumber = null;
                }
                
                // A blank or whitespace comment is replaced by the localized system message before
                // logging.
                if (string.IsNullOrWhiteSpace(request.StatusRequest.Comment)) request.StatusRequest.Comment = GetMessage(MessageEnum.Project_PO_StatusLog_System, defaultLCID);

                // A log row is written on every call that reaches this point, even if the status
                // does not actually change.
                await Db.InsertAsync(new PurchaseOrderStatusLog
                {
                    PurchaseOrderId = purchaseOrder.Id,
                    LogDate = DateTime.UtcNow,
                    EmployeeId = UserSession.UserId,
                    StatusId = request.StatusRequest.StatusId,
                    Comment = request.StatusRequest.Comment,
                    SettledMethod = request.StatusRequest.SettledMethod,
                    SettledVouchNo = request.StatusRequest.SettledVouchNumber
                });

                // Because the filter excludes rows already at the requested status, setting the
                // same status again leaves UpdateDate and UpdateResourceId untouched.
                await Db.ParameterizeUpdateAsync(new { Status = request.StatusRequest.StatusId, UpdateDate = DateTime.UtcNow, UpdateResourceId = UserSession.UserId }, Db.From<PurchaseOrder>().Where(x => x.Id == purchaseOrder.Id && x.Status != request.StatusRequest.StatusId));

                // Only voucher flow values 1 and 2 trigger voucher requests below.
                int voucherFlow = GetSystemVariable<int>(SystemVariableEnum.MP_Voucher_Flow);

                //elimination
                if ((request.StatusRequest.StatusId == 80 || request.StatusRequest.StatusId == 90) && purchaseOrder.RemainingCostAmount != 0)
                {
                    // A null RemainingCostAmount also counts as non-zero here and inserts a 0
                    // elimination. For example, a remaining 150 yields an elimination row of 150,
                    // and the order's remaining amounts are then zeroed.
                    var eliminationId = await Db.InsertAsync(new PurchaseOrderElimination { PurchaseOrderId = purchaseOrder.Id, PerDate = DateTime.UtcNow, EliminateAmount = purchaseOrder.RemainingCostAmount ?? 0, EliminateAmountCurrency = purchaseOrder.RemainingCostAmountCurrency ?? 0, EliminateVoucherNumber = request.StatusRequest.SettledVouchNumber }, selectIdentity: true);
        
                    await Db.ParameterizeUpdateAsync(new { RemainingCostAmount = 0.0m, RemainingCostAmountCurrency = 0.0m }, Db.From<PurchaseOrder>().Where(x => x.Id == purchaseOrder.Id));
                    
                    // Under voucher flow 1 or 2, a voucher is requested for the new elimination,
                    // with Cancel true when the target is 90. All unapproved approver rows are
                    // then hard-deleted, including soft-deleted ones.
                    if (voucherFlow == 1 || voucherFlow == 2)
                    {
                        await Post(new PurchaseOrderMakeVoucherInternalRequest { ResourceId = UserSession.UserId, PurchaseOrderId = purchaseOrder.Id, EliminationId = eliminationId, Cancel = request.StatusRequest.StatusId == 90 });

                        await Db.ParameterizeDeleteAsync(from x in Db.From<PurchaseOrderApprover>()
                                       where x.PurchaseId == purchaseOrder.Id && x.Approved == false
                                       select x);
                    }
                }

                // Under voucher flow 2, approval to 40 posts a voucher request without an
                // elimination id, but only when the snapshot had no voucher.
                if (request.StatusRequest.StatusId == 40 && !purchaseOrder.HasVoucher && voucherFlow == 2)
                {
                    await Post(new PurchaseOrderMakeVoucherInternalRequest { ResourceId = UserSession.UserId, PurchaseOrderId = purchaseOrder.Id});
                }

                // If the enum lookup returns nothing, the status text falls back to an empty
                // string.
                var statusText = (await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.PurchaseOrderStatus, LCID = defaultLCID, Value = request.StatusRequest.StatusId }))?.Description ?? "";

                string logText = GetMessage(MessageEnum.Media_PO_StatusLog_OK, defaultLCID, statusText, purchaseOrder.Id.ToString());

                // The status log message combines the localized status description with the order
                // id.
                await RunInProcessAsync(() => Log_Status(logText, request));

                // A job log entry naming the order and the job is written only when the order
                // moves to 40.
                if (request.StatusRequest.StatusId == 40)
                {
                    string comment = GetMessage(MessageEnum.Project_PO_ApprovingProcess_JobLog, defaultLCID, purchaseOrder.Id.ToString(), purchaseOrder.Title, job.Id.ToString(), job.JobName);

                    await RunInProcessAsync(() => Log_UpdateJob(comment));
                }
        }

        #endregion


    }
}
