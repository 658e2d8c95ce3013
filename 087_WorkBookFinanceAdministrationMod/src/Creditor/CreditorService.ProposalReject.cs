/*
 * Handles an approver's rejection of payment proposals and the upkeep of creditor payment
 * definitions and methods. The rejection path loads the requested active, undeleted proposal
 * headers and checks them. It then notifies earlier approvers through a conversation, sends an
 * approver update for each header, and runs the shared reject routine. The payment definition
 * methods write rows directly through OrmLite. Inserting a company definition or changing its
 * default also reruns the creditor integration checks.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Services;
using WorkBook.RestEngine.Shared.Tools;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.External;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.Constants.Constants.Api;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Core;
using System.Web;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using System.Security.Claims;
using WorkBook.Utility;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Pagero.Logic.Tools;
using WorkBook.Shared.ServiceModel.DTO.Utilities.Maintenance;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;
using WorkBook.Integration.Pagero.Logic.Conversion;
using System.Data;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ExternalServices.ExternalServices;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.Projections.Financeadministration;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Report.Logic;
using WorkBook.Report.Logic.ReportData.Attributes;
using System.Data.Common;
using System.Reflection;
using WorkBook.Shared.Constants.ContextKeys.Base;
using WorkBook.Utility.Abstractions;
using WorkBook.RestEngine.Shared;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using WorkBook.Integration.Pagero.Logic.Responses;
using WorkBook.Shared.Constants.Constants.Core;
using WorkBook.RestEngine.Extensions.Approve;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.WBOrmLiteExtensions;
using WorkBook.Shared.ServiceModel.DTO.Utilities.ApprovalFlow;
using WorkBook.RestEngine.Shared.Attributes.CodeGeneration;
using WorkBook.Shared.Constants.ContextKeys.Core;
using WorkBook.Shared.ServiceModel.Requests.Messages;
using WorkBook.Shared.ServiceModel.Requests.Perspective;
using WorkBook.Shared.ServiceModel.Responses.Settings;
using System.Linq.Expressions;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.StorageProvider;
using WorkBook.Shared.ServiceModel.Attributes.Settings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.Constants.ContextKeys.Account;
using WorkBook.Settings.DataAccess;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        #region I/O		

        public async Task Put(RejectPaymentProposalApproverRequest request)
        {
            // Builds a query over the header visualization, keeping only active, undeleted rows
            // whose Id is in request.Ids.
            var paymentproposalQuery = Db.From<FinancialPartnerPaymentHeaderVisualization>()
                .Where(x => x.IsActive == true && x.Deleted == false)
                .WBWhereId(request.Ids);

            var paymentproposal = await Db.SelectAsync(paymentproposalQuery);

            // Every Lookup key must match a loaded header. For example, keys {5, 7} with loaded
            // ids {5} leave 7 unmatched and throw. This covers ids that are inactive, deleted or
            // not in request.Ids.
            if (request.Lookup.Keys.Except(paymentproposal.Select(x => x.Id)).Any())
                throw MessageException(MessageEnum.YouCanOnlySelectOneVersionOfEachPaymentProposal);

            // A single booked header stops the whole call before anyone is notified or anything is
            // updated.
            if (paymentproposal.Any(x => x.Booked))
                throw MessageException(MessageEnum.YouCanNotRejectBookedOccurrences);

            // Notification runs before the update and reject steps, so if it throws, those steps
            // never run.
            await NotifyPaymentProposalApproversAboutRejection(request.Lookup);

            // Sends one update request per loaded header, using POST.
            await ResolveAsync(paymentproposal.Select(x => new CreditorPaymentProposalApproverUpdateRequest { Id = x.Id }).ToArray(), "POST");

            await ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.Reject(this, request.Lookup);
        }

        private async Task NotifyPaymentProposalApproversAboutRejection(Dictionary<int, string> lookup)
        {
            // Joins approver rows to their headers and narrows them by the Lookup keys. It keeps
            // only undeleted approvers who have already approved, and projects each to the header
            // Id and the approver's ResourceId.
            var approverQuery = this.Db.From<FinancialPartnerPayableApprover>()
                .Join<FinancialPartnerPayableHeader>((fppa, fpph) => fppa.ArpPayId == fpph.Id)
                .WBIn<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>(x => x.Id, lookup.Select(x => x.Key))
                .Where(x => x.Deleted == false && x.Approved == true)
                .Select<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>((fppa, fpph) => new { Id = fpph.Id, ResourceId = fppa.ResourceId });

            var approvers = await Db.WBSelectAsync(approverQuery);

            // Groups resource ids by header id. A header with no approved approvers gets no group,
            // so it gets no message and no conversation.
            var paymentProposalUsers = approvers.ToLookup(x => x.Id, y => y.ResourceId);
            // The current user's EmployeeName is placed into every rejection message.
            var currentUser = await Db.SingleByIdAsync<Employee>(this.UserSession.UserId);

            foreach (var userGroup in paymentProposalUsers)
            {
                var paymentProposalId = userGroup.Key;

                // The message combines the rejecting user's name with the Lookup value for this
                // header. The indexer throws KeyNotFoundException if the header id is not a Lookup
                // key.
                var message = GetMessage(MessageEnum.SystemRejectedPaymentProposal, [currentUser.EmployeeName, lookup[userGroup.Key]]);

                // Finds the payment-proposal conversation for this header. ScalarAsync<int?>
                // yields null when none exists.
                var conversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>().Where(x => x.ReferenceType == ConversationReferenceType.PaymentProposal
                                                                                                    && x.ReferenceId == (int?)paymentProposalId)
                                                                                                .Select(x => x.Id));
                if (conversationId.HasValue == true)
                {
                    // An existing conversation gets the message as a private, auto-inserted
                    // comment, with job owner checks skipped.
                    await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                    {
                        ConversationId = conversationId.Value,
                        DisplayAttachment = false,
                        IsPrivate = true,
                        SkipJobOwnerChecks = true,
                        Text = message,
                        AutoInserted = true
                    }, "PUT");
                }
                else
                {
                    // Without a conversation, one is created with the message as its private,
                    // automated first comment.
                    var newConversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                    {
                        ReferenceType = ConversationReferenceType.PaymentProposal,
                        ReferenceId = paymentProposalId,
                        PrivateComment = true,
                        GroupId = -1,
                        Comment = message,
                        AutomatedComment = true
                    }, "PUT");

                    // If creation returns null, conversationId stays null and the approvers are
                    // not added below.
                    if (newConversation != null)
                    {
                        conversationId = newConversation.Id;
                    }
                }
                var userIds = userGroup.Select(x => x);
                // ToLookup groups always hold at least one element, so the test in effect depends
                // on having a conversation id. Duplicate resource ids in a group are passed on as
                // they are.
                if (userIds.Any() == true && conversationId.HasValue == true)
                {
                    await ResolveAsync(new ConversationAddResourcesRequest
                    {
                        ConversationId = conversationId.Value,
                        ResourceIds = userIds.ToList()
                    }, "PUT");
                }
            }
        }

        #endregion

        #region Payment Definiations for Creditors			

        /// <summary>
        /// CreditorTypeId must refer to an existing PaymentModeCreditorType, because its Name is
        /// read directly into CreditorType. That happens after InjectWith has copied the request's
        /// matching properties.
        /// </summary>
        public async Task<int> Put(PaymentModeCreditorCompanyPutRequest request)
        {
            var type = await Db.SingleByIdAsync<PaymentModeCreditorType>(request.CreditorTypeId);
            var newObject = new PaymentModeCreditorCompany();
            newObject.InjectWith(request);
            newObject.CreditorType = type.Name;
            // selectIdentity makes the insert return the new identity value as a long.
            long newObjectId = await Db.InsertAsync(newObject, selectIdentity: true);

            // The checks run after the insert, so they run with the new row in place.
            await RunCreditorIntegrationChecks(request.TenantIntegrationId, false);

            // Convert.ToInt32 throws OverflowException if the identity exceeds the int range.
            return Convert.ToInt32(newObjectId);
        }

        public async Task Post(DefaultCompanyCreditorPaymentDefinitionRequest request)
        {
            // Writes only the Default column, and only on the row whose Id matches. No other
            // definition's Default is touched.
            await Db.UpdateOnlyAsync<PaymentModeCreditorCompany>(new PaymentModeCreditorCompany { Default = request.Default },
                                                                 onlyFields: x => x.Default,
                                                                 x => x.Id == request.Id);

            // Integration checks follow the default change, as they do after an insert.
            await RunCreditorIntegrationChecks(request.TenantIntegrationId, false);
        }

        public async Task Put(DefaultCompanyCreditorPaymentMethodRequest request)
        {
            // Same single-column Default update for a payment method, but with no integration
            // checks afterwards.
            await Db.UpdateOnlyAsync<CompanyCreditorPaymentMethod>(new CompanyCreditorPaymentMethod { Default = request.Default },
                                                                   onlyFields: x => x.Default,
                                                                   x => x.Id == request.Id);
        }

        public async Task DeleteAsync(CompanyCreditorPaymentMethodsRequest request)
        {
            // Deletes by primary key after casting request.Id to int. A missing row simply affects
            // nothing.
            await Db.DeleteByIdAsync<CompanyCreditorPaymentMethod>((int)request.Id);
        }

        public async Task DeleteAsync(CompanyDefaultPaymentMethodRequest request)
        {
            // Same delete by primary key, for a company default payment method.
            await Db.DeleteByIdAsync<CreditorCompanyDefaultPaymentMethod>((int)request.Id);
        }
        #endregion
    }
}
