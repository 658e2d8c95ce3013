/*
 * Manages invoice batches: it lists and validates them, creates them and moves them through their
 * statuses, and hands invoice creation to the time-and-material and billing-plan logic. Stored
 * batches keep their search criteria as JSON; InsertInvoicesBatch validates and serializes it, and
 * listing and StartBatch deserialize it again. StartBatch moves a batch to Executed, CompleteBatch
 * to Completed and CancelInvoicesBatch to Cancelled. Every status change goes through
 * UpdateInvoicesBatchStatus, which writes the status and then sends a notification for the batch's
 * company. Checks that need other services, such as access, enum descriptions, companies,
 * employees and customers, go through the resolver or the settings access checker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Security; (namespace held by no part)
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.DataAccess.DTO;
// using WorkBook.Jobs.Logic.Helpers; (namespace held by no part)
// using WorkBook.Jobs.Logic.Validators; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Exceptions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.RestEngine.Notification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Helpers;
using ServiceStack;
using CompanyType = WorkBook.Shared.Constants.CompanyTypeEnum;

namespace WorkBook.Jobs.Logic
{
    /// <summary>
    /// Holds no state of its own beyond the injected services, so each call depends only on its
    /// arguments, the user session and the database.
    /// </summary>
    public class InvoicesBatchLogic : IInvoicesBatchLogic
    {
        private readonly IUserSessionProvider _wbUserSession;
        private readonly IInvoicesBatchDbContext _dbContext;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly ISettingsAccessChecker _settingsAccessChecker;
        /// <summary>
        /// Resolves request objects to results; this class uses it for resource access checks, enum
        /// lists, company lookup, active employees and customer lookup.
        /// </summary>
        private readonly PelreTiaResolver _workBookResolver;
        /// <summary>
        /// Supplies the transaction that StartBatch runs its read, connection insert and status
        /// update inside.
        /// </summary>
        private readonly IDbConnector _dbConnector;
        private readonly IMessageProvider _messageProvider;
        /// <summary>
        /// Receives a BatchInvoiceNotification after each status write in
        /// UpdateInvoicesBatchStatus.
        /// </summary>
        private readonly INotifier _notifier;
        private readonly IJobInvoicesBatchConnectionLogic _jobInvoicesBatchConnectionLogic;
        private readonly IJobBillingPlanInvoiceLogic _jobBillingPlanInvoiceLogic;
        private readonly ITimeAndMaterialInvoiceLogic _timeAndMaterialInvoiceLogic;
        private readonly IEmployeeCompanyQuerier _employeeCompanyQuerier;
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

        /// <summary>
        /// Only stores the dependencies; no calls are made until a method runs.
        /// </summary>
        public InvoicesBatchLogic(IUserSessionProvider wbUserSession, 
                                IInvoicesBatchDbContext dbContext, 
                                IDateTimeProvider dateTimeProvider,
                                ISettingsAccessChecker settingsAccessChecker,
                                PelreTiaResolver workBookResolver,
                                IDbConnector dbConnector,
                                IMessageProvider messageProvider,
                                INotifier notifier,
                                IJobInvoicesBatchConnectionLogic jobInvoicesBatchConnectionLogic,
                                IJobBillingPlanInvoiceLogic jobBillingPlanInvoiceLogic,
                                ITimeAndMaterialInvoiceLogic timeAndMaterialInvoiceLogic,
                                IEmployeeCompanyQuerier employeeCompanyQuerier,
                                IConfigurationFromDbGetter configurationFromDbGetter)
        {
            _wbUserSession = wbUserSession;
            _dbContext = dbContext;
            _dateTimeProvider = dateTimeProvider;
            _settingsAccessChecker = settingsAccessChecker;
            _workBookResolver = workBookResolver;
            _dbConnector = dbConnector;
            _messageProvider = messageProvider;
            _notifier = notifier;
            _jobInvoicesBatchConnectionLogic = jobInvoicesBatchConnectionLogic;
            _jobBillingPlanInvoiceLogic = jobBillingPlanInvoiceLogic;
            _timeAndMaterialInvoiceLogic = timeAndMaterialInvoiceLogic;
            _employeeCompanyQuerier = employeeCompanyQuerier;
            _configurationFromDbGetter = configurationFromDbGetter;
        }

        /// <summary>
        /// Finance-side listing for a single company, optionally narrowed to batches created by one
        /// resource.
        /// </summary>
        public async Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(FinanceInvoicesBatchesRequest request)
        {
            var companyIds = new List<int>();
            
            // Passes true here, whereas CancelInvoicesBatch passes false and uses the returned
            // flag instead.
            await _settingsAccessChecker.CheckAccessToFinance(request.CompanyId, true);

            // The resource access check runs only when a resource filter is given; without one no
            // resource check is made and the list is not narrowed by creator.
            if (request.ResourceId.HasValue)
            {
                var resourceAccessCheckRequest = new ResourceAccessCheckRequest() {ResourceId = request.ResourceId.Value, ThrowMessage = true};
                await _workBookResolver.ResolveAsync<GenericBoolResponse>(resourceAccessCheckRequest);
            }
           
            await _settingsAccessChecker.CheckAccessToJob(request.CompanyId, true); //Check access to Job

            companyIds.Add(request.CompanyId);

            // The optional ResourceId becomes the creator filter for the shared private overload.
            return await GetInvoicesBatches(companyIds, request.ResourceId);
        }

        /// <summary>
        /// Follow-up listing across every company where the current user has Jobs access, limited
        /// to batches that user created.
        /// </summary>
        public async Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(FollowupInvoicesBatchesRequest request)
        {
            var companyIds = await _employeeCompanyQuerier.GetCompanyIdsWithUserAccess(_wbUserSession.UserSession.UserId, CompanyEmployeeAccess.Jobs);

            return await GetInvoicesBatches(companyIds, _wbUserSession.UserSession.UserId);
        }

        /// <summary>
        /// Loads the batches and then fills in two display texts on each item in place, taking them
        /// from the enum descriptions resolved once per call.
        /// </summary>
        private async Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(List<int> companyIds, int? creatorId)
        {
            var invoicesBatches = await _dbContext.GetInvoicesBatches(companyIds, creatorId);
            
            // Both dictionaries map an enum value to its description; the Dictionary indexer
            // throws KeyNotFoundException for a stored id that the resolved list lacks.
            var batchInvoiceTypes = (await _workBookResolver.ResolveAsync<List<wbEnum>>(new WBEnumRequest() {Id = WBEnumsEnum.BatchInvoiceProcessFlowType})).ToDictionary(x => x.Value, x => x.Description);
            var batchInvoiceStatuses = (await _workBookResolver.ResolveAsync<List<wbEnum>>(new WBEnumRequest() {Id = WBEnumsEnum.InvoiceBatchStatus})).ToDictionary(x => x.Value, x => x.Description);

            foreach (var invoicesBatch in invoicesBatches)
            {
                // The criteria JSON stored with the batch is read back as InvoicesBatchSearch to
                // recover which process flow types it covers.
                var jobsSearch = invoicesBatch.BatchSearchCriteriaJsonString.FromJson<InvoicesBatchSearch>();
                // Each type id is wrapped in brackets and the parts are joined with a space; for
                // example, ids whose descriptions are A and B give "[A] [B]".
                invoicesBatch.BatchProcessFlowType = string.Join(" ", jobsSearch?.BatchInvoiceTypeIds?.Select(x => "[" + batchInvoiceTypes[x] + "]"));
                invoicesBatch.BatchStatus = batchInvoiceStatuses[invoicesBatch.BatchStatusId];
            }

            return invoicesBatches;
        }

        /// <summary>
        /// Returns the stored criteria JSON of one batch deserialized into InvoicesBatchSearch.
        /// </summary>
        public async Task<InvoicesBatchSearch> GetInvoicesBatchSearch(InvoicesBatchSearchRequest request)
        {
            var jsonResult = await _dbContext.GetInvoicesBatchSearch(request.Id);
            return jsonResult.FromJson<InvoicesBatchSearch>();
        }

        public async Task<List<DebtorInvoiceManagement>> GetBatchInvoices(InvoicesCreatedInBatchRequest request)
        {
            return await _dbContext.GetBatchInvoices(request.Id);
        }

        public async Task<List<FailedInvoicesBatchVisualization>> GetFailedBatchInvoices(InvoicesBatchFailedRequest request)
        {
            return await _dbContext.GetFailedBatchInvoices(request.Id);
        }

        /// <summary>
        /// Starts a batch once: in one transaction it checks the status, records which jobs belong
        /// to the batch, and marks it Executed, then returns the parameters needed by
        /// CreateInvoices.
        /// </summary>
        public async Task<JobInvoicesBatchParameter> StartBatch(int invoicesBatchId)
        {
            // Assigned inside the transaction lambda; the value returned is whatever the lambda
            // set before the transaction finished.
            var jobInvoicesBatchParameter = new JobInvoicesBatchParameter();

            await _dbConnector.CreateTransactionAsync(async () =>
            {
                var invoicesBatch = await _dbContext.GetInvoicesBatchById(invoicesBatchId);

                // A batch id that finds no row fails here, before any write.
                if (invoicesBatch == null) throw new ArgumentNullException(nameof(invoicesBatch));
                
                // Executed and Completed both mean the batch already ran, so a second start is
                // refused; because this method itself sets Executed, the same batch cannot be
                // started twice.
                if (invoicesBatch.Status == (int) InvoicesBatchStatus.Executed || invoicesBatch.Status == (int) InvoicesBatchStatus.Completed) 
                    throw new WorkBookServerException("Batch invoice already executed.");

                if (invoicesBatch.Status == (int) InvoicesBatchStatus.Cancelled) 
                    throw new WorkBookServerException("Batch invoice was cancelled.");

                // The same stored criteria JSON is read here as JobInvoicesBatchParameter, which
                // carries the type ids and ToDate used later.
                jobInvoicesBatchParameter = invoicesBatch.SearchCriteria.FromJson<JobInvoicesBatchParameter>();

                // Runs before the status update, so in the same transaction the job connections
                // and the Executed status are written together.
                await _jobInvoicesBatchConnectionLogic.InsertJobInvoicesBatchConnection(invoicesBatch.Id, jobInvoicesBatchParameter);

                await UpdateInvoicesBatchStatus(invoicesBatch.Id, InvoicesBatchStatus.Executed, invoicesBatch.CompanyId);
            });

            return jobInvoicesBatchParameter;
        }

        /// <summary>
        /// Runs the invoice creation for each flow type listed in the parameters; when both are
        /// listed, time-and-material runs before the billing plan, and both use the same ToDate.
        /// </summary>
        public async Task CreateInvoices(int invoicesBatchId, JobInvoicesBatchParameter jobInvoicesBatchParameter)
        {
            if(jobInvoicesBatchParameter.BatchInvoiceTypeIds.Contains(BatchInvoiceProcessFlowType.TimeAndMaterial))
            {
                await _timeAndMaterialInvoiceLogic.CreateBatchInvoiceTimeAndMaterialJobs(invoicesBatchId, jobInvoicesBatchParameter.ToDate);
            }

            if (jobInvoicesBatchParameter.BatchInvoiceTypeIds.Contains(BatchInvoiceProcessFlowType.BillingPlan))
            {
                await _jobBillingPlanInvoiceLogic.CreateBatchInvoiceForJobPricePaymentSchedule(invoicesBatchId, jobInvoicesBatchParameter.ToDate);
            }
        }

        /// <summary>
        /// Sets the batch to Completed and notifies, without checking its current status.
        /// </summary>
        public async Task CompleteBatch(int invoicesBatchId, int companyId)
        {
            await UpdateInvoicesBatchStatus(invoicesBatchId, InvoicesBatchStatus.Completed, companyId);
        }

        /// <summary>
        /// Validates first, so nothing is written for an invalid request; the new row carries the
        /// criteria as JSON and the company taken from the criteria.
        /// </summary>
        public async Task<InvoicesBatch> InsertInvoicesBatch(InvoicesBatchInsertRequest request)
        {
            await ValidateInvoicesBatchRequestParameters(request);

            // CreateDate and UpdateDate each read UtcNow separately; no status is set here.
            var invoicesBatch = new InvoicesBatch()
            {
                Name = request.Name,
                SearchCriteria = request.SearchCriteria.ToJson(),
                CreateResourceId = _wbUserSession.UserSession.UserId,
                CreateDate = _dateTimeProvider.UtcNow,
                ScheduledDate = request.ScheduledDate,
                UpdateDate = _dateTimeProvider.UtcNow,
                CompanyId = request.SearchCriteria.CompanyId
            };

            int id = await _dbContext.InsertInvoicesBatch(invoicesBatch);
            // The generated id is copied back so the caller gets the stored identity.
            invoicesBatch.Id = id;

            return invoicesBatch;
        }

        /// <summary>
        /// Rejects a null request, then an empty name with a localized message, then delegates all
        /// criteria checks to ValidateSearchCriteria.
        /// </summary>
        public async Task ValidateInvoicesBatchRequestParameters(InvoicesBatchInsertRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.BatchInvoicesNameMissing), MessageEnum.BatchInvoicesNameMissing);
            }

            await ValidateSearchCriteria(request.SearchCriteria);
        }

        public async Task<List<(int InvoicesBatchId, int CreateResourceId)>> GetScheduledInvoicesBatch()
        {
            return await _dbContext.GetScheduledInvoicesBatch();
        }

        /// <summary>
        /// Cancels a scheduled batch that has not started, if the caller created it and has Jobs
        /// access, or has Finance access.
        /// </summary>
        public async Task CancelInvoicesBatch(int invoicesBatchId)
        {
            var invoicesBatchToCancel = await _dbContext.GetInvoicesBatchToCancel(invoicesBatchId);

            if (invoicesBatchToCancel == null)
                throw new WorkBookServerException("Invalid batch invoice ID.");

            // Only a Pending batch with a schedule date can be cancelled; anything else gets the
            // already-executed message.
            if (invoicesBatchToCancel.BatchStatusId != (int)InvoicesBatchStatus.Pending || invoicesBatchToCancel.ScheduleDate == null)
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.BatchInvoicesAlreadyExecuted), MessageEnum.BatchInvoicesAlreadyExecuted);

            // Both checks use false so they return a flag, which the rule below combines.
            var hasJobsAccess = await _settingsAccessChecker.CheckAccessToJob(invoicesBatchToCancel.CompanyId, false);

            var hasFinanceAccess = await _settingsAccessChecker.CheckAccessToFinance(invoicesBatchToCancel.CompanyId, false);

            // Example: a creator with Jobs access passes; a non-creator, or a creator without Jobs
            // access, passes only with Finance access and otherwise gets NoInvoicesBatchAccess.
            if (!hasJobsAccess || _wbUserSession.UserSession.UserId != invoicesBatchToCancel.CreateResourceId)
            {
                if (!hasFinanceAccess)
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.NoInvoicesBatchAccess), MessageEnum.NoInvoicesBatchAccess);
                }
            }

            await UpdateInvoicesBatchStatus(invoicesBatchToCancel.BatchId, InvoicesBatchStatus.Cancelled, invoicesBatchToCancel.CompanyId);
        }

        /// <summary>
        /// The single path for status changes: the database write comes first, and the notification
        /// is sent only once that write has finished without an exception.
        /// </summary>
        private async Task UpdateInvoicesBatchStatus(int invoicesBatchId, InvoicesBatchStatus InvoicesBatchStatus, int CompanyId)
        {
            await _dbContext.UpdateInvoicesBatchStatus(invoicesBatchId, (int)InvoicesBatchStatus);

            _notifier.SendToChannel(new BatchInvoiceNotification()
            {
                Id = invoicesBatchId,
                StatusId = (int)InvoicesBatchStatus,
                Type = NotificationType.Standard,
                CompanyId = CompanyId
            });
        }

        /// <summary>
        /// Checks the criteria in a fixed order and throws on the first failure, so earlier checks
        /// hide later ones.
        /// </summary>
        private async Task ValidateSearchCriteria(InvoicesBatchSearch invoicesBatchSearch)
        {
            if (invoicesBatchSearch == null)
                throw new WorkBookServerException("Batch invoices search criteria does not exist.");

            // Every requested type id must be a defined BatchInvoiceProcessFlowType value, and the
            // list must not be null or empty.
            var batchInvoiceTypes = Enum.GetValues(typeof(BatchInvoiceProcessFlowType)).Cast<int>().ToList();
            if (invoicesBatchSearch.BatchInvoiceTypeIds.IsNullOrEmpty() || !invoicesBatchSearch.BatchInvoiceTypeIds.TrueForAll(batchInvoiceTypes.Contains))
                throw new WorkBookServerException("Invalid batch invoices types.");

            // Only job statuses whose value is below Cancelled are accepted, and at least one is
            // required.
            var jobStatuses = Enum.GetValues(typeof(JobStatusType)).Cast<int>().Where(x => x < (int)JobStatusType.Cancelled).ToList();
            if (invoicesBatchSearch.JobStatusIds.IsNullOrEmpty() || !invoicesBatchSearch.JobStatusIds.TrueForAll(jobStatuses.Contains))
                throw new WorkBookServerException("Invalid job status.");

            // Price quote rules apply only to billing-plan batches; that method returns at once
            // otherwise.
            await ValidatePriceQuoteStatus(invoicesBatchSearch);

            var company = await _workBookResolver.ResolveAsync<Company>(new CompanyRequest() { Id = invoicesBatchSearch.CompanyId });
            // The company must exist, be active and be of type Company; otherwise InvalidCompanyId
            // is thrown.
            if (company == null || !company.Active || company.CompanyType != (int)CompanyType.Company)
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvalidCompanyId), MessageEnum.InvalidCompanyId);

            // The Jobs access check uses the company from the criteria, the same company that
            // InsertInvoicesBatch stores on the batch.
            await _settingsAccessChecker.CheckAccess(invoicesBatchSearch.CompanyId, CompanyEmployeeAccess.Jobs);
            
            SqlParametersValidator.ValidateDateTime(invoicesBatchSearch.ToDate, nameof(invoicesBatchSearch.ToDate));

            // Project manager filters are optional; when given, every id must belong to an active
            // employee whose account type is User, SuperUser or Admin.
            if (!invoicesBatchSearch.ProjectManagerIds.IsNullOrEmpty())
            {
                var activeProjectMemberIds = (await _workBookResolver.ResolveAsync<List<Employee>>(new EmployeesRequest() {Active = true, UserAccountTypes = new[] {(int) UserAccountType.User, (int) UserAccountType.SuperUser, (int) UserAccountType.Admin}})).Select(x => x.Id).ToList();
                if (!invoicesBatchSearch.ProjectManagerIds.TrueForAll(activeProjectMemberIds.Contains))
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InActiveProjectMemberIdProvided), MessageEnum.InActiveProjectMemberIdProvided);
                }
            }

            if (!invoicesBatchSearch.ClientIds.IsNullOrEmpty())
            {
                // One CustomerRequest per client id is resolved in a single call, and inactive
                // customers are dropped before the ids are compared.
                var customerRequests = invoicesBatchSearch.ClientIds.Select(x => new CustomerRequest() { Id = x }).ToArray();
                var customers = (await _workBookResolver.ResolveAsync<List<Customer>>(customerRequests)).Where(x => x.Active);
                var activeCustomerIds = customers.Select(x => x.Id).ToWBHashSet();
                // Any client id that does not match an active customer, including one that was not
                // found, fails the whole request.
                if (!invoicesBatchSearch.ClientIds.TrueForAll(activeCustomerIds.Contains))
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvalidCustomerId), MessageEnum.InvalidCustomerId);
                }
            }
        }

        private async Task ValidatePriceQuoteStatus(InvoicesBatchSearch invoicesBatchSearch)
        {
            if (!invoicesBatchSearch.BatchInvoiceTypeIds.Contains((int)BatchInvoiceProcessFlowType.BillingPlan))
                return;

            // The allowed statuses are the PriceQuoteStatus values from Project_Terminated to
            // Project_Approved, both ends included.
            var priceQuoteStatuses = Enum.GetValues(typeof(PriceQuoteStatus)).Cast<int>()
                                               .Where(x => x >= (int)PriceQuoteStatus.Project_Terminated && x <= (int)PriceQuoteStatus.Project_Approved).ToList();
            
            if (invoicesBatchSearch.PriceQuoteStatusIds.IsNullOrEmpty() || !invoicesBatchSearch.PriceQuoteStatusIds.TrueForAll(priceQuoteStatuses.Contains))
                throw new WorkBookServerException("Invalid price quote status.");

            // The system variable narrows the allowed range further below.
            var priceQuoteApproval = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.PriceQuoteApproval);

            // With NotTimereportingReady, Project_Approved is the only status allowed; for
            // example, a list holding Project_Approved and Project_Terminated is refused.
            if (priceQuoteApproval == (int)SystemPriceQuoteApproval.NotTimereportingReady)
            {
                if (invoicesBatchSearch.PriceQuoteStatusIds.Any(x => x != (int)PriceQuoteStatus.Project_Approved))
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.InvalidPriceApprovalStatus), MessageEnum.InvalidPriceApprovalStatus);
                }
            }
        }
    }
}
