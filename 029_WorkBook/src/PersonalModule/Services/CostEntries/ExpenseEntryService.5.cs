/*
 * Approves and rejects expense entries, one at a time or in batches, and applies patches to a
 * company's expense entry type settings. Approval checks that the entry exists, validates its
 * job's costing codes and, when the job's company requires it, its purchase order link. It then
 * runs a stored procedure, logs any justification and resolves an afterburner request inside one
 * transaction call, before clearing finished approval conversations and sending notifications.
 * Rejection runs its own stored procedure, does the same conversation cleanup, and posts a private
 * rejection message into the entry's conversation. The settings patch limits which fields may
 * change, based on the company's sales tax method and the type's post type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.PersonalExpense.Logic.Expense; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.SalesTax; (namespace held by no part)
using WorkBook.PersonalExpense.Logic.ExpenseEntryJustification;
// using WorkBook.FinanceAdministration.DataAccess.InvoiceForDeduction; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Asset; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.AccountingNumber; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Invoice; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.Creditors.Visualization; (namespace held by no part)
// using WorkBook.Resources.Module.Services.Permissions.Visualization; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Reimbursement; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
// using WorkBook.Shared.ServiceModel.DTO.Core.Permissions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Reimbursement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Core.Permissions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Expense; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.PersonalExpense.Logic.Core; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.ExpenseType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Supplier.PurchaseOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditors; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.InvoiceForDeduction.CreditorInvoices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Asset.ReferenceDeliveries; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries;



namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        //
        // ExpenseEntry
        //

        public async Task<ExpenseEntry> Post(ApproveExpenseEntryRequest request)
        {
            // An Id of 0 is refused before any database work is done.
            if (request.Id == 0)
                throw new ArgumentNullException("An ID must be provided for getExpenseEntryApprover()");

            // The existence check runs on an expression built from the id with a null second
            // argument; a missing entry ends the call with PEExpenseEntryNotFound.
            var expenseEntryExpression = await GetExpenseEntryExpression(request.Id, null);
            if (!await ServiceStackHacks.ExistsAsync(Db, expenseEntryExpression))
                throw MessageException(MessageEnum.PEExpenseEntryNotFound);

            // skip security check, since resources are added when an approver
            // can nolonger approve the expenseentry on their own
            var expenseEntry = await Get(new ExpenseEntryRequest { Id = request.Id });
            // Get can still return null after the existence check passed, so the same not-found
            // message is raised here too.
            if (expenseEntry == null)
                throw MessageException(MessageEnum.PEExpenseEntryNotFound);


            // The flag stays false for entries without a job, so the purchase order check below
            // applies only to job-linked entries.
            var enforceJobPurchaseOrderManagement = false;
            if (expenseEntry.JobId != null)
            {
                // Costing code validation and the company variable lookup both use the job's
                // company, not the session's company.
                var jobCompanyId = await Db.ScalarAsync<int>(
                    Db.From<Job>()
                        .Where(job => job.Id == expenseEntry.JobId)
                        .Select(job => job.CompanyId));

                // The last argument is true only when the entry has a task, so task-level codes
                // are checked only then.
                await _costingCodeCostEntryValidator.ValidateCostingCodes(
                    jobCompanyId,
                    CostingCodeExpenseTypeAccess.PersonalExpenseApproval,
                    expenseEntry.JobId, expenseEntry.TaskId, true,
                    expenseEntry.TaskId != null);


                enforceJobPurchaseOrderManagement =
                    GetCompanyVariable<bool>(jobCompanyId, CompanyVariableEnum.JobEnforcePurchaseOrderManagement);
            }

            if (enforceJobPurchaseOrderManagement)
            {
                // Entries with no ReqId skip the check even when enforcement is on.
                if (expenseEntry.ReqId != null)
                {
                    // The lookup is filtered to this entry's job, creditor and single purchase
                    // order id, and only to Accepted or Confirmed orders.
                    var purchaseOrder = await ResolveAsync<List<ExpendituresPurchaseOrderVisualization>>(
                        new PurchaseOrderManagementVisualizationRequest
                        {
                            JobId = expenseEntry.JobId,
                            Status = [
                                (int)PurchaseOrderStatusEnum.Accepted,
                                (int)PurchaseOrderStatusEnum.Confirmed
                            ],
                            PurchaseOrderIds = [(int)expenseEntry.ReqId],
                            CreditorId = expenseEntry.CreditorId
                        });
                    // Throws when no matching order comes back, or when any returned row reports
                    // the creditor as not linked to the order's supplier. For example, one row
                    // with the flag false is enough to throw.
                    if (!purchaseOrder.Any() ||
                        purchaseOrder.Exists(x => x.CurrentCreditorIsLinkedToPurchaseOrderSupplier == false))
                        throw MessageException(MessageEnum.PJExpenseEntryNotCreditorFromPurchaseOrder);
                }
            }

            // Justification validation, the approve procedure, justification logging and the
            // afterburner are grouped in one CreateTransactionAsync call; the checks above run
            // outside it.
            await CreateTransactionAsync(async () =>
            {
                // Runs before the procedure, so a validation failure stops the approval; a null
                // result means no justification is logged afterwards.
                var justification = await _expenseEntryJustificationLogic.ValidateJustificationForExpenseEntryApproval(request.Id);

                using (var proc = Db.SqlProc("ExpenseEntryApprove", new { UserId = UserSession.UserId, Id = request.Id, Bool = true }))
                {
                    await proc.ExecuteNonQueryAsync();

                    // Called after the procedure finishes and before the justification logging and
                    // afterburner make their own calls.
                    ReuseConnection();

                    if (justification != null)
                    {
                        // Create justification if approve success
                        await _expenseEntryJustificationLogic.LogExpenseEntryJustification(justification);
                    }

                    // Resolved last inside the transaction call, after any justification has been
                    // logged.
                    await ResolveAsync(new ExpenseEntryApprovalAfterburner
                    {
                        ExpenseEntryRecordId = request.Id
                    });
                }
            });

            // Counted after the approval, so zero means the current user has no approvals left in
            // this view.
            var approvalCount = (await Get(new ExpenseEntryApprovalsVisualizationRequest())).Count;
            if (approvalCount == 0)
            {
                // All approvals are done. Remove conversation from approver
                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                {
                    ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntryApprove,
                    ReferenceId = null
                });
                if (conversation != null)
                {
                    // The user is sent both notifications before the conversation is removed for
                    // them.
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Action = "Remove", conversation.Id, Type = (int)ConversationReferenceTypeEnum.ExpenseEntryApprove });
                    await ResolveAsync(new RemoveConversationRequest
                    {
                        ConversationId = conversation.Id,
                        ResourceId = UserSession.UserId
                    });
                }
            }

            // A second cleanup handles the justification-approval conversation; it runs when the
            // user has no entries left with StatusId 10.
            var deliveriesForApproval = (await Get(new ExpenseEntriesRequest
            {
                ResourceIds = [UserSession.UserId],
                StatusId = 10
            }));
            if (deliveriesForApproval.Count == 0)
            {
                // All approvals are done. Remove conversation from approver
                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                {
                    ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntryApprovedWithJustification,
                    ReferenceId = null
                });
                if (conversation != null)
                {
                    SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                    SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Action = "Remove", conversation.Id, Type = (int)ConversationReferenceTypeEnum.ExpenseEntryApprovedWithJustification });
                    await ResolveAsync(new RemoveConversationRequest
                    {
                        ConversationId = conversation.Id,
                        ResourceId = UserSession.UserId
                    });
                }
            }

            // The channel broadcast goes out after the conversation cleanup, whatever its outcome.
            SendToChannel("ExpenseEntryUpdated", new
            {
                request.Id,
                Action = "Approve"
            });

            // The entry is reloaded directly from the table so ApprovalStatus reflects the
            // procedure's changes.
            expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);
            if (expenseEntry.ApprovalStatus > 10)
            {
                var approvers = await Get(new ExpenseEntryApproversRequest { ExpenseEntryId = request.Id });
                if (approvers.Count > 0)
                {
                    var resourceIdsToNotificate = new List<int>();
                    // Collects distinct resource ids of approvers who have not approved, plus
                    // watchers; a resource that appears twice is added once.
                    foreach (var approver in approvers)
                    {
                        if (approver.Approved == false || approver.RoleId == (int)ApprovalUserRoleEnum.Watcher)
                            if (!resourceIdsToNotificate.Contains(approver.ResourceId))
                                resourceIdsToNotificate.Add(approver.ResourceId);
                    }

                    // This channel event is sent once, and only when ApprovalStatus is above 10
                    // and at least one approver exists.
                    SendToChannel("ExpenseApproverUpdated", new
                    {
                        request.Id,
                        Action = "Approve"
                    });
                }
            }

            // Job key figures are refreshed only for entries linked to a job.
            if (expenseEntry.JobId.HasValue)
            {
                await ResolveAsync(new JobKeyFiguresNotificationRequest
                {
                    JobId = expenseEntry.JobId.Value
                });
            }

            // The result is fetched again through Get, so the caller receives the entry in its
            // approved state.
            return await Get(new ExpenseEntryRequest { Id = request.Id });
        }


        public async Task<List<ExpenseEntry>> Post(ApproveExpenseEntryRequest[] requests)
        {
            // Entries are approved in array order and collected in the same order. An exception
            // from one entry stops the loop and propagates out of the wrapping transaction call.
            var approvedEntries = new List<ExpenseEntry>();
            await CreateTransactionAsync(async () =>
            {
                foreach (var request in requests)
                {
                    // A fresh request is built that carries only the Id.
                    approvedEntries.Add(await Post(new ApproveExpenseEntryRequest { Id = request.Id }));
                }
            });

            return approvedEntries;
        }


        public async Task<bool> Post(RejectExpenseEntryRequest[] requests)
        {
            // Rejections run one after another with no wrapping transaction. An exception stops
            // the remaining ones, and true is returned only when all of them completed.
            foreach (var request in requests)
            {
                await Post(request);
            }

            return true;
        }


        public async Task<int> Post(RejectExpenseEntryRequest request)
        {
            // Read before the procedure runs. When it is null the rejection still executes, but no
            // conversation message is posted.
            var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

            // RejectComment is passed to the procedure as it is and may be null.
            using (var proc = Db.SqlProc("ExpenseEntryReject", new { UserId = UserSession.UserId, Id = request.Id, Comment = request.RejectComment }))
            {
                await proc.ExecuteNonQueryAsync();

                // Unlike approval, the update is broadcast right after the procedure and before
                // the conversation cleanup.
                SendToChannel("ExpenseEntryUpdated", new
                {
                    request.Id,
                    Action = "Reject"
                });

                // Uses the same approval-count cleanup as approval: zero remaining removes the
                // general approval conversation for the current user.
                var approvalCount = (await Get(new ExpenseEntryApprovalsVisualizationRequest())).Count;
                if (approvalCount == 0)
                {
                    // All approvals are done. Remove conversation from approver
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntryApprove,
                        ReferenceId = null
                    });
                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Action = "Remove", conversation.Id, Type = (int)ConversationReferenceTypeEnum.ExpenseEntryApprove });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }

                // Same justification-conversation cleanup as approval, keyed on the user having no
                // entries with StatusId 10.
                var deliveriesForApproval = (await Get(new ExpenseEntriesRequest {
                    ResourceIds = [UserSession.UserId],
                    StatusId = 10
                }));
                if (deliveriesForApproval.Count == 0)
                {
                    // All approvals are done. Remove conversation from approver
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntryApprovedWithJustification,
                        ReferenceId = null
                    });
                    if (conversation != null)
                    {
                        SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);
                        SendToUser(UserSession.UserId, "ApprovalsUpdated", new { ReferenceId = request.Id, Action = "Remove", conversation.Id, Type = (int)ConversationReferenceTypeEnum.ExpenseEntryApprovedWithJustification });

                        await ResolveAsync(new RemoveConversationRequest
                        {
                            ConversationId = conversation.Id,
                            ResourceId = UserSession.UserId
                        });
                    }
                }

                if (expenseEntry != null)
                {
                    // The rejecting user's Resource record supplies the name and initials for the
                    // message.
                    var resource = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
                    // The placeholders are filled with the entry description and the rejecting
                    // user's name and initials. ¤T3¤ takes the comment, or an empty text when no
                    // comment was given.
                    var message = GetMessage(MessageEnum.PEExpenseEntryRejected)
                        .Replace("¤T1¤", expenseEntry.Description)
                        .Replace("¤T2¤", $"{resource.Name} (@{resource.Initials})")
                        .Replace("¤T3¤", request.RejectComment ?? string.Empty);

                    // Looks for the conversation tied to this specific entry.
                    var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
                    {
                        ReferenceId = request.Id,
                        ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntry
                    });
                    if (conversation == null)
                    {
                        // With no conversation yet, a private automated one is created on the
                        // entry's job, with the message as its first comment.
                        var conversationResponse = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                        {
                            Comment = message,
                            PrivateComment = true,
                            JobId = expenseEntry.JobId,
                            ReferenceId = request.Id,
                            ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntry,
                            AutomatedComment = true
                        });

                        // Only the Id of this DTO is used below, to add the entry owner; the other
                        // fields are copied from the insert response.
                        conversation = new ConversationDTO
                        {
                            CreateDate = conversationResponse.Conversation.CreateDate,
                            CreateResourceId = conversationResponse.Conversation.CreateResourceId,
                            GroupId = conversationResponse.Conversation.GroupId,
                            Id = conversationResponse.Id,
                            ReferenceId = conversationResponse.ReferenceId,
                            ReferenceType = (int)ConversationReferenceTypeEnum.ExpenseEntry,
                            IsDraft = conversationResponse.Conversation.IsDraft,
                            IsPrivate = conversationResponse.Conversation.IsPrivate,
                            JobId = conversationResponse.Conversation.JobId,
                            LastCommentId = conversationResponse.Conversation.LastCommentId,
                            LastPublicCommentId = conversationResponse.Conversation.LastPublicCommentId,
                            Locked = conversationResponse.Conversation.Locked,
                            ParentResourceId = conversationResponse.Conversation.ParentResourceId,
                            Pinned = conversationResponse.Conversation.Pinned
                        };
                    }
                    else
                    {
                        // An existing conversation gets the message as a private, auto-inserted
                        // comment with empty HTML.
                        await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
                        {
                            ConversationId = conversation.Id,
                            IsPrivate = true,
                            Text = message,
                            HTML = "",
                            AutoInserted = true
                        });
                    }

                    // In both branches the entry's owner is added to the conversation, so they can
                    // see the rejection message.
                    await ResolveAsync<bool>(new ConversationAddResourceRequest
                    {
                        ConversationId = conversation.Id,
                        ResourceId = expenseEntry.ResourceId
                    });
                }

                return request.Id;
            }
        }

        [RequiredRole("2")]
        public async Task<ExpenseEntryTypeCompany> Patch(UpdateExpenseEntryTypeCompanySettingsRequest request)
        {
            // PatchObject yields the Original and the patched Current values; the later checks
            // read both.
            var eetc = await this.PatchObject<ExpenseEntryTypeCompany>(_userSessionProvider, request.Patch);
            // Access is checked against the patched CompanyId.
            await CheckAccessToSettings(eetc.Current.CompanyId);

            var company = await ResolveAsync<Company>(new CompanyRequest
            {
                Id = eetc.Current.CompanyId
            });
            if (company == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.GenericCompanyNotFound), MessageEnum.GenericCompanyNotFound);

            // The post type comes from the Original record's ExpenseEntryTypeId.
            var expensePostType = await Db.ScalarAsync<int>(Db.From<ExpenseEntryType>()
                .Where(eet => eet.Id == eetc.Original.ExpenseEntryTypeId)
                .Select(eet => eet.ExpensePostType));

            // For any sales tax method other than 3, only Active may change, plus AccountId for
            // Clearing; any other post type throws.
            if (company.SalesTaxMethodID != 3)
            {
                switch ((ExpensePostTypeEnum)expensePostType)
                {
                    case ExpensePostTypeEnum.Payment:
                    case ExpensePostTypeEnum.Justification:
                        eetc.CheckForAllowedChanges(eetc => new { eetc.Active });
                        break;
                    case ExpensePostTypeEnum.Clearing:
                        eetc.CheckForAllowedChanges(eetc => new { eetc.Active, eetc.AccountId });
                        break;
                    default:
                        throw new WorkBookServerException("Not supported ExpensePostType");
                }
            }
            else
            {
                // Sales tax method 3 also allows the VAT fields: VatPrivateWithdrawal for
                // Justification, and the four domestic/EU/international fields for Payment and
                // Clearing.
                switch ((ExpensePostTypeEnum)expensePostType)
                {
                    case ExpensePostTypeEnum.Payment:
                        eetc.CheckForAllowedChanges(eetc => new { eetc.VatDomestic, eetc.VatEu, eetc.VatInternational, eetc.NoVatDomestic, eetc.Active });
                        break;
                    case ExpensePostTypeEnum.Justification:
                        eetc.CheckForAllowedChanges(eetc => new { eetc.VatPrivateWithdrawal, eetc.Active });
                        break;
                    case ExpensePostTypeEnum.Clearing:
                        eetc.CheckForAllowedChanges(eetc => new { eetc.VatDomestic, eetc.VatEu, eetc.VatInternational, eetc.NoVatDomestic, eetc.Active, eetc.AccountId });
                        break;
                    default:
                        throw new WorkBookServerException("Not supported ExpensePostType");
                }

                // The row is switched off when its required values are missing. A Justification
                // type needs VatPrivateWithdrawal. Other types need at least one of the four VAT
                // fields. Types numerically above Justification also need AccountId. For example,
                // a Justification patch that sets Active true but leaves VatPrivateWithdrawal null
                // is saved with Active false.
                if ((expensePostType == (int)ExpensePostTypeEnum.Justification && eetc.Current.VatPrivateWithdrawal == null)
                    || (expensePostType != (int)ExpensePostTypeEnum.Justification && eetc.Current.VatDomestic == null && eetc.Current.VatEu == null && eetc.Current.VatInternational == null && eetc.Current.NoVatDomestic == null)
                    || (expensePostType > (int)ExpensePostTypeEnum.Justification && eetc.Current.AccountId == null)
                    )
                {
                    eetc.Current.Active = false;
                }
            }

            // The account is validated only when AccountId changed; setting it to null skips every
            // account check.
            if (eetc.Changed(x => x.AccountId))
            {
                if (eetc.Current.AccountId != null)
                {
                    // A missing account raises PEExpenseEntryTypeCompanyAccountNotExist, with the
                    // id in the message.
                    var account = await Db.SingleByIdAsync<FinanceAccount>(eetc.Current.AccountId);
                    
                    if (account == null)
                    {
                        throw MessageException(MessageEnum.PEExpenseEntryTypeCompanyAccountNotExist, eetc.Current.AccountId.ToString());
                    }

                    // The account must belong to the same company as the settings row.
                    if (account.CompanyId != eetc.Current.CompanyId)
                    {
                        throw new WorkBookServerException("Company of FinanceAccount does not match ExpenseEntryTypeCompany");
                    }

                    // Only accounts with AccountType 0 are accepted; any other value raises
                    // PEExpenseEntryTypeCompanyAccountNotExpense.
                    if (account.AccountType != 0)
                    {
                        throw MessageException(MessageEnum.PEExpenseEntryTypeCompanyAccountNotExpense);
                    }
                }
            }


            // The patch is executed only after all checks above have passed, and its result is
            // returned.
            return await eetc.Execute(true);
        }

    }
}
