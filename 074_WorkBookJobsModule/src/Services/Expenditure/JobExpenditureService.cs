using System; 
using System.Linq; 
using System.Threading.Tasks; 
using System.Collections.Generic; 
using System.Linq.Expressions; 
using ServiceStack; 
using ServiceStack.OrmLite; 
using ServiceStack.OrmLite.Dapper; 
using WorkBook.Shared.ServiceModel; 
using WorkBook.Shared.ServiceModel.DTO; 
using WorkBook.Shared.ServiceModel.Exceptions; 
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests; 
// using WorkBook.Shared.ServiceModel.Requests.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.RestEngine; 
using WorkBook.Shared.ServiceModel.Notifications; 
using WorkBook.Jobs.Logic; 
using WorkBook.Jobs.Logic.InterCompanySettlements; 
using WorkBook.Jobs.Logic.Invoices; 
// using WorkBook.Jobs.Logic.Pqmpq.CommonLogic; (namespace held by no part)
// using WorkBook.Jobs.Logic.Pqmpq.TimeEntriesLogic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices; 
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.All; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Task.ProcedureTemplate; (namespace held by no part)
using WorkBook.Shared.Constants; 
using System.Data; 
using WorkBook.Jobs.DataAccess; 
using WorkBook.Jobs.DataAccess.InterCompanySettlement; 
// using WorkBook.Settings.Logic.Administration.Indexes; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions; 

namespace WorkBook.Jobs.Module.Services.Expenditure
{
    #region Expenditure Services

    [Authenticate]
    public partial class JobExpenditureService : WorkBookService
    {
        
        private readonly Jobs.Logic.InterCompanySettlements.IInterCompanySettlementLogic _interCompanySettlementLogic;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IInvoiceLogic _invoiceLogic;

        public JobExpenditureService(IDateTimeProvider dateTimeProvider) : base()
        {
            _dateTimeProvider = dateTimeProvider;
            // The settlement and invoice logic are built here from members of the base class, so
            // those members must already be set when the base constructor returns.
            _interCompanySettlementLogic = new InterCompanySettlementLogic(_configurationFromDb, _messageProvider, _workbookResolver, _dbConnector, new InterCompanySettlementDbContext(_dbConnector));
            IJobInvoiceDbContext jobInvoiceDbContext = new JobInvoiceDbContext(_dbConnector);
            _invoiceLogic = new InvoiceLogic(_workbookResolver,jobInvoiceDbContext, _configurationFromDb, _messageProvider);
        }

        #region Expenditure Section

        #region Expenditure GET

        public async Task<List<ExpenditureAllDTO>> Get(ExpenditureRequest request)
        {
            // Each read first resolves JobAccessCheckRequest for the job, so a caller who may not
            // see the job is stopped before the procedure runs.
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            // CurrencyID is always sent as null. The date bounds are passed through as given, and
            // their handling, including null, is left to the procedure.
            return await Db.SqlListAsync<ExpenditureAllDTO>("exec GetJobExpenseTimeEntry01All @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum activity values to be presented in the Expenditure view
        /// Name Sum narrows: 2.1 Gruppert per aktivitet
        /// </summary>
        /// <returns>ExpenditureSumActivityDTO</returns>
        public async Task<List<ExpenditureSumActivityDTO>> Get(ExpenditureSumActivityRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditureSumActivityDTO>("exec GetJobExpenseTimeEntry02ActivitySum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values grouped by employee to be presented in the Expenditure view
        /// Name Sum narrows: 2.2 Gruppert per medarbeider
        /// </summary>
        /// <returns>ExpenditureEmployeeSumDTO</returns>
        public async Task<List<ExpenditureEmployeeSumDTO>> Get(ExpenditureEmployeeSumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditureEmployeeSumDTO>("exec GetJobExpenseTimeEntry03EmployeeSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values grouped by employee to be presented in the Expenditure view
        /// Name Sum narrows: 2.2.1 Gruppert per medarbeider latex
        /// </summary>
        /// <returns>ExpenditureEmployeeShareDTO</returns>
        public async Task<List<ExpenditureEmployeeShareDTO>> Get(ExpenditureEmployeeShareRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditureEmployeeShareDTO>("exec GetJobExpenseTimeEntry05EmployeeShare @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values grouped by months to be presented in the Expenditure view
        /// Name Sum narrows: 2.3 Gruppert per måned
        /// </summary>
        /// <returns>ExpenditureMonthSumDTO</returns>
        public async Task<List<ExpenditureMonthSumDTO>> Get(ExpenditureMonthSumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditureMonthSumDTO>("exec GetJobExpenseTimeEntry06MonthSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values grouped by employee and month to be presented in the Expenditure view
        /// Name Sum narrows: 2.4 Gruppert per medarbeider * måneder
        /// </summary>
        /// <returns>ExpenditureEmployeeMonthSumDTO</returns>
        public async Task<List<ExpenditureEmployeeMonthSumDTO>> Get(ExpenditureEmployeeMonthSumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditureEmployeeMonthSumDTO>("exec GetJobExpenseTimeEntry07EmployeeMonthSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values grouped by Task to be presented in the Expenditure view
        /// Name Sum narrows: 2.5 Gruppert per oppgave
        /// </summary>
        /// <returns>ExpenditureTaskSumDTO</returns>
        public async Task<List<ExpenditureTaskSumDTO>> Get(ExpenditureTaskSumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            var result = await Db.SqlListAsync<ExpenditureTaskSumDTO>("exec GetJobExpenseTimeEntry08TaskSum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
            // Rows with SortNum 3 are the difference row ("Diff. fra (5a-5)") in the procedure's
            // output, and they are removed before returning. Every other SortNum passes through
            // unchanged.
            return result.Where(x => x.SortNum != 3).ToList(); //Remove SortNum = 3; '3.Diff. fra (5a-5) Sum Gruppert pr oppgave'
        }

        /// <summary>
        /// Get the sum values grouped by Company to be presented in the Expenditure view
        /// Name Sum narrows: 2.6 Gruppert per firma
        /// </summary>
        /// <returns>ExpenditureCompanySumDTO</returns>
        public async Task<List<ExpenditureCompanySumDTO>> Get(ExpenditureCompanySumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
           
            return await Db.SqlListAsync<ExpenditureCompanySumDTO>("exec GetJobExpenseTimeEntry09CompanySum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values for Activity overview price vs expense to be presented in the Expenditure view
        /// Name Sum narrows: 2.7 Grupert jobbe per aktivitet
        /// </summary>
        /// <returns>ExpenditurePriceAndExpenseOnActivitySumDTO</returns>
        public async Task<List<ExpenditurePriceAndExpenseOnActivitySumDTO>> Get(ExpenditurePriceAndExpenseOnActivitySumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditurePriceAndExpenseOnActivitySumDTO>("exec GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the sum values of active tasks to be presented in the time entry grid and option this will inherit the new grid with tasks that are active and relevant.
        /// Name Sum narrows: 2.8 Read active tasks for activities.
        /// </summary>
        /// <returns>ExpenditureTaskListDTO</returns>
        public async Task<List<ExpenditureTaskListDTO>> Get(ExpenditureTaskListRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            return await Db.SqlListAsync<ExpenditureTaskListDTO>("exec GetJobExpenseTimeEntry13TaskList @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the editing settings for visualization of expenditure view.
        /// </summary>
        /// <returns>ExpenditureEditSettingsVisualization</returns>
        public async Task<List<ExpenditureEditSettingsVisualization>> Get(ExpenditureEditSettingsVisualizationRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            return await Db.SqlListAsync<ExpenditureEditSettingsVisualization>("exec GetJobExpenseTimeEntry12EditViewSettings @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate });
        }

        /// <summary>
        /// Get the editing settings for visualization of expenditure view.
        /// </summary>
        /// <returns>ExpenditureEditSettingsVisualization</returns>
        public async Task<ExpenditureEditSettingsVisualization> Get(ExpenditureEditSettingVisualizationRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            // This uses the same procedure as the list version and filters in memory by Id, so the
            // whole list is always fetched. A missing Id returns null.
            var r = (await Db.SqlListAsync<ExpenditureEditSettingsVisualization>("exec GetJobExpenseTimeEntry12EditViewSettings @UID = @uid, @JobId = @jobid, @CurrencyID = null, @FromDate = @fromDate, @EndDate = @endDate", new { uid = UserSession.UserId, jobid = request.JobId, fromDate = request.FromDate, endDate = request.EndDate })).Where(x => x.Id == request.Id);
            return r.FirstOrDefault();
        }
        
        /// <summary>
        /// This read has no job access check. It only returns the first row of the temp table
        /// already prepared on this connection.
        /// </summary>
        public async Task<List<ExpenditurePrepareTemporaryDataForCopy>> Get(ExpenditurePrepareTemporaryDataForCopyRequest request)
        {
            // Any ParameterType other than "Price", including null, selects the invoice temp
            // table. Both are session-scoped temp tables, so they only exist on the connection
            // that filled them; on a fresh connection the select fails.
            var tableName = request.ParameterType == "Price" ? "#GetPriceListForCopyTimeExpenses" : "#GetInvoiceListForTimeExpensesCopy";
            using (var cmd = Db.CreateCommand())
            {
                // The table name comes from one of two fixed literals and never from the request,
                // so it can be interpolated into the SQL. The query returns at most one row.
                cmd.CommandText = $"select top 1 t.*  from {tableName} t ";
                return await cmd.ConvertToListAsync<ExpenditurePrepareTemporaryDataForCopy>();
            }
        }
        
        /// <summary>
        /// Get the open time entries of the job.
        /// </summary>
        /// <returns>Open time entries</returns>
        public async Task<List<ExpenditureOpenEntriesDTO>> Get(ExpenditureOpenEntriesRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            // JobGetOpenEntries takes no date range, only the user and the job.
            using (var cmd = Db.SqlProc("JobGetOpenEntries", new { uid = UserSession.UserId, jobid = request.JobId }))
                return await cmd.ConvertToListAsync<ExpenditureOpenEntriesDTO>();
        }
        
        /// <summary>
        /// Get the data for Financial Postings Summery view
        /// </summary>
        /// <returns>List<ExpenditureFinancialPostingsSummery></returns>
        public async Task<List<ExpenditureFinancialPostingsSummery>> Get(ExpenditureFinancialPostingsSummeryRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            // The financial posting procedures take From/To bounds named from/to, unlike the time
            // entry procedures, which use FromDate/EndDate.
            using (var cmd = Db.SqlProc("GetJobExpenseFinPostings02AccountSum", new { uid = UserSession.UserId, jobid = request.JobId, from = request.From, to = request.To }))
                return await cmd.ConvertToListAsync<ExpenditureFinancialPostingsSummery>();
        }
        
        /// <summary>
        /// Get the data for Financial Postings Details view
        /// </summary>
        /// <returns>List<ExpenditureFinancialPostingsDetail></returns>
        public async Task<List<ExpenditureFinancialPostingsDetail>> Get(ExpenditureFinancialPostingsDetailRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            using (var cmd = Db.SqlProc("GetJobExpenseFinPostings01All", new { uid = UserSession.UserId, jobid = request.JobId, from = request.From, to = request.To }))
                return await cmd.ConvertToListAsync<ExpenditureFinancialPostingsDetail>();
        }
        
        /// <summary>
        /// Get the data for Invoice(Faktura) view
        /// </summary>
        /// <returns>List<ExpenditureInvoiceOverview></returns>
        public async Task<List<ExpenditureInvoiceOverview>> Get(ExpenditureInvoiceOverviewRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            // This reads the overview table directly rather than through a procedure, with rows
            // ordered by InvoiceDate ascending.
            return await Db.SelectAsync(Db.From<ExpenditureInvoiceOverview>().Where(x => x.JobId == request.JobId).OrderBy(x => x.InvoiceDate));
        }
        
        /// <summary>
        /// Copy the prepared time expenses to a price quote or an invoice
        /// </summary>
        [RequiredRole("Employee")]
        public async Task Put(ExpenditureInsertTemporaryDataExecuteRequest request)
        {
            // ParameterValue is the target id: a job price id when ParameterType is "Price",
            // otherwise an invoice id. The default value 0 is rejected before any lookup or access
            // check is made.
            if (request.ParameterValue == default)
            {
                throw new WorkBookServerException($"The request {nameof(ExpenditureInsertTemporaryDataExecuteRequest)} requires a value in {nameof(ExpenditureInsertTemporaryDataExecuteRequest.ParameterValue)}");
            }

            // The copy reads the prepared temp tables, which live only on the SQL session that
            // created them. Reusing the connection keeps the procedure, the later existence check
            // and the notification query on that same session.
            ReuseConnection();
            // pq decides both which check runs and the toActivity flag sent to JobExpCopy2ActExec:
            // 0 for a price quote and 1 for an invoice.
            var pq = request.ParameterType == "Price";
            Invoice invoice = null;
            DateTime? supplyDate = null;
            if (pq)
            {
                // For a price quote, the only check is that the caller can edit the target price.
                // The invoice branch below loads the invoice instead.
                await ResolveAsync(new CanEditJobPriceRequest {Id = request.ParameterValue});
            }
            else
            {
                invoice =
                    await ResolveAsync<Invoice>(new InvoiceRequest {Id = request.ParameterValue});
                // A missing invoice is rejected here. The notification below reads invoice.Id and
                // invoice.JobId, so it relies on invoice being non-null whenever pq is false.
                if (invoice == null)
                    throw MessageException(MessageEnum.MT20000082);
                
                // Invoices tied to a project or retainer delivery are refused before anything is
                // written.
                if (invoice.RetainerProjectDeliveryJobPriceId.HasValue)
                    //Invoice with id {0} is related to a project or a retainer.
                    throw MessageException(MessageEnum.MT66953, invoice.Id.ToString());

                // The supply date is read before the transaction starts and is passed to the
                // procedure as dateOfSupply. It stays null for price quotes.
                supplyDate = await _invoiceLogic.GetSupplyDate(invoice);
            }
            
            // The copy and the optional PQ-to-MPQ conversion run in one transaction, so a failure
            // in the conversion also rolls back the copied lines.
            await CreateTransactionAsync(async () =>
            {
                using var cmd = Db.SqlProc("JobExpCopy2ActExec", new
                {
                    toActivity = pq ? 0 : 1,
                    jobpriceId = request.ParameterValue,
                    invoiceId = request.ReferenceId,
                    method = request.Method,
                    fixedAmount = request.FixedAmount,
                    dateOfSupply = supplyDate
                });
                await cmd.ExecuteNonQueryAsync();

                // The conversion is only requested for a price that allows multiple resources.
                // Because the check runs after the copy, it sees the price as the procedure left
                // it.
                if (request.ParameterType == "Price" && await Db.ExistsAsync<JobPrice>(jp => jp.Id == request.ParameterValue && jp.AllowMultiResource == true))
                {
                    await ResolveAsync(new JobConvertPQToMPQInternalRequest { Id = request.ParameterValue }, "POST");
                }
            });
            // The notification is sent only after the transaction has completed, so clients are
            // not told about a change that was rolled back.
            if (pq)
            {
                var jobPriceQuery = Db.From<JobPrice>();
                jobPriceQuery.Where(jp => jp.Id == request.ParameterValue);
                jobPriceQuery.Select(jp => new { jp.Id, jp.JobId, jp.Status });
                // FirstOrDefault on a missing row gives a zero tuple, so the notification would
                // carry Id 0, JobId 0 and Status 0.
                var (jobPriceId, jobId, statusId) = (await Db.WBSelectAsync<JobPrice, (int Id, int JobId, int Status)>(jobPriceQuery))
                    .FirstOrDefault();
                SendToChannel(new PriceQuoteUpdateNotification { Id = jobPriceId, JobId = jobId, StatusId = statusId, Type = NotificationType.PriceQuote });
            }
            else
            {
                // The invoice status sent here is the value loaded before the copy, not a value
                // read again afterwards.
                SendToChannel(nameof(NotificationType.InvoiceUpdated),
                    new {Id = invoice.Id, JobId = invoice.JobId, StatusId = invoice.Status, ChangedBy = "Insert"});
            }
        }
        
        /// <summary>
        /// Get the sum values for Department sum to be presented in the Expenditure view
        /// Name Sum narrows: 2.14 Gruppert per avdeling
        /// </summary>
        public async Task<List<ExpendituresHoursDepartmentSum>> Get(ExpendituresHoursDepartmentSumRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            // The department sum procedure takes its upper bound as end, not to, so the parameter
            // name must match the procedure.
            using var cmd = Db.SqlProc("GetJobExpenseTimeEntry14DepartmentSum",
                new {uid = UserSession.UserId, jobId = request.JobId, from = request.From, end = request.End});
            return await cmd.ConvertToListAsync<ExpendituresHoursDepartmentSum>();
        }
        
        /// <summary>
        /// Get all Materials
        /// </summary>
        /// <returns> List of ExpendituresMaterialsAll </returns>
        public async Task<List<ExpendituresMaterialsAll>> Get(ExpendituresMaterialsAllRequest request)
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = request.JobId });
            
            using var cmd = Db.SqlProc("GetJobExpenseMaterial01All", new { uid = UserSession.UserId, jobid = request.JobId, from = request.From, to = request.To });
            return await cmd.ConvertToListAsync<ExpendituresMaterialsAll>();
        }

        #endregion Expenditure GET

        #endregion Expenditure Section
    }

    #endregion Expenditure Services
}
