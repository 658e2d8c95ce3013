/*
 * Serves job read requests and dirty-job maintenance for an authenticated session. Most reads
 * start from the SqlExpression that _jobServiceLogic.GetJobs builds, narrow it with the request's
 * filters and run it through Db. Several handlers first call the JobAccessCheckRequest handler,
 * which either returns true, throws a message naming each company permission the resource lacks,
 * or returns false when asked not to raise. Dirty-job requests go to a strategy picked on each
 * call from a system variable, and that strategy calls back into UpdateDirtyJobsCore, which runs
 * either a stored procedure or DirtyJobsLogic. Updating job key figures recalculates pending
 * inter-company settlements before the invoice logic runs.
 */
using System.Data;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.DataAccess.InterCompanySettlement;
using WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.InterCompanySettlements;
using WorkBook.Jobs.Logic.Invoices;
// using WorkBook.Jobs.Module.Caching; (namespace held by no part)
using WorkBook.Jobs.Module.DirtyJobs;
// using WorkBook.Jobs.Module.Invoices; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Auth; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;
using ResourceTypeEnum = WorkBook.Shared.Constants.ResourceType;
using DirtyJobsHandlers = WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using DirtyJobsModel = WorkBook.Jobs.BusinessModel.DirtyJobsContext;

namespace WorkBook.Jobs.Module.Services;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

[Authenticate]
public partial class JobService : WorkBookService
{
    /// <summary>
    /// Built once per service instance by CreateDirtyJobsLogic; only UpdateDirtyJobsCore uses it,
    /// when the stored-procedure path is not selected.
    /// </summary>
    private readonly DirtyJobsLogic _dirtyJobsLogic;
    private readonly IJobFolderConverter _jobFolderConverter;
    /// <summary>
    /// Source of the base job query that nearly every read here narrows further; it is given this
    /// service and the session provider, so the rows it returns depend on the caller.
    /// </summary>
    private readonly IJobServiceLogic _jobServiceLogic;
    private readonly IInterCompanySettlementLogic _interCompanySettlementLogic;
    /// <summary>
    /// Gives the "today" used as both dates of the settlement recalculation in
    /// ManageInterCompanySettlementOfAccruals.
    /// </summary>
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IInvoiceLogic _invoiceLogic;
    private readonly ILogger _logger;

    /// <summary>
    /// The logic objects are built here from base-class members (_dbConnector, _messageProvider,
    /// _configurationFromDb and others), so those members must already be set when this constructor
    /// body runs; only the date provider comes from the caller.
    /// </summary>
    public JobService(IDateTimeProvider dateTimeProvider)
    {
        IJobInvoiceDbContext jobInvoiceDbContext = new JobInvoiceDbContext(_dbConnector);
        IJobServiceDbContext jobServiceDbContext = new JobServiceDbContext(this, _dbConnector);
        _jobFolderConverter = new JobFolderConverter();
        _dirtyJobsLogic = CreateDirtyJobsLogic();
        _jobServiceLogic = new JobServiceLogic(this, jobServiceDbContext, _messageProvider, _userSessionProvider);
        _dateTimeProvider = dateTimeProvider;
        _interCompanySettlementLogic = new InterCompanySettlementLogic(_configurationFromDb, _messageProvider, _workbookResolver, _dbConnector, new InterCompanySettlementDbContext(_dbConnector));
        _invoiceLogic = new InvoiceLogic(_workbookResolver, jobInvoiceDbContext, _configurationFromDb, _messageProvider);
        _logger = GetLogger<JobService>();
    }

    /// <summary>
    /// Wires each CQRS request type to its handler; every handler shares one DbConnector whose read
    /// and write factories both return PrimaryDb.
    /// </summary>
    private DirtyJobsLogic CreateDirtyJobsLogic()
    {
        var dbConnector = new DbConnector(() => PrimaryDb, () => PrimaryDb, null, null);

        var queriesExecutors = new Dictionary<Type, Handler>
        {
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.DirtyJobRecord>>), new DirtyJobsHandlers.GetDirtyJobsQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.JobKeyFiguresCurrency>>), new DirtyJobsHandlers.GetJobKeyFiguresQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.VendorInvoice>>), new DirtyJobsHandlers.GetVendorInvoicesQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.Material>>), new DirtyJobsHandlers.GetMaterialsQueryHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.RunDirtyJobsResult>), new DirtyJobsHandlers.RunDirtyJobsCommandHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.MarkDirtyJobsAsCleanCommandHandler.MarkDirtyJobsAsCleanCommandResult>), new DirtyJobsHandlers.MarkDirtyJobsAsCleanCommandHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.RunReportingCurrencyUpdateCommandResult>), new DirtyJobsHandlers.RunReportingCurrencyUpdateCommandHandler(dbConnector) },
            { typeof(IRequest<DirtyJobsHandlers.UpdateJobKeyFiguresCommandResult>), new DirtyJobsHandlers.UpdateJobKeyFiguresCommandHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.TimeRegistration>>), new DirtyJobsHandlers.GetTimeRegistrationsQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.JobPartInvoice>>), new DirtyJobsHandlers.GetJobPartInvoiceQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.JobReservation>>), new DirtyJobsHandlers.GetJobReservationsQueryHandler(dbConnector) },
            { typeof(IRequest<IReadOnlyCollection<DirtyJobsModel.JobInvoice>>), new DirtyJobsHandlers.GetJobInvoiceQueryHandler(dbConnector) },
        };

        // The bus resolves a handler by indexing the dictionary with the request type, so a
        // request type with no entry above makes the dictionary indexer throw KeyNotFoundException
        // rather than fall back to any default.
        return new DirtyJobsLogic(new CqrsRequestBus(x => queriesExecutors[x]));
    }

    /// <summary>
    /// Returns the resource ids that can reach the job: employee ids followed by contact ids,
    /// concatenated as they come, with no duplicate removal and no sorting. The access check runs
    /// here and again inside each of the two calls below.
    /// </summary>
    public async Task<List<int>> Get(JobResourceAccessRequest request)
    {
        if (request.JobId == 0)
        {
            throw new WorkBookServerException("JobId must be set");
        }

        // Runs with RaiseAccessError unset, so it defaults to true and a caller without access
        // gets an exception here before any ids are read.
        await Get(new JobAccessCheckRequest() { Id = request.JobId, ResourceId = UserSession.UserId });

        var employeeAccess = await this.Get(new JobEmployeeAccessRequest() { JobId = request.JobId });
        var contactAccess = await this.Get(new JobContactAccessRequest() { JobId = request.JobId });

        List<int> retur = [];
        retur.AddRange(employeeAccess);
        retur.AddRange(contactAccess);

        return retur;
    }

    /// <summary>
    /// Returns the employee ids that the employee-access form of the job query joins to this job; a
    /// JobId of 0 is rejected before any database work.
    /// </summary>
    public async Task<List<int>> Get(JobEmployeeAccessRequest request)
    {
        if (request.JobId == 0)
        {
            throw new WorkBookServerException("JobId must be set");
        }

        // Check for access (includes RaiseAccessError)
        await Get(new JobAccessCheckRequest() { Id = request.JobId, ResourceId = UserSession.UserId });

        // The EmployeeAccess loading type makes GetJobs include employee-company access, so the
        // projection below can read EmployeeCompany.EmployeeId from the same query.
        var sqlEx = await _jobServiceLogic.GetJobs(null, Shared.Constants.CompanyEmployeeAccess.Check, null, null, Shared.Constants.JobAccessLoadingType.EmployeeAccess);

        // SqlExpression methods change the expression in place, so the ignored return values still
        // add the filter and the projection to sqlEx.
        sqlEx.Where(x => x.Id == request.JobId);
        sqlEx.Select<EmployeeCompany>(x => x.EmployeeId);

        return await Db.WBSelectAsync<Job, int>(sqlEx);
    }

    /// <summary>
    /// Same flow as the employee version, but the ContactAccess loading type lets the projection
    /// read ContactUserJobAccess.ResourceId instead.
    /// </summary>
    public async Task<List<int>> Get(JobContactAccessRequest request)
    {
        if (request.JobId == 0)
        {
            throw new WorkBookServerException("JobId must be set");
        }

        // Check for access (includes RaiseAccessError)
        await Get(new JobAccessCheckRequest() { Id = request.JobId, ResourceId = UserSession.UserId });

        var sqlEx = await _jobServiceLogic.GetJobs(null, Shared.Constants.CompanyEmployeeAccess.Check, null, null, Shared.Constants.JobAccessLoadingType.ContactAccess);

        sqlEx.Where(x => x.Id == request.JobId);
        sqlEx.Select<ContactUserJobAccess>(x => x.ResourceId);

        return await Db.WBSelectAsync<Job, int>(sqlEx);
    }

    /// <summary>
    /// Checks whether a resource can reach a job with the given access flags. ResourceId defaults
    /// to the session user and AccessType to Check. A missing job always throws JobIdMustMatch,
    /// whatever RaiseAccessError says. When the job exists but the access query finds no row, a
    /// message is built and either thrown (the default) or dropped with a false result.
    /// </summary>
    public async Task<bool> Get(JobAccessCheckRequest request)
    {
        // Reads only Id and CompanyId, first to tell a missing job from a denied one and then to
        // find the company whose permissions explain the denial.
        var jobIdResult = await Db.SingleAsync(Db.From<Job>()
            .Where(x => x.Id == request.Id)
            .Select(x => new
            {
                x.Id,
                x.CompanyId
            }));

        if (jobIdResult == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.JobIdMustMatch), MessageEnum.JobIdMustMatch);
        }

        var accessType = request.AccessType ?? Shared.Constants.CompanyEmployeeAccess.Check;
        var resourceId = request.ResourceId ?? UserSession.UserId;

        // Start build the access error
        var sqlEx = await _jobServiceLogic.GetJobs(resourceId, accessType);
        // Existence of any row in the access query for this job id is the whole access decision;
        // everything below only builds the explanation.
        sqlEx.Where(x => x.Id == request.Id);

        if (!await Db.ExistsAsync(sqlEx))
        {
            // The company name fills the ¤T2¤ placeholder of the per-permission prefix further
            // down.
            var company = await Db.SingleAsync(Db.From<Company>()
                .Where(x => x.Id == jobIdResult.CompanyId)
                .Select(x => new
                {
                    x.Id,
                    x.Name,
                }));

            // Get employee
            var employeeCompany = await Db.SingleAsync(OrmLiteReadExpressionsApi.From<EmployeeCompany>(Db).Where(x => x.EmployeeId == resourceId && x.CompanyId == company.Id));

            // The headline message depends on who is checked: the session user gets the
            // JobIdMustMatch_Me text, and another resource gets a text naming them as "Name
            // @Initials", with a separate message id when that resource's type is Contact.
            MessageEnum messageId;
            string message;

            if (resourceId != UserSession.UserId)
            {
                var employee = await Db.SingleAsync(OrmLiteReadExpressionsApi.From<Resource>(Db)
                    .Where(x => x.Id == resourceId)
                    .Select(x => new
                    {
                        x.Id,
                        x.Name,
                        x.Initials,
                        x.TypeId
                    }));

                // If the employee is a contact then show a different message
                if (employee.TypeId == (int)ResourceTypeEnum.Contact)
                {
                    messageId = MessageEnum.JobIdMustMatch_EmployeeIsExternalUser;
                    message = GetMessage(MessageEnum.JobIdMustMatch_EmployeeIsExternalUser).Replace("¤T1¤", employee.Name + " @" + employee.Initials);
                }
                else
                {
                    messageId = MessageEnum.JobIdMustMatch_Employee;
                    message = GetMessage(MessageEnum.JobIdMustMatch_Employee).Replace("¤T1¤", employee.Name + " @" + employee.Initials);
                }
            }
            else
            {
                messageId = MessageEnum.JobIdMustMatch_Me;
                message = GetMessage(MessageEnum.JobIdMustMatch_Me);
            }

            // Bitvise: go through individual flags and check for access
            List<Shared.Constants.CompanyEmployeeAccess> companyEmployeeAccesses = [];

            // None is added on its own because ANDing with a zero value never passes the test in
            // the loop below, so the loop would leave the list empty.
            if (accessType == Shared.Constants.CompanyEmployeeAccess.None)
            {
                companyEmployeeAccesses.Add(Shared.Constants.CompanyEmployeeAccess.None);
            }
            else
            {
                // Iterate through flags
                foreach (Shared.Constants.CompanyEmployeeAccess flag in Enum.GetValues(typeof(Shared.Constants.CompanyEmployeeAccess)))
                {
                    // Keeps each enum value whose bits overlap the requested flags; for example, a
                    // request combining Time and Material adds both, and each is then checked
                    // against the employee's company settings.
                    if ((accessType & flag) != 0)
                    {
                        companyEmployeeAccesses.Add(flag);
                    }
                }
            }

            // With no EmployeeCompany row for this resource and company, no per-permission lines
            // are added and only the headline message is used.
            if (employeeCompany != null)
            {
                string? msg64565 = null;

                foreach (var companyEmployeeAccess in companyEmployeeAccesses)
                {
                    string? noAccess = null;

                    switch (companyEmployeeAccess)
                    {
                        case Shared.Constants.CompanyEmployeeAccess.Time:
                            if (employeeCompany.AllowTime == false)
                            {
                                // Permissions from Time to Subsistence take their wording from the
                                // Common_MessageParameters enum looked up by a fixed value, while
                                // the cases after them use their own message texts.
                                noAccess = (await ResolveAsync(new WBEnumSingleRequest() { Id = Shared.Constants.WBEnumsEnum.Common_MessageParameters, Value = 1 })).Description;
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.Material:
                            if (employeeCompany.AllowMaterial == false)
                            {
                                noAccess = (await ResolveAsync(new WBEnumSingleRequest() { Id = Shared.Constants.WBEnumsEnum.Common_MessageParameters, Value = 2 })).Description;
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.Mileage:
                            if (employeeCompany.AllowMileage == false)
                            {
                                noAccess = (await ResolveAsync(new WBEnumSingleRequest() { Id = Shared.Constants.WBEnumsEnum.Common_MessageParameters, Value = 3 })).Description;
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.Expense:
                            if (employeeCompany.AllowExpense == false)
                            {
                                noAccess = (await ResolveAsync(new WBEnumSingleRequest() { Id = Shared.Constants.WBEnumsEnum.Common_MessageParameters, Value = 4 })).Description;
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.Subsistence:
                            if (employeeCompany.AllowSubsistence == false)
                            {
                                noAccess = (await ResolveAsync(new WBEnumSingleRequest() { Id = Shared.Constants.WBEnumsEnum.Common_MessageParameters, Value = 5 })).Description;
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.VoucherRegistration:
                            if (employeeCompany.AllowVoucherRegistration == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowVoucherRegistration);
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.PipelineAccess:
                            if (employeeCompany.AllowPipelineAccess == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowPipelineAccess);
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobCreate:
                            if (employeeCompany.AllowJobCreate == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowJobCreate);
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.FinancialData:
                            if (employeeCompany.AllowFinance == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowFinance);
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobStatus0:
                            if (employeeCompany.AllowJobStatus0 == false)
                            {
                                // All six job-status cases share one message text and differ only
                                // in the digit put in place of {Status}.
                                noAccess = GetMessage(MessageEnum.Check_AllowJobStatus).Replace("{Status}", "0");
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobStatus1:
                            if (employeeCompany.AllowJobStatus1 == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowJobStatus).Replace("{Status}", "1");
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobStatus2:
                            if (employeeCompany.AllowJobStatus2 == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowJobStatus).Replace("{Status}", "2");
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobStatus3:
                            if (employeeCompany.AllowJobStatus3 == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowJobStatus).Replace("{Status}", "3");
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobStatus4:
                            if (employeeCompany.AllowJobStatus4 == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowJobStatus).Replace("{Status}", "4");
                            }
                            break;
                        case Shared.Constants.CompanyEmployeeAccess.JobStatus5:
                            if (employeeCompany.AllowJobStatus5 == false)
                            {
                                noAccess = GetMessage(MessageEnum.Check_AllowJobStatus).Replace("{Status}", "5");
                            }
                            break;
                    }

                    // Check if we need the error message prefix
                    if (noAccess != null)
                    {
                        // The prefix is built once, with the company name, the first time a
                        // permission is missing, and is then reused for every later line.
                        if (msg64565 == null)
                        {
                            msg64565 = GetMessage(MessageEnum.JobIdMustMatch_Prefix).Replace("¤T2¤", company.Name);
                        }

                        // Each missing permission adds one line: the prefix with its ¤T1¤ replaced
                        // by that permission's text. Two missing permissions give the headline
                        // plus two lines.
                        message += $"\n{msg64565.Replace("¤T1¤", noAccess)}";
                    }
                }
            }

            // A null RaiseAccessError counts as true, so callers that set nothing get an
            // exception; only an explicit false lets the method return false.
            if (request.RaiseAccessError ?? true)
            {
                throw new WorkBookMessageException(message, messageId);
            }

            return false;
        }

        return true;
    }

    /// <summary>
    /// This and the other dirty-job endpoints build a fresh strategy on every call, so a changed
    /// system variable applies from the next request.
    /// </summary>
    public async Task<bool> Post(UpdateDirtyJobs request)
    {
        return await this.GetDirtyJobStrategy().PostAsync(request);
    }

    public async Task Post(JobKeyFiguresNotificationRequest request)
    {
        // Skips the notification when the current HTTP request carries a SuppressedChannels item
        // naming the JobKeyFiguresUpdated signal. The item must be a List<string> or the cast
        // throws; with no HTTP request the check is skipped and the notification is sent.
        if (
            Request != null &&
            Request.Items.ContainsKey("SuppressedChannels") &&
            ((List<string>)Request.Items["SuppressedChannels"]).Contains(nameof(WorkBook.Utility.Signals.Signals.JobKeyFiguresUpdated))
            )
        {
            return;
        }

        await this.GetDirtyJobStrategy().PostAsync(request);
    }

    public async Task Post(JobKeyFiguresBackgroundNotificationRequest request)
    {
        await this.GetDirtyJobStrategy().PostAsync(request);
    }

    /// <summary>
    /// A period above zero selects the scheduled strategy, which uses the cache client and a log
    /// over Db and runs updates at that interval in minutes; zero selects the unscheduled strategy,
    /// which gets the background worker creator and the current Request. Both receive
    /// UpdateDirtyJobsCore as the routine that does the update.
    /// </summary>
    private IDirtyJobStrategy GetDirtyJobStrategy()
    {
        var recalculationJobFiguresPeriod = this.GetRecalculationJobFiguresPeriod();
        if (recalculationJobFiguresPeriod > 0)
        {
            return new ScheduledDirtyJobStrategy(
                HostContext.Container.Resolve<ServiceStack.Caching.ICacheClient>(),
                new DirtyJobsLog(Db),
                _userSessionProvider,
                _notifier,
                this.UpdateDirtyJobsCore,
                TimeSpan.FromMinutes(recalculationJobFiguresPeriod)
            );
        }

        return new UnscheduledDirtyJobStrategy(
            this.UpdateDirtyJobsCore,
            _notifier,
            Db,
            _backgroundWorkerCreator,
            _userSessionProvider,
            Request);
    }

    /// <summary>
    /// Called by the strategies; the implementation is chosen again on each call, so a changed
    /// setting or header takes effect without rebuilding DirtyJobsLogic.
    /// </summary>
    private async Task UpdateDirtyJobsCore(int? jobId = null)
    {
        if (this.UseSpForUpdateDirtyJobs())
        {
            await this.UpdateDirtyJobsFromSp(jobId);
        }
        else
        {
            await _dirtyJobsLogic.UpdateDirtyJobs(jobId);
        }
    }

    public async Task Post(UpdateDirtyJobsBackgroundQueueMessage request)
    {
        await GetDirtyJobStrategy()
            .PostAsync(request);
    }

    /// <summary>
    ///	Gets the recalculation job figures period.
    /// </summary>
    /// <example>GetRecalculationJobFiguresPeriod()</example>
    /// <returns>
    ///	Returns the recalculation job figures period.
    /// </returns>
    private int GetRecalculationJobFiguresPeriod()
    {
        // A missing variable gives the default of 15, and negative values are raised to 0; for
        // example, -3 becomes 0 and selects the unscheduled strategy, while a null becomes 15
        // minutes.
        var period = GetSystemVariable<int?>(SystemVariableEnum.RecalculationJobFiguresFrequency);
        return !period.HasValue
            ? RecalculationJobFiguresFrequencyDefaultValue
            : Math.Max(0, period.Value);
    }

    // Temporary until we can complete the C# version.
    private bool UseSpForUpdateDirtyJobs()
    {
        // True when the application setting equals "Sp" exactly, or when the current request has a
        // UseSp header with any value; any other setting value falls through to the header test.
        return (_applicationSettings.TryGet("UpdateDirtyJobsExecution", out string updateDirtyJobsExecutionMethod) && updateDirtyJobsExecutionMethod == "Sp")
            || Request.Headers["UseSp"] != null;
    }

    // This is a potentially very expensive SP. While it is still faster than the legacy version, 
    // we should endeavour to replicate in C#.
    private async Task UpdateDirtyJobsFromSp(int? jobId)
    {
        // Passes JobId as given, null included, and SendResult as true; ExecuteNonQueryAsync drops
        // any result set the procedure returns.
        using var cmd = PrimaryDb.SqlProc("UpdateDirtyJobs", new { JobId = jobId, SendResult = true });
        await cmd.ExecuteNonQueryAsync();
    }

    /// <summary>
    /// With the C# settlement switched on, the pending (not posted) settlements of a job billed between companies (of
    /// every such job when jobId is null) are calculated anew up to today, company by company; the settlement logic
    /// replaces the pending rows. Jobs with no inter-company billing are left alone.
    /// </summary>
    private async Task ManageInterCompanySettlementOfAccruals(int? jobId)
    {
        if (!GetSystemVariable<bool>(SystemVariableEnum.UseNewInterCompanyCalculationProcedure))
            return;

        // The inner join drops jobs that have no JobInterCompanyBilling row, which is how jobs
        // without inter-company billing are left out.
        var query = Db.From<Job>()
            .Join<Job, JobInterCompanyBilling>((job, billing) => billing.JobId == job.Id);
        if (jobId.HasValue)
            query.Where(x => x.Id == jobId.Value);
        query.Select(x => x.CompanyId);

        var today = _dateTimeProvider.UtcNow;
        // ColumnDistinctAsync yields each company once, so a company owning several billed jobs is
        // recalculated once with the same jobId filter, which is null when every job is meant.
        foreach (var companyId in await Db.ColumnDistinctAsync<int>(query))
        {
            // The same instant is passed as both dates, so the recalculation runs up to the
            // current UTC time.
            await _interCompanySettlementLogic.CalculateSettlements(companyId, today, today, jobId: jobId);
        }
    }

    /// <summary>
    /// Minutes between scheduled dirty-job runs when the RecalculationJobFiguresFrequency system
    /// variable is not set.
    /// </summary>
    private const int RecalculationJobFiguresFrequencyDefaultValue = 15;

    public async Task<DateTime?> Get(DirtyJobsLastUpdateRequest lastUpdateRequest)
    {
        return await this.GetDirtyJobStrategy().GetAsync(lastUpdateRequest);
    }

    /// <summary>
    /// Caps the search results; with 40 matching jobs only the 15 best-scored are returned.
    /// </summary>
    private readonly int _resultsCountLimit = 15;

    /// <summary>
    /// Settlements are recalculated before the invoice logic runs, so the invoice step sees the
    /// refreshed pending settlement rows.
    /// </summary>
    public async Task Get(UpdateJobKeyFiguresRequest request)
    {
        await this.ManageInterCompanySettlementOfAccruals(request.JobId);
        await this._invoiceLogic.CreateInvoiceIfToBeDone(request.JobId);
    }

		/// <summary>
		/// Method to get details of a job, or if detailed view is set, get additional details for a job.
		/// </summary>
		/// <example>~/job/101</example>
		/// <acceptverb>GET</acceptverb>
		/// <returns>Job View Visual DTO object.</returns>
		public async Task<JobViewVisualization> Get(JobRequest request)
		{
			// The access check below uses the request's AccessType, which the check treats as
			// Check when null, and it throws before the job query runs when access is missing.
			if (request == null)
				throw new ArgumentNullException(nameof(request));

			await Get(new JobAccessCheckRequest { Id = request.Id, AccessType = request.AccessType });

			var query = await _jobServiceLogic.GetJobs();

			query = query.Where(x => x.Id == request.Id);
			// When a Status list is given and the job's status is not in it, the query finds no
			// row and the method returns null instead of throwing.
			if (request.Status != null)
				query.WBIn(x => x.StatusId, request.Status);
			// Qualifies columns with their table names, so columns with the same name in the
			// tables that GetJobs joins are not ambiguous.
			query.PrefixFieldWithTableName = true;
			return (await Db.WBSelectAsync<Job, JobViewVisualization>(query))
				.FirstOrDefault();
		}

		/// <summary>
		/// Method to get details about the jobs.
		/// </summary>
		/// <example>~/jobs/101</example>
		/// <acceptverb>GET</acceptverb>
		/// <returns>List of all the job View Visual DTO objects.</returns>
		public async Task<List<JobViewVisualization>> Get(JobRequest[] requests)
		{
			// Unlike the single-job handler, no access check runs first; the result holds only the
			// jobs the default GetJobs query returns among the requested ids, in no promised
			// order.
			if (requests == null)
				throw new ArgumentNullException(nameof(requests));
			if (requests.Length == 0)
				return new List<JobViewVisualization>();

			var query = await _jobServiceLogic.GetJobs();

			query.WBIn(x => x.Id, requests.Select(y => y.Id));
			return await Db.WBSelectAsync<Job, JobViewVisualization>(query);
		}

		public async Task<List<JobViewVisualization>> Post(JobsPostRequest request)
		{
			// A null or empty id list gives null here, whereas the array handler above returns an
			// empty list.
			if (request.Ids == null || request.Ids.Count() == 0)
				return null;

			var query = await _jobServiceLogic.GetJobs();

			query.WBIn(x => x.Id, request.Ids);
			return await Db.WBSelectAsync<Job, JobViewVisualization>(query);
		}

		public async Task<List<JobViewVisualization>> Get(JobsRequest request)
		{
			// CreateJobQuery applies the resource and View-access limits and all optional filters
			// before the search term is added.
			var query = await CreateJobQuery(request);
			if (request.Search != null)
			{
				// A term that parses as an int matches only that job id, and any other term
				// matches names containing it; for example, "101" finds job 101 and "101a"
				// searches names.
				if (int.TryParse(request.Search, out var jobId))
					query.Where(x => x.Id == jobId);
				else
					query.Where(x => x.JobName.Contains(request.Search));
			}
			query.OrderBy(x => x.Id);
			return await Db.WBSelectAsync<Job, JobViewVisualization>(query);
		}

		/// <summary>
		/// Returns a list of up to _resultsCountLimit jobs matching jobs that
		/// * start with number if the search term is a number.
		/// * start with letter if not a number
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<JobViewSearchVisualization>> Get(JobsSearchRequest request)
		{
			// A null, empty or all-space term returns an empty list before any query is built.
			var term = string.IsNullOrEmpty(request.SearchTerm) ? "" : request.SearchTerm.Trim();
			if (term.Length == 0) return new List<JobViewSearchVisualization>();
			var query = await CreateJobQuery(request.ConvertTo<JobsRequest>());

			List<int> jobIds = null;
			// The candidate ids come from a comparison over the whole Job table against the id and
			// the name; the WBIn below then keeps only those the caller may view.
			jobIds = Db.TableStringComparison<Job>(term, jobIds,
				r => r.Id,
				(true, r => r.Id),
				(false, r => r.JobName));
			if (jobIds.Count == 0) return new List<JobViewSearchVisualization>();

			query.WBIn(x => x.Id, jobIds);
			query.Select(x => new
			{
				x.Id,
				x.JobName
			});

			// Score is the smaller of the edit distance from the term to the id text and the
			// distance to the name plus one, so at equal distance an id match ranks first. For
			// example, term "101" against job 101 named "Web" scores min(0, distance+1) = 0. Ties
			// are broken by id and then name before the limit is applied.
			return (await Db.SelectAsync(query))
				.Select(r => new JobViewSearchVisualization()
				{
					Id = r.Id,
					Name = r.JobName,
					Score = Math.Min(DistanceMeasurement.Levenshtein(request.SearchTerm, r.Id.ToString()), DistanceMeasurement.Levenshtein(request.SearchTerm, r.JobName) + 1)
				})
				.OrderBy(rs => rs.Score)
				.ThenBy(rs => rs.Id)
				.ThenBy(rs => rs.Name)
				.Take(_resultsCountLimit)
				.ToList();
		}
		/// <summary>
		/// Builds the filtered job query for the list and search handlers. Only an administrator
		/// may pass another ResourceId; otherwise the query uses the session user with View access.
		/// </summary>
		private async Task<SqlExpression<Job>> CreateJobQuery(JobsRequest request)
		{
			var resourceId = request.ResourceId ?? UserSession.UserId;
			if (resourceId != UserSession.UserId && UserSession.UserAccountType != (int)UserAccountType.Admin)
				throw new ArgumentException(nameof(JobsRequest.ResourceId), "You can only request jobs for another resource if your Systems Administrator");

			var query = await _jobServiceLogic.GetJobs(resourceId, CompanyEmployeeAccess.View);

			if (request.Status != null)
				query.WBIn(x => x.StatusId, request.Status);
			// All three date filters are lower bounds, EndDate included, so a job qualifies when
			// its date is on or after the given value.
			if (request.EndDate.HasValue)
				query.Where(x => x.EndDate >= request.EndDate);
			if (request.CreateDate.HasValue)
				query.Where(x => x.CreateDate >= request.CreateDate);
			if (request.StartDate.HasValue)
				query.Where(x => x.StartDate >= request.StartDate);
			if (request.TicketEnabled != null)
				query.Where(x => x.SupportTicketEnable == request.TicketEnabled);
			// Empty arrays are treated like null and add no filter, so an empty id list returns
			// every visible job, not none.
			if (request.ExpenditureAccountMethodIds != null && request.ExpenditureAccountMethodIds.Length > 0)
				query.WBIn(x => x.ExpAccMtd, request.ExpenditureAccountMethodIds);
			if (request.JobIds != null && request.JobIds.Length > 0)
				query.WBIn(x => x.Id, request.JobIds);
			if (request.PipelineIds != null && request.PipelineIds.Length > 0)
				query.WBIn(x => x.PipelineId, request.PipelineIds);
			if (request.CustomerTypes != null && !request.CustomerTypes.IsEmpty())
				query.WBIn<Job, Shared.ServiceModel.DTO.Resources.Customer>(x => (int)x.TypeId, request.CustomerTypes);
			if (request.VoucherRegistrationAllowed != null)
				query.Where(x => x.VoucherRegistrationAllowed == request.VoucherRegistrationAllowed.Value);
			if (request.CompanyId != null)
				query.Where(x => x.CompanyId == request.CompanyId.Value);
			if (request.ProjectId != null)
				query.Where(x => x.ProjectId == request.ProjectId.Value);
			return query;
		}

		/// <summary>
		/// Get Job Method.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<SqlExpression<Job>> Get(JobSqlExpressionRequest request)
		{
			// Writes View into the request when no access type is given, so the caller's request
			// object keeps that default afterwards.
			request.AccessType ??= CompanyEmployeeAccess.View;
			return await _jobServiceLogic.GetJobs(request.ResourceId,
				   request.AccessType.Value, request.CustomerDisplay, request.AlwaysLoadedTabels, request.AccessLoadingType);
		}
}

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
