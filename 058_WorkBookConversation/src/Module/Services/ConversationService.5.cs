/*
 * Decides whether the current session may see or post to a conversation, and serves requests for
 * full conversations. checkAccess first rejects sessions whose resource type is neither Contact
 * nor CustomerUser. It then records whether the user is linked to the conversation and passes that
 * flag down to the helpers. The first rule that fits decides the result: a reference-type range,
 * then an attached job, then the referenced record, which is fetched from other services with
 * ResolveAsync or read straight through Db. handleConversation and financeAccessCheck share one
 * rule for portal users, where membership alone decides. Both Get handlers lead into
 * GetFullConversationInternal.
 */
using ConvReference = WorkBook.Shared.Constants.ConversationReferenceType;
using ConstResourceType = WorkBook.Shared.Constants;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.CalendarIntegration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Conversation.Module.Attributes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.Helpers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Conversation.Email; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.DTO.Basic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DynamicFields; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.RestEngine.Shared;
// using WorkBook.Shared.ServiceModel.DTO.Conversation.Email; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.RestEngine;

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        #region Access Checks
        /// <summary>
        /// Returns true when the session may use the conversation. PostComment changes the rule
        /// only for the reference-type range checked below and has no effect anywhere else.
        /// </summary>
        private async Task<bool> checkAccess(ConversationDTO conversation, bool PostComment = false)
        {
            // A session whose resource type is neither Contact nor CustomerUser gets false here,
            // before any lookup runs, so every later branch only sees those two types.
            if (!(UserSession.ResourceTypeId == (int)ConstResourceType.ResourceType.Contact || UserSession.ResourceTypeId == (int)ConstResourceType.ResourceType.CustomerUser))
                return false;

            // Membership means a ConversationsResource row that links the session user to this
            // conversation id. The flag is computed once and handed to the helpers, which decide
            // whether it counts.
            var isOnConversation = false;
            if (await Db.ExistsAsync<ConversationsResource>(x => x.ResourceId == UserSession.UserId && x.ConversationId == conversation.Id))
                isOnConversation = true;

            // This range is tested before JobId and ReferenceId, so a conversation in it never
            // reaches the job or reference checks. Example: ReferenceType 45 with PostComment set
            // and LastCommentId 7 gives false. With both comment ids null it gives true, whether
            // or not the user is a member.
            if (conversation.ReferenceType >= 30 && conversation.ReferenceType < 999)
            {
                //check for true comments
                if (PostComment)
                {
                    // Posting is allowed only while neither comment id is set, and membership is
                    // not consulted on this path.
                    if (conversation.LastCommentId != null || conversation.LastPublicCommentId != null)
                        return false;

                    return true;
                }

                // Without PostComment, this range falls back to plain membership.
                if (!isOnConversation)
                    return false;

                return true;
            }


            // An attached job overrides everything after it. A conversation with both a JobId and
            // a Task reference is decided by job access alone, and the reference switch never
            // runs.
            if (conversation.JobId != null)
            {
                var request = new JobAccessCheckRequest
                {
                    Id = (int)conversation.JobId
                };
                // The job access result is returned as it is, with no membership or portal rule
                // applied on this path.
                bool allowed = await ResolveAsync<bool>(request);

                if (allowed)
                    return true;

                return false;
            }

            // Every case below casts ReferenceId to int, which works only because this block
            // requires it to be non-null.
            if (conversation.ReferenceId != null)
            {
                switch ((int)conversation.ReferenceType)
                {
                    case (int)ConvReference.Task:
                        {
                            // Task references depend entirely on the task access check for the
                            // referenced id.
                            var request = new WorkBook.Shared.ServiceModel.Requests.Task.TaskAccessRequest
                            {
                                Id = (int)conversation.ReferenceId
                            };
                            bool allowed = await ResolveAsync<bool>(request);

                            if (allowed)
                                return true;

                            return false;
                        }
                    case (int)ConvReference.Job:
                        {
                            var request = new JobAccessCheckRequest
                            {
                                Id = (int)conversation.ReferenceId
                            };
                            bool allowed = await ResolveAsync<bool>(request);

                            if (allowed)
                                return true;

                            return false;
                        }

                    // These reference types have no record of their own to check, so they go to
                    // handleConversation: portal users need membership and every other session
                    // passes.
                    case (int)ConvReference.CalendarEvent:
                    case (int)ConvReference.NotificationEvent:
                    case (int)ConvReference.WhiteboardEvent:
                    case (int)ConvReference.Chat:
                    case (int)ConvReference.General:
                    case (int)ConvReference.Email:
                    case (int)ConvReference.AddressBookChat:
                    case (int)ConvReference.ResourceChat:
                    case (int)ConvReference.GroupChat:
                    case (int)ConvReference.MyCalendarItemEvent:
                    //external
                    case (int)ConvReference.External_CalAppointment:
                    case (int)ConvReference.External_CalDailyTask:

                        return handleConversation(isOnConversation);

                    case (int)ConvReference.Contacts:
                        var resourceRequest = new WorkBook.Shared.ServiceModel.Requests.Resources.ResourceRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        // If the resource id does not resolve, access is denied. Only resources of
                        // Customer type get the stricter rule below, and other resource types go
                        // to handleConversation.
                        var resource = await ResolveAsync<Resource>(resourceRequest);

                        if (resource == null)
                            return false;

                        // For a Customer resource, a non-portal user needs a ResourceAccessDTO row
                        // with their user id, this customer id and AccessLevel true. Without such
                        // a row the result is false.
                        if (resource.TypeId == (int)ConstResourceType.ResourceType.Customer)
                        {
                            // Portal users are judged by membership alone, even when the access
                            // table would grant them the customer.
                            if (UserSession.PortalUser)
                            {
                                if (isOnConversation)
                                    return true;
                                else
                                    return false;
                            }

                            //has access to see customer 
                            if (await Db.ExistsAsync<ResourceAccessDTO>(x => x.ResourceId == UserSession.UserId &&
                        x.CustomerId == conversation.ReferenceId && x.AccessLevel == true))
                                return true;

                            return false;
                        }

                        return handleConversation(isOnConversation);


                    case (int)ConvReference.DocApproval:
                        var approvalRequest = new WorkBook.Shared.ServiceModel.Requests.FollowUp.DocumentApprovalRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        var docApproval = await ResolveAsync<DocumentApproval>(approvalRequest);

                        if (docApproval == null)
                            return false;

                        // An approval with no attached reference id or type is treated like a
                        // plain conversation. When both are present, only Task and Job attachments
                        // can grant access, and any other attached type falls through to the false
                        // below the switch.
                        if (!docApproval.AttachedReferenceId.HasValue || !docApproval.AttachedReferenceType.HasValue)
                            return handleConversation(isOnConversation);

                        switch (docApproval.AttachedReferenceType)
                        {
                            case (int)ConvReference.Task:
                                // The attached id is what gets checked against task or job access
                                // here, not the conversation's ReferenceId.
                                var taskAllowed = await ResolveAsync<bool>(new WorkBook.Shared.ServiceModel.Requests.Task.TaskAccessRequest { Id = (int)docApproval.AttachedReferenceId });

                                if (taskAllowed)
                                    return true;

                                return false;
                            case (int)ConvReference.Job:
                                var allowed = await ResolveAsync<bool>(new WorkBook.Shared.ServiceModel.Requests.Job.JobAccessCheckRequest { Id = (int)docApproval.AttachedReferenceId });

                                if (allowed)
                                    return true;

                                return false;
                        }
                        return false;

                    case (int)ConvReference.JobPrice:
                        var jobRequest = new JobPriceRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        var jobPrice = await ResolveAsync<JobPrice>(jobRequest);

                        if (jobPrice == null)
                            return false;


                        // Access to a price conversation follows access to the job that owns the
                        // price, found through the price's JobId. A price that does not resolve
                        // denies access above.
                        var jobAllowed = await ResolveAsync<bool>(new JobAccessCheckRequest { Id = jobPrice.JobId });

                        if (jobAllowed)
                            return true;

                        return false;

                    case (int)ConvReference.VendorInvoice:
                        var vendorInvRequest = new ProjectRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        // The VendorInvoice reference id is resolved as a project. The customer
                        // access check below then uses the project's ResourceId as the customer
                        // id.
                        var project = await ResolveAsync<CustomerProject>(vendorInvRequest);
                        if (project == null)
                            return false;

                        // Same portal rule as for customer contacts: membership decides, and the
                        // access table is never read.
                        if (UserSession.PortalUser)
                        {
                            if (isOnConversation)
                                return true;
                            else
                                return false;
                        }

                        if (await Db.ExistsAsync<ResourceAccessDTO>(x => x.ResourceId == UserSession.UserId &&
                                   x.CustomerId == project.ResourceId && x.AccessLevel == true))
                            return true;

                        return false;

                    // For invoices, purchase orders and job descriptions, access depends only on
                    // the record resolving to non-null. No per-user test follows in this method.
                    case (int)ConvReference.Invoice:
                        var invRequest = new InvoiceRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        var invoice = await ResolveAsync<Invoice>(invRequest);

                        if (invoice == null)
                            return false;

                        return true;
                    case (int)ConvReference.PO:
                        var poRequest = new PurchaseOrderRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        var po = await ResolveAsync<PurchaseOrder>(poRequest);

                        if (po == null)
                            return false;

                        return true;
                    case (int)ConvReference.JobDescription:
                        var jobDescriptionRequest = new JobDescriptionRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };
                        var jobDescription = await ResolveAsync<JobDetail>(jobDescriptionRequest);

                        if (jobDescription == null)
                            return false;

                        return true;
                    case (int)ConvReference.AdditionalUser:

                        // This is the same membership query as isOnConversation, run again. For
                        // this type only members pass, whether or not they are portal users.
                        if (await Db.ExistsAsync<ConversationsResource>(x => x.ResourceId == UserSession.UserId && x.ConversationId == conversation.Id))
                            return true;

                        return false;
                    case (int)ConvReference.CreditorInvoice:
                        // Creditor invoices go through the session-based overload. It refuses
                        // CustomerUser sessions and otherwise accepts members or sessions that
                        // pass the vendor invoice check.
                        return await CheckCreditorInvoiceConvAccess(conversation,isOnConversation);

                    // Journals and creditors are resolved through services, while the three
                    // finance cases below are read by id straight from Db. In all five cases a
                    // missing record denies access, and the record's CompanyId is passed to
                    // financeAccessCheck.
                    case (int)ConvReference.Journal:
                        var journalRequest = new FinanceJournalRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };

                        var journal = await ResolveAsync<FinanceJournal>(journalRequest);

                        if (journal == null)
                            return false;
                        return await financeAccessCheck(journal.CompanyId, isOnConversation);

                    case (int)ConvReference.Creditor:
                        var creditorRequest = new CreditorRequest
                        {
                            Id = (int)conversation.ReferenceId
                        };

                        var creditor = await ResolveAsync<FinancialPartner>(creditorRequest);

                        if (creditor == null)
                            return false;
                        return await financeAccessCheck(creditor.CompanyId, isOnConversation);

                    case (int)ConvReference.FinancialPartner:

                        var fp = await Db.SingleByIdAsync<FinancialPartner>((int)conversation.ReferenceId);
                        if (fp == null)
                            return false;

                        return await financeAccessCheck(fp.CompanyId, isOnConversation);

                    case (int)ConvReference.FinancialAccount:

                        var fa = await Db.SingleByIdAsync<FinanceAccount>((int)conversation.ReferenceId);
                        if (fa == null)
                            return false;

                        return await financeAccessCheck(fa.CompanyId, isOnConversation);


                    case (int)ConvReference.CreditorPaymentHeader:

                        var ph = await Db.SingleByIdAsync<FinancialPartnerPayableHeader>((int)conversation.ReferenceId);
                        if (ph == null)
                            return false;

                        return await financeAccessCheck(ph.CompanyId, isOnConversation);


                    // Reference types without a case of their own get the generic
                    // portal-membership rule.
                    default:
                        return handleConversation(isOnConversation);
                }
            }

            // Reached only when both JobId and ReferenceId are null. Among those conversations,
            // only General ones can pass, through the generic rule.
            if (conversation.ReferenceType == (int)ConvReference.General)
                return handleConversation(isOnConversation);

            return false;
        }

        /// <summary>
        /// Overload for any resource id: the resource counts as a contact user when its stored
        /// TypeId is CustomerUser. An id with no row yields null, which compares unequal, so that
        /// resource counts as not a contact user.
        /// </summary>
        private async Task<bool> CheckCreditorInvoiceConvAccess(ConversationDTO conversation, bool isOnConversation, int resourceId)
        {
            var isContactUser = (await Db.SingleByIdAsync<Resource>(resourceId))?.TypeId == (int)ConstResourceType.ResourceType.CustomerUser;
            return await CheckCreditorInvoiceConvAccess(conversation, isContactUser, isOnConversation);
        }

        private async Task<bool> CheckCreditorInvoiceConvAccess(ConversationDTO conversation, bool isOnConversation)
        {
            // Reads the resource type from the session provider rather than from the UserSession
            // property used elsewhere in this class.
            var isContactUser = (await  _userSessionProvider.GetUserSessionAsync()).ResourceTypeId == (int)ConstResourceType.ResourceType.CustomerUser;
            return await CheckCreditorInvoiceConvAccess(conversation, isContactUser, isOnConversation);
        }
        /// <summary>
        /// Calls with two bools after the conversation land here, and the order is isContactUser
        /// first, then isOnConversation.
        /// </summary>
        private async Task<bool> CheckCreditorInvoiceConvAccess(ConversationDTO conversation, bool isContactUser, bool isOnConversation)
        {
            // Contact users are refused even when they are members of the conversation.
            if (isContactUser)
                return false;

            // The || short-circuits: members pass without the vendor invoice check being resolved,
            // and non-members depend on that check for the referenced id.
            return isOnConversation || await ResolveAsync<bool>(new VendorInvoiceAccessCheckByIdRequest { Id = (int)conversation.ReferenceId });
        }
        /// <summary>
        /// Portal users pass only as members. Other sessions pass when CheckAccessToFinance grants
        /// access to the given company, whatever their membership.
        /// </summary>
        private async Task<bool> financeAccessCheck(int CompanyId,bool isOnConversation)
        {
            if (UserSession.PortalUser)
            {
                if (isOnConversation)
                    return true;
                else
                    return false;
            }

            if (await CheckAccessToFinance(CompanyId, true))
                return true;

            return false;
        }
        /// <summary>
        /// Shared fallback rule: portal users need membership, and any other session is allowed.
        /// The reference types with no record-level check call this.
        /// </summary>
        private bool handleConversation(bool isOnConversation)
        {
            if (UserSession.PortalUser)
            {
                if (isOnConversation)
                    return true;
                else
                    return false;
            }

            return true;
        }
        #endregion

        #region Retrieval

        /// <summary>
        /// Both Get overloads hand their request to GetFullConversationInternal and return its
        /// result unchanged, so the full request and the by-path request share one retrieval path.
        /// </summary>
        public async Task<FullConversationDTOVisualization> Get(ConversationFullRequest request)
        {
            var res = await GetFullConversationInternal(request);

            return res;
        }

        public async Task<FullConversationDTOVisualization> Get(ConversationFullByPathRequest request)
        {
            var res = await GetFullConversationInternal(request);

            return res;
        }

        #endregion
    }
}
