using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PurchaseOrder;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Country;
using WorkBook.Integration.Pagero.Logic.Client;
using WorkBook.Utility.Oauth2Connection.Impl;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.ReportingCurrency;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.Type;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;
using WorkBook.FinanceAdministration.Logic.External;
using FennoRel.FinanceAdministration.Logic.Shared;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetCostingCode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.ServiceModel.Notifications;
using static WorkBook.Shared.Constants.NotificationType;
using static WorkBook.Shared.Constants.MessageEnum;
using BackendUserType = WorkBook.Shared.Constants.Roles;
using UserAcountType = WorkBook.Shared.Constants.UserAccountType;
using FinancialPartnerTypeEnum = WorkBook.Utility.Enums.FinancialPartnerAccountTypeEnum;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices
{
    // The class attribute, the constants and the approver notification handler were moved here from CreditorInvoiceService.cs
    // (left out for its constructor); that file's notification helpers use the constants.
    [Authenticate]
    public partial class CreditorInvoiceService : WorkBookService
    {
        private const int ObjectReferenceType = 74;
        private const int ObjectReferenceConversationType = 17;
        private const string ApplicationElementInbox = "Inbox";

        private readonly CreditorInvoiceSharedLogic _creditorInvoiceSharedLogic;
        // Moved here with its constructor line from CreditorInvoiceService.cs; .17's search handler (moved from .2) uses it.
        private readonly CreditorInvoiceSearchLogic _creditorInvoiceSearchLogic;
        // Moved here from the left-out CreditorInvoiceService.5.cs with the approval, costing code and purchase order
        // members below (their constructor lines from CreditorInvoiceService.cs): .3 and .13 use them.
        private readonly ICreditorInvoicePurchaseOrderRemainingAmount _creditorInvoicePurchaseOrderRemainingAmount;
        private readonly ICreditorInvoiceApproveCheckLogic _creditorInvoiceApproveCheckLogic;
        private readonly ICostingCodeLogic _costingCodeLogic;
        // Moved here from CreditorInvoiceService.cs (the querier and the file handler, their constructor lines) and the
        // left-out .5 (the costing code handler and the inbound invoice data logic, their constructor lines from
        // CreditorInvoiceService.cs): the handlers below use them.
        private readonly CreditorInvoiceQuerier _creditorInvoiceQuerier;
        private readonly CreditorInvoiceDetailSetCostingCodeHandler _creditorInvoiceDetailSetCostingCodeHandler;
        private readonly IPageroInboundInvoiceDataLogic _pageroInboundInvoiceDataLogic;
        private readonly CreditorInvoiceFileHandler _creditorInvoiceFileHandler;
        // Moved here with its constructor line from CreditorInvoiceService.cs: the dirty jobs handler below uses it.
        private readonly CreditorInvoiceReportingCurrencyLogic _creditorInvoiceReportingCurrencyLogic;
        // Moved here with their constructor lines from CreditorInvoiceService.cs: the line type change (.30, moved from .4)
        // recalculates the line's amounts with the executor.
        private readonly ICompanyQuerier _companyQuerier;
        private readonly CreditorInvoiceCalculateAmountsExecutor _creditorInvoiceCalculateAmountsExecutor;
        // Moved here with their constructor lines from CreditorInvoiceService.cs (once 086 built them): the application
        // response handlers below (moved from .5) use them.
        private readonly PageroOutboundLogic _pageroOutboundLogic;
        private readonly PageroApplicationResponseLogic _applicationResponseLogic;
        // Moved here with its constructor line from CreditorInvoiceService.cs: the intercompany voucher copy (.23) logs with it.
        private readonly ILogger<CreditorInvoiceService> _logger;
        // Moved here with their constructor lines from CreditorInvoiceService.cs: the detail patch (.19, .4) validates costing
        // codes, logs line changes and checks the finance account with them.
        private readonly CostingCodeCostEntryValidator _costingCodeCostEntryValidator;
        private readonly CostingCodeQuerier _costingCodeQuerier;
        private readonly CreditorInvoiceLogging _invoiceLogging;
        private readonly FinanceAccountTypeLogic _financeAccountTypeLogic;
        // Moved here with its constructor lines (and the constructor's parameter) from CreditorInvoiceService.cs: the
        // voucher replace (.Voucher) deletes the replaced invoice with it.
        private readonly CreditorInvoiceDeleteLogic _creditorInvoiceDeleteLogic;
        private readonly IDateTimeProvider _dateTimeProvider;

        // The constructor's lines that set _creditorInvoiceSharedLogic, moved here from CreditorInvoiceService.cs
        // (the rest of that constructor, with its IDateTimeProvider parameter, was moved here too); the park / unpark handlers below (moved from .26) use it.
        public CreditorInvoiceService(IDateTimeProvider dateTimeProvider) : base()
        {
            _dateTimeProvider = dateTimeProvider;

            // The logger factory must be resolved from the container before CreditorInvoiceSharedLogic
            // is constructed, because that class takes the factory itself rather than a typed logger.
            var loggerFactory = this.Resolve<ILoggerFactory>();
            _logger = GetLogger<CreditorInvoiceService>();

            _creditorInvoiceSharedLogic = new CreditorInvoiceSharedLogic(_dbConnector,
                _userSessionProvider,
                _messageProvider,
                loggerFactory);

            _creditorInvoiceSearchLogic = new CreditorInvoiceSearchLogic(_dbConnector, _userSessionProvider, GetLogger<CreditorInvoiceSearchLogic>());

            _creditorInvoicePurchaseOrderRemainingAmount = new CreditorInvoicePurchaseOrderRemainingAmount(
                _configurationFromDb,
                new PurchaseOrderCqrsBus(_dbConnector),
                new LineCostTrackingVisualizationServiceResolver(_workbookResolver),
                _messageProvider,
                GetLogger<CreditorInvoicePurchaseOrderRemainingAmount>()
            );

            _creditorInvoiceApproveCheckLogic = new CreditorInvoiceApproveCheckLogic(new FinanceRepositoriesContainer(_dbConnector, _workbookResolver));

            var costingCodeDbContext = new CostingCodeDbContext(_dbConnector);
            _costingCodeLogic = new CostingCodeLogic(costingCodeDbContext, _configurationFromDb);

            _creditorInvoiceQuerier = new CreditorInvoiceQuerier(_dbConnector);
            _creditorInvoiceDetailSetCostingCodeHandler = new CreditorInvoiceDetailSetCostingCodeHandler(_workbookResolver, _creditorInvoiceQuerier);
            _creditorInvoiceFileHandler = new CreditorInvoiceFileHandler(this, _dbConnector, _messageProvider);

            _pageroInboundInvoiceDataLogic = new PageroInboundInvoiceDataLogic(
                new PageroInboundInvoiceDataRepository(_dbConnector),
                _settingsAccessChecker
            );

            _creditorInvoiceReportingCurrencyLogic = new CreditorInvoiceReportingCurrencyLogic(_dbConnector,
                GetLogger<CreditorInvoiceReportingCurrencyLogic>());

            _companyQuerier = new CompanyQuerier(_dbConnector);

            _costingCodeQuerier = new CostingCodeQuerier(_dbConnector);

            var jobQuerier = new JobQuerier(_dbConnector);

            _costingCodeCostEntryValidator = new CostingCodeCostEntryValidator(
                _messageProvider,
                _configurationFromDb,
                _costingCodeQuerier,
                _companyQuerier, 
                jobQuerier
                );

            _invoiceLogging = new CreditorInvoiceLogging(_dbConnector, _userSessionProvider, GetLogger<CreditorInvoiceLogging>());

            _financeAccountTypeLogic = new FinanceAccountTypeLogic(_dbConnector, _configurationFromDb);
            var creditorInvoiceVatQuerier = new CreditorInvoiceVatQuerier(_dbConnector);
            var creditorInvoiceValidator = new CreditorInvoiceValidator(_dbConnector, _creditorInvoiceQuerier, _messageProvider);

            _creditorInvoiceCalculateAmountsExecutor = new CreditorInvoiceCalculateAmountsExecutor(
                _workbookResolver,
                _creditorInvoiceQuerier,
                _messageProvider,
                _configurationFromDb,
                creditorInvoiceValidator,
                _companyQuerier, 
                creditorInvoiceVatQuerier);

            var countryRepository = new CountryRepository(_dbConnector);
            var financialPartnerRepository = new FinancialPartnerRepository(_dbConnector);
            var creditorInvoiceRepository = new CreditorInvoiceRepository(_dbConnector);
            var companyRepository = new CompanyRepository(_dbConnector);

            var authenticationLogic = new PageroAuthenticationLogic(
                _workbookResolver,
                _runInProcessExecutor,
                _dbConnector,
                new PageroOauth2ClientAdapter());

            var factory = new PageroClientFactory();

            _pageroOutboundLogic = new PageroOutboundLogic(
                factory,
                authenticationLogic,
                _pageroInboundInvoiceDataLogic,
                _messageProvider,
                creditorInvoiceRepository,
                countryRepository,
                companyRepository,
                financialPartnerRepository,
                _applicationSettings,
                _configurationFromDb
            );

            var pageroApplicationResponseRepository = new PageroApplicationResponseRepository(_dbConnector);

            _applicationResponseLogic = new PageroApplicationResponseLogic(
                _userSessionProvider,
                _pageroOutboundLogic,
                pageroApplicationResponseRepository,
                creditorInvoiceRepository,
                new DateTimeProvider()
            );

            _creditorInvoiceDeleteLogic = new CreditorInvoiceDeleteLogic(
                _dbConnector,
                _messageProvider,
                _userSessionProvider,
                _runInProcessExecutor,
                _workbookResolver,
                _notifier,
                _pageroInboundInvoiceDataLogic,
                _configurationFromDb,
                GetLogger<CreditorInvoiceDeleteLogic>(),
                _dateTimeProvider
            );
        }

        // Moved here from the left-out CreditorInvoiceService.5.cs.
        /// <summary>
        /// Role "2" is required, and the access check must pass before anything is sent to Pagero. The
        /// access check runs first so that no response goes out for a voucher the caller cannot see.
        /// </summary>
        [RequiredRole("2")]
        public async Task<BackgroundWorkResponse> Put(CreditorInvoicePageroResponseRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(
                new VendorInvoiceAccessCheckRequest { CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber }, Request);

            var result = await _applicationResponseLogic.SendApplicationResponseToPagero(
                request.CompanyId,
                request.VoucherNumber,
                request.ResponseCode,
                request.StatusReasonCode,
                request.StatusReason);

            // The send result is reported only as message text; the response shape is the same whether
            // the send succeeded or failed.
            return new BackgroundWorkResponse { Message = result ? "Application response sent" : "Application response failed" };
        }

        /// <summary>
        /// Uses the same role and per-voucher access check as sending, so the logs stay readable only
        /// by callers who may act on that voucher.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<ApplicationResponseLogDto>> Get(CreditorInvoiceApplicationResponseLogsRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(
                new VendorInvoiceAccessCheckRequest { CompanyId = request.CompanyId, VoucherNumber = request.VoucherNumber }, Request);

            return await _applicationResponseLogic.GetApplicationResponseLogs(request.CompanyId, request.VoucherNumber);
        }

        // Written: no file handles this request (the left-out .19 queues it when a line's job changes); 086's
        // CreditorInvoiceReportingCurrencyLogic.InsertDirtyJobs takes its three members.
        public async Task<GenericVoidResponse> Post(CreditorInvoiceReportingCurrencyInsertDirtyJobsRequest request)
        {
            await _creditorInvoiceReportingCurrencyLogic.InsertDirtyJobs(request.InvoiceDetailsWithJob, request.Action, request.RefType);
            return new GenericVoidResponse();
        }

        // Declared in no piece of the class; its callers (.2, .3, .16, .17) read it as the base query of the invoices
        // that the resource may see. Written after 018's CreditorInvoiceHasAccess: the invoices of a company where the
        // resource has finance access, those it approves (a not deleted approver row; left out when withApproverStatus
        // is false) and those whose approval conversation it takes part in. Without a resource id, the session user.
        private SqlExpression<CreditorInvoice> GetCreditorInvoiceSqlExpression(int? resourceId = null, bool withApproverStatus = true)
        {
            var userId = resourceId ?? UserSession.UserId;

            var financeCompanyIds = Db.From<EmployeeCompany>()
                .Where(x => x.EmployeeId == userId && x.AllowFinance)
                .Select(x => x.CompanyId);

            var conversationInvoiceIds = Db.From<ConversationDTO>()
                .Join<ConversationsResource>((c, r) => c.Id == r.ConversationId)
                .Where<ConversationDTO>(c => c.ReferenceType == ObjectReferenceConversationType)
                .And<ConversationsResource>(r => r.ResourceId == userId)
                .Select(c => c.ReferenceId);

            if (!withApproverStatus)
            {
                return Db.From<CreditorInvoice>().Where(x => Sql.In(x.CompanyId, financeCompanyIds)
                                                             || Sql.In(x.Id, conversationInvoiceIds));
            }

            var approverInvoiceIds = Db.From<CreditorInvoice>()
                .Join<CreditorInvoiceApprover>((ci, a) => ci.CompanyId == a.CompanyId && ci.VoucherNumber == a.VoucherNumber)
                .Where<CreditorInvoiceApprover>(a => a.ResourceId == userId && a.Deleted == false)
                .Select(ci => ci.Id);

            return Db.From<CreditorInvoice>().Where(x => Sql.In(x.CompanyId, financeCompanyIds)
                                                         || Sql.In(x.Id, approverInvoiceIds)
                                                         || Sql.In(x.Id, conversationInvoiceIds));
        }

        // Moved here from the left-out CreditorInvoiceService.5.cs.
        /// <summary>
        /// A task counts as invalid when validation fails or when its costing code validates but does
        /// not allow vendor cost. Returns false for an empty id collection because Any finds nothing.
        /// </summary>
        private async Task<bool> HasInvalidTaskCostingCodes(IReadOnlyCollection<int> taskIds)
        {
            return (await _costingCodeLogic.ValidateTaskCostingCodes(taskIds)).Any(x =>
                x.IsValid == false || x is { IsValid: true, ValidatedCostingCode.AllowVendorCost: false });
        }

        /// <summary>
        /// Same rule as the task check, applied to purchase order costing codes: a failed validation or
        /// a valid code with AllowVendorCost false makes the whole set invalid.
        /// </summary>
        private async Task<bool> HasInvalidPurchaseOrderCostingCodes(
            IReadOnlyCollection<int> purchaseOrderIds)
        {
            return (await _costingCodeLogic.ValidatePurchaseOrderCostingCodes(purchaseOrderIds)).Any(x =>
                x.IsValid == false || x is { IsValid: true, ValidatedCostingCode.AllowVendorCost: false });
        }

        /// <summary>
        /// ShowPopup tells the client whether to warn that the purchase order's remaining amount is
        /// exceeded; MessageId identifies the text to show.
        /// </summary>
        public async Task<GenericBoolResponse> Get(CheckPurchaseOrderRemainingAmountInternalRequest request)
        {
            var response =
                (await _creditorInvoicePurchaseOrderRemainingAmount.CheckRemainingAmount(request.Id)).GetValue(
                    _messageProvider);
            return new GenericBoolResponse { Value = response.ShowPopup, MessageId = response.MessageId };
        }

        /// <summary>
        /// Passes the invoice's current voucher status so the approval rules can depend on the workflow
        /// state.
        /// </summary>
        private async Task<bool> CanApproveInvoice(CreditorInvoice invoice)
        {
            return (await _creditorInvoiceApproveCheckLogic.CanApproveInvoice(invoice.VoucherNumber, invoice.CompanyId,
                invoice.VoucherStatusId)).Value;
        }

        public async Task Post(CreditorInvoiceNotifyApproversRequest request)
        {
            // Approvers are matched to the invoice by voucher number plus company, not by invoice id.
            // Only approvers with Approved == false are kept. ColumnDistinctAsync returns each
            // resource once, even if it appears on several approver rows, so nobody gets two emails.
            var approverResourceIds =
                await Db.ColumnDistinctAsync<int>(Db.From<CreditorInvoiceApproversSimpleVisualization>()
                    .Join<CreditorInvoice>(
                        (x, y) => x.VoucherNumber == y.VoucherNumber && x.CompanyId == y.CompanyId)
                    .Where<CreditorInvoice>(x => x.Id == request.Id)
                    .Where<CreditorInvoiceApproversSimpleVisualization>(x => x.Approved == false)
                    .Select(x => x.ResourceId));

            // An invoice without a pending approver fails with a user-facing message. No follow-up
            // items are created and no link is issued.
            if (approverResourceIds.Count == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.TheInvoiceHasNoApprover), MessageEnum.TheInvoiceHasNoApprover);
            }

            // if all of the approvers already have a follow-up on voucher approval, do not send another notification
            var voucherApprovalConversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>()
                .Where(x => x.ReferenceType == ObjectReferenceType));

            // Follow-up items are regenerated unless every pending approver is already a member of the
            // approval conversation. When no such conversation exists yet, the procedure always runs.
            // Example: 3 pending approvers but only 2 membership rows means the counts differ, so it
            // runs.
            if (voucherApprovalConversationId == null
                || await Db.WBCountAsync(Db.From<ConversationsResource>().WBIn(x => x.ResourceId, approverResourceIds)
                    .Where(x => x.ConversationId == voucherApprovalConversationId))
                != approverResourceIds.Count)
            {
                RunNotification74();
            }

            // Follow-up items are handled before this check, so they are refreshed even when the
            // request asks for neither email nor conversation.
            if (request.SendEmail == null && request.SendConversation == null)
            {
                return;
            }

            // The inbox page id is looked up by element name in the application structure. Without it
            // no deep link can be built, so the request fails after the follow-up refresh has already
            // run.
            var inboxPageId = await Db.ScalarAsync<int?>(Db
                .From<ApplicationStructure>()
                .Join<ApplicationElements>((x, y) => x.ElementId == y.Id)
                .Where<ApplicationElements>(x => x.ElementName == ApplicationElementInbox)
                .Select(x => x.Id));

            if (inboxPageId == null)
            {
                throw new WorkBookServerException("Could not find inbox conversation page id!");
            }

            // The conversation lookup is repeated only when the first query found nothing.
            // RunNotification74 may have just created the conversation row, so the earlier null can be
            // out of date.
            voucherApprovalConversationId ??= await Db.ScalarAsync<int?>(Db
                .From<ConversationDTO>()
                .Where(x => x.ReferenceType == ObjectReferenceType));

            if (voucherApprovalConversationId == null)
            {
                throw new WorkBookServerException(
                    "Could not find the conversation id for the vouchers awaiting your approval follow-up!");
            }

            // One deep link is created and shared by all recipients in this call. It opens the inbox
            // page on the approval conversation and expires seven days after creation, measured in
            // UTC.
            var deepLink = await ResolveAsync<Guid>(new InsertDeepLinkRequest
            {
                PageId = inboxPageId.Value,
                ExpirationDate = DateTime.UtcNow.AddDays(7),
                Parameters =
                [
                    new LinkParameter
                    {
                        Name = "ConversationId",
                        Value = voucherApprovalConversationId.ToString()
                    }
                ]
            }, "PUT");

            if (request.SendEmail == true)
            {
                foreach (var resourceId in approverResourceIds)
                {
                    // Mails are sent one at a time and awaited in turn. A failure partway through
                    // leaves earlier approvers already mailed.
                    await ResolveAsync(new MailNotificationSendRequest
                    {
                        ReferenceId = request.Id,
                        ReferenceType = 9,
                        DeepLink = deepLink.ToString(),
                        ReceivingUserId = resourceId,
                        LanguageId = await Db.ScalarAsync<int>(Db.From<Resource>().Where(q => q.Id == resourceId)
                            .Select(q => q.InterfaceLCID))
                    });
                }
            }

            if (request.SendConversation == true)
            {
                throw new NotImplementedException("SendConversation is not yet implemented!");
            }
        }

        /// <summary>
        /// Runs the NotificationFollowupItems stored procedure for the current user and the object
        /// reference type. The command is disposed once it has executed.
        /// </summary>
        private void RunNotification74()
        {
            using (var sqlCommand = Db.SqlProc("NotificationFollowupItems", new
            {
                UserId = UserSession.UserId,
                ObjectReferenceType
            }))
            {
                sqlCommand.ExecNonQuery();
            }
        }

        /// <summary>
        /// Adds the invoice's approvers to its linked conversation (008's request carries the invoice id only). Written on
        /// that field: the left-out CreditorInvoiceService.9's version reads ActionType / NewApprovers, which 008's request
        /// lacks. Its linked conversation is the conversation of the invoice reference type (17) referring to the invoice, as the
        /// invoice access query above finds it; each approver (approver rows of its company and voucher number, not deleted) is
        /// subscribed through the conversation module's SubscribeConversationRequest, as .9 subscribes them. Answers false when
        /// the invoice has no linked conversation.
        /// </summary>
        public async Task<bool> Post(CreditorInvoiceConversationSubscribeApproversRequest request)
        {
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = request.Id }, false);

            var invoice = await Db.SingleByIdAsync<CreditorInvoice>(request.Id);

            var conversationId = await Db.ScalarAsync<int?>(Db.From<ConversationDTO>()
                .Where(c => c.ReferenceType == ObjectReferenceConversationType && c.ReferenceId == invoice.Id)
                .Select(c => c.Id));
            if (conversationId == null)
                return false;

            var approverResourceIds = await Db.ColumnDistinctAsync<int>(Db.From<CreditorInvoiceApprover>()
                .Where(a => a.CompanyId == invoice.CompanyId && a.VoucherNumber == invoice.VoucherNumber && a.Deleted == false)
                .Select(a => a.ResourceId));

            foreach (var resourceId in approverResourceIds)
            {
                await ResolveAsync(new SubscribeConversationRequest { ConversationId = conversationId.Value, ResourceId = resourceId }, "POST");
            }

            return true;
        }

        // Moved here from CreditorInvoiceService.9.cs; the ResourceDTO it read, declared nowhere, is 008's Resource (Ress).
        public async Task<long> Post(CreditorInvoiceApproverConversationMessageRequest request)
        {
            var fromRes = Db.SingleById<Resource>(UserSession.UserId).Initials;

            var id = await Db.InsertAsync(new CreditorInvoiceApproverMessage
            {
                CompanyId = request.CompanyId,
                VoucherNumber = request.VoucherNumber,
                FromResourceId = UserSession.UserId,
                ToResourceId = request.ToResourceId,
                MessageText = request.MessageText,
                MessageDate = DateTime.UtcNow
            });

            await Db.UpdateOnlyFieldsAsync(
                    new CreditorInvoiceApprover { Comment = $"{fromRes}: {request.MessageText}" },
                    x => x.Comment,
                    x => x.CompanyId == request.CompanyId && x.VoucherNumber == request.VoucherNumber && x.ResourceId == request.ToResourceId && x.Deleted == false);

            SendToChannel("VendorInvoiceApproverMessageNotification", new
            {
                request.ToResourceId,
                ActionDone = "Update"
            });

            return id;
        }

        // Moved here from CreditorInvoiceService.9.cs beside the message handler above. 008 routes both requests as GET only:
        // the handlers answered POST, their verb is mended; the channel name and change kind read, declared nowhere
        // (DatabaseUpdateConstants, DbChanges), are the ones the message handler above sends; the parameter is added
        // through 013's AddSqlParameter (the IDbCommand.CreateParameter(name, value, type) it called is declared nowhere).
        public object Get(VendorInvoiceApproverMessageAccessCheck request)
        {
            return new { Success = true };
        }        

        public List<CreditorInvoiceApproverMessage> Get(CreditorInvoiceApproverConversationMessagesRequest request)
        {
            var res = Db.Select<CreditorInvoiceApproverMessage>(x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId && x.ToResourceId == request.ToResourceId || (x.VoucherNumber == request.VoucherNumber && x.CompanyId == request.CompanyId && x.FromResourceId == request.ToResourceId && x.ToResourceId == UserSession.UserId));

            var lastMessage = res.OrderByDescending(x => x.MessageDate).FirstOrDefault();

            if (lastMessage != null && lastMessage.ToResourceId == UserSession.UserId)
            {
                var cmd = Db.CreateCommand();
                cmd.CommandText = "DECLARE @RecordId BIGINT = @CreditorInvoiceApproverMessageId UPDATE Accounting_CreditorInvoices_Approval_Messages SET Seen = 1 WHERE Id <= @RecordId";
                cmd.AddSqlParameter("@CreditorInvoiceApproverMessageId", SqlDbType.BigInt, lastMessage.Id);
                cmd.ExecuteNonQuery();
                SendToChannel("VendorInvoiceApproverMessageNotification", new
                {
                    request.ToResourceId,
                    ActionDone = "Update"
                });
            }

            return res;
        }

        // Moved here from the left-out CreditorInvoiceService.DetailPatch.cs. Called in another form there: the built
        // GetCreditorInvoiceSqlExpression has no join parameter (it never joins the lines itself), and the line is read
        // as CreditorInvoiceDetail from the joined invoice query, as .17's Get(CreditorVouchersDetailsRequest) reads them.
        #region DETAIL
        public async Task<CreditorInvoiceDetail?> Any(CreditorVoucherDetailRequest request)
        {
            var vouchers = this.GetCreditorInvoiceSqlExpression();

            vouchers.Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber);
            vouchers.Where<CreditorInvoiceDetail>(x => x.Id == request.Id);

            var detail = await this.Db.SingleAsync<CreditorInvoiceDetail>(vouchers);

            if (detail is null) return null;

            // A line can carry no VAT in either currency; callers receive 0.00 instead of null, so
            // the VAT fields of a returned detail are never null.
            if (!detail.VATCurrencyAmount.HasValue)
                detail.VATCurrencyAmount = 0.00m;

            if (!detail.VATAmount.HasValue)
                detail.VATAmount = 0.00m;

            return detail;
        }
        #endregion

        // Moved here from the left-out CreditorInvoiceService.4.cs: they run the built .14's Delete(CreditorVoucherDetailDeleteRequest[]).
        // BackendUserType, declared nowhere, is 008's Roles (Employee, Agent; alias above).
        /// <summary>
        /// The public endpoint always runs the access check. Only internal callers can pass
        /// skipAccessCheck.
        /// </summary>
        [RequiredRole(BackendUserType.Employee)]
        public async Task<int> Delete(CreditorVoucherDetailDeleteRequest request)
        {
            return await DeleteCreditorInvoiceDetailInternal(request, false);
        }

        /// <summary>
        /// The access check runs before the delete and is expected to throw when access is denied.
        /// Single assumes the batch delete returns exactly one count for the one request.
        /// </summary>
        public async Task<int> DeleteCreditorInvoiceDetailInternal(CreditorVoucherDetailDeleteRequest request,
            bool skipAccessCheck = false)
        {
            await this._creditorInvoiceSharedLogic.CreditorInvoiceDetailAccessCheckById(new VendorInvoiceDetailAccessCheckByIdRequest{Id = request.Id, SkipAccessCheck = skipAccessCheck});

            return (await this.Delete(new[] {request})).Single();
        }

        // Moved here: CreditorInvoiceImportPrefixes from CreditorInvoiceService.cs, StoredProcedure from the left-out .5 and
        // Get(CreditorInvoiceImportRoutinesRequest) from the left-out .16.
        /// <summary>
        /// A new dictionary is built on every read, so callers cannot change a shared instance.
        /// </summary>
        public static IReadOnlyDictionary<int, string> CreditorInvoiceImportPrefixes => new Dictionary<int, string>
        {
            { 1, "CreditorInvoiceLineImport" }, { 2, "CreditorInvoiceImport" }
        };

        /// <summary>
        /// Maps onto the wbSysStp table, with Name read from its StpName column.
        /// </summary>
        [Alias("wbSysStp")]
        internal class StoredProcedure
        {
            [Alias("StpName")] public string Name { get; set; }
        }

        public async Task<
            List<CreditorInvoiceImportReturnRoutine>
        > Get(CreditorInvoiceImportRoutinesRequest request)
        {
            // Type is checked first so that the prefix lookups below never throw a key-not-found
            // error; the message lists every valid type.
            if (!CreditorInvoiceImportPrefixes.ContainsKey(request.Type))
                throw new WorkBookServerException(
                    $"Type must be one of these types: {CreditorInvoiceImportPrefixes.Keys.Join(" ,")}."
                );

            var storedProcedures = await Db.SqlListAsync<string>(
                Db.From<StoredProcedure>()
                    .Where(x => x.Name.StartsWith(CreditorInvoiceImportPrefixes[request.Type]))
            );

            var returnItems = new List<CreditorInvoiceImportReturnRoutine>();

            foreach (var storedProcedure in storedProcedures)
            {
                returnItems.Add(
                    new CreditorInvoiceImportReturnRoutine
                    {
                        Name = storedProcedure,
                        Description = storedProcedure.Replace(
                            CreditorInvoiceImportPrefixes[request.Type],
                            ""
                        )
                    }
                );
            }

            return returnItems;
        }

        public async Task<bool> Post(CreditorVoucherParkRequest request)
        {
            _ = await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(
                new  VendorInvoiceAccessCheckByIdRequest
                {
                    Id = request.Id
                }, Request.IsInProcessRequest());

            // A missing invoice raises a message exception before the procedure runs, so nothing
            // is written for an unknown id.
            var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == request.Id) ?? throw new WorkBookMessageException(GetMessage(creditor_invoice_not_found), creditor_invoice_not_found);

            using var command = Db.SqlProc("VendInvUpdateApprovalOnHold", new
            {
                UserId = UserSession.UserId,
                CompanyId = creditorInvoice.CompanyId,
                creditorInvoice.VoucherNumber,
                IsOnHold = true,
                HoldComment = request.Comment,
            });
            await command.ExecuteNonQueryAsync();
            // Once held, the invoice is sent as removed from channel lists.
            SendToChannel(new CreditorInvoiceNotification(creditorInvoice, Remove));

            return true;
        }

        public async Task<bool> Post(CreditorVoucherUnparkRequest request)
        {
            _ = await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(
                new VendorInvoiceAccessCheckByIdRequest
                {
                    Id = request.Id
                }, Request.IsInProcessRequest());

            var creditorInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == request.Id) ?? throw new WorkBookMessageException(GetMessage(creditor_invoice_not_found), creditor_invoice_not_found);

            using var command = Db.SqlProc("VendInvUpdateApprovalOnHold", new
            {
                UserId = UserSession.UserId,
                CompanyId = creditorInvoice.CompanyId,
                creditorInvoice.VoucherNumber,
                IsOnHold = false,
                HoldComment = default(string)
            });
            await command.ExecuteNonQueryAsync();
            // Released invoices are sent as an update rather than an add.
            SendToChannel(new CreditorInvoiceNotification(creditorInvoice, Update));

            return true;
        }

        // Declared in no piece; the notification helpers below read the invoice's Id and VoucherStatusId (null when
        // no invoice has that voucher number in that company).
        private async Task<CreditorInvoice> GetSimpleCreditorInvoice(string voucherNumber, int companyId)
        {
            return await Db.SingleAsync(Db.From<CreditorInvoice>()
                .Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId)
                .Select(x => new { x.Id, x.VoucherStatusId }));
        }

        // Moved here from CreditorInvoiceService.cs (left out for its constructor).
        /// <summary>
        /// Pushes an approver insert or update to subscribers of the approval channel. Any other type
        /// string is rejected before the invoice is read. The invoice fields use null-propagation, so a
        /// missing invoice sends null ids rather than failing.
        /// </summary>
        private async Task ExecuteCreditorVoucherApprovalNotification(CreditorInvoiceApprover vendInvApprover, string type, bool reloadPriorities = false)
        {
            // Only "Insert" and "Update" pass. Deletions go through
            // ExecuteCreditorVoucherApproverDestroyedNotification, which sets type to "Delete" itself.
            if (type != "Insert" && type != "Update")
            {
                throw new WorkBookMessageException("Vendor Invoice Update notification failed, notification type is not valid.");
            }

            var vendorInvoice = await GetSimpleCreditorInvoice(vendInvApprover.VoucherNumber, vendInvApprover.CompanyId);

            SendToChannel("VendorInvoiceApprovalNotification", new
            {
                id = vendInvApprover.Id,
                resourceId = vendInvApprover.ResourceId,
                voucherNo = vendInvApprover.VoucherNumber,
                companyId = vendInvApprover.CompanyId,
                type,
                reloadPriorities,
                vendorInvoiceId = vendorInvoice?.Id,
                vendorInvoiceStatusId = vendorInvoice?.VoucherStatusId
            });
        }


        [RequiresAnyRole("Employee", "Agent")]
        public async Task<List<CreditorInvoice>> Get(CreditorVouchersRequest request)
        {
            var qryInvoiceHead = GetCreditorInvoiceSqlExpression();

            qryInvoiceHead.Where(x => x.CompanyId == request.CompanyId);

            if (request.CreditorInvoiceNumber != null)
                qryInvoiceHead.Where(x => x.InvoiceNumber == request.CreditorInvoiceNumber.Trim());

            if (request.CreditorInvoiceNumber == null && request.VoucherNumber != null)
                qryInvoiceHead.Where(x =>
                    x.VoucherNumber.Contains(request.VoucherNumber.Trim()));

            if (PagingHelper.IsPagingRequest(
                    forceUseOfPagingMethodsDefaultPageSize: UserSession.ForceUseOfPagingMethodsDefaultPageSize,
                    request: request, defaultPageSize: UserSession.PageSizeCreditorInvoiceSearch
                ))

            {
                var qryInvoiceHeadPaged = GetPagedSqlExpression(sqlExpression: qryInvoiceHead,
                    defaultPageSize: UserSession.PageSizeCreditorInvoiceSearch);
                return await Db.SelectAsync(qryInvoiceHeadPaged);
            }
            else
            {
                var pagedResult = await GetPagedResultAsync(sqlExpression: qryInvoiceHead,
                    defaultPageSize: UserSession.PageSizeCreditorInvoiceSearch);
                return pagedResult.Results;
            }
        }

        private async Task ExecuteCreditorVoucherConversationRemove()
        {
            // check for existing approvals is gone
            var invoices = await Get(new CreditorVouchersRequest
            {
                ResourceIds = new List<int> { UserSession.UserId },
                CompanyId = UserSession.CompanyId,
                CrossCompany = true,
                Approved = false,
                StatusIds = new List<int> { 20 }
            });
            // Any unapproved invoice still waiting on this user, in any company, keeps the
            // conversation in place. It is removed only when that list is empty.
            if (invoices.Count > 0)
            {
                return;
            }

            // check if a current conversation exists
            var voucherApprovalConversation = await ResolveAsync<ConversationDTO>(new ConversationRequest
            {
                ReferenceType = ObjectReferenceType
            });

            if (voucherApprovalConversation == null)
            {
                return;
            }

            // The user is notified before the conversation is removed. If the removal request throws,
            // the client has already been told.
            SendToUser(UserSession.UserId, "ConversationApprovalNotification",
                voucherApprovalConversation.Id);

            // Only this user is taken out of the conversation. The conversation itself is not deleted
            // here, so other approvers keep their membership.
            await ResolveAsync(new RemoveConversationRequest
            {
                ConversationId = voucherApprovalConversation.Id,
                ResourceId = UserSession.UserId
            });
        }

        // Paging from the query string (PageNumber, 1-based, and PageSize); the page size falls back to the given default, no size (0) reads all.
        private (int Skip, int Take) GetPagingFromRequest(int defaultPageSize)
        {
            var pageNumber = Request?.QueryString["PageNumber"]?.ToInt() ?? 1;
            var pageSize = Request?.QueryString["PageSize"]?.ToInt() ?? defaultPageSize;
            if (pageSize <= 0) pageSize = defaultPageSize;
            return (Math.Max(pageNumber - 1, 0) * pageSize, pageSize);
        }

        private SqlExpression<T> GetPagedSqlExpression<T>(SqlExpression<T> sqlExpression, int defaultPageSize)
        {
            var (skip, take) = GetPagingFromRequest(defaultPageSize);
            return take > 0 ? sqlExpression.Limit(skip, take) : sqlExpression;
        }

        private async Task<(List<T> Results, long Total)> GetPagedResultAsync<T>(SqlExpression<T> sqlExpression, int defaultPageSize)
        {
            var total = await Db.CountAsync(sqlExpression);
            var (skip, take) = GetPagingFromRequest(defaultPageSize);
            var results = await Db.SelectAsync(take > 0 ? sqlExpression.Limit(skip, take) : sqlExpression);
            return (results, total);
        }

        // Moved here from the left-out CreditorInvoiceService.5.cs with the two Get(VendorInvoiceDetailsRequest) handlers below.
        /// <summary>
        /// Fills in a costing code only for details that have none and whose voucher status is below
        /// 50. Details that already carry a code, or whose voucher has reached status 50 or higher, are
        /// left unchanged. A null detail is ignored.
        /// </summary>
        private async Task SetCostingCodeForUnbookedInvoiceDetail(CreditorInvoiceDetail detail)
        {
            if (detail == null)
            {
                return;
            }

            // The status is looked up before the costing code check, so this lookup runs even when the
            // detail already has a costing code.
            var voucherStatusId = await _creditorInvoiceDetailSetCostingCodeHandler.GetVoucherStatusId(detail);
            if (!detail.CostingCodeId.HasValue && voucherStatusId < 50)
            {
                await _creditorInvoiceDetailSetCostingCodeHandler.SetCostingCodeId(detail);
            }
        }

        // Moved here (through the left-out .5) from CreditorInvoiceService.17.cs: it calls SetCostingCodeForUnbookedInvoiceDetail above.
        /// <summary>
        /// Used in navigation pages
        /// </summary>
        public async Task<List<CreditorInvoiceDetail>> Get(params VendorInvoiceDetailsRequest[] request)
        {
            // A null or empty request array returns an empty list without building or running a query.
            if (request == null || request.Length == 0)
            {
                return [];
            }

            var sqlExpression = GetCreditorInvoiceSqlExpression();
            sqlExpression.Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber)
                         .WBIn(x => x.Id, request.Select(x => x.Id));

            var invPositions = await Db.WBSelectAsync<CreditorInvoice, CreditorInvoiceDetail>(sqlExpression);

            foreach (var inv in invPositions)
            {
                // Each line is awaited in turn before its VAT defaults are applied, so the costing
                // code is set on every returned line before the list goes back.
                await SetCostingCodeForUnbookedInvoiceDetail(inv);

                // A missing VAT amount becomes 0.00 so callers can add up lines without checking for
                // null.
                if (!inv.VATCurrencyAmount.HasValue)
                {
                    inv.VATCurrencyAmount = 0.00m;
                }

                if (!inv.VATAmount.HasValue)
                {
                    inv.VATAmount = 0.00m;
                }
            }

            return invPositions;
        }

        // Moved here (through the left-out .5) from CreditorInvoiceService.3.cs: it calls the array handler above.
        [RequiredRole("Employee")]
        public async Task<List<CreditorInvoiceDetail>> Get(VendorInvoiceDetailsRequest request)
        {
            return  await Get(new[]
            {
                new VendorInvoiceDetailsRequest
                {
                    // Only the Id is copied into the new request. Any other fields on the incoming
                    // request are not passed on.
                    Id = request.Id
                }
            });
        }

        // Moved here from the left-out CreditorInvoiceService.5.cs (with its field; the constructor line from CreditorInvoiceService.cs).
        /// <summary>
        /// True when any of the given invoices came in through a production-mode integration; the
        /// caller can use this to warn before acting on live network invoices.
        /// </summary>
        public async Task<bool> Post(CreditorInvoicesCheckPageroProductionModeRequest request)
        {
            return await _pageroInboundInvoiceDataLogic.AnyInvoiceHasProductionIntegrationMode(request.InvoiceIds);
        }

        // Moved here with its field and constructor line from CreditorInvoiceService.cs. CreditorInvoiceFileHandler holds
        // the upload / delete of an invoice's voucher file; no piece of the service passed 008's two requests on to it.
        public async Task Put(CreditorInvoiceUploadFileRequest request) => await _creditorInvoiceFileHandler.Put(request);

        public async Task Delete(CreditorInvoiceDeleteFileRequest request) => await _creditorInvoiceFileHandler.Delete(request);

        // Declared in no piece of the class: CreditorInvoiceFileHandler calls it to set and clear the invoice's
        // VoucherFileName. The vendor invoice patch it is named after stands in no file (the left-out CreditorInvoiceService.VoucherPatch.cs's
        // Patch(CreditorVoucherPatchRequest) is another version); written after CreditorInvoiceService.VoucherPatch.cs's first steps: the invoice read
        // through PatchObject, the access check on the stored invoice (skipped for in-process calls and agents, as
        // there), the changed fields written and the invoice read back.
        internal async Task<CreditorInvoice> PatchCreditorInvoiceInternalRequest(VendorInvoicePatchRequest request)
        {
            var po = await this.PatchObject<CreditorInvoice>(_userSessionProvider, request.Patch);

            var isInProcessRequest = Request.IsInProcessRequest() || UserSession.IsAgent();
            await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = po.Original.Id }, isInProcessRequest);

            return await po.Execute(true);
        }

        // Declared in no piece of the class: 008's VendorInvoicePatchRequest (PATCH /finance/vendorinvoice), which 030's
        // voucher file rotation and 052's invoice total update send. It hands the patch to the internal one above, which
        // runs the access check on the stored invoice itself (in-process calls and agents skip it); its roles are those of
        // the public line patch of the left-out .4, whose internal patch lets agents through as this one does.
        [RequiresAnyRole(BackendUserType.Employee, BackendUserType.Agent)]
        public async Task<CreditorInvoice> Patch(VendorInvoicePatchRequest request)
        {
            return await PatchCreditorInvoiceInternalRequest(request);
        }

        // Moved from the left-out CreditorInvoiceService.27.cs under the route's verb (PUT).
        public async Task<bool> Put(CreditorVoucherAddApproverRequest request)
        {
            // The connection is reused so the access check, the lookups and the transaction share one
            // database connection.
            ReuseConnection();

            bool cwAccess = await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheck(new VendorInvoiceAccessCheckRequest
            {
                CompanyId = request.CompanyId,
                VoucherNumber = request.VoucherNumber
            }, Request);
            if (!cwAccess)
            {
                //CI_ACCESS_FORBIDEN
                throw new WorkBookMessageException(GetMessage(MessageEnum.CI_ACCESS_FORBIDEN), MessageEnum.CI_ACCESS_FORBIDEN);
            }
            var vendInv = await Db.SingleAsync<CreditorInvoice>(x =>
                    x.VoucherNumber == request.VoucherNumber &&
                    x.CompanyId == request.CompanyId);

            if (vendInv == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.REC_NO_NO_DB_MESSAGE), MessageEnum.REC_NO_NO_DB_MESSAGE);
            }

            // Only invoice and journal vouchers can take approvers. Any other voucher type is rejected
            // before the vendor, duplicate and resource checks run.
            switch (vendInv.VoucherType)
            {
                case (int)CRVoucherTypes.CRJournal:
                case (int)CRVoucherTypes.CRInvoice:
                    if (vendInv.VoucherStatusId == (int)CRVoucherStatuses.CRCancelled)
                    {
                        //CW_VOUCHER_IS_CANCELLED
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_IS_CANCELLED), MessageEnum.CW_VOUCHER_IS_CANCELLED);
                    }
                    // This relies on the status enum order: every status at or above CRApproved counts
                    // as approved or later. Reordering CRVoucherStatuses would change which vouchers
                    // are blocked.
                    if (vendInv.VoucherStatusId >= (int)CRVoucherStatuses.CRApproved)
                    {
                        //CW_VOUCHER_IS_APPROVE
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_IS_APPROVE), MessageEnum.CW_VOUCHER_IS_APPROVE);
                    }
                    // A voucher that already carries a journal number is refused before the
                    // open-period check runs. The period check is reached only when JournalNumber is
                    // 0.
                    if (vendInv.JournalNumber != 0)
                    {
                        //CW_VOUCHER_IS_CANCELLED
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_IS_CANCELLED), MessageEnum.CW_VOUCHER_IS_CANCELLED);
                    }
                    else if (!await VoucherRegistrationAllowed(vendInv.PostDate, request.CompanyId))
                    {
                        //CW_PERIOD_IS_CLOSED
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CW_PERIOD_IS_CLOSED), MessageEnum.CW_PERIOD_IS_CLOSED);

                    }
                    break;
                default:
                    //CC_ONLY_ALLOW_FOR_CW
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CC_ONLY_ALLOW_FOR_CW), MessageEnum.CC_ONLY_ALLOW_FOR_CW);
            }

            //"POSSIBLE TO USE ONLY COMPANY VOUCHERS!"
            if (vendInv.VendorId == null)
            {
                //CW_VOUCHER_NUMBER_NOT_EXISTS
                throw new WorkBookMessageException(GetMessage(MessageEnum.CW_VOUCHER_NUMBER_NOT_EXISTS), MessageEnum.CW_VOUCHER_NUMBER_NOT_EXISTS);
            }
            //CHECK ALREADY EXISTING
            var approver = await Db.SingleAsync<CreditorInvoiceApprover>(x =>
                    x.CompanyId == request.CompanyId &&
                    x.VoucherNumber == vendInv.VoucherNumber &&
                    x.Deleted == false &&
                    x.ResourceId == request.ResourceId);
            if (approver != null)
            {
                //CW_APPROVIO_ALREADY_EXISTING
                throw new WorkBookMessageException(GetMessage(MessageEnum.CW_APPROVIO_ALREADY_EXISTING), MessageEnum.CW_APPROVIO_ALREADY_EXISTING);
            }
            //CHECK ALREADY EXISTING in Manual approvers table.
            var manualApprover = await Db.SingleAsync<CreditorInvoiceManualApprovers>(x =>
                    x.CompanyId == request.CompanyId &&
                    x.VoucherNumber == request.VoucherNumber &&
                    x.ResourceId == request.ResourceId);
            if (manualApprover != null)
            {
                //CW_APPROVIO_ALREADY_EXISTING
                throw new WorkBookMessageException(GetMessage(MessageEnum.CW_APPROVIO_ALREADY_EXISTING), MessageEnum.CW_APPROVIO_ALREADY_EXISTING);
            }

            // The caller's user name is appended to the comment, so a request with no comment still
            // gets "(@name)" after trimming.
            request.Comment = $"{request.Comment} (@{UserSession.UserName})".Trim();

            var resource = await Db.SingleAsync<ResourceCommonDTO>(x => x.Id == request.ResourceId);
            if (resource == null) //NOT_AN_EXISTING_RESOURCE
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CC_NOT_AN_EXISTING_RESOURCE), MessageEnum.CC_NOT_AN_EXISTING_RESOURCE);
            }
            if (!resource.Active) //NOT_AN_AN_ACTIVE_RESOURCE
            {
                // The "¤T1¤" placeholder in the message text is replaced with the resource name.
                throw new WorkBookMessageException(GetMessage(MessageEnum.CC_NOT_AN_ACTIVE_RESOURCE).Replace("¤T1¤", resource.Name), MessageEnum.CC_NOT_AN_ACTIVE_RESOURCE);
            }
            if (resource.TypeId != (int)ResourceType.User) //ONLY_USER_RECOURCE
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CC_ONLY_USER_RECOURCE).Replace("¤T1¤", resource.Name), MessageEnum.CC_ONLY_USER_RECOURCE);
            }
            // This relies on the account-type enum order: SERVICE_ACCOUNT and every value after it are
            // refused as approvers.
            if (resource.UserAcountType >= (int)UserAcountType.SERVICE_ACCOUNT) //SERVICE_ACCOUNT_CANT_BE_AUTHORIZED
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CC_SERVICE_ACCOUNT_CANT_BE_AUTHORIZED), MessageEnum.CC_SERVICE_ACCOUNT_CANT_BE_AUTHORIZED);
            }


            await CreateTransactionAsync(async () =>
            {
                #region Authorizer additional
                // The region was empty in the file: the approver is added as the application server's voucher entry adds a manual
                // approver, through dbo.VendInvApproverAddManual (UID, CompId, VouchNo, ResourceId, Comment, RecordId out); a
                // return code other than 0 is the procedure's refusal.
                using var cmd = Db.SqlProc("VendInvApproverAddManual", new { UID = UserSession.UserId, CompId = request.CompanyId, VouchNo = request.VoucherNumber, ResourceId = request.ResourceId, Comment = request.Comment });
                cmd.AddSqlParameter("RecordId", SqlDbType.Int, null, ParameterDirection.Output);
                var errorNo = cmd.AddSqlParameter("ReturnValue", SqlDbType.Int, null, ParameterDirection.ReturnValue);
                await cmd.ExecuteNonQueryAsync();

                var error = errorNo.ParseDbParameter<int>();
                if (error != 0)
                    throw new WorkBookServerException($"Adding approver {request.ResourceId} to voucher {request.VoucherNumber} of company {request.CompanyId} gave error {error}");
                #endregion
            });

            return true;
        }
        /// <summary>
        /// Declared in no piece; written from its caller (the approver add above refuses a voucher whose period is closed):
        /// whether the company's finance period holding the date allows voucher registration (FinPeriod.AllowVouchReg).
        /// </summary>
        private async Task<bool> VoucherRegistrationAllowed(DateTime postDate, int companyId)
        {
            return await Db.ExistsAsync(Db.From<FinancePeriod>()
                .Where(x => x.CompanyId == companyId && x.StartDate <= postDate && (x.EndDate == null || x.EndDate >= postDate) && x.AllowVoucherRegistration));
        }

        // Moved from the left-out CreditorInvoiceService.Post.cs under the route's verb (PUT); its [Authorize(Operation = OperationEnum.Create)]
        // is set aside (no part declares Authorize or OperationEnum; the class keeps its authentication and the handler its voucher access check).
        public async Task<CreditorInvoice> Put(VendorInvoiceCreateRequest request)
        {
            await companyVouchAccessCheck(request.CompanyId);

            var query = Db
                .From<FinancialPartner>()
                .Where(x => x.Id == request.CreditorId && x.AccountType == (int)FinancialPartnerTypeEnum.Creditor);

            // The query is built without a company filter first, so an unknown or non-creditor id
            // gives a different error from a creditor that exists under another company.
            var exists = await Db.ExistsAsync(query);
            if (!exists)
                throw new WorkBookServerException("Invalid creditor id");

            // Where on an existing OrmLite expression adds an AND to the earlier conditions. The check
            // below therefore means a creditor of this type that also belongs to the requested
            // company.
            query.Where(x => x.CompanyId == request.CompanyId);

            exists = await Db.ExistsAsync(query);
            if (!exists)
                throw new WorkBookServerException("Creditor belongs to a different company");
        
            // Existence and blocked state are checked in two steps, following the creditor pattern, so
            // the caller learns which of the two failed.
            var currencyQuery = Db.From<CurrencyDTO>().Where(x => x.Id == request.CurrencyId);
            exists = await Db.ExistsAsync(currencyQuery);
            if (!exists)
                throw new WorkBookServerException("Invalid currency");

            currencyQuery.Where(x => !x.Blocked);
            exists = await Db.ExistsAsync(currencyQuery);
            if (!exists)
                throw new WorkBookServerException("Currency is blocked");

            // A null, empty or whitespace-only invoice number is rejected before the duplicate lookup,
            // so the lookup never runs on a blank number.
            if (string.IsNullOrWhiteSpace(request.InvoiceNumber))
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceNumberCannotBeEmpty), MessageEnum.InvoiceNumberCannotBeEmpty);
        
            // Uniqueness is judged per company and creditor, with the invoice date passed as the
            // comparison date. The same number can therefore exist for another creditor.
            var duplicate = await Get(new VendorInvoiceDuplicateInvoiceNumberRequest { InvoiceNumber = request.InvoiceNumber, CompanyId = request.CompanyId, CreditorId = request.CreditorId, ComparisonDate = request.InvoiceDate});
            if (duplicate)
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceNumberExists), MessageEnum.InvoiceNumberExists);

            await CheckPaymentDefinitionAndMethod(request.CompanyId, request.PaymentModeId, request.PaymentMethodId);

            int? id = null;
            // The transaction was empty in the file (the id it read afterwards was never set): the invoice is added as the
            // application server's creditor invoice entry adds a simple one, through dbo.VendInvAddCreditorInvoiceSimple (UID,
            // CompId, CreditorId, CreditorInvoiceNumber, CreditorInvoiceDate, CurrencyId, AmtTotCurr, RecordId out, VouchNo
            // in/out); the request's payment, bank, comment and post date fields, which that procedure does not take, are then
            // written onto the new row (fields the request leaves empty keep what the procedure gave them).
            await CreateTransactionAsync(async () =>
            {
                using (var cmd = Db.SqlProc("VendInvAddCreditorInvoiceSimple", new
                {
                    UID = UserSession.UserId,
                    CompId = request.CompanyId,
                    CreditorId = request.CreditorId,
                    CreditorInvoiceNumber = request.InvoiceNumber,
                    CreditorInvoiceDate = request.InvoiceDate,
                    CurrencyId = request.CurrencyId,
                    AmtTotCurr = request.TotalCurrencyAmount,
                }))
                {
                    var recordId = cmd.AddSqlParameter("RecordId", SqlDbType.Int, null, ParameterDirection.Output);
                    cmd.AddSqlParameter("VouchNo", SqlDbType.NVarChar, request.VoucherNumber, ParameterDirection.InputOutput, 0, 0, 50);
                    var errorNo = cmd.AddSqlParameter("ReturnValue", SqlDbType.Int, null, ParameterDirection.ReturnValue);
                    await cmd.ExecuteNonQueryAsync();

                    var error = errorNo.ParseDbParameter<int>();
                    if (error != 0)
                        throw new WorkBookServerException($"Creating invoice {request.InvoiceNumber} of creditor {request.CreditorId} gave error {error}");
                    id = recordId.ParseDbParameter<int?>();
                }

                var invoiceId = id!.Value;
                var fields = new Dictionary<string, object>();
                if (request.PaymentModeId.HasValue) fields[nameof(CreditorInvoice.PaymentModeId)] = request.PaymentModeId;
                if (request.PaymentMethodId.HasValue) fields[nameof(CreditorInvoice.PaymentMethodId)] = request.PaymentMethodId;
                if (request.PaymentIdentificationNumber != null) fields[nameof(CreditorInvoice.PaymentIdentificationNumber)] = request.PaymentIdentificationNumber;
                if (request.PaymentCreditorNumber != null) fields[nameof(CreditorInvoice.CreditorPaymentNumber)] = request.PaymentCreditorNumber;
                if (request.BankRegistrationNumber != null) fields[nameof(CreditorInvoice.BankRegistrationNumber)] = request.BankRegistrationNumber;
                if (request.BankAccountNumber != null) fields[nameof(CreditorInvoice.BankAccountNumber)] = request.BankAccountNumber;
                if (request.SwiftNumber != null) fields[nameof(CreditorInvoice.SwiftNumber)] = request.SwiftNumber;
                if (request.IBANNumber != null) fields[nameof(CreditorInvoice.IBANNumber)] = request.IBANNumber;
                if (request.Comment != null) fields[nameof(CreditorInvoice.Comment)] = request.Comment;
                if (request.PostDate.HasValue) fields[nameof(CreditorInvoice.PostDate)] = request.PostDate.Value;
                if (fields.Count > 0)
                    await Db.UpdateOnlyAsync<CreditorInvoice>(fields, x => x.Id == invoiceId);
            });

            // The company's voucher sequence is reset only when the system variable is enabled.
            // Otherwise numbering continues as before.
            if (GetSystemVariable<bool>(SystemVariableEnum.ResetInvoiceVouchSequencePerCompany))
            {
                using var cmd = Db.SqlProc("VendInvVouchSeqReset", new { CompanyId = request.CompanyId });
                await cmd.ExecuteNonQueryAsync();
            }

            var creditor = await Get(new CreditorVoucherByIdRequest { Id = id!.Value });
            // Connected clients are told about the posted invoice only after every check and write
            // above has completed.
            SendToChannel(new CreditorInvoiceNotification(creditor, NotificationType.Posted));
            return creditor;
        }

        /// <summary>
        /// Whether the creditor already has an invoice with the number in the company (no file handled 008's route; the
        /// invoice create above asks it). As the built CreditorInvoiceService.Cancel.cs's cancellation numbering checks the same: the
        /// creditor's invoices of the company dated within the system variable VouchVendorInvoiceNumDuplicateCheckDaySpread
        /// (days, negative taken as 0) before or after the comparison date (the server's today when none is given), the invoice
        /// with the request's voucher number left out.
        /// </summary>
        public async Task<bool> Get(VendorInvoiceDuplicateInvoiceNumberRequest request)
        {
            var comparisonDate = (request.ComparisonDate ?? DateTime.Now).Date;
            var daySpread = Math.Max(GetSystemVariable<int>(SystemVariableEnum.VouchVendorInvoiceNumDuplicateCheckDaySpread), 0);
            var from = comparisonDate.AddDays(-daySpread);
            var to = comparisonDate.AddDays(daySpread);

            var query = Db.From<CreditorInvoice>()
                .Where(x => x.CompanyId == request.CompanyId && x.VendorId == request.CreditorId && x.InvoiceNumber == request.InvoiceNumber
                            && x.InvoiceDate >= from && x.InvoiceDate <= to);
            if (!string.IsNullOrEmpty(request.VoucherNumber))
                query.Where(x => x.VoucherNumber != request.VoucherNumber);

            return await ServiceStackHacks.ExistsAsync(Db, query);
        }

        /// <summary>
        /// Declared in no piece; written from its caller (the invoice create above) as the built DebtorService.3 checks the
        /// same fields of a transaction: a payment method needs a payment mode, and the pair must be one of the company's
        /// payment modes (PaymentModeRequest); a payment mode alone must be one of the company's (PayModeCrComp, as
        /// CreditorService.36's validatePaymentDefinitionId reads it).
        /// </summary>
        private async Task CheckPaymentDefinitionAndMethod(int companyId, int? paymentModeId, int? paymentMethodId)
        {
            if (paymentMethodId.HasValue)
            {
                if (paymentModeId is null) throw new WorkBookServerException("You cant have a payment method without a payment mode");
                var payment = await ResolveAsync<PaymentModeVisualization>(new PaymentModeRequest { CompanyId = companyId, ReferenceType = paymentModeId.Value, ReferenceId = paymentMethodId.Value });
                if (payment == null) throw new WorkBookServerException("Invalid payment method id");
            }
            else if (paymentModeId.HasValue && !await Db.ExistsAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == paymentModeId.Value && x.CompanyId == companyId))
            {
                throw MessageException(MessageEnum.PaymentModeNotFound);
            }
        }

        // Moved from the left-out CreditorInvoiceService.2.cs (the invoice create above checks it).
        private async Task companyVouchAccessCheck(int companyId, int? empId = null)
        {
            if (UserSession.IsAgent())
                return;

            if (!empId.HasValue)
                empId = UserSession.UserId;

            var qryEmployeeCompany = Db.From<EmployeeCompany>();
            qryEmployeeCompany.Where(x => x.CompanyId == companyId && x.EmployeeId == empId);
            qryEmployeeCompany.Select(x => x.AllowVoucherRegistration);
            var employeeCompany = await Db.SingleAsync(qryEmployeeCompany);

            if (employeeCompany == null)
                throw new WorkBookServerException("Invalid employee or company");

            if (employeeCompany.AllowVoucherRegistration)
                return;

            var messageId = MessageEnum.AuthorizationRequiredToAccessVouchers;
            var message = GetMessage(messageId);

            var qryCompany = Db.From<Company>();
            qryCompany.Where(x => x.Id == companyId);
            qryCompany.Select(x => x.Name);
            var companyName = await Db.ScalarAsync<string>(qryCompany);

            var type = "Vouchers";
            var wbenum = await ResolveAsync<wbEnum>(new WBEnumSingleRequest
            {
                Id = WBEnumsEnum.ProcessLogEntityType,
                Value = (int)WbEnumProcessLogEntityType.Voucher
            });

            if (wbenum != null && !string.IsNullOrEmpty(wbenum.Description)) type = wbenum.Description;

            message = message.Replace("¤T1¤", type).Replace("¤T2¤", companyName);

            throw new WorkBookMessageException(message, messageId);
        }
    }
}
