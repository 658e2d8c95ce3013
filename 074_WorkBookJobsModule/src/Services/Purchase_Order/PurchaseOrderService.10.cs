/*
 * Changes a purchase order's status after a chain of checks, saves only the new status, then
 * pushes channel messages and clears approval conversations for the current user. The internal
 * handler does all the work and accepts only in-process calls. The public single-request route
 * forwards to it with the CallaNo flag set to false. The batch route checks every id first and
 * then calls the single route once per request. Checks run in a fixed order before the write, so
 * the first failing check stops the call with its message and leaves the stored status as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Logic; (namespace held by no part)
// using WorkBook.Jobs.Logic.PurchaseOrders.Models; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.ServiceModel.Responses; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Query; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.JobReports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.JobRequisition; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Job.JobPrice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.JobReports; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using DTO = WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.Requests.Settlements; (namespace held by no part)
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services.Purchase_Order;

[Authenticate]
public partial class PurchaseOrderService : WorkBookService
{
    #region Methods

    /// <summary>
    /// Runs in a fixed order: validation, load, transition rules, the status write in its own
    /// transaction, then notifications. The return value is read back from the database. The
    /// caller's StatusRequest object is changed along the way, because a missing ReferenceType is
    /// filled in on it.
    /// </summary>
    public async Task<PurchaseOrder> Post(PurchaseOrderInternalStatusRequest request)
    {
        #region Validations

        // Rejects any call that does not come in-process. The public overloads below reach this
        // method through RunInProcessAsync.
        var validateCaller = Request.IsInProcessRequest();
        if (!validateCaller) throw new WorkBookServerException("This request can only be called internally");

        // The status id is checked against the PurchaseOrderStatus enum before anything is read,
        // so an unknown id fails without touching the database.
        if (!EnumValueCheck(WBEnumsEnum.PurchaseOrderStatus, request.StatusRequest.StatusId))
            throw new WorkBookServerException(
                "Invalid purchase order status ID specified. Please refer to enum 18 for valid values.");

        {
            // A missing reference type defaults to the plain purchase order conversation type.
            // This value later decides which approval conversations are cleared at the end of the
            // method.
            if (request.StatusRequest.ReferenceType == null)
                request.StatusRequest.ReferenceType = WBSystemConversationEnum._JobPurchaseOrder;
        }

        // The only use of isRequisition is the OnlyPartial filter of the settlement lookup near
        // the end.
        var isRequisition = false;
        if (request.StatusRequest.ReferenceType == WBSystemConversationEnum._JobPurchaseOrderRequisition)
            isRequisition = true;

        #endregion

        // The order is loaded through the service's own Get, and a missing order throws before any
        // status rule is evaluated.
        var purchaseOrder = await Get(new PurchaseOrderRequest { Id = request.StatusRequest.Id });
        if (purchaseOrder == null) throw MessageException(MessageEnum._6007);

        // Asking for the current status is a no-op for CallaNo-driven calls but an error for
        // all others.
        if (purchaseOrder.Status == request.StatusRequest.StatusId)
            if (request.IsCallaNoPurchaseOrder == true)
                return purchaseOrder; // Aucun changement nécessaire
            else
                throw MessageException(MessageEnum._11000099, purchaseOrder.Id.ToString(), purchaseOrder.Status.ToString());

        // Vérifier si le bon de commande est un bon de commande MF
        #region IsMF

        var query = OrmLiteReadExpressionsApi.From<CallaNoPurchaseOrderLink>(Db)
            .Where(mfpol => mfpol.PurchaseOrderId == request.StatusRequest.Id);
        // isMF is true when at least one CallaNoPurchaseOrderLink row points at this order id. It
        // feeds the two guards below.
        var isMF = await ServiceStackHacks.ExistsAsync(Db, query);

        #endregion

        // On a CallaNo-linked order, moving to status 20 or below, or to 90, is allowed only
        // when the call itself is flagged as CallaNo.
        if (request.StatusRequest.StatusId <= 20 && request.IsCallaNoPurchaseOrder != true && isMF)
            throw MessageException(MessageEnum._11001407);
        // Example: a linked order asked to go to 90 by a call whose CallaNo flag is false or null
        // throws here. The same request with the flag true passes on to the next rule.
        if (request.StatusRequest.StatusId == 90 && request.IsCallaNoPurchaseOrder != true && isMF)
            throw MessageException(MessageEnum._11001483);

        // An order in requisition (90) can leave that status only by going back to draft (10)
        // through a CallaNo call.
        if (purchaseOrder.Status == 90)
        {
            // Example: an order at 90 asked for 20 throws. An order at 90 asked for 10 by a call
            // without the CallaNo flag also throws. Only 10 with the flag true gets past this
            // point.
            if (!(request.StatusRequest.StatusId == 10 && request.IsCallaNoPurchaseOrder == true))
                throw MessageException(MessageEnum._11000101);
        }

        // The old status is kept because purchaseOrder.Status is overwritten before the
        // approval-notification check, which needs to know whether the order was leaving draft.
        var prevStatus = purchaseOrder.Status;

        #region Job

        // The job supplies the company id used by the period, department, activity and
        // visualization checks, and the job id used by the price check.
        var job = await Db.SingleByIdAsync<Job>(purchaseOrder.JobId);

        #endregion

        //Validate that the purchase and sales periods are active when accepting a reservation
        if (purchaseOrder.Status == 10 && request.StatusRequest.StatusId == 20)
        {
            // A period matches only if it allows purchase orders, belongs to the job's company,
            // and its inclusive StartDate to EndDate range covers the order's date. This runs only
            // on the move from 10 to 20.
            var activePeriodExists = await Db.ExistsAsync<FinancePeriod>(fp =>
                fp.AllowPurchaseOrders &&
                fp.StartDate <= purchaseOrder.Date && fp.EndDate >= purchaseOrder.Date &&
                fp.CompanyId == job.CompanyId
            );
            if (!activePeriodExists) throw MessageException(MessageEnum._11000920);
        }

        #region Validations

        //Only validate responsible department and department accounting periods when the PO is officially in reserved or confirmed status
        if (!(request.StatusRequest.StatusId <= 10 ||
              request.StatusRequest.StatusId == 90 || purchaseOrder.Status > 20))
        {
            // This block runs when the target is above 10 and not 90 and the current status is at
            // most 20. Example: 10 to 20 runs it, 40 to 70 skips it, and 10 to 90 skips it.
            var departmentList = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
            {
                DimensionId = (int)DimensionEnum.JobType,
                CompanyId = job.CompanyId,
                Active = true
            });
            // The order's JobTypeId must be among the active JobType dimension options of the
            // job's company. Otherwise the id is reported in the message.
            if (!departmentList.Any(m => m.Id == purchaseOrder.JobTypeId))
                throw MessageException(MessageEnum._11000402, purchaseOrder.JobTypeId.ToString());

            // Department dimension rules are delegated to the purchase order logic, run in-process
            // with the job's company, job and order ids.
            await RunInProcessAsync(async () =>
                await _purchaseOrderLogic.ValidateDepartmentDimension(job.CompanyId, job.Id, purchaseOrder.Id)
            );
        }

        //Validate that no invoices or expenses are registered when returning to requisition
        var creditorInvoiceQuery = OrmLiteReadExpressionsApi.From<CreditorInvoiceDetail>(Db);
        // The join brings in the invoice header so that lines on cancelled invoices can be
        // ignored. Only lines whose RequisitionId equals this order count.
        creditorInvoiceQuery.Join<CreditorInvoice>((vid, vi) => vid.InvoiceId == vi.Id);
        creditorInvoiceQuery.Where<CreditorInvoiceDetail, CreditorInvoice>((vid, vi) =>
            vid.RequisitionId == purchaseOrder.Id && vi.Cancelled == false);
        var expenseEntryQuery = OrmLiteReadExpressionsApi.From<ExpenseEntry>(Db)
            .Where(x => x.ReqId == purchaseOrder.Id);
        // Both queries are built on every call, but && and || short-circuit them. They run only
        // when the target is 90, and the expense query runs only if no invoice line was found.
        if (request.StatusRequest.StatusId == 90 &&
            (await ServiceStackHacks.ExistsAsync(Db, creditorInvoiceQuery) ||
             await ServiceStackHacks.ExistsAsync(Db, expenseEntryQuery)))
            throw MessageException(MessageEnum._11001160);

        //Validate job price status
        var jobPriceValidation = GetSystemVariable<int>(SystemVariableEnum._PurchaseOrderRequireJobPriceApproval);
        GetSystemVariable<int>(SystemVariableEnum._PurchaseOrderSettings);
        // The language falls back to the session's interface LCID when the system variable is
        // null. It is passed only to RevertToRequisition.
        var defaultLCID = GetSystemVariable<int?>(SystemVariableEnum._DefaultLanguage) ?? UserSession.InterfaceLCID;
        if ((request.StatusRequest.StatusId == 20 || request.StatusRequest.StatusId == 40) &&
            request.IsCallaNoPurchaseOrder != true)
        {
            // Setting 1 needs a job price in status 40 or 50. Setting 2, below, needs one in
            // status 50. Any other value skips the price check. Only targets 20 and 40 from
            // non-CallaNo calls are checked.
            if (jobPriceValidation == 1 && !await Db.ExistsAsync<JobPrice>(x =>
                    x.JobId == job.Id && (x.Status == 40 || x.Status == 50)))
                throw MessageException(MessageEnum._11000810);

            if (jobPriceValidation == 2 && !await Db.ExistsAsync<JobPrice>(x =>
                    x.JobId == job.Id && x.Status == 50))
                throw MessageException(MessageEnum._11000810);
        }

        // For target 90 the revert runs here, before the status write. The activity block and the
        // vendor check further down do not apply to 90.
        if (request.StatusRequest.StatusId == 90)
            await RunInProcessAsync(async () =>
                await _purchaseOrderLogic.RevertToRequisition(purchaseOrder, defaultLCID));

        //Validate purchase order ID and activity relation
        Activity activity = null;
        CompanyActivity response = null;
        // The activity is loaded only when the order names one. response stays null when there is
        // no activity or no company-specific row for the job's company.
        if (purchaseOrder.ActivityId != null)
        {
            activity = await Db.SingleByIdAsync<Activity>(purchaseOrder.ActivityId.Value);
            if (activity != null)
            {
                var companyActivity = OrmLiteReadExpressionsApi.From<CompanyActivity>(Db)
                    .Where(m => m.ActivityId == activity.Id && m.CompanyId == job.CompanyId);
                var companyActivityResponse = await Db.SingleAsync(companyActivity);
                response = companyActivityResponse;
            }
        }

        // Every target other than draft and requisition must pass the department, activity,
        // visualization and vendor-approval checks in this block.
        if (request.StatusRequest.StatusId != WBPurchaseOrdersStatusEnum._10_Draft &&
            request.StatusRequest.StatusId != WBPurchaseOrdersStatusEnum._90_Requisition)
        {
            await _purchaseOrderLogic.ValidateDepartmentDimension(job.CompanyId, job.Id, purchaseOrder.Id);

            // An order without an existing activity cannot move past draft here.
            if (activity == null) throw MessageException(MessageEnum._11000732);

            // The company row's flag wins when it has a value, else the activity's own flag is
            // used. Example: company value null and activity true gives true.
            var allowUsageOfEconomyFunctionality =
                response != null && response.AllowExpenseRegistration.HasValue
                    ? response.AllowExpenseRegistration.Value
                    : activity.AllowExpenseRegistration;

            var allowUsageOfPrivateExpenseFunctionality =
                response != null && response.AllowPersonalExpenseRegistration.HasValue
                    ? response.AllowPersonalExpenseRegistration.Value
                    : activity.AllowPersonalExpenseRegistration;

            // Since && binds tighter than ||, this throws when no company row exists, or when both
            // expense flags resolve to false.
            if (response == null || !allowUsageOfEconomyFunctionality && !allowUsageOfPrivateExpenseFunctionality)
                throw MessageException(MessageEnum._11000896, activity.Id + " - " + activity.ActivityText);

            //Validate activity visualization
            var activityVisualizations = await ResolveAsync<List<ActivityVisualization>>(
                new ActivityVisualizationsRequest
                {
                    Active = true,
                    RestrictPurchaseOrderActivity = true,
                    JobId = purchaseOrder.JobId,
                    CompanyId = job.CompanyId
                });
            // At least one active visualization for this job and company must cover the Purchase
            // section or Both. Otherwise the order cannot use its activity for purchasing.
            if (!activityVisualizations.Any(x => x.JobSectionId == JobActivitySectionEnum._Purchase ||
                                                 x.JobSectionId == JobActivitySectionEnum._Both))
            {
                throw MessageException(MessageEnum._11001094);
            }

            // Throws when a ResourceRequiredApproval row with the vendor resource's id is awaiting
            // approval or approved.
            var exists = await Db.ExistsAsync<ResourceRequiredApproval>(rra =>
                rra.Id == purchaseOrder.VendorResourceId
                && (rra.ApprovalStatus == GeneralApprovalStatusEnum._10_AwaitingApproval
                    || rra.ApprovalStatus == GeneralApprovalStatusEnum._20_Approved));
            if (exists) throw MessageException(MessageEnum._11001269);
        }

        #endregion

        //Check if we need to validate vendor on purchase order
        var validateVendorOnPurchaseOrderApproval =
            GetSystemVariable<int>(SystemVariableEnum._11800_ValidateVendorOnPurchaseOrderApproval);
        // Applies only when leaving draft for a status other than requisition. Example: with the
        // setting at 0, a null vendor and 10 to 20, this throws. With the setting at 1 the vendor
        // may be empty.
        if (purchaseOrder.Status == WBPurchaseOrdersStatusEnum._10_Draft &&
            request.StatusRequest.StatusId > WBPurchaseOrdersStatusEnum._10_Draft &&
            request.StatusRequest.StatusId != WBPurchaseOrdersStatusEnum._90_Requisition)
            if (purchaseOrder.VendorResourceId == null && validateVendorOnPurchaseOrderApproval == 0)
                throw MessageException(MessageEnum._11001857);

        #region Update purchase order status (Resolve į DAO)

        // For targets 20, 40 and 70 the DAO update runs before the status write. purchaseOrder
        // still holds the old status at this point.
        if (new[]
            {
                WBPurchaseOrdersStatusEnum._20_Confirmed, WBPurchaseOrdersStatusEnum._40_Completed,
                WBPurchaseOrdersStatusEnum._70_Delivered
            }.Contains(request.StatusRequest.StatusId))
            await RunInProcessAsync(async () => await _purchaseOrderLogic.DaoUpdate(purchaseOrder));

        // Only the Status column is written, keyed by the requested id. Any other in-memory change
        // to purchaseOrder is not persisted by this update.
        await CreateTransactionAsync(async () =>
        {
            purchaseOrder.Status = request.StatusRequest.StatusId;

            purchaseOrder.Id = request.StatusRequest.Id;
            await Db.UpdateOnlyAsync(purchaseOrder,
                onlyFields: x => new { x.Status },
                where: x => x.Id == request.StatusRequest.Id
            );
        });

        // Listeners are told about the change only after the transaction has completed.
        SendToChannel("PurchaseOrderUpdated",
            new
            {
                Id = request.StatusRequest.Id,
                JobId = purchaseOrder.JobId,
                Status = request.StatusRequest.StatusId,
                Action = "Update"
            });

        #endregion

        #region Approval notification

        var sendApprovalNotification = false;
        if (prevStatus == WBPurchaseOrdersStatusEnum._10_Draft)
        {
            // The stored row is re-read after the write. Example: 10 to 20 finds status 20 and
            // sends the approval notification, while 10 to 90 does not.
            sendApprovalNotification = await Db.ExistsAsync<PurchaseOrder>(po =>
                po.Id == purchaseOrder.Id
                && po.Status > WBPurchaseOrdersStatusEnum._10_Draft
                && po.Status != WBPurchaseOrdersStatusEnum._90_Requisition);
        }

        if (sendApprovalNotification)
            SendToChannel("JobPurchaseOrderSentToApprovalNotification",
                new
                {
                    Id = purchaseOrder.Id,
                    JobId = purchaseOrder.JobId,
                    Status = request.StatusRequest.StatusId,
                    Action = "Update"
                });

        #endregion

        // After the assignment in the transaction, purchaseOrder.Status equals the target, so both
        // sides of this test check the same value.
        if (request.StatusRequest.StatusId == WBPurchaseOrdersStatusEnum._40_Completed ||
            purchaseOrder.Status == WBPurchaseOrdersStatusEnum._40_Completed)
        {
            SendToChannel("JobEconomyUpdated", new { JobId = purchaseOrder.JobId, Action = "Update" });
        }

        #region Remove notification

        // This query is not filtered by the order id. It asks whether the current user is
        // responsible for any order below completed status. Only when none exists is the user's
        // approval conversation removed.
        var responsibleIdMatches = await Db.ExistsAsync<PurchaseOrder>(x =>
            x.Status < WBPurchaseOrdersStatusEnum._40_Completed &&
            x.ResponsibleEmployeeId == UserSession.UserId);
        if (!responsibleIdMatches)
        {
            {
                // Finds purchase order approval conversations where the current user's membership
                // is shown in the inbox or has an unsubscribe date.
                var conversationQuery = OrmLiteReadExpressionsApi.From<ConversationsResource>(Db);
                conversationQuery.Join<ConversationDTO>((cr, c) => cr.ConversationId == c.Id);
                conversationQuery.Where<ConversationDTO, ConversationsResource>((c, cr) =>
                    c.ReferenceType == WBSystemConversationEnum._JobPurchaseOrderApproval &&
                    (cr.ShowInInbox == true || cr.UnsubscribeDate != default(DateTime?)) &&
                    cr.ResourceId == UserSession.UserId
                );
                conversationQuery.Select(x => new { x.ConversationId, x.ResourceId });
                var conversationResources = await Db.SelectAsync(conversationQuery);

                // Only the first matching row is removed, even when several conversations match.
                if (conversationResources.Any())
                {
                    await RunInProcessAsync(async () =>
                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversationResources[0].ConversationId,
                            ResourceId = conversationResources[0].ResourceId
                        })
                    );
                }
            }
        }

        {
            // Looks up the settlements where the current user is responsible, limited to partial
            // ones when the reference type was the requisition type. An empty list means the user
            // has nothing left to approve of this kind.
            var statusResource =
                await ResolveAsync<List<JobRequisitionSettlement>>(
                    new JobRequisitionsSettlementsVisualizationRequest
                    {
                        ResponsibleId = UserSession.UserId,
                        OnlyPartial = isRequisition
                    });
            // The user is told to drop each conversation before it is removed, and the same
            // pattern repeats for each reference type below.
            if (statusResource.Count == 0)
            {
                var statusObject = await ResolveAsync<ConversationDTO>(new ConversationRequest
                {
                    ReferenceId = null,
                    ReferenceType = request.StatusRequest.ReferenceType
                });
                if (statusObject != null)
                {
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                    {
                        Id = request.StatusRequest.Id,
                        Action = "Remove",
                        ConversationId = statusObject.Id,
                        Type = request.StatusRequest.ReferenceType
                    });

                    await ResolveAsync(new RemoveConversationRequest
                    {
                        ConversationId = statusObject.Id,
                        ResourceId = UserSession.UserId
                    });
                }

                // Clearing the plain purchase order conversation also clears the requisition
                // conversation for the same user.
                if (request.StatusRequest.ReferenceType == WBSystemConversationEnum._JobPurchaseOrder)
                {
                    var requisitionStatusObject = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceId = null,
                        ReferenceType = WBSystemConversationEnum._JobPurchaseOrderRequisition
                    });
                    if (requisitionStatusObject != null)
                    {
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                        {
                            Id = request.StatusRequest.Id,
                            Action = "Remove",
                            ConversationId = requisitionStatusObject.Id,
                            Type = WBSystemConversationEnum._JobPurchaseOrderRequisition
                        });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = requisitionStatusObject.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }

                // For the requisition type, the unfiltered settlement list is checked again. The
                // purchase order conversation is cleared only when that list is also empty.
                if (request.StatusRequest.ReferenceType == WBSystemConversationEnum._JobPurchaseOrderRequisition)
                {
                    var purchaseOrderStatusResource =
                        await ResolveAsync<List<JobRequisitionSettlement>>(
                            new JobRequisitionsSettlementsVisualizationRequest
                            {
                                ResponsibleId = UserSession.UserId
                            });
                    if (purchaseOrderStatusResource.Count == 0)
                    {
                        var purchaseOrderStatusObject = await ResolveAsync<ConversationDTO>(new ConversationRequest
                        {
                            ReferenceId = null,
                            ReferenceType = WBSystemConversationEnum._JobPurchaseOrder
                        });
                        if (purchaseOrderStatusObject != null)
                        {
                            SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                            {
                                Id = request.StatusRequest.Id,
                                Action = "Remove",
                                ConversationId = purchaseOrderStatusObject.Id,
                                Type = WBSystemConversationEnum._JobPurchaseOrder
                            });

                            await ResolveAsync(new RemoveConversationRequest
                            {
                                ConversationId = purchaseOrderStatusObject.Id,
                                ResourceId = UserSession.UserId
                            });
                        }
                    }
                }
            }
        }

        #endregion

        // Returns the row as stored, so the caller sees the persisted status and any changes made
        // by the DAO update or the revert.
        return await Db.SingleByIdAsync<PurchaseOrder>(request.StatusRequest.Id);
    }

    #endregion

    // Moved unchanged from PurchaseOrderService.4.cs: the status change routes call the internal status handler above.
    /// <summary>
    /// Changes the status of a purchase order and returns the updated purchase order
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [RequiredRole("3")]
    public async Task<DTO.PurchaseOrder> Post(PurchaseOrderStatusRequest request)
    {
        // The public status change always passes IsCallaNoPurchaseOrder false. The internal
        // request does the work.
        return await RunInProcessAsync(async () =>
        {
            // With the flag false, the CallaNo-only paths are closed. Asking for the current
            // status throws, and an order at 90 cannot be moved.
            return await Post(new PurchaseOrderInternalStatusRequest()
            {
                IsCallaNoPurchaseOrder = false,
                StatusRequest = request
            });
        });
    }

    /// <summary>
    /// All ids are checked before any status changes. Requests are then processed one at a time,
    /// each committing in its own transaction. A failure part way leaves the earlier orders at
    /// their new status.
    /// </summary>
    [RequiredRole("3")]
    public async Task<List<DTO.PurchaseOrder>> Post(PurchaseOrderStatusRequest[] requests)
    {
        var purchaseOrders = new List<DTO.PurchaseOrder>();

        // The job expression comes from JobSqlExpressionRequest. It is joined to purchase orders
        // and narrowed to the requested ids.
        var companyJobIdsSqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        _ = companyJobIdsSqlExpression.Join<Job, DTO.PurchaseOrder>((j, po) => j.Id == po.JobId);
        companyJobIdsSqlExpression.WBIn<Job, DTO.PurchaseOrder>(po => po.Id, requests.Select(x => x.Id));
        companyJobIdsSqlExpression.Select<DTO.PurchaseOrder>(x => x.Id);
        // Despite its name, companyJobIds holds purchase order ids, because the select projects
        // po.Id.
        List<int> companyJobIds = await Db.WBSelectAsync<Job, int>(companyJobIdsSqlExpression);

        foreach (var request in requests)
        {
            // Any requested id that the expression did not return stops the whole batch before any
            // order is changed.
            if (!companyJobIds.Contains(request.Id))
            {
                throw MessageException(MessageEnum.RelatedPurchaseOrderErrorMsg1);
            }
        }


        foreach (var request in requests)
        {
            // Each request goes through the public single-request route. A duplicate id reaches
            // the same-status check on its second pass and throws there, because the flag is
            // false.
            purchaseOrders.Add(await Post(request));
        }

        return purchaseOrders;
    }
}
