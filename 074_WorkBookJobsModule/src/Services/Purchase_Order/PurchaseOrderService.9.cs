using ServiceStack;
using System;
using System.Linq;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
// using WorkBook.Jobs.Module.Logic.Cost_Entry; (namespace held by no part)
// using WorkBook.Jobs.Module.Logic.Cost_Entry_Receipt; (namespace held by no part)
// using WorkBook.Jobs.Module.Logic.Cost_Entry_Link; (namespace held by no part)
// using WorkBook.Jobs.Module.Logic.Job_Voucher; (namespace held by no part)
// using WorkBook.Jobs.Module.Validator.Job; (namespace held by no part)
// using WorkBook.Jobs.Module.Validator.Job_Budget_Setup; (namespace held by no part)
// using WorkBook.Jobs.Module.Validator.Job_Voucher; (namespace held by no part)
// using WorkBook.Jobs.Module.Validator; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using ConversationLibrary = WorkBook.Conversation.Module.ConversationLibrary;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job;
using System.Reflection;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
// using WorkBook.Shared.Constants.Settings; (namespace held by no part)
// using WorkBook.Jobs.Module.Logic.Purchase_Order; (namespace held by no part)
// using WorkBook.Jobs.Module.Validator.Purchase_Orders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Helper.Constants.Jobs; (namespace held by no part)
// using WorkBook.Jobs.Logic.Cost_Entry_Receipt; (namespace held by no part)
// using WorkBook.Jobs.Logic.Cost_Entry_Link; (namespace held by no part)
// using WorkBook.Jobs.Module.Enum.Jobs; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Activity; (namespace held by no part)
// using WorkBook.Jobs.Module.Logic.Job_Budget_Setup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Accounts.InvoiceLines; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Accounts.InvoiceLines; (namespace held by no part)
// using WorkBook.Jobs.Module.Logic.Calendar; (namespace held by no part)
// using WorkBook.Jobs.Logic.CalendarEvents; (namespace held by no part)
// using WorkBook.AI.Module.Logic.Chat; (namespace held by no part)
// using WorkBook.Jobs.Logic.CalendarEvents.Shared; (namespace held by no part)
// using WorkBook.AI.Module.Logic.Agents; (namespace held by no part)
// using WorkBook.AI.Module.Enum; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.ReviseHours; (namespace held by no part)
using System.Text.Json;
// using WorkBook.Shared.Constants.Server; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Jobs.Module.Enum.Jobs.CalendarEvent; (namespace held by no part)
// using WorkBook.Jobs.Module.Services.Requisition.Shared.Item.Reconciliation; (namespace held by no part)
// using WorkBook.Jobs.ServiceModel.Requests.Job.Requisition.Item.Reconciliation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Conversation.Module.BusinessModel.Conversation.Participant; (namespace held by no part)
// using WorkBook.Conversation.Module.BusinessModel.Conversation.History; (namespace held by no part)
// using WorkBook.Conversation.Module.BusinessModel.Message; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    [Authenticate]
    public partial class PurchaseOrderService : WorkBookService
    {

        /// <summary>
        /// The response is not inspected; any rejection is expected to come from the gateway call
        /// throwing.
        /// </summary>
        public async Task ValidateRejectable(PurchaseOrder purchaseOrder)
        {
            var response = await Gateway.Get(new PurchaseOrderVerifyDataInternalRequest { VerifiedPurchaseOrderId = purchaseOrder.Id });
        }

        /// <summary>
        /// Writes a Modified entry to the job log using the status the caller is moving to, not the
        /// status currently stored on the order.
        /// </summary>
        private async Task UpdateJobLog(PurchaseOrder purchaseOrder, PurchaseOrderInternalStatusRequest request, string logText)
        {
            await Gateway.ResolveAsync(new JobLog
            {
                JobId = purchaseOrder.JobId,
                JobObject = (int)JobObject.PurchaseOrder,
                UpdateType = (int)JobUpdateType.Modified,
                ObjectId = purchaseOrder.Id,
                Status = request.StatusRequest.StatusId,
                Comment = logText
            }, HttpMethods.Put);


        }
        /// <summary>
        /// Unlike UpdateJobLog, this records the order's current Status, since adding a comment
        /// does not change it.
        /// </summary>
        private async Task LogPoCommentAdded(PurchaseOrder purchaseOrder, string comment)
        {
            await Gateway.ResolveAsync(new JobLog
            {
                JobId = purchaseOrder.JobId,
                JobObject = (int)JobObject.PurchaseOrder,
                UpdateType = (int)JobUpdateType.CommentAdded,
                ObjectId = purchaseOrder.Id,
                Status = purchaseOrder.Status,
                Comment = comment
            }, HttpMethods.Put);


        }

        /// <summary>
        /// Sends one unsubscribe call per participant, in sequence; a failing call stops the loop
        /// and leaves later participants subscribed. An empty list makes no calls.
        /// </summary>
        private async Task CloseConversation(List<ConversationsResource> conversationResources)
        {
            foreach (var item in conversationResources)
            {
                await Gateway.ResolveAsync<bool>(
                    new UnsubscribeConversationInternalRequest
                    {
                        ConversationId = item.ConversationId,
                        ResourceId = item.ResourceId
                    });
            }
        }
        
        public async Task<List<PurchaseOrderVoucherListVisualization>> Get(PurchaseOrderSettledVouchersRequest request)
        {
            // The order is loaded before the request is validated, so a bad request still costs
            // this lookup; the order supplies the JobId and AccountCategoryId used below.
            var purchaseOrder = await Gateway.Send(new PurchaseOrderRequest { PurchaseOrderId = request.PurchaseOrderId });

            var validator = new PurchaseOrderSettledVouchersRequestValidator();
            validator.ValidateAndThrow(request);

            // OnlyVisible is always true here, so callers cannot ask for hidden vouchers through
            // this endpoint. request was already dereferenced above, so a null request fails
            // before this line.
            var jobVoucherProperty = new JobVoucherGetDomainLogicProperty
            {
                SessionContext = Request.SessionContext(),
                JobId = purchaseOrder.JobId,
                DimensionActivity = request?.DimensionActivity,
                IsOutstanding = request.IsOutstanding,
                OnlyVisible = true
            };

            // Vouchers are fetched for the whole job of the order and narrowed by the account
            // category of the order, then filtered by ReferenceType below.
            var logic = new JobVoucher_GetAllForPurchaseOrder_DomainLogic(jobVoucherProperty, purchaseOrder.AccountCategoryId); ;
            var goodsReceiveDirectory = logic.GetList();

            if (request.ReferenceType == ReferenceTypes.PurchaseOrder)
            {
                // Each row is kept unless it belongs to a multiple-supplier order; those rows are
                // kept only when their PurchaseOrderId equals the requested ReferenceId, so other
                // orders' shares of a multi-supplier voucher are dropped.
                goodsReceiveDirectory = goodsReceiveDirectory.Where(e => !e.IsMultipleSupplier || (e.PurchaseOrderId == request.ReferenceId && e.IsMultipleSupplier)).ToList();
            }
            if (request.ReferenceType == ReferenceTypes.JobRequisition)
            {
                //for items with no purchase order
                goodsReceiveDirectory = goodsReceiveDirectory.Where(e => e.PurchaseOrderId == null).ToList();
            }
            return goodsReceiveDirectory;
        }

        public async Task Post(PurchaseOrderTransferRequest request)
        {
            // TransferAll chooses which internal request is built; either way this service only
            // forwards it and returns nothing to the caller.
            await Gateway.ResolveAsync(request.TransferAll ? request.ToTransferAllInternalRequest() : request.ToInternalRequest());
        }
        /// <summary>
        /// These handlers forward the request unchanged in meaning to its internal counterpart;
        /// validation and effects happen behind the gateway.
        /// </summary>
        public async Task Post(PurchaseOrderReturnPurchaseOrderClearingLineToPurchaseOrderRequest request)
        {
            await Gateway.ResolveAsync(request.ToInternalRequest());
        }

        public async Task Post(PurchaseOrderReversePurchaseOrderClearingLineRemainingCostRequest request)
        {
            await Gateway.ResolveAsync(request.ToInternalRequest());
        }
        public async Task Post(PurchaseOrderCancelDimensionRequest request)
        {
            await Gateway.ResolveAsync(request.ToInternalRequest());
        }

        public async Task Post(PurchaseOrderReturnPurchaseOrderClearingLineToRequisitionRequest request)
        {
            await Gateway.ResolveAsync(request.ToInternalRequest());
        }
        public async Task Post(PurchaseOrderClearingLinesBudgetLevelRequest request)
        {
            await Gateway.ResolveAsync(request.ToInternalRequest());
        }
        
    }
}
