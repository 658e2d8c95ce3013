/*
 * Creates, copies and edits approval-flow schedule rows, and unsubscribes employees from approval
 * notification conversations when they have nothing pending. Patch is the common path for writes:
 * it limits a partial update to five fields, checks settings access for the stored and patched
 * company, validates each changed field, applies the patch, broadcasts the update and returns the
 * row read back. The create Put inserts a row with defaults, merges the request into it and sends
 * the result through Patch inside one transaction, so new rows pass the same checks. The duplicate
 * Put feeds a cleared copy of an existing row into the create Put. Post picks notification cleanup
 * routines by approval type; the time, expense and material routines each unsubscribe conversation
 * members who have no pending entries.
 */
using ServiceStack;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings.BusinessLogic.PriceQuote; (namespace held by no part)
// using WorkBook.Settings.Module.BackgroundTask.DataProcessors; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.DataAccess.Validation.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.FollowUp; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ReportEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Count; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ItemsLoanedOut; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.FollowUp; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ComparisonValidation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry.FollowUp; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ReportEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Count; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.ItemsLoanedOut; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    [Authenticate]
    [RequiresAnyRole("2", "Agent")]
    public partial class ApprovalFlowService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<ApprovalFlowSchedule> Patch(ApprovalFlowSchedulePatchRequest request)
        {
            // A missing patch is rejected before any lookup; nameof(request.Patch) gives the
            // parameter name "Patch".
            if (request.Patch == null)
            {
                throw new ArgumentNullException(nameof(request.Patch));
            }

            // The result exposes Original (the stored row) and Current (the row with the patch
            // applied); the later checks read both.
            var patch = await this.PatchObject<ApprovalFlowSchedule>(_userSessionProvider, request.Patch);
            // The anonymous projection only supplies member names, giving the five fields a caller
            // may change.
            var whitelisted = GetFieldNames<ApprovalFlowSchedule>(_ => new { _.CompanyId, _.ExecuteLevel, _.ExecuteInterval, _.SendEmailNotification, _.NextExecution });

            var changes = patch.GetChangedFields();
            // Except yields the changed fields outside the whitelist. For example, a patch that
            // touches ExecuteInterval and LastExecution leaves {LastExecution}, so the request
            // fails and the message names LastExecution.
            var extraChanges = changes.Except(whitelisted);

            if (extraChanges.Any())
            {
                throw new WorkBookServerException("The following fields cannot be updated manually:" + Environment.NewLine + extraChanges.Join(", "));
            }

            // Access is checked against the stored company and the company on the patched object, so a
            // patch that moves the schedule needs settings access to both companies.
            await CheckAccessToSettings(patch.Original.CompanyId, true);
            await CheckAccessToSettings(patch.Current.CompanyId, true);

            // NextExecution is validated only when the patch changes it; an untouched stored value
            // is not re-checked.
            if (changes.Contains("NextExecution"))
            {
                SqlParametersValidator.ValidateDateTime(patch.Current.NextExecution, nameof(ApprovalFlowSchedule.NextExecution));
            }

            if (changes.Contains("NextExecution"))
            {
                // A patch that changes NextExecution to null is rejected, so a schedule can't be
                // left without a next run time.
                if (!patch.Current.NextExecution.HasValue)
                {
                    throw MessageException(MessageEnum.Execute_at_input_is_empty);
                }
            }

            if (changes.Contains("ExecuteLevel"))
            {
                // ExecuteLevel must equal the Value of one entry in the status enum list resolved
                // here. Any other number fails, and the stored level is left alone.
                var ws = await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.Status_of_follow_up_schedule_recurring_weekly_monthly_yearly });
                if (!ws.Exists(x => x.Value == patch.Current.ExecuteLevel))
                {
                    throw new WorkBookServerException("Invalid ExecuteLevel");
                }
            }

            // The interval check applies only when ExecuteInterval changes. A change from 1 to 0,
            // or to -3, throws; a patch that leaves it at 1 passes.
            if (changes.Contains("ExecuteInterval") && patch.Current.ExecuteInterval <= 0)
            {
                throw MessageException(MessageEnum.ExecuteInterval_must_be_greater_than_0);
            }

            // Every check above runs before Execute, so a rejected request throws before the patch
            // is applied.
            await patch.Execute();

            SendToChannel("ApprovalFlowScheduleUpdated", new { Id = patch.Current.Id, Verb = "Update" });

            // The row is read back through Get instead of returning patch.Current, so the caller
            // receives the row in Get's form.
            return await Get(new ApprovalFlowScheduleRequest { Id = patch.Current.Id });
        }

        [RequiredRole("2")]
        public async Task<ApprovalFlowSchedule> Put(ApprovalFlowSchedule request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // ApprovalTypeId is accepted only if a conversation reference of that type joins to an
            // active approval role of the same type.
            var jobCloseSql = Db.From<ConversationReferenceDTO>()
                .Join<ApprovalRole>((cr, ar) => cr.ApprovalTypeId == ar.ApprovalTypeId);

            jobCloseSql.Where<ApprovalRole>(x => x.Active == true);

            // With a CompanyId, the role must also belong to that company and the company must be
            // active. With no CompanyId, an active role for the type in any company is enough.
            if (request.CompanyId != null)
            {
                jobCloseSql.Join<ApprovalRole, Company>((ar, c) => ar.CompanyId == c.Id);
                jobCloseSql.Where<Company>(x => x.Id == request.CompanyId && x.Active == true);
            }

            jobCloseSql.Where(x => x.ApprovalTypeId == request.ApprovalTypeId);

            if (!await Db.ExistsAsync(jobCloseSql))
            {
                throw MessageException(MessageEnum.Approval_Type_Id_Invalid);
            }

            // Access is checked only after the type is known to be valid. A null CompanyId is
            // passed on as it stands.
            await CheckAccessToSettings(request.CompanyId, true);

            // These defaults are inserted first. PopulateWithNonDefaultValues below only copies
            // request values that differ from their type defaults, so a request with
            // ExecuteInterval 0 keeps 1 and one with SendEmailNotification true replaces false.
            var newrow = new ApprovalFlowSchedule
            {
                ApprovalTypeId = request.ApprovalTypeId,
                ExecuteLevel = 4,
                ExecuteInterval = 1,
                SendEmailNotification = false
            };

            return await CreateTransactionAsync(async () =>
            {
                // selectIdentity makes the insert return the generated key, which is cast to int.
                var id = (int)await Db.InsertAsync(newrow, selectIdentity: true);

                // Because the insert already wrote ApprovalTypeId, which is not whitelisted, it
                // should match the stored row when the patch is built and not count as a change.
                // The whitelisted request fields arrive as changes and are validated by Patch.
                newrow.PopulateWithNonDefaultValues(request);
                // The Id is set after the merge, so an Id carried on the request, such as the
                // source row's Id from the duplicate Put, cannot replace the new key.
                newrow.Id = id;

                // A row created without a next run time gets the current UTC time, which then goes
                // through Patch's NextExecution checks.
                if (!newrow.NextExecution.HasValue)
                {
                    newrow.NextExecution = DateTime.UtcNow;
                }

                SendToChannel("ApprovalFlowScheduleUpdated", new { Id = newrow.Id, Verb = "Insert" });

                // Patch raises its own "Update" event and returns the row read back. Any exception
                // it throws escapes the transaction body together with the insert.
                return await Patch(new ApprovalFlowSchedulePatchRequest { Patch = CreatePatchDictionary(newrow, false) });
            });
        }

        [RequiredRole("2")]
        public async Task<ApprovalFlowSchedule> Put(ApprovalFlowScheduleDuplicateRequest request)
        {
            // The source row is loaded through Get, and a missing or removed row ends the request
            // with a message error.
            var row = await Get(new ApprovalFlowScheduleRequest { Id = request.Id });

            if (row == null)
            {
                throw MessageException(MessageEnum.The_chosen_Approval_Flow_Row_not_found_Or_Removed);
            }

            // Access is checked for the source row's company; the create Put checks the same
            // company again.
            await CheckAccessToSettings(row.CompanyId, true);

            // The run results are nulled, so as default values they are not copied onto the new
            // row, while the schedule settings and NextExecution carry over.
            row.LastExecution = null;
            row.ErrorNumber = null;
            row.ErrorMessage = null;

            // The event carries the source row's Id, not the Id of the row created below.
            SendToChannel("ApprovalFlowScheduleUpdated", new { Id = request.Id, Verb = "Insert" });

            // The whole source row goes through the create Put, which re-validates its
            // ApprovalTypeId and gives the copy a new Id.
            return await Put(row);
        }

        public async Task<bool> Post(ApprovalFlowNotificationRemoveEmptyFollowups request)
        {
            await RunInProcessAsync(async () =>
            {
                // A null or empty ApprovalTypeId list runs every routine. Otherwise each routine
                // runs only when its type is listed; for example, [Expense_Entry_Approval] runs
                // just the expense routine.
                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Time_Entry_Approval))
                {
                    await RemoveEmptyNotificationTimeEntries();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Expense_Entry_Approval))
                {
                    await RemoveEmptyNotificationExpenseEntries();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Material_Entry_Approval))
                {
                    await RemoveEmptyNotificationMaterialEntries();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Mileage_Entry_Approval))
                {
                    await RemoveEmptyNotificationMileageEntries();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Price_Quote))
                {
                    await RemoveEmptyNotificationPriceQuotes();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.PurchaseOrder))
                {
                    await RemoveEmptyNotificationPurchaseOrders();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.CreditorInvoice))
                {
                    await RemoveEmptyNotificationCreditorInvoice();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.DebtorInvoice))
                {
                    await RemoveEmptyNotificationGeneralLedger();
                }

                // The finance-accounts routine runs if any one of three types is listed, and it
                // runs only once even when all three are.
                if (request.ApprovalTypeId.IsNullOrEmpty() ||
                    request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Generalledger) ||
                    request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Pricing) ||
                    request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.FollowUpPlan_Close)
                   )
                {
                    await RemoveEmptyNotificationFinanceAccounts();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.ConfirmCompletion))
                {
                    await RemoveEmptyNotificationTaskComplete();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.Absence_type))
                {
                    await RemoveEmptyNotificationAbsence();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.JobAdjustmentsApproval))
                {
                    await RemoveEmptyNotificationJobAdjustments();
                }

                if (request.ApprovalTypeId.IsNullOrEmpty() || request.ApprovalTypeId.Contains((int)ConversationReferenceEnum.TaskResourceBookingApproval))
                {
                    await RemoveEmptyNotificationTaskResourceBooking();
                }
            });
            // The reply is always true and reports nothing about which subscriptions were removed.
            return true;
        }

        /// <summary>
        /// Loads the single conversation with ReferenceType 30 and its member employees, then
        /// checks each employee's own time entries as approver and resource with the access check
        /// skipped.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationTimeEntries()
        {
            ConversationDTO notificationConversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 30));
            ConversationResourceListing referenceConversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = notificationConversation });

            for (var i = 0; i < referenceConversationResourceListing.Employees!.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];
                var timeentries = await ResolveAsync<List<TimeEntryApproverDTO>>(new TimeEntryApproverRequest { ApproverId = employeeId, ResourceId = employeeId, SkipAccessCheck = true });
                // Only employees with zero returned entries are unsubscribed; one pending entry
                // keeps the subscription.
                if (timeentries.Count == 0)
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = notificationConversation.Id, ResourceId = employeeId });
                }
            }

            return true;
        }

        /// <summary>
        /// Follows the time-entry routine, but uses the conversation with ReferenceType 32 and the
        /// employee's expense approval visualizations.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationExpenseEntries()
        {
            ConversationDTO notificationConversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 32));
            ConversationResourceListing referenceConversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = notificationConversation });

            for (var i = 0; i < referenceConversationResourceListing.Employees!.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];
                var entries = await ResolveAsync<List<ExpenseEntryApprovalVisualization>>(new ExpenseEntryApprovalsVisualizationRequest { ResourceId = employeeId });
                if (entries.Count == 0)
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = notificationConversation.Id, ResourceId = employeeId });
                }
            }

            return true;
        }

        /// <summary>
        /// Same pattern for the conversation with ReferenceType 42, using each employee's material
        /// approval follow-up entries.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationMaterialEntries()
        {
            ConversationDTO notificationConversation = await Db.SingleAsync(Db.From<ConversationDTO>().Where(x => x.ReferenceType == 42));
            ConversationResourceListing referenceConversationResourceListing = await ResolveAsync<ConversationResourceListing>(new GetConversationResourcesRequest { Conversation = notificationConversation });

            for (var i = 0; i < referenceConversationResourceListing.Employees!.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];
                var entries = await ResolveAsync<List<MaterialExpenseDTO>>(new MaterialApprovalFollowupRequest { ResourceId = employeeId });
                if (entries.Count == 0)
                {
                    await ResolveAsync<bool>(new UnsubscribeConversationInternalRequest { ConversationId = notificationConversation.Id, ResourceId = employeeId });
                }
            }

            return true;
        }
    }
}
