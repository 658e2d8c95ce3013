using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Core; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.SubJobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.VendorResources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
// using WorkBook.Shared.ServiceModel.DTO.Settings.VATCode; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Job.Activities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.LaborCostTracking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Job.SubJobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using DTO = WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using SubRole = WorkBook.Shared.Constants.Roles;
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.DTO.Settings.AccountCodeGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.AccountCode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Activities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Analytics.Measurements; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Lookup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.BusinessUnitDisbursement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.PurchaseOrderLinkedItem; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.SubJobCodeGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Purchase_Order; (namespace held by no part)
// using WorkBook.Jobs.Logic.Analytics.Measurements; (namespace held by no part)
using WorkBook.Jobs.Logic;
// using WorkBook.Jobs.Logic.Helpers.ResourceLogic; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Jobs.Logic.Helpers; (namespace held by no part)
using WorkBook.Settings.Logic.CostingCodes;
// using WorkBook.Shared.ServiceModel.DTO.BookKeeping.LeadTimeLevel; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Purchase_Order;

public partial class PurchaseOrderService : WorkBookService
{
    /// <summary>
    /// Duplicates a Purchase Order
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [RequiredRole(nameof(SubRole.Employee))]
    public async Task<DTO.PurchaseOrder> Put(PurchaseOrderDuplicateRequest request)
    {
        // Goes through the internal duplicate request with IsCallaNoPurchaseOrderRevision
        // false, so this endpoint always makes a plain copy.
        return await RunInProcessAsync(async () =>
        {
            var internalRequest = new PurchaseOrderDuplicateInternalRequest
            {
                Id = request.Id,
                JobId = request.JobId,
                IsCopyLinksAllowed = request.IsCopyLinksAllowed,
                IsCallaNoPurchaseOrderRevision = false
            };
            return await Post(internalRequest);
        });
    }

    /// <summary>
    /// Moves a purchase order from one job to another
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [RequiredRole(nameof(SubRole.Employee))]
    public async Task<DTO.PurchaseOrder> Post(PurchaseOrderMoveRequest request)
    {
        // The order is read before the move so its original JobId can still be sent in the channel
        // message after the procedure changes it.
        var OriginalPO = await Get(new PurchaseOrderRequest() { Id = request.Id });

        if (OriginalPO is null)
        {
            // An unknown id stops the move before the target job is checked or anything is
            // written.
            throw MessageException(MessageEnum.RelatedPurchaseOrderErrorMsg1);
        }

        var jobCheckRequest = new JobAccessCheckRequest() { Id = request.NewJobId };
        // The access check runs against the target job. Its result is not stored.
        await ResolveAsync<bool>(jobCheckRequest);

        using (var sp = Db.SqlProc("JobReqMove2Job", new { ByUserId = UserSession.UserId, request.Id, ToJobId = request.NewJobId }))
        {

            await sp.ExecuteNonQueryAsync();

            var conversation = await Db.SingleAsync<ConversationDTO>(x => x.ReferenceType == ConversationType.PurchaseOrder && x.ReferenceId == request.Id);

            if (conversation != null)
            {
                await Db.ParameterizeUpdateAsync<ConversationDTO>(
                    new
                    {
                        Id = conversation.Id,
                        JobId = request.NewJobId
                    });

                var notiificationRequest = new BroadcastConversationNotificationRequest { Conversation = conversation, Type = "Update" };
                await ResolveAsync(notiificationRequest, "PUT");
            }


            // The order is read again after the procedure, so the status returned and broadcast is
            // the stored one.
            var po = await Db.SingleByIdAsync<DTO.PurchaseOrder>(request.Id);

            SendToChannel("PurchaseOrderUpdated", new { request.Id, OriginalPO.JobId, NewJobId = request.NewJobId, Status = po.Status, MessageType = "Update" });

            return po;
        }

    }

    /// <summary>
    /// Cancels a purchase order
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [RequiredRole(nameof(SubRole.Employee))]
    public async Task<DTO.PurchaseOrder> Post(PurchaseOrderCancelRequest request)
    {
        var purchaseOrder = await Get(new PurchaseOrderRequest() { Id = request.Id });

        if (purchaseOrder is null)
        {
            throw MessageException(MessageEnum.RelatedPurchaseOrderErrorMsg1);
        }

        // Orders linked to CallaNo cannot be cancelled here, and no changes are made before
        // this check.
        var mediaLink = await Db.ExistsAsync<CallaNoPurchaseOrderLink>(x => x.PurchaseOrderId == request.Id);
        if (mediaLink)
        {
            throw MessageException(MessageEnum.CallaNoPurchaseOrderCancelDenied);
        }

        using (var sp = Db.SqlProc("JobReqCancel", new { ByUserId = UserSession.UserId, request.Id }))
        {
            // Activity detail rows for this order are deleted before the cancel procedure runs.
            await RunInProcessAsync(async () =>
            {
                var purchaseOrderDetailRequest = new JobPriceActivityPurchaseOrderDetailDeleteByPurchaseOrderIdInternalRequest
                {
                    PurchaseOrderId = request.Id
                };

                await ResolveAsync(purchaseOrderDetailRequest, "DELETE");

            });

            await sp.ExecuteNonQueryAsync();

            // The order is read again so the returned order and channel message carry the status
            // set by the procedure.
            purchaseOrder = await Db.SingleByIdAsync<DTO.PurchaseOrder>(request.Id);

            SendToChannel("PurchaseOrderUpdated", new { request.Id, purchaseOrder.JobId, purchaseOrder.Status, MessageType = "Update" });

            return purchaseOrder;
        }
    }

    /// <summary>
    /// Internal-only endpoint: callers outside the process are rejected before any overspend lookup
    /// runs.
    /// </summary>
    public async Task<bool> Get(PurchaseOrderCheckOverspendRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request can only be called internally");
        }

        return await _purchaseOrderLogic.GetPurchaseOrderCheckOverspendRequest(request.PurchaseOrderId);
    }

    /// <summary>
    /// Checks whether a purchase order may be marked verified. It returns true or throws. The
    /// order, its job and its costing codes are checked first, and each of those stops at the first
    /// failure. The later checks all run and collect their problems into one message, so the user
    /// sees every problem at once.
    /// </summary>
    public async Task<bool> Get(PurchaseOrderVerifyDataInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("This request is made for internal use only");
        }

        var po = await Db.SingleByIdAsync<DTO.PurchaseOrder>(request.VerifiedPurchaseOrderId);
        if (po == null)
        {
            throw new WorkBookMessageException("Invalid purchase order ID");
        }

        if (await Db.SingleByIdAsync<Job>(po.JobId) == null)
        {
            throw new WorkBookMessageException("Invalid job ID");
        }

        // One id is passed in, so First() takes the single result for this order.
        var poCostingCodeIsValid = (await _costingCodeLogic.ValidatePurchaseOrderCostingCodes([po.Id]))
            .First()
            .IsValid;

        if (!poCostingCodeIsValid)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.JobReqCostingCodesNotWorkingWarnMsg), MessageEnum.JobReqCostingCodesNotWorkingWarnMsg);
        }

        // Each failed check below appends "newline - message". An empty string after all checks
        // means the order passed.
        var verificationMessage = "";

        //
        // Check deliveryResponsible
        //
        if (po.DeliveryResponsibleEmployeeId is not null)
        {
            var deliveryResponsibleEmployee = await Db.SingleByIdAsync<Resource>(po.DeliveryResponsibleEmployeeId);

            if (deliveryResponsibleEmployee is null || !deliveryResponsibleEmployee.Active || deliveryResponsibleEmployee.TypeId != EmployeeResourceType.EMPLOYEE)
            {
                verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedWrongDeliveryResponsibleMsg);
            }
        }

        //
        // Check Supplier
        // 
        if (po.VendorResourceId is not null)
        {
            var supplier = await Db.SingleByIdAsync<Resource>(po.VendorResourceId);

            if (supplier is null || !supplier.Active)
            {
                verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedWrongSupplierMsg);
            }

            // A supplier can pass the active check and still be blocked while its approval status
            // is NotApproved or NotApprovedVendorRequestingChange.
            if (await Db.ExistsAsync<ResourceRequiredApproval>(rra => rra.Id == po.VendorResourceId && (rra.ApprovalStatus == RraStatus.NotApproved || rra.ApprovalStatus == RraStatus.NotApprovedVendorRequestingChange)))
            {
                verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedSupplierApproved);
            }
        }

        //
        // Check Supplier Contact
        //
        if (po.VendorContactId is not null)
        {
            var supplierContact = await Db.SingleByIdAsync<Resource>(po.VendorContactId);
            // The contact must belong to the order's supplier. A contact with no supplier on the
            // order fails too.
            if (supplierContact == null || !supplierContact.Active || supplierContact.TypeId != EmployeeResourceType.CONTACT || supplierContact.ParentResourceId != po.VendorResourceId || po.VendorResourceId is null)
            {
                verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedWrongSupplierContactMsg);
            }
        }

        //
        // Check Responsible
        //
        var responsibleEmployee = await Db.SingleByIdAsync<Resource>(po.ResponsibleEmployeeId);

        if (responsibleEmployee is null || !responsibleEmployee.Active || responsibleEmployee.TypeId != EmployeeResourceType.EMPLOYEE)
        {
            verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedWrongReponsibleMsg);
        }

        //
        //  Check Recipient
        //
        if (po.ReceptiveContactId is not null)
        {
            var recipientContact = await Db.SingleByIdAsync<Resource>(po.ReceptiveContactId);
            var recipientEmployee = await Db.SingleByIdAsync<Employee>(po.ReceptiveContactId);

            // To pass, the recipient must be active and be an employee or a contact. A contact
            // must belong to ReceptiveResourceId when that is set. An employee also needs a
            // matching Employee row.
            if (recipientContact is not null && recipientContact.Active
                && (recipientContact.TypeId == EmployeeResourceType.EMPLOYEE || recipientContact.TypeId == EmployeeResourceType.CONTACT)
                && !(recipientContact.TypeId == EmployeeResourceType.CONTACT && recipientContact.ParentResourceId != po.ReceptiveResourceId && po.ReceptiveResourceId != null)
                && !(recipientContact.TypeId == EmployeeResourceType.EMPLOYEE && recipientEmployee == null)
                )
            {
                // Condition is all good
            }
            else
            {
                verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedWrongRecipientCte048);
            }
        }

        //
        // Check Cost and Cost Currency
        //
        if (po.Cost <= 0.0M || po.CostCurrency <= 0.0M)
        {
            verificationMessage += Environment.NewLine + "- " + GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedWrongCost);
        }

        if (!verificationMessage.IsEmpty())
        {
            // The heading message goes in front of the collected lines, so the text reads as the
            // heading followed by one "- " line per failed check.
            verificationMessage = GetMessage(MessageEnum.JobReqUnableToMarkAsVerifiedCte064) + verificationMessage;

            throw new WorkBookMessageException(verificationMessage, MessageEnum.JobReqUnableToMarkAsVerifiedCte064);
        }

        return true;
    }

    /// <summary>
    /// Fetches all ResponsibleIds for existing Purchase Orders for a company
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<int>> Get(PurchaseOrderResponsibles request)
    {
        var sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

        // The company filter defaults to the session company when CompanyId is null. DISTINCT
        // returns each responsible employee once.
        sqlExpression.Join<Job, DTO.PurchaseOrder>((j, p) => j.Id == p.JobId && j.CompanyId == (request.CompanyId ?? UserSession.CompanyId));

        sqlExpression.UnsafeSelect($"DISTINCT({sqlExpression.Column<DTO.PurchaseOrder>(x => x.ResponsibleEmployeeId, true)})");

        return await Db.SelectAsync<int>(sqlExpression);
    }

    /// <summary>
    /// Fetches all ProjectManagerIds for existing Purchase Orders for a company
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<int>> Get(PurchaseOrderProjectManagers request)
    {

        SqlExpression<Job> sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        _ = sqlExpression.Join<Job, DTO.PurchaseOrder>((j, p) => j.Id == p.JobId && j.CompanyId == (request.CompanyId ?? UserSession.CompanyId));
        // The column name is raw SQL and must match the joined tables. DISTINCT returns each
        // project manager once.
        sqlExpression.UnsafeSelect($"DISTINCT(JobAnsvarID)");

        return await Db.SelectAsync<int>(sqlExpression);
    }

    /// <summary>
    /// Fetches all SupplierIds for existing Purchase Orders for a company
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<int>> Get(PurchaseOrderSuppliers request)
    {

        var sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

        _ = sqlExpression.Join<Job, DTO.PurchaseOrder>((j, p) => j.Id == p.JobId && j.CompanyId == (request.CompanyId ?? UserSession.CompanyId));
        // Orders without a supplier are excluded, so no null ends up in the int list.
        sqlExpression.Where<DTO.PurchaseOrder>(x => x.VendorResourceId != null);
        sqlExpression.UnsafeSelect($"DISTINCT(JobReq.VendResId)");
        return await Db.SelectAsync<int>(sqlExpression);
    }
}
