/*
 * Handles approvals from the follow-up screens: task completions, time and material items and
 * transactions, job requirements, purchase orders, general-ledger allocations and
 * open-sales-invoice requests. Each handler does its database work inside RunInProcessAsync,
 * except the price lookup and the closed-price withdrawal branch of the open-sales-invoice
 * handler. The work is done by stored procedures run through Db.SqlProc or ExecuteSqlAsync, by
 * direct OrmLite updates, or by other service handlers reached through ResolveAsync. Every stored
 * procedure call here gets the current user's id from UserSession.UserId. Handlers that take
 * arrays process the requests one after another, in array order.
 */
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using WorkBook.FollowUp.DataAccess;
// using WorkBook.FollowUp.DataAccess.Models; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Implementation; (namespace held by no part)
// using WorkBook.RestEngine.Plugins; (namespace held by no part)
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Logging; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.Requirement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.TimeMaterialPurchase; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// using WorkBook.Shared.ServiceModel.Requests.Job.Requirement; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Responses.Job.Requirement; (namespace held by no part)
// using WorkBook.Shared.Utils; (namespace held by no part)
// using WorkBook.Utils; (namespace held by no part)
using WorkBookWebCode_Shared.ServiceModel.DTO.Job;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// מאשר ביצוע משימה
        /// </summary>
        public async Task Post(FollowupTaskCompletionApproveRequest[] requests, bool preventCompletion)
        {
            // All requests in the array are handled inside a single RunInProcessAsync call.
            await RunInProcessAsync(async () =>
            {
                for (var i = 0; i < requests.Length; ++i)
                {
                    // The approval procedure runs once for each task resource id. The using
                    // declaration disposes the command at the end of each loop iteration.
                    using var dbCmd = Db.SqlProc("TaskResDoneApprove", new { userId = UserSession.UserId, Param1 = requests[i].Id });
                    await dbCmd.ExecuteNonQueryAsync();

                    // The existence check runs after the procedure, so it sees the approval status
                    // that the procedure left. Only rows still marked Requested are forced to
                    // done, and only when the caller set preventCompletion.
                    if (preventCompletion && await Db.ExistsAsync<TaskResDTO>(x =>
                        x.Id == requests[i].Id && x.ApprovalStatus == (int)TaskApprovalStatus.Requested))
                    {
                        // The patch is a field-name to string-value map. true.ToString() produces
                        // "True".
                        var dictionary = new Dictionary<string, string>();

                        dictionary["Id"] = requests[i].Id.ToString();
                        dictionary["Done"] = true.ToString();

                        // The patch goes through the task-resource patch handler, resolved
                        // in-process, with SkipTaskCompletionApproval set to true.
                        await ResolveAsync<TaskResDTO>(new TaskResourcePatchInternalRequest
                        {
                            Patch = dictionary,
                            SkipTaskCompletionApproval = true
                        });
                    }
                }
            });
        }


        /// <summary>
        /// Approves a single time and material item. Press-cuttings billing items become a page
        /// addition on the job, and all other items get a status change.
        /// </summary>
        public async Task Post(FollowupTimeMaterialPurchaseApprove request)
        {
            await RunInProcessAsync(async () =>
            {
                // The item is loaded first because its TransactionId feeds the press-cuttings test
                // and its JobId, Units and Quantity feed the page addition.
                var item = await Db.SingleByIdAsync<JobTransactionItem>(request.Id);
                // isPressCuttings is true only when the item exists and its parent transaction is
                // a Billing operation in the PressCuttings account cluster.
                var isPressCuttings = await Db.ExistsAsync<JobTransactionItem>(x => x.Id == request.Id &&
                    Db.Exists(Db.From<JobTransaction>()
                        .Where(z => z.Id == item.TransactionId && z.OperationType == (int)TimeMaterialOperationTypeEnum.Billing)
                        .And(z => z.AccountClusterId == (int)DefaultAccountCluster.PressCuttings)));
                // JobId, Units and Quantity are nullable, and .Value throws
                // InvalidOperationException when one of them is null. Units becomes Amount and
                // Quantity becomes ExtraAmount, and the item id is passed so the page links back
                // to it.
                if (isPressCuttings)
                {
                    //פריסקאטנגז שאישרו בSIGN'IN זה הוספת דף
                    await ResolveAsync(new JobPageAddRequest
                    {
                        JobId = item.JobId.Value,
                        Amount = item.Units.Value,
                        ExtraAmount = item.Quantity.Value,
                        TimeMaterialId = item.Id,
                        ResourceId = UserSession.UserId,
                        IsApprove = true
                    });
                }
                else
                {
                    // The item's new status comes straight from request.StatusId, sent as a
                    // one-element id array.
                    await ResolveAsync(new JobTransactionItemPatchStatusRequest()
                    {
                        ResourceId = UserSession.UserId,
                        StatusId = request.StatusId,
                        Ids = new int[] { request.Id }
                    });
                }
            });
        }


        /// <summary>
        /// מאשר עסקאות זמן חומר
        /// </summary>
        public async Task Post(FollowupTimeMaterialApprove[] requests)
        {
            // Each request runs its own SQL batch, one after another.
            await RunInProcessAsync(async () =>
            {
                foreach (var request in requests)
                {
                    // The current user id is formatted into the batch text, and Trace() is applied
                    // to the text before it runs.
                    await Db.ExecuteSqlAsync("declare @user int;set @user={0};exec JobTransactionApprove @user,@id".FillWithArgs(UserSession.UserId, request.Id).Trace());
                }
            });
        }

        /// <summary>
        /// מאשר בקשת כח אדם / דיווח כח אדם 
        /// </summary>
        public async Task Post(JobRequirementApprove request)
        {
            // Loads the requirement, normalises its status, patches it, and can then notify the
            // resource about a subproject's project.
            await RunInProcessAsync(async () =>
            {
                // The current requirement is fetched by resolving a select request under the PATCH
                // verb.
                var response = await ResolveAsync<JobRequirementDTO>(Verb.PATCH, new JobRequirementSelectRequest { Id = request.Id });
                // A CourtEnded requirement is recorded as Done. This also makes it eligible for
                // the subproject notification further down.
                if (response.StatusId == (int)RequirementStatus.CourtEnded)
                    response.StatusId = (int)RequirementStatus.Done;

                // When there is no RequiredResource, a new DTO is built from a subset of fields.
                // Done stays Done and any other status becomes Authorized. Fields that are not
                // copied, such as SubProjectId and OpenMission, are left at their defaults, so the
                // subproject block below does not run on this path.
                if (response.RequiredResource == null)
                {
                    //if resource is +1 resource
                    var resource = await Db.SingleAsync<ResourceDTO>(x => x.Id == response.ResourceId);
                    var reqResponse = new JobRequirementResponse
                    {
                        Required = new JobRequirementDTO
                        {
                            PlannedOrExecution = response.PlannedOrExecution,
                            ResourceId = response.ResourceId,
                            StatusId = response.StatusId == (int)RequirementStatus.Done ?
                                (int)RequirementStatus.Done : (int)RequirementStatus.Authorized,
                            StartAtUtc = response.StartAtUtc,
                            StartAtUserTimeZone = response.StartAtUserTimeZone,
                            EndAtUtc = response.EndAtUtc,
                            EndAtUserTimeZone = response.EndAtUserTimeZone,
                            Orderer = response.Orderer,
                            Comment = response.Comment
                        },
                        RequiredResource = new ResourceResponseDTO { Resource = resource },
                    };
                    // The work group is looked up only when the resource has a GroupId. Managers
                    // are looked up only when a group was found, and both stay null otherwise.
                    var group = resource.GroupId == null ? null : await Db.SingleAsync<WorkGroupDTO>(x => x.Id == resource.GroupId);
                    var managers = group == null ? null : await Db.SelectAsync<ManagerDTO>(x => x.GroupId == group.Id);

                    // The rebuilt resource entry is given fixed manager permissions: Read, Cancel
                    // and Force.
                    reqResponse.RequiredResource.ManagerPermissions = new List<int> { (int)ResourcePermission.Read, (int)ResourcePermission.Cancel, (int)ResourcePermission.Force };

                    // From here on, response is the rebuilt DTO, so the status patch uses the
                    // rebuilt status and times.
                    response = reqResponse.Required;
                }

                // StatusId, StartAtUtc and EndAtUtc must all have values here, or .Value throws.
                // The patch touches only this one requirement id, with groupToDo set to false.
                await ResolveAsync(new JobRequirementPatchStatusRequest()
                {
                    ResourceId = UserSession.UserId,
                    Ids = new int[] { request.Id },
                    StatusId = response.StatusId.Value,
                    StartMinUtc = response.StartAtUtc.Value,
                    EndMaxUtc = response.EndAtUtc.Value,
                    groupToDo = false,
                    OpenMission = response.OpenMission
                });

                // Runs only for a Done requirement that has both a subproject and a resource.
                if (response.SubProjectId != null && response.ResourceId != null && response.StatusId == (int)RequirementStatus.Done)
                {
                    // The project id is read from the first row the procedure returns. When it
                    // returns nothing, no notification is sent.
                    var projectResources = await Db.ExecProcAsync<ProjectResourcesForSubProjectDTO>("ProjectResourcesForSubProject", new
                    {
                        resourceId = UserSession.UserId,
                        subId = response.SubProjectId
                    });
                    var projectId = projectResources?.FirstOrDefault()?.ProjectId;
                    // The notification goes out only when the requirement's resource is not
                    // already listed on that project.
                    if (projectId != null &&
                        !Db.Exists(Db.From<ProjectResDTO>()
                            .Where(x => x.ResourceId == response.ResourceId.Value && x.ProjectId == projectId)))
                    {
                        // The whole list returned by the procedure is passed along with the
                        // resource to notify.
                        await ResolveAsync(new SubProjectReassignNotifyRequest
                        {
                            ProjectResourcesForSubProject = projectResources,
                            NotifyResourceId = response.ResourceId.Value
                        });
                    }
                }
            });
        }


        /// <summary>
        /// מאשר הזמנה ישירה
        /// </summary>
        public async Task Post(FollowUpPurchaseOrderApprove request)
        {
            // Sends approval mails, updates the order's related transactions and then executes the
            // purchase order.
            await RunInProcessAsync(async () =>
            {
                var approveExec = "";
                // FollowupPurchaseOrderOrder maps to "2" and FollowupPurchaseOrderDownOrder maps
                // to "1". Any other status returns before any query, event or update.
                if (request.StatusId == FollowupApproveStatus.FollowupPurchaseOrderOrder)
                    approveExec = "2";
                else if (request.StatusId == FollowupApproveStatus.FollowupPurchaseOrderDownOrder)
                    approveExec = "1";
                else return; //unknown status - do nothing

                //on approve mail
                var fromEmail = Db.Scalar<string>(Db.From<UserSessionDTO>().Where(x => x.Id == UserSession.UserId).Select(x => x.Email));
                // The recipient's Id, Name and Email are found by joining the purchase order to
                // its expertise purchase and job resource expertise, with a left join to the
                // resource.
                var email = Db.Scalar<ResourceDTO>(Db.From<PurchaseOrder>()
                    .Join<ExpertisePurchase, PurchaseOrder>((x, y) => x.ExpertiseId == y.Id)
                    .Join<JobResExpertise, ExpertisePurchase>((x, y) => x.Id == y.JobResExpertiseId)
                    .LeftJoin<JobResource, Resource>((x, y) => x.ResourceId == y.Id)
                    .Where(x => x.Id == request.Id)
                    .Select<ResourceDTO>(x => new { x.Id, x.Name, x.Email }));

                // The same join chain is used to load the order's expertise purchase rows for the
                // mail events.
                var expectations = await Db.SelectAsync<ExpertisePurchaseDTO>(Db.From<PurchaseOrder>()
                    .Join<ExpertisePurchase, PurchaseOrder>((x, y) => x.ExpertiseId == y.Id)
                    .Join<JobResExpertise, ExpertisePurchase>((x, y) => x.Id == y.JobResExpertiseId)
                    .LeftJoin<JobResource, Resource>((x, y) => x.ResourceId == y.Id)
                    .Where(x => x.Id == request.Id)
                    .Select<ExpertisePurchaseDTO>(x => x));

                // One event is raised per UnitName, with the Units summed. For example, rows of 2
                // and 3 units under one unit name and 1 unit under another give two events,
                // carrying "5" and "1". The resource id, site and expertise id are taken from the
                // first row of each group.
                foreach (var expectation in expectations.GroupBy(x => x.UnitName))
                {
                    await RaiseEvent(null, "PurchaseOrderApprove", UserSession.UserId, "Re", expectation.First().ResourceId.ToString(), fromEmail, email.Name, email.Email, expectation.Key, expectation.Sum(x => x.Units).ToString(), expectation.First().Site, null, ue64300.ue64308, "jobId='{0}' expertiseId='{1}' resourceId='{2}'".FillWithArgs(expectation.First().ResourceId, expectation.First().Id, expectation.First().ResourceId));
                }

                // Only addition, discount, cancellation and excess-cancellation transactions tied
                // to the order have their status changed.
                var transactionTypeList = new int[] { (int)TimeMaterialTransactionTypeId.AdditionToPurchaseOrder,
                    (int)TimeMaterialTransactionTypeId.DiscountOnPurchaseOrder,
                    (int)TimeMaterialTransactionTypeId.CancelPurchaseOrder,
                    (int)TimeMaterialTransactionTypeId.CancelOrderExcessToAdd,
                    (int)TimeMaterialTransactionTypeId.CancelOrderExcessToDiscount };

                // Transactions already marked InvoiceOrOrderExistImported are excluded, so their
                // status stays as it is.
                var jobTransactions = await Db.SelectAsync<JobTransaction>(Db.From<JobTransaction>()
                    .Join<PurchaseOrder, ExpertisePurchase>((x, y) => x.PurchaseOrderId == y.Id)
                    .Where(x => Sql.In(x.TransactionType, transactionTypeList) && x.PurchaseOrderId == request.Id && x.StatusId != (int)TimeMaterialTransactionStatusId.InvoiceOrOrderExistImported));

                foreach (var job in jobTransactions)
                {
                    // approveExec "1" writes status 9 and anything else writes 11. The transaction
                    // header and its items receive the same value.
                    await Db.ExecuteSqlAsync("update [Transaction] set statusid = {0} where id = {1}".FillWithArgs((approveExec == "1" ? 9 : 11), job.Id));

                    await Db.ExecuteSqlAsync("update [TransactionItem] set statusid = {0} where transactionid = {1}".FillWithArgs((approveExec == "1" ? 9 : 11), job.Id));
                }

                // The order is executed last, after the mails and the transaction status updates,
                // and receives the approveExec string.
                using var dbCmd = Db.SqlProc("PurchaseOrderExecute", new { currentUser = UserSession.UserId, ordId = request.Id, AproveExec = approveExec });
                await dbCmd.ExecuteNonQueryAsync();
            });
        }


        /// <summary>
        /// מאשר הזמנות ישירות
        /// </summary>
        public async Task Post(FollowUpPurchaseOrderApprove[] requests)
        {
            // The batch form sends no mails and does not touch the transactions. It only calls
            // Purch_act_groupo for each request.
            await RunInProcessAsync(async () =>
            {

                foreach (var request in requests)
                {

                    // Only the two known purchase order statuses go on to the procedure. Every
                    // other request is skipped with continue.
                    if (request.StatusId == FollowupApproveStatus.FollowupPurchaseOrderOrder)
                    {
                    }
                    else if (request.StatusId == FollowupApproveStatus.FollowupPurchaseOrderDownOrder)
                    {
                    }
                    else continue; //unknown status - do nothing
                    // request.StatusId is passed to the procedure as the new status, and the user
                    // id is formatted into the batch text.
                    await Db.ExecuteSqlAsync("declare @user int,@newStatus int;set @user={0};set @newStatus={1};exec Purch_act_groupo @user,@id,@newStatus".FillWithArgs(UserSession.UserId, request.Id, request.StatusId).Trace());
                }
            });
        }


        /// <summary>
        /// מאשר הקצאות בהנהלת חשבונות
        /// </summary>
        public async Task Post(FollowUpGeneralLedgerApproveRequest[] requests)
        {
            await RunInProcessAsync(async () =>
            {
                
                // Each request is checked on its own, so one array can mix confirm and unconfirm
                // actions.
                for (var i = 0; i < requests.Length; ++i)
                {
                    int idToApprove = 0;
                    // GeneralLedgerUnconfirmed maps to Unconfirmed and GeneralLedgerConfirmed maps
                    // to ConfirmAfterLiaison. Any other status leaves idToApprove at 0.
                    if (requests[i].StatusId == FollowupApproveStatus.GeneralLedgerUnconfirmed)
                        idToApprove = (int)GeneralLedgersStatus.Unconfirmed;
                    else if (requests[i].StatusId == FollowupApproveStatus.GeneralLedgerConfirmed)
                        idToApprove = (int)GeneralLedgersStatus.ConfirmAfterLiaison;

                    if (idToApprove != 0) // כל פעולה אחרת
                    {
                        // Only the StatusId column is written, on the ledger row whose Id equals
                        // the request's GeneralLedgerId.
                        await Db.UpdateOnlyAsync(() => new GeneralLedger
                        {
                            StatusId = idToApprove
                        }, onlyFields: p => new { p.StatusId },
                        where: p => p.Id == requests[i].GeneralLedgerId);
                    }
                }
            });
        }


        /// <summary>
        /// מאשר שינויים וביטולים בזמן חומר, הזמנות וחשבוניות
        ///  חשבונית יכולה לבוא משהו אחר
        /// </summary>
        public Task Post(FollowUpTransactionApproveRequest[] requests)
        {
            // The task from RunInProcessAsync is returned directly instead of being awaited inside
            // this method.
            return RunInProcessAsync(async () =>
            {
                foreach (var request in requests)
                {
                    // The resource id and operation type come from each request's requestID, and
                    // the command is disposed at the end of each iteration.
                    using var dbCmd = Db.SqlProc("JobTransactionApprove", new { currentUser = UserSession.UserId, id = request.Id,resID =  request.requestID.resourceId,operationType = request.requestID.operationType });
                    await dbCmd.ExecuteReaderAsync();
                    
                }
            });
        }

        /// <summary>
        /// אישור פתיחת חשבונית להנהלת חשבונות
        /// </summary>
        public async Task Post(OpenSalesInvoicesRequest request)
        {
            // The price is loaded before the branch, because both the send and withdraw paths
            // decide their route by its status.
            var price = await Db.SingleAsync<JobPrice>(x => x.Id == request.JobPriceId);
            // Not-closed prices go through the budget procedure and an approver notification,
            // while closed prices get their invoice flags patched directly.
            if (request.StatusId == FollowupApproveStatus.FollowupOpenSalesInvoicesSend) //i want to send an apporver
            {
                await RunInProcessAsync(async () =>
                {
                    // The approval event and the approvers notification are raised only after the
                    // procedure has finished.
                    if (price.Status != (int)JobPriceService.PriceStatuses.Closed)
                    {
                        using var dbCmd = Db.SqlProc("OpenSalesInvoicesBudget", new
                        {
                            resourceId = UserSession.UserId,
                            priceId = request.JobPriceId,
                        });
                        await dbCmd.ExecuteNonQueryAsync();

                        await RaiseApprovalEvent(price, true);
                        SendToChannel(new JobPriceQuoteApproversUpdateNotification { JobId = price.JobId, PriceId = price.Id });
                    }
                    else
                    {
                        // On a closed price, IsOpenSalesInvoice is set to true and
                        // IsOpenSalesInvoiceOpened is reset to false.
                        await ResolveAsync(new JobPatchPriceFlagRequest
                        {
                            PriceId = request.JobPriceId,
                            JobId = price.JobId,
                            IsOpenSalesInvoice = true,
                            IsOpenSalesInvoiceOpened = false,
                            ModificationResourceId = UserSession.UserId
                        });
                        
                        // in the onType sqlNotification the price update we read from the DB the IsOpenSalesInvoice and it always a false because 
                        // we change it here after the notification raised and value read
                        SendToChannel(new PriceQuoteUpdateNotification { Id = price.Id, JobId = price.JobId, IsOpenSalesInvoice = true, StatusId = price.Status });
                    }
                });

                // This runs after either sub-branch, so a closed price gets two
                // PriceQuoteUpdateNotification messages with the same values.
                price.IsOpenSalesInvoice = true;
                SendToChannel(new PriceQuoteUpdateNotification() {  Id = price.Id, JobId = price.JobId, IsOpenSalesInvoice =true ,StatusId = price .Status});

            }
            else if (request.StatusId == FollowupApproveStatus.FollowupOpenSalesInvoicesReturn)  //withdrow approve request
            {
                // Withdrawing from a not-closed price only runs the return procedure, with the
                // caller's comment. No notification is sent from this path.
                if (price.Status != (int)JobPriceService.PriceStatuses.Closed)
                {
                    await RunInProcessAsync(async () =>
                    {
                        using var dbCmd = Db.SqlProc("OpenSalesInvoicesReturn", new { currentUser = UserSession.UserId, priceId = request.JobPriceId,  comment = request.Comment });
                        await dbCmd.ExecuteNonQueryAsync();
                    });
                }
                else
                {
                    // On a closed price, both invoice flags are set to false through the patch
                    // handler.
                    await ResolveAsync(new JobPatchPriceFlagRequest
                    {
                        PriceId = request.JobPriceId,
                        JobId = price.JobId,
                        IsOpenSalesInvoice = false,
                        IsOpenSalesInvoiceOpened = false,
                        ModificationResourceId = UserSession.UserId
                    });
                    // The local copy is updated to match the patch. Any StatusId other than send
                    // or withdraw does nothing beyond the price lookup.
                    price.IsOpenSalesInvoice = false;
                    SendToChannel(new PriceQuoteUpdateNotification() {  Id = price.Id, JobId = price.JobId, IsOpenSalesInvoice = false, StatusId = price.Status });
                }
            }
        }
    }
}
