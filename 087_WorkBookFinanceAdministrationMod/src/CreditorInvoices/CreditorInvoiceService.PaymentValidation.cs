/*
 * Validates a payment method against a payment mode for a company, and posts a workflow comment on
 * a creditor invoice's conversation with the invoice's approvers added to it.
 * ValidatePaymentMethodAndModeAsync runs its checks in a fixed order and reuses one query, first
 * checking it alone and then narrowing it with a join, so each failure gets its own message.
 * UpdateWorkFlow loads the invoice and reads its approvers. It then either appends a comment to
 * the invoice's existing conversation or creates a new one, and adds the approvers to that
 * conversation. Both methods use the service's Db connection, and UpdateWorkFlow also uses
 * ResolveAsync.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;
using WorkBook.AI.Interfaces.Misc;
using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;
using WorkBook.FinanceAdministration.DataAccess.CreditorInvoices;
using WorkBook.FinanceAdministration.DataAccess.CreditorInvoices.Import;
using WorkBook.FinanceAdministration.Logic.CreditorInvoices;
using WorkBook.FinanceAdministration.Module.Services.LedgerSetup.PostingRules;
using WorkBook.FinanceAdministration.Module.Services.PaymentMode.PaymentModeCreditor;
using WorkBook.FinanceAdministration.Module.Services.ProfitClassAndPriorityProfitClass;
using WorkBook.FinanceAdministration.Module.Services.YellowPageLegalEntity;
using WorkBook.Integration.Pagero.Logic.Creditor;
using WorkBook.Integration.Skat.Logic.Models.Responses;
using WorkBook.Report.DataAccess.Report;
using WorkBook.Report.Logic.Report;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication.BusinessLogic.Masters;
using WorkBook.RestEngine.Filesystem.BusinessLogic;
using WorkBook.RestEngine.Misc.BusinessModel;
using WorkBook.Settings.DataAccessManagement.MetaData.Groups;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Core;
using WorkBook.Shared.Constants.Integration.Pagero;
using WorkBook.Shared.DataAccess.Exceptions;
using WorkBook.Shared.DataAccess.Methods.Setting.Contexts;
using WorkBook.Shared.Media.Interfaces;
using WorkBook.Shared.MetaData.MetaDataModels;
using WorkBook.Shared.ServiceModel.Attributes.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Charges;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Field;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Field.Search;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.Bulk;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Line;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Line.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Reconcile;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Integration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.HumanResource;
using WorkBook.Shared.ServiceModel.DTO.Shared;
using WorkBook.Shared.ServiceModel.DTO.WorkBookDashboard.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Responses.WorkBookDashboard.FinanceAdministration;
using WorkBook.Shared.StorageProvider.Enums;
using WorkBook.Shared.StorageProvider.Services;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.DotNet;
using WorkBook.Utility.DotNet.Extensions;
using WorkBook.Utility.HttpClient;
using CompareConstant = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.ValueMap.CreditorInvoiceHeaderValueMapConstants;
using CompareField = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.ValueMap.CreditorInvoiceHeaderValueMapConstants.Field;
using Constants = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.ValueMap.CreditorInvoiceHeaderValueMapConstants;
using DtoConstants = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Valuemap.CreditorInvoiceValueMapConstants;
using ResponseFields = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.ValueMap.CreditorInvoiceHeaderValueMapConstants.ResponseFields;
using ValueMapField = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header.ValueMap.CreditorInvoiceHeaderValueMapConstants.ValueMapField;
using APPoLogic = WorkBook.FinanceAdministration.Logic.CreditorInvoices.CreditorInvoiceLogic;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    /// <summary>
    /// Service for creditor invoices
    /// </summary>
    public partial class CreditorInvoiceService : WorkBookService
    {
        #region "Private methods"
        /// <summary>
        /// Throws on the first rule that fails and returns normally otherwise. When paymentMethodId
        /// is null nothing is checked, even if a paymentModeId is given.
        /// </summary>
        private async Task ValidatePaymentMethodAndModeAsync(int? paymentMethodId, int companyId, int? paymentModeId)
        {
            if (paymentMethodId.HasValue)
            {
                // A method without a mode is rejected before any database query runs.
                if (!paymentModeId.HasValue)
                {
                    throw new WorkBookServerException("Payment method id cannot be set without a payment mode");
                }

                var paymentModeCreditorMethodQuery = Db.From<PaymentModeCreditorMethod>();
                // Prefixing columns with their table name keeps them unambiguous once the join
                // below adds PaymentModeCreditorCompany to this same query.
                paymentModeCreditorMethodQuery.PrefixFieldWithTableName = true;
                paymentModeCreditorMethodQuery.Where(x => x.PayMethodId == paymentMethodId);
                // The first existence check only asks whether the method id appears in any
                // PaymentModeCreditorMethod row, whatever the company or mode.
                if (!await ServiceStackHacks.ExistsAsync(Db, paymentModeCreditorMethodQuery))
                {
                    throw new WorkBookServerException("Invalid payment method id");
                }

                // This changes the same query object, so the second check keeps the PayMethodId
                // filter and adds the join on pay mode type. Running the join before the first
                // check would merge both failures into the "does not belong" message.
                paymentModeCreditorMethodQuery.Join<PaymentModeCreditorCompany>((paymentModeCreditorMethod, paymentModeCreditorCompany) =>
                    paymentModeCreditorMethod.PayModeTypeId == paymentModeCreditorCompany.PaymentModeTypeId);
                // This condition is added to the earlier PayMethodId filter. For example, if
                // method 5 exists with pay mode type 2 but company 1's mode 7 has type 3, the
                // first check passes and the second one fails.
                paymentModeCreditorMethodQuery.Where<PaymentModeCreditorCompany>(x => x.CompanyId == companyId && x.PaymentModeId == paymentModeId);

                if (!await ServiceStackHacks.ExistsAsync(Db, paymentModeCreditorMethodQuery))
                {
                    throw new WorkBookServerException("Payment method id does not belong to the selected payment mode");
                }
            }
        }

        #endregion "Private methods"

        /// <summary>
        /// Requires an existing invoice and a non-empty comment and throws before any write if
        /// either is missing. Otherwise it always adds one comment and may add approvers.
        /// </summary>
        private async Task UpdateWorkFlow(int creditorInvoiceId, string conversationComment) 
        {
            var creditorInvoice = await Db.SingleByIdAsync<CreditorInvoice>(creditorInvoiceId);
            if(creditorInvoice == null)
            {
                throw MessageException(CreditorInvoiceMessage.NO_CREDITOR_INVOICE_TO_UPDATE);
            }

            // Checked after the invoice is loaded, so a missing invoice is reported first. A
            // comment made only of whitespace passes this check.
            if (string.IsNullOrEmpty(conversationComment))
            {
                throw new WorkBookServerException("Comment can not be null or empty.");
            }

            // Collects the distinct resource ids of approvers with the invoice's company and
            // voucher number, leaving out rows marked Deleted. The list may be empty.
            var approverResourceIds = await Db.ColumnDistinctAsync<int>(Db.From<CreditorInvoiceApprover>()
                .Where(x => x.CompanyId == creditorInvoice.CompanyId && x.VoucherNumber == creditorInvoice.VoucherNumber && x.Deleted == false)
                .Select(x => x.ResourceId));

            // The conversation is looked up by reference type and invoice Id. The nullable scalar
            // comes back null when no row matches.
            var foundConversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>()
                .Where(x => x.ReferenceType == ObjectReferenceConversationType && x.ReferenceId == creditorInvoice.Id)
                .Select(x => x.Id));

            if (foundConversationId.HasValue)
            {
                // For an existing conversation, a private, auto-inserted comment is appended with
                // job owner checks skipped.
                await ResolveAsync<ConversationsCommentsDTO>(new Shared.ServiceModel.Requests.Conversation.PutConversationCommentRequest
                {
                    ConversationId = foundConversationId.Value,
                    DisplayAttachment = false,
                    IsPrivate = true,
                    SkipJobOwnerChecks = true,
                    Text = conversationComment,
                    AutoInserted = true
                });
            }
            else
            {
                // With no conversation yet, one is created with the comment as its first private,
                // automated comment.
                var createdConversation = await ResolveAsync<FullConversationDTOVisualization>(new Shared.ServiceModel.Requests.Conversation.InsertConversationRequest()
                {
                    ReferenceType = ObjectReferenceConversationType,
                    ReferenceId = creditorInvoice.Id,
                    PrivateComment = true,
                    GroupId = -1,
                    Comment = conversationComment,
                    AutomatedComment = true,
                });
                // If creation returns null, the id stays null and the approver step below is
                // skipped.
                if (createdConversation != null) {
                    foundConversationId = createdConversation.Id;
                }
            }

            // Approvers are added every time this runs, whether the conversation is new or
            // existing. Both a non-empty approver list and a known conversation id are needed.
            if (approverResourceIds.Any() && foundConversationId.HasValue)
            {
                await ResolveAsync(new Shared.ServiceModel.Requests.Conversation.ConversationAddResourcesRequest { ConversationId = (int)foundConversationId, ResourceIds = approverResourceIds.ToList() });
            }
        }
    }
}
