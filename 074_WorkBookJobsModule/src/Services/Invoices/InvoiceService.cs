/*
 * Handles the HTTP requests for job invoices: reading them singly, by number, in bulk or by job,
 * creating them, setting their payment mode and deleting them. Reads go through a job SQL
 * expression resolved from JobSqlExpressionRequest and then joined to the invoice table. Invoice
 * creation runs the JobInvoiceCreateNew stored procedure inside a transaction, then sets the
 * debtor and default payment mode through in-process requests. Saving a whole invoice is turned
 * into a patch dictionary. Both creation and deletion push an "InvoiceUpdated" message to the
 * channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.ServiceInterface.Events; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.JobInvoices; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.Invoices;
// using WorkBook.Jobs.Module.Commands.Invoicing.Utility; (namespace held by no part)
using WorkBook.Jobs.ServiceModel.DTO.Invoices;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.ServiceInterface.Events; (namespace held by no part)
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Debtor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Plan;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using Microsoft.Extensions.Logging;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    [Authenticate]
    public partial class InvoiceService : WorkBookService
    {
        /// <summary>
        /// Batch invoicing logic, built in the constructor. It shares one batch-connection logic
        /// instance with the billing-plan and time-and-material logic.
        /// </summary>
        private readonly IInvoicesBatchLogic _invoicesBatchLogic;
        /// <summary>
        /// Invoice logic used by the bulk delete. It is built on the same connector as the other
        /// contexts.
        /// </summary>
        private readonly IInvoiceLogic _invoiceLogic;
        /// <summary>
        /// Logger for this service, taken from GetLogger once construction finishes.
        /// </summary>
        private readonly ILogger<InvoiceService> _logger;

        /// <summary>
        /// Builds the logic objects by hand from the inherited connector, resolver, configuration
        /// getter and connection reuser. The order matters because each object takes the earlier
        /// ones. The batch-connection logic feeds the billing-plan logic, and both feed the
        /// time-and-material logic. All three then go into the batch logic. The date-time provider
        /// is the only dependency injected here.
        /// </summary>
        public InvoiceService(
            IDateTimeProvider dateTimeProvider
        )
        {
            var jobInvoicesBatchConnectionDbContext = new JobInvoicesBatchConnectionDbContext(_dbConnector);
            var jobInvoiceDbContext = new JobInvoiceDbContext(_dbConnector);
            var timeAndMaterialInvoiceDbContext = new TimeAndMaterialInvoiceDbContext(_dbConnector);
            var jobBillingPlanInvoiceDbContext = new JobBillingPlanInvoiceDbContext(_dbConnector);
            // Job services
            var jobQuerier = new JobQuerier(_dbConnector);
            var invoiceBatchDbContext = new InvoicesBatchDbContext(_dbConnector, dateTimeProvider);
            var employeeCompanyQuerier = new EmployeeCompanyQuerier(_dbConnector);

            var jobInvoicesBatchConnectionLogic = new JobInvoicesBatchConnectionLogic(
                jobInvoicesBatchConnectionDbContext,
                timeAndMaterialInvoiceDbContext,
                jobBillingPlanInvoiceDbContext,
                jobQuerier,
                wbResolver: _workbookResolver,
                configurationFromDbGetter: _configurationFromDb);
            var jobBillingPlanInvoiceLogic = new JobBillingPlanInvoiceLogic(
                wbResolver: _workbookResolver,
                dbContext: jobBillingPlanInvoiceDbContext,
                configurationFromDbGetter: _configurationFromDb,
                dbConnector: _dbConnector,
                jobInvoicesBatchConnectionLogic: jobInvoicesBatchConnectionLogic,
                connectionReuser: _connectionReuser);

            var timeAndMaterialInvoiceLogic = new TimeAndMaterialInvoiceLogic(_workbookResolver,
                _dbConnector,
                timeAndMaterialInvoiceDbContext,
                jobInvoicesBatchConnectionLogic,
                jobBillingPlanInvoiceLogic,
                _connectionReuser);

            this._invoicesBatchLogic = new InvoicesBatchLogic(
                wbUserSession: _userSessionProvider,
                dbContext: invoiceBatchDbContext,
                dateTimeProvider: dateTimeProvider,
                settingsAccessChecker: _settingsAccessChecker,
                workBookResolver: _workbookResolver,
                dbConnector: _dbConnector,
                messageProvider: _messageProvider,
                notifier: _notifier,
                jobInvoicesBatchConnectionLogic: jobInvoicesBatchConnectionLogic,
                jobBillingPlanInvoiceLogic: jobBillingPlanInvoiceLogic,
                timeAndMaterialInvoiceLogic: timeAndMaterialInvoiceLogic,
                employeeCompanyQuerier: employeeCompanyQuerier,
                configurationFromDbGetter: _configurationFromDb);

            this._invoiceLogic = new InvoiceLogic(
                workBookResolver: _workbookResolver,
                dbContext: jobInvoiceDbContext,
                configurationFromDbGetter: _configurationFromDb,
                _messageProvider
            );

            this._logger = this.GetLogger<InvoiceService>();
        }

        #region Queries

        /// <summary>
        /// Gets a specified invoice.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>WorkBook result model.</returns>
        public async Task<Invoice> Get(InvoiceRequest request)
        {
            // A missing id gives null and skips the access check, so the caller gets null rather
            // than an error.
            var invoice = await Db.SingleByIdAsync<Invoice>(request.Id);

            if (invoice is not null)
            {
                // The access check runs against the invoice's job only once the row is known,
                // because the job id comes from the invoice itself.
                await ResolveAsync(new JobAccessCheckRequest { Id = invoice.JobId });
            }

            return invoice;
        }

        /// <summary>
        /// Gets a specified invoice.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>WorkBook result model.</returns>
        public async Task<Invoice> Get(CreateInvoiceAddressLabelRequest request)
        {
            // Goes through Get(InvoiceRequest), so the job access check applies before any label
            // is built.
            Invoice ret = await ResolveAsync<Invoice>(new InvoiceRequest
            {
                Id = request.Id,
            });

            if (ret is not null)
            {
                // dto and ret point to the same object, so setting DebtorLabel here changes the
                // returned invoice.
                Invoice dto = ret;
                // The label comes from the database function JobInvoiceGetLabel, called with the
                // invoice id as a parameter.
                string debtorLabel = await Db.SqlScalarAsync<string>("SELECT dbo.JobInvoiceGetLabel(@InvoiceId)", new { InvoiceId = ret.Id });
                dto.DebtorLabel = debtorLabel;
            }

            return ret;
        }

        public async Task<Invoice> Get(InvoiceNumberRequest request)
        {
            if (request.Number is not null)
            {
                // Starts from the job expression given by JobSqlExpressionRequest, so only
                // invoices whose job appears in that expression can match.
                SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> expression = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(
                    new JobSqlExpressionRequest());
                expression.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, Invoice>((j, i) => j.Id == i.JobId);
                expression.Where<Invoice>(x => x.Number == request.Number);

                // Returns a single invoice for the given number after the join and filter.
                return await Db.SingleAsync<Invoice>(expression);
            }
            else
            {
                // A null number is refused before any query runs.
                throw new WorkBookMessageException("Invoice number cannot be null.");
            }
        }

        /// <summary>
        /// Gets a list of invoices.
        /// </summary>
        /// <param name="requests">The requests.</param>
        /// <returns>WorkBook result model.</returns>
        public async Task<List<Invoice>> Get(InvoiceRequest[] requests)
        {
            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> expression =
                await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());

            expression.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, Invoice>((j, i) => j.Id == i.JobId);
            // Limits the joined rows to the ids taken from each request, with one id per request.
            expression.WBIn<WorkBook.Shared.ServiceModel.DTO.Job.Job, Invoice>(x => x.Id, requests.Select(x => x.Id));

            return await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, Invoice>(expression);
        }

        /// <summary>
        /// Gets a list of invoices.
        /// </summary>
        /// <param name="requests">The requests.</param>
        /// <returns>WorkBook result model.</returns>
        public async Task<List<Invoice>> Get(InvoicesFilterRequest[] requests)
        {
            // An empty array returns an empty list without resolving an expression or touching the
            // database.
            if (requests.Count() == 0)
            {
                return new List<Invoice>();
            }

            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> expression =
                await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());

            expression.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, Invoice>((j, i) => j.Id == i.JobId);
            // Only JobId is used as a filter here, and every request must carry one, because
            // .Value on a null nullable throws. For example, two requests with JobId 5 and 7
            // return the invoices of jobs 5 and 7 together.
            expression.WBIn(x => x.Id, requests.Select(x => x.JobId.Value));
            return await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, Invoice>(expression);
        }

        /// <summary>
        /// Gets a list of invoices by various filters.
        /// </summary>
        /// <param name="request">Request (InvoicesRequest)</param>
        /// <returns>WorkBook result model.</returns>
        public async Task<List<Invoice>> Get(InvoicesRequest request)
        {
            // Wraps the single request into a one-element filter array so it shares the bulk path
            // and its job-id filter.
            return await Get(new[] {
                new InvoicesFilterRequest
                {
                    JobId = request.JobId,
                    Status = request.Status,
                    IncludeCurrencyAmount = request.IncludeCurrencyAmount,
                    ExternalKeys = request.ExternalKeys,
                    SetupNames = request.SetupNames,
                } }
            );
        }

        #endregion

        #region Post

        /// <summary>
        /// Determines whether this {AfterDark} instance is dark.
        /// </summary>
        /// <returns>True/False if dark.</returns>
        bool isitdark()
        {
            // Reads the raw request body again as AfterDarkHack. A body that yields no object
            // gives false.
            var deez = ServiceStack.Text.JsonSerializer.DeserializeFromString(this.Request.GetRawBody(), typeof(AfterDarkHack)) as AfterDarkHack;
            return deez?.AfterDark ?? false;
        }

        /// <summary>
        /// Creates (updates existing) a specified invoice.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>WorkBook result model.</returns>
        public async Task<Invoice> Post(Invoice request)
        {
            // Turns the posted invoice into a field dictionary so the update goes through the
            // patch path.
            var jsonEntityAsDictionary = CreatePatchDictionary(request);

            // UpdateDate and UpdateResId are dropped from the patch, so client-sent values for
            // them never reach Patch.
            if (jsonEntityAsDictionary.ContainsKey(nameof(request.UpdateDate)))
            {
                jsonEntityAsDictionary.Remove(nameof(request.UpdateDate));
            }

            if (jsonEntityAsDictionary.ContainsKey(nameof(request.UpdateResId)))
            {
                jsonEntityAsDictionary.Remove(nameof(request.UpdateResId));
            }

            // The AfterDark flag is read from the raw body, not from the typed request.
            return await Patch(new InvoicesPatchRequest { Patch = jsonEntityAsDictionary, AfterDark = isitdark() });
        }

        #endregion

        #region Put

        /// <summary>
        /// Adds a new invoice, example 'Create New Invoice', to the database.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Resulting Invoice.</returns>
        public async Task<Invoice> Put(InvoiceNewRequest request)
        {
            if (request is null)
            {
                // A null request fails before the access check or any database work.
                throw new ArgumentNullException(nameof(request));
            }

            await ResolveAsync(new JobAccessCheckRequest
            {
                Id = request.JobId,
            });

            // InvoiceType validation
            IEnumerable<JobInvoiceTypesVisualization>? invoiceTypes =
                await Get(new InvoiceTypesVisualizationRequest());

            // The requested type must be one of the ids from the invoice-types visualization list.
            // This check happens before the remap below, so 10 must be in that list to get
            // through.
            if (!(invoiceTypes.Select(x => x.Id).Contains(request.InvoiceType)))
            {
                throw new WorkBookServerException("Invoice type not valid.");
            }

            // Type 10 is rewritten as a consolidated invoice of type 1. For example, InvoiceType
            // 10 leaves this block as InvoiceType 1 with ConsolidatedInvoice true, so it then
            // passes the allowed-types check.
            if (request.InvoiceType == 10)
            {
                request.ConsolidatedInvoice = true;
                request.InvoiceType = 1;
            }

            // Consolidated invoice validation
            if (request.ConsolidatedInvoice)
            {
                // Consolidated invoices may only have types 1, 2 or 3. Any other type is refused.
                var consolidatedInvoiceTypesAllowed = new List<int> { 1, 2, 3 };
                if (!consolidatedInvoiceTypesAllowed.Contains(request.InvoiceType))
                {
                    throw new WorkBookServerException("Invoice type not allowed for consolidated invoice.");
                }
            }

            // Invoice Date validation
            if (request.InvoiceType == 20)
            {
                // Type 20 needs the id of the invoice it corrects. If no date is given, that
                // invoice's Date is used instead.
                if (!request.CorrectionInvoiceId.HasValue)
                {
                    throw new WorkBookServerException("The invoice to eliminate must be provided via the CorrectionInvoiceId-parameter when trying to elimate a partial invoice.");
                }

                if (!request.InvoiceDate.HasValue)
                {
                    request.InvoiceDate = await Db.ScalarAsync<DateTime?>(
                        OrmLiteReadExpressionsApi.From<Invoice>(Db)
                            .Where(x => x.Id == request.CorrectionInvoiceId)
                            .Select(x => x.Date));
                }
            }

            // Every path must end with a date, whether supplied or copied from the corrected
            // invoice. Otherwise creation stops here.
            if (!request.InvoiceDate.HasValue)
            {
                throw new WorkBookServerException("Invoice date required.");
            }

            // The connection is marked for reuse before the transaction, so the in-process
            // requests inside it can run on the same connection.
            ReuseConnection();

            return await CreateTransactionAsync(async () =>
            {
                using (var sp = Db.SqlProc(
                    "JobInvoiceCreateNew",
                    new
                    {
                        InvoiceType = request.InvoiceType,
                        InvoiceDate = request.InvoiceDate,
                        CurrencyId = request.CurrencyId,
                        LCID = request.LCID,
                        JobId = request.JobId,
                        SubtractOnAccountInvoice = request.SubtractOnAccountInvoice,
                        DoNotCapitalize = request.DoNotCapitalize,
                        CorrectionId = request.CorrectionInvoiceId,
                        SubtractCreditNotes = request.SubtractCreditNotes,
                        ConsolidatedInvoice = request.ConsolidatedInvoice,
                    }))
                {

                    // Types 4 and 20 get a one-hour command timeout, 3600 seconds. Other types
                    // keep the default.
                    if (request.InvoiceType == 4 || request.InvoiceType == 20)
                    {
                        sp.CommandTimeout = 3600;
                    }

                    // The procedure returns the new invoice id through an output parameter, which
                    // is read only after the execution finishes.
                    var invoiceIdSqlParam = sp.AddParam("InvoiceId", direction: ParameterDirection.Output, dbType: System.Data.DbType.Int32);
                    await sp.ExecuteNonQueryAsync();
                    // Reads the output as an int, with 0 passed as the fallback value.
                    var invoiceId = invoiceIdSqlParam.ParseDbParameter<int>(0);

                    if (request.DebtorId.HasValue)
                    {
                        // The debtor is set through an in-process POST only when one was supplied.
                        // ChangeDeliveryDebtor is false, so only the invoice debtor is set.
                        await RunInProcessAsync(async () =>
                        {
                            await ResolveAsync(new JobInvoiceDebtorRequest
                            {
                                InvoiceId = invoiceId,
                                DebtorId = request.DebtorId.Value,
                                ChangeDeliveryDebtor = false
                            }, "POST");
                        });
                    }

                    // Reloads the invoice after the debtor step so the returned row and the
                    // channel message reflect it.
                    var invoice = await Db.SingleByIdAsync<Invoice>(invoiceId);

                    // Default payment methods are forced only for invoices that are not type 20
                    // and have no correction id. Because
                    // Post(InvoicePaymentMethodUpdateInternalRequest) accepts only in-process
                    // calls, this must go through RunInProcessAsync.
                    if (request.InvoiceType != 20 && !(request.CorrectionInvoiceId.HasValue))
                    {
                        await RunInProcessAsync(async () =>
                        {
                            await ResolveAsync(new InvoicePaymentMethodUpdateInternalRequest
                            {
                                InvoiceId = invoiceId,
                                ForceDefaults = true
                            }, "POST");
                        });
                    }

                    // Tells channel listeners about the new invoice with mode "Insert". The
                    // message is sent from inside the transaction callback.
                    SendToChannel("InvoiceUpdated", new { Id = invoice.Id, JobId = invoice.JobId, status = invoice.Status, mode = "Insert" });

                    return invoice;
                }
            });
        }

        #endregion

        #region Patch
        /// <summary>
        /// Updates payment mode external.
        /// </summary>
        /// <param name="request">The InvoicePaymentMethodUpdateInternalRequest.</param>
        /// <returns>A task indicating whether it was completed or not.</returns>
        public async Task<bool> Post(InvoicePaymentMethodUpdateInternalRequest request)
        {
            // Refuses any call that did not come through an in-process request, such as the one
            // made during invoice creation.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }
            // JobInvPayModeUpdate gets the current user's id. ForceDefaults is passed as false
            // unless it is exactly true.
            using (var sp = Db.SqlProc(
                    "JobInvPayModeUpdate",
                    new
                    {
                        UserId = UserSession.UserId,
                        InvoiceId = request.InvoiceId,
                        PaymentModeId = request.PaymentModeId,
                        ForceDefaults = request.ForceDefaults == true
                    }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes a collection of invoices.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Result model.</returns>
        public async Task<List<InvoiceDeleteResponse>> Delete(InvoicesDeleteRequest request)
        {
            // The bulk delete goes entirely through the invoice logic. Its results are converted
            // into the response DTO list.
            return (await _invoiceLogic.DeleteInvoices(request.Ids)).ConvertTo<List<InvoiceDeleteResponse>>();
        }

        /// <summary>
        /// Deletes a specified invoice.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Result model.</returns>
        public async Task<bool> Delete(InvoiceDeleteRequest request)
        {
            Invoice invoice = await Db.SingleByIdAsync<Invoice>(request.Id);

            if (invoice is null)
            {
                // An unknown id returns false instead of throwing.
                return false;
            }

            // Deletion is refused for status 10 invoices linked to a retainer project delivery job
            // price. It is also refused for any status above 10. For example, status 10 with no
            // retainer link passes, while status 11 is refused.
            if (invoice.Status == 10 && invoice.RetainerProjectDeliveryJobPriceId is not null)
            {
                throw MessageException(MessageEnum.CannotDeleteRetainerProjectDeliveryJobPriceInvoice, request.Id.ToString());
            }

            if (invoice.Status > 10)
            {
                throw MessageException(MessageEnum.CannotDeleteInvoiceWithoutHistory, request.Id.ToString());
            }

            // Access to the job is checked only after the status rules pass and before anything is
            // deleted.
            await ResolveAsync(new JobAccessCheckRequest
            {
                Id = invoice.JobId,
            });

            using (var sp = Db.SqlProc(
                "JobInvoiceDelete",
                new
                {
                    Id = request.Id,
                }))
            {
                // The invoice's conversation, reference type 13, is loaded before the procedure
                // runs. The broadcast below then uses the conversation as it was before the
                // delete.
                ConversationDTO invoiceConversation = await Db.SingleAsync<ConversationDTO>(x => x.ReferenceId == request.Id && x.ReferenceType == 13);
                await sp.ExecuteNonQueryAsync();

                // The channel message carries the status the invoice had before deletion, with
                // mode "Delete".
                SendToChannel(
                    "InvoiceUpdated",
                    new
                    {
                        Id = request.Id,
                        JobId = invoice.JobId,
                        status = invoice.Status,
                        mode = "Delete"
                    });

                // A conversation update is broadcast only when the invoice had a conversation.
                if (invoiceConversation is not null)
                {
                    await ResolveAsync(new BroadcastConversationNotificationRequest
                    {
                        Conversation = invoiceConversation,
                        Type = "Update",
                        User = null
                    }, "PUT");
                }

                return true;
            }
        }

        /// <summary>
        /// Deletes the specified invoice.
        /// </summary>
        /// <param name="request">Id.</param>
        /// <returns>DTO.</returns>
        public async Task<bool> Delete(Invoice request)
        {
            // Deleting by invoice body uses only its Id and follows the same status and access
            // rules as InvoiceDeleteRequest.
            return await Delete(new InvoiceDeleteRequest { Id = request.Id });
        }
        #endregion
    }
}
