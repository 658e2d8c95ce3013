/*
 * Prunes subscribers from notification conversations, one conversation per method, so that
 * employees with nothing left to act on stop receiving them. Each method loads the single
 * ConversationDTO whose ReferenceType matches one Reference value. It resolves that conversation's
 * resource listing and walks its Employees list in order. For each employee it resolves that
 * employee's pending list for the topic and posts an UnsubscribeConversationInternalRequest when
 * the list has zero items. The methods share no state beyond Db and the service's request
 * resolution. The conversation must be loaded first because both the listing request and every
 * unsubscribe need it.
 */
namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Threading.Tasks;

    using ServiceStack;
    using ServiceStack.Configuration;
    using ServiceStack.OrmLite;

    // using WorkBook.Constants; (namespace held by no part)
    using WorkBook.RestEngine;
    using WorkBook.Settings.BusinessModel;
    // using WorkBook.Settings.BusinessModel.Infrastructure; (namespace held by no part)
    // using WorkBook.Settings.BusinessModel.Infrastructure.Utilities; (namespace held by no part)
    using WorkBook.Settings.Logic;
    using WorkBook.Shared.Constants;
    // using WorkBook.Settings.Logic.Security; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Conversation;

    public partial class ApprovalFlowService : WorkBookService
    {
        /// <summary>
        /// Removes employees from the mileage notification conversation when the mileage approval
        /// follow-up request returns no entries for them. Employees with at least one entry keep
        /// their subscription, and the conversation itself is never changed.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationMileageEntries()
        {
            // The filter selects rows by ReferenceType alone, so this conversation is treated as a
            // single shared conversation per reference type rather than one per employee.
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.PersonalExpenseMileageNotification));

            // Passes the whole conversation object rather than its Id. The returned listing's
            // Employees collection decides whose subscriptions are checked in the loop below.
            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            // Each employee is checked with its own awaited request, one after another. For
            // example, with Employees [12, 40], where 12 has three mileage entries and 40 has
            // none, only 40 is unsubscribed.
            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {                
                var employeeId = referenceConversationResourceListing.Employees[i];               

                // Resolves the mileage approval follow-up for this employee through an in-process
                // request. Only the list's count is used, never its contents.
                var mileageApprovalResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageDTO>>(
                    new Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry.MileageApprovalFollowupRequest()
                    {
                        ResourceId = employeeId,
                    });

                // An empty list means this employee has nothing pending under this topic, so the
                // subscription to the shared notification conversation is dropped. A non-empty
                // list leaves it untouched.
                if (mileageApprovalResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    // The internal unsubscribe is resolved as a POST. Its bool result is
                    // discarded, so a false answer does not stop the loop or change this method's
                    // return value.
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }

            // Returns true whenever the loop completes, whatever the number of employees
            // unsubscribed (including zero or an empty listing).
            return true;
        }


        /// <summary>
        /// Applies the same prune to the price-approval follow-up conversation, using the price
        /// quotes awaiting this employee's approval as the test.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationPriceQuotes()
        {
            // Looks up the conversation tied to the FollowUpPriceApproval reference type.
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.FollowUpPriceApproval));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // Queries by ResourceId. An empty result marks the employee as having no price
                // quotes to approve.
                var priceQuoteResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.FollowUp.FollowUpPriceQuoteForApprovalDTO>>(
                    new Shared.ServiceModel.Requests.FollowUp.FollowUpPriceQuotesRequest()
                    {
                        ResourceId = employeeId,
                    });

                // Zero quotes leads to an unsubscribe from the price-approval conversation, keyed
                // by that conversation's Id and this employee.
                if (priceQuoteResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }

            // Returns true once every listed employee has been checked.
            return true;
        }
        /// <summary>
        /// Prunes the finance-account approval conversation. Unlike most siblings, its per-employee
        /// request identifies the employee through Id instead of ResourceId.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationFinanceAccounts()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.FollowUpFinanceAccountApproval));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // The finance-account follow-up request sets Id to the employee id. The result
                // variable keeps the name priceQuoteResponse although it holds finance-account
                // visualizations, and only its count matters.
                var priceQuoteResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.PersonalExpense.FollowUp.FinanceAccountApprovalVisualization>>(
                    new Shared.ServiceModel.Requests.PersonalExpense.FollowUp.FollowUpResourceFinanceAccountsRequest()
                    {
                        Id = employeeId,
                    });

                // No finance accounts awaiting approval means the employee is removed from the
                // FollowUpFinanceAccountApproval conversation.
                if (priceQuoteResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }

            return true;
        }

        /// <summary>
        /// Prunes the purchase-approval conversation, testing each employee against the purchase
        /// orders awaiting their approval.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationPurchaseOrders()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.FollowUpPurchaseApproval));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // Resolves purchase orders for approval by ResourceId, with the default HTTP
                // method.
                var priceQuoteResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.FollowUp.GetPurchaseOrdersForApprovalDTO>>(
                    new Shared.ServiceModel.Requests.FollowUp.FollowUpPurchase()
                    {
                        ResourceId = employeeId,
                    });

                // An empty purchase order list triggers the unsubscribe for this employee.
                if (priceQuoteResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }

            return true;
        }

        /// <summary>
        /// Prunes the creditor invoice approval conversation. It is the only method that needs a
        /// second lookup per employee: the employee's company, which the creditor voucher request
        /// is scoped by.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationCreditorInvoice()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.FollowUpCreditorInvoiceApproval));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            // Built once before the loop and reused for every employee, so each voucher query
            // filters on the single EBills flow state.
            var statusId = new List<int>()
            {
                (int)CreditorVoucherFlowState.EBills
            };

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                // Wraps the current employee id in a one-item list because the voucher request
                // takes ResourceIds as a list. FirstOrDefault below always reads back that same
                // id.
                var employeeIdArray = new List<int>()
                {
                    referenceConversationResourceListing.Employees[i]
                };
                // Fetches the employee record only to read CompanyId for the voucher query that
                // follows.
                var resource = await this.ResolveAsync<Shared.ServiceModel.DTO.Core.Employee>(
                                    new Shared.ServiceModel.Requests.Resources.Employee.EmployeeRequest() { Id = employeeIdArray.FirstOrDefault() });

                var companyId = resource.CompanyId;

                // Asks for unapproved vouchers in the EBills state for this one employee, starting
                // from the employee's own company with CrossCompany set. An employee with two such
                // invoices in another company therefore still counts as non-empty and stays
                // subscribed.
                var creditorInvoiceResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice>>(
                    new Shared.ServiceModel.Requests.FinanceAdministration.CreditorVouchersRequest()
                    {
                        CompanyId = companyId,
                        ResourceIds = employeeIdArray,
                        StatusIds = statusId,
                        Approved = false,
                        CrossCompany = true,
                    });

                // Only an empty voucher list leads to unsubscribing. The ResourceId there is the
                // same single id held in employeeIdArray.
                if (creditorInvoiceResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeIdArray.FirstOrDefault(),
                    };
                    // Posted like the others, with its result ignored.
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }
            return true;
        }

        /// <summary>
        /// Prunes the general ledger entry closing follow-up conversation, using the employee's
        /// general ledger follow-up list as the test.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationGeneralLedger()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.GeneralLedgerEntryClosingFollowUp));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // Queries general ledger follow-ups by ResourceId. A count of zero decides the
                // unsubscribe below.
                var generalLedgerResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.FollowUp.FollowUpGeneralLedgerDTO>>(
                    new Shared.ServiceModel.Requests.FollowUp.FollowUpGeneralLedgersRequest()
                    {
                        ResourceId = employeeId
                    });

                if (generalLedgerResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }
            return true;
        }

        /// <summary>
        /// Prunes the task completion follow-up conversation for employees whose task completion
        /// list comes back empty.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationTaskComplete()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.TaskCompleteFollowUpAssistant));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // Resolves the task completion list for this employee by ResourceId.
                var taskCompleteResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.FollowUp.FollowUpTaskCompletionListDTO>>(
                    new Shared.ServiceModel.Requests.FollowUp.FollowupTaskCompletionListRequest()
                    {
                        ResourceId = employeeId
                    });

                if (taskCompleteResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }

            return true;
        }
        /// <summary>
        /// Prunes the helpdesk absence conversation for employees with no absence requests awaiting
        /// their approval.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationAbsence()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.HelpdeskAbsence));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // Absence requests for approval are looked up by ResourceId.
                var absenceResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.FollowUp.GetAbsenceRequestForApproval>>(
                    new Shared.ServiceModel.Requests.FollowUp.FollowUpAbsencesRequest()
                    {
                        ResourceId = employeeId
                    });

                if (absenceResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }
            return true;
        }

        /// <summary>
        /// Prunes the schedule follow-up conversation, using job adjustments awaiting approval as
        /// the per-employee test.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationJobAdjustments()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.ScheduleFollowUp));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // Sets SkipAccessCheck on the adjustments request, so the result can reflect this
                // employee's pending adjustments rather than what the calling context may see.
                // Only an empty list unsubscribes.
                var scheduleResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.Job.Expenditure.ExpendituresAdjustmentsMain>>(
                    new Shared.ServiceModel.Requests.Job.Adjustment.JobTALRATORAdjustmentsForApproval()
                    {
                        ResourceId = employeeId,
                        SkipAccessCheck = true,
                    });

                if (scheduleResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }
            return true;
        }
        /// <summary>
        /// Prunes the task booking follow-up conversation, checking the booking approvals where the
        /// employee is the approver.
        /// </summary>
        private async Task<bool> RemoveEmptyNotificationTaskResourceBooking()
        {
            var notificationConversation = await Db.SingleAsync(
                Db.From<ConversationDTO>().Where(x => x.ReferenceType == Reference.TaskBookedFollowUp));

            var referenceConversationResourceListing = await this.ResolveAsync<ConversationResourceListing>(
                new Shared.ServiceModel.Requests
                    .Conversation.GetConversationResourcesRequest()
                {
                    Conversation = notificationConversation
                });

            for (var i = 0; i < referenceConversationResourceListing.Employees.Count; i++)
            {
                var employeeId = referenceConversationResourceListing.Employees[i];

                // This is the only per-employee query resolved with POST. It filters by
                // ApproverResourceId, includes past bookings and skips the access check. Because
                // past bookings are included, an employee with one old unapproved booking still
                // counts as non-empty.
                var bookingApprovalsVisualizationResponse = await this.ResolveAsync<List<Shared.ServiceModel.DTO.Task.Visualization.TaskResourceBookingApprovalVisualization>>(
                    new Shared.ServiceModel.Requests.Task.Visualization.BookingApprovalsVisualizationRequest()
                    {
                        ApproverResourceId = employeeId,
                        ShowPastBookings = true,
                        SkipAccessCheck = true,
                    }, HttpMethods.Post);

                // No booking approvals for this approver means the subscription is removed.
                if (bookingApprovalsVisualizationResponse.Count == 0)
                {
                    var unsubscribeConversationInternalRequest = new Shared.ServiceModel.Requests
                        .Conversation.UnsubscribeConversationInternalRequest()
                    {
                        ConversationId = notificationConversation.Id,
                        ResourceId = employeeId,
                    };
                    await this.ResolveAsync<bool>(unsubscribeConversationInternalRequest, HttpMethods.Post);
                }
            }
            // Returns true after all listed approvers have been checked.
            return true;
        }
    }
}
