/*
 * Exposes a POST endpoint that joins time, material, purchase-order and creditor costs of a job
 * onto a copy of an existing main invoice. Post checks that the main invoice exists and that the
 * job is not a project-retainer job, then hands off to JobInvoiceJoinAddSubInvoiceAsync. That
 * helper validates the invoice type and data source, checks the job's invoices, copies the main
 * invoice through the invoice logic and, inside one transaction, inserts lines for each source the
 * type and data source select. The invoice logic is built once per service instance and shares its
 * database connector with the Db queries.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.Invoices;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.Constants;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    /// <summary>
    /// ServiceStack rejects calls to this service that lack an authenticated session before any
    /// method runs.
    /// </summary>
    [Authenticate]
    internal class ConsolidatedInvoiceService : WorkBookService
    {
        /// <summary>
        /// Built in the constructor and reused for copying invoices, completing lines from phases
        /// and updating line cost codes.
        /// </summary>
        private readonly IInvoiceLogic _invoiceLogic;
        
        /// <summary>
        /// Runs on each service construction and wires a job-invoice database context to the
        /// inherited connector, resolver, configuration and message provider.
        /// </summary>
        public ConsolidatedInvoiceService()
        {
            // The context is handed straight to InvoiceLogic and not kept in a field.
            IJobInvoiceDbContext _skwaresDbContext = new JobInvoiceDbContext(_dbConnector);
            _invoiceLogic = new InvoiceLogic(_workbookResolver, _skwaresDbContext, _configurationFromDb, _messageProvider);
        }


        /// <summary>
        /// Returns the invoice row with request.Id, reloaded after the join, rather than the copy
        /// built by the helper.
        /// </summary>
        public async Task<Invoice> Post(ConsolidatedInvoiceSubInvoiceRequest request)
        {
            // A null result from the invoice lookup becomes the INVOICE__NotFound message
            // exception, so nothing is joined for a missing invoice.
            var mainInvoice = await ResolveAsync(new InvoiceRequest { Id = request.Id })
                              ?? throw MessageException(MessageEnum.INVOICE__NotFound);
            // Project-retainer jobs are refused before any copying or transaction starts.
            if (await IsProjectRetainerJob(request.JobId))
            {
                throw MessageException(MessageEnum.INVOICE__CANT_CONSOLIDATE_PROJECT_RETAINER);
            }

            // A null InvoiceType falls back to ESTIMATE, and deleteExisting keeps its default of
            // true, so the cost-code update step is skipped from this entry point.
            await JobInvoiceJoinAddSubInvoiceAsync(request.JobId, request.Id, request.DataSource, request.InvoiceType ?? (int)InvoiceEnum.ESTIMATE);


            // Read after the transaction has finished, so it reflects any committed changes to
            // that invoice.
            var invoice = await Db.SingleByIdAsync<Invoice>(request.Id);
            return invoice;
        }

        /// <summary>
        /// Validates its inputs, copies the main invoice and adds lines from sources picked by
        /// invoiceType and dataSource, all inside one transaction, then returns the new invoice or
        /// null if the transaction body did not assign it.
        /// </summary>
        private async Task<Invoice> JobInvoiceJoinAddSubInvoiceAsync(int jobId, int mainInvoiceId, int dataSource = 1, int invoiceType = ((int)InvoiceEnum.ESTIMATE), bool deleteExisting = true)
        {
            // Invoice types not registered under INVOICE_TYPE are rejected, and the bad value is
            // put into the message.
            if (!EnumValueCheck(WBEnumsEnum.INVOICE_TYPE, invoiceType))
                throw MessageException(MessageEnum.INVOICE_CONSOLIDATED_ADD_INVALID_INVOICE_TYPE, invoiceType.ToString());
                

            // A data source of 0 skips this check and is allowed through.
            if (dataSource != 0 && !EnumValueCheck(WBEnumsEnum.INVOICE_DATA_SOURCE_TYPE, dataSource))
                throw new WorkBookServerException("Invalid data source selected");
            // Current actual costs cannot feed a milestone invoice; this pairing is refused with
            // both enum descriptions resolved into the message.
            if (dataSource == (int)InvoicedataSourceTypeEnum.ActualPurchaseAndCreditorCosts && invoiceType == (int)InvoiceEnum.MILSTONE_INVOICING)
            {
                // invoice Type is actual invoice
                // data source is 'current' that is actuals 
                // "Cannot create an Actual Invoice using Current
                var description = "";
                // Descriptions come from the enum service so the message shows readable names, not
                // raw numbers.
                var dataSourceEnum = await ResolveAsync(new WBEnumSingleRequest() { Id = WBEnumsEnum.INVOICE_DATA_SOURCE_TYPE, Value = dataSource });
                description = dataSourceEnum.Description;
                var invoiceTypeEnum = await ResolveAsync(new WBEnumSingleRequest() { Id = WBEnumsEnum.INVOICE_TYPE, Value = invoiceType });
                var invoiceTypeText = invoiceTypeEnum.Description;
                throw MessageException(MessageEnum.INVOICE_INVOICE_TYPE_DATASOURCE_NOT_SUPPORTED, invoiceTypeText, description);
            }
            // Any invoice on the job already flagged as main blocks the join.
            var invoiceExists = await Db.ExistsAsync<Invoice>(inv => inv.JobId == jobId && inv.MainInvoice);
            if (invoiceExists == true)
                throw MessageException(MessageEnum.INVOICE_JOIN_SINGLE_INVOICE);
            // The job must have at least one invoice with no number yet; otherwise the join is
            // refused with the job id in the message.
            var invoice = await Db.ExistsAsync<Invoice>(inv => inv.JobId == jobId && inv.Number == null);
            if (invoice == false)
                throw MessageException(MessageEnum.INVOICE_JOIN_NO_MAIN_INVOICE, jobId.ToString());

            // Reloaded here because this helper receives only the id, and its TypeId decides
            // whether invoiceType is overridden.
            var mainInvoice = await ResolveAsync(new InvoiceRequest { Id = mainInvoiceId });
            if (mainInvoice.TypeId == 2 && invoiceType != (int)InvoiceEnum.ACTUAL_COST) //20907 Backend sets the invoice type to Actual cost (2) if the main invoice type is actual cost, and consolidate/joins a time purchase creditor invoice  
                invoiceType = (int)InvoiceEnum.ACTUAL_COST;

            // Assigned inside the transaction lambda so the caller can read the new invoice after
            // the transaction completes.
            Invoice result = null;
            Dictionary<int, List<int>> linelookup = null;
            // Every insert, the dimension copy and the phase completion run in this one
            // transaction, so a throw anywhere rolls back the copy and its lines together.
            await CreateTransactionAsync(async () => {
                // All later lines are attached to newInvoice.Id; the main invoice is only read.
                var newInvoice = await _invoiceLogic.InvoiceCopyAsync(jobId, CurrencyRateTypeEnum.CurrencyConversionOnInvoice,
                    invoiceType, new DateTime?(), mainInvoiceId, "", null, null, 0, 0);
                result = newInvoice;

                // Every line inserted below is tagged with this MainInvoice data source id.
                var invoiceSourceMain = (int)LineDataSourceEnum.MainInvoice;
                // Loaded for its CompanyId, which the dimension copy needs.
                var job = await Db.LoadSingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(jobId);
                
                // Lines are built from registrations and costs only for data sources other than
                // Estimate and ActualPurchaseAndCreditorCosts, including 0; those two get either a
                // plain copy or the phase completion at the end.
                if (dataSource != (int)InvoicedataSourceTypeEnum.Estimate && dataSource != (int)InvoicedataSourceTypeEnum.ActualPurchaseAndCreditorCosts)
                {
                    // validStatus is filled here, and Recommended empties it.
                    var validStatus = new List<int> { 1, 2, 3, 4, 7, 9 };
                    if (dataSource == (int)InvoicedataSourceTypeEnum.Recommended)
                    {
                        validStatus = new List<int>(); //Completed is include according to 20548
                    }
                    // One query object is shared by the estimate and actual time-reg blocks; their
                    // invoiceType conditions exclude each other, so only one set of filters is
                    // ever applied to it.
                    var regSubQuery = Db.From<TimeReg>();
                    //time regs can be either ACTUAL or ESTIMATE depending on who the regisrator is.

                    var phaseSubQuery = Db.From<InvoicePhase>()
                        .Where(p => p.InvoiceId == newInvoice.Id)
                        .Select(p => new { p.PhaseNumber, p.SalesGlAccountText, p.PhaseLabour, p.PhaseAuthorized });
                    // These phases give each line its sales GL account text by matching on phase
                    // number.
                    var phases = await Db.SelectAsync(phaseSubQuery);


                    // Estimate-style types take time regs billed against the main invoice;
                    // actual-cost and milestone types use the settled-creditor branch below
                    // instead.
                    if (invoiceType != (int)InvoiceEnum.ACTUAL_COST && invoiceType != (int)InvoiceEnum.MILSTONE_INVOICING) // for now only time regs on estimate invoices
                    {
                        // Minutes are summed into Total, alongside rate, currency, phase, account
                        // and VAT columns.
                        regSubQuery
                            .Where(t => t.ActivityInvoiceId == mainInvoiceId)
                            .Select(t => new { Total = Sql.CreateUnboundFunction<TimeReg, double>(t.TimeRegMinutes, "sum"),
                                                          t.ActivityId, t.SalesRateId, t.SalesCost, t.SalesCurrencyRate,
                                                          t.PhaseNumber, t.AccountId,t.AccountDescription, t.AccountResponsibleId, t.Vat });
                        // Each result row becomes one invoice line.
                        var regSaleListResult = await Db.SelectAsync<TimeRegDTO>(regSubQuery);

                        // An empty result inserts nothing and skips the dimension copy.
                        if (regSaleListResult.Count > 0)
                        {
                            // Each time reg's phase number must exist among the new invoice's
                            // phases, or First throws and the transaction rolls back.
                            var linesDb = regSaleListResult.Select(t => new InvoiceLine
                            {
                                InvoiceId = newInvoice.Id,
                                ActivityId = t.ActivityId,
                                SalesGlAccountText = phases.First(p => p.PhaseNumber == t.PhaseNumber).SalesGlAccountText,
                                RateId = t.SalesRateId,
                                Hours = (decimal)(t.Total ?? 0.0) / 60,
                                SalesRateCost = t.SalesCost,
                                CurrencyRate = t.SalesCurrencyRate,
                                PhaseNumber = t.PhaseNumber ?? -1,
                                AccountId = t.AccountId,
                                AccountDescription = t.AccountDescription,
                                AccountResponsibleId = t.AccountResponsibleId,
                                Vat = t.Vat,
                                DataSourceId = invoiceSourceMain,
                                DataSourceType = dataSource,
                                IdRef = null,
                            }).ToList();

                            // Lines are inserted before the lookup is built so that their Ids
                            // exist.
                            await Db.InsertAllAsync(linesDb);
                            /*2021-02-07 task #15492 - Skal kopiere dimensions over til fakturaen også nu hvor de sammekøres */
                            linelookup = regSaleListResult.ToDictionary(g => g.Id, g => linesDb.Where(i => i.IdRef == g.Id).Select(i => i.Id).ToList());
                            // Asks the dimension service to copy dimension values from the
                            // time-reg rows to the mapped invoice lines in the job's company.
                            await ResolveAsync(new DimensionValuesDuplicateInternalRequest()
                            {
                                CompanyId = job.CompanyId,
                                LineIdDictionary = linelookup,
                                FromLineType = DimensionReferenceKey.TIMEREG,
                                ToLineType = DimensionReferenceKey.INVOICE
                            });
                        }
                    }

                    // Actual-cost and milestone invoices take only this job's time regs that are
                    // ready to settle and have creditor status 9, ordered by settle date.
                    if (invoiceType == (int)InvoiceEnum.ACTUAL_COST || invoiceType == (int)InvoiceEnum.MILSTONE_INVOICING)
                    {
                        // TIME REGS
                        // make it only time reg that should be part of an actual invoice
                        // that means time reg edit - time reg is billable and has been billed -> hours was changed
                        // INVOICE HOURS activity 900
                        regSubQuery
                            .Where(tr => tr.ReadyToSettleCreditor == true && tr.SettleCreditorStatus == 9 && (tr.JobId == jobId))//status = 9 'sent' , 48 'faktureres'?
                            .OrderBy(tr => tr.SettleCreditorDate)
                            .Select(t  => new { Total = Sql.CreateUnboundFunction<TimeReg, double>(t.TimeRegMinutes, "sum"),
                                      t.ActivityId, t.SalesRateId, t.SalesCost, t.SalesCurrencyRate,
                                      t.PhaseNumber, t.AccountId, t.Vat, t.AccountDescription, t.AccountResponsibleId  });
                        // Total minutes are turned into hours the same way as in the estimate
                        // branch, e.g. 90 minutes becomes 90 / 60 = 1.5 hours, and a null total
                        // gives 0.
                        var regListResult = await Db.SelectAsync<TimeRegDTO>(regSubQuery);
                        if (regListResult.Count > 0)
                        {
                            // Unlike the estimate branch, a missing phase number becomes 0 here
                            // rather than -1, and IdRef is left unset.
                            var linesDb = regListResult.Select(t => new InvoiceLine
                            {
                                InvoiceId = newInvoice.Id,
                                ActivityId = t.ActivityId,
                                SalesGlAccountText = phases.First(p => p.PhaseNumber == t.PhaseNumber).SalesGlAccountText,
                                SalesRateCost = t.SalesCost,
                                RateId = t.SalesRateId,
                                AccountId = t.AccountId,  
                                AccountDescription = t.AccountDescription,
                                AccountResponsibleId = t.AccountResponsibleId,
                                Hours = (decimal)(t.Total ?? 0.0) / 60,
                                CurrencyRate = t.SalesCurrencyRate,
                                PhaseNumber = t.PhaseNumber ?? 0,
                                Vat = t.Vat,
                                DataSourceId = invoiceSourceMain,
                                DataSourceType = dataSource,
                            }).ToList();
                            await Db.InsertAllAsync(linesDb);
                        }
                    }
                    
                    // Phases are read again from the new invoice so that the material lines use
                    // the current phase rows.
                    if (invoiceType != (int)InvoiceEnum.ACTUAL_COST && invoiceType != (int)InvoiceEnum.MILSTONE_INVOICING)
                    {
                        //CustomerMaterials Estimate Invoice
                        phaseSubQuery = Db.From<InvoicePhase>()
                           .Where(p => p.InvoiceId == newInvoice.Id)
                           .Select(p => new { p.PhaseNumber, p.SalesGlAccountText, p.PhaseLabour, p.PhaseAuthorized });
                        phases = await Db.SelectAsync(phaseSubQuery);
                        // Takes material expenses billed against the main invoice, with account
                        // description and responsible taken from the joined PersonalExpense row by
                        // raw SQL column names.
                        var materialSubQuery = Db.From<MaterialExpense>()
                        .Where(p => p.ActivityInvoiceId == mainInvoiceId)
                        .CustomJoin("Inner Join PersonalExpense pex ON pex.Id = MaterialExpense.PersonalExpenseId ")//VERY Poor Join
                        .Select(t => new {
                            t.Article,
                            t.ArticleDescription,
                            t.RateId,
                            t.CostCurrency,
                            t.Quantity,
                            t.SalesCost,
                            t.SalesCurrencyRate,
                            t.PhaseNumber,
                            t.AccountId,
                            AccountDescription = Sql.Custom<string>("pex.AccountDescription"),
                            AccountResponsibleId = Sql.Custom<int?>("pex.AccountResponsibleId"),
                            t.Vat
                        });

                        // Each material row becomes one line under activity 900, with its quantity
                        // stored in Hours.
                        var materialListResult = await Db.SelectAsync<MaterialExpenseDTO>(materialSubQuery);
                        if (materialListResult.Count > 0)
                        {
                            // A null quantity counts as 1, and a null phase becomes 0; the phase's
                            // GL text lookup again requires a matching phase.
                            var linesDb = materialListResult.Select(m => new InvoiceLine
                            {
                                InvoiceId = newInvoice.Id,
                                ActivityArticle = m.Article,
                                ActivityId = 900,
                                ActivityArticleText = m.ArticleDescription,
                                AccountId = m.AccountId,
                                AccountDescription = m.AccountDescription,
                                AccountResponsibleId = m.AccountResponsibleId,
                                SalesGlAccountText = phases.First(p => p.PhaseNumber == m.PhaseNumber).SalesGlAccountText,
                                SalesRateCost = m.SalesCost,
                                RateId = m.RateId,
                                CostCurrency = m.CostCurrency,
                                CurrencyRate = m.SalesCurrencyRate,
                                Hours = m.Quantity ?? 1,
                                PhaseNumber = m.PhaseNumber ?? 0,
                                Vat = m.Vat,
                                DataSourceId = invoiceSourceMain,
                                DataSourceType = dataSource,
                            }).ToList();
                            await Db.InsertAllAsync(linesDb);
                        }
                    }

                    // Estimate-style invoices also pick up this job's authorised, not-yet-sold
                    // purchase orders that are linked to a job price.
                    if (invoiceType != (int)InvoiceEnum.ACTUAL_COST && invoiceType != (int)InvoiceEnum.MILSTONE_INVOICING)
                    {
                        //Purchase PRICE Estimate Invoice
                        phaseSubQuery = Db.From<InvoicePhase>()
                          .Where(p => p.InvoiceId == newInvoice.Id)
                          .Select( p => new { p.PhaseNumber, p.SalesGlAccountText, p.PhaseLabour, p.PhaseAuthorized});
                        phases = await Db.SelectAsync(phaseSubQuery);


                        // SoldState counts as unsold when it is null or 0, and orders are taken in
                        // issue order.
                        var purchaseSubQuery = Db.From<PurchaseOrder>()
                        .Where(tr => tr.JobPriceId.HasValue && tr.PriceWhenAuthorized != null && (!tr.SoldState.HasValue || tr.SoldState == 0) && tr.Job == jobId)
                        .OrderBy(tr => tr.Issued)
                        .Select(t => new
                        {
                            t.JobPriceId,
                            t.SalesRate,
                            t.JobActivityId,
                            t.PhaseNumber,
                            t.AccountId,
                            t.AccountDescription,
                            t.AccountResponsibleId
                        });

                        // Read into PurchaseOrder rows, so only the projected columns are filled.
                        var purchaseListResult = await Db.SelectAsync<PurchaseOrder>(purchaseSubQuery);
                        if (purchaseListResult.Count > 0)
                        {
                            // Each order becomes a line under activity 750, with the job price id
                            // as its article text; a null JobPriceId gives an empty string and a
                            // null Amount gives 1 hour.
                            var linesDb = purchaseListResult.Select(m => new InvoiceLine
                            {
                                InvoiceId = newInvoice.Id,
                                ActivityArticle = "" + m.JobPriceId,
                                ActivityId = 750,
                                ActivityArticleText = m.Text,
                                AccountId = m.AccountId,
                                AccountDescription = m.AccountDescription,
                                AccountResponsibleId = m.AccountResponsibleId,
                                SalesGlAccountText = phases.First(p => p.PhaseNumber == m.PhaseNumber).SalesGlAccountText,
                                SalesRateCost = m.RecommendedSalesPrice,
                                RateIdCost = m.CostPrice,
                                CostCurrency = m.CostPriceCurrency,
                                CurrencyRate = m.CurrencyRate,
                                CostCurrencyRate = m.CostCurrencyRate,
                                Hours = m.Amount.GetValueOrDefault(1),
                                PhaseNumber = m.PhaseNumber ?? 0,
                                Vat = m.Vat,
                                DataSourceId = invoiceSourceMain,
                                DataSourceType = dataSource,
                            }).ToList();
                            await Db.InsertAllAsync(linesDb);
                        }
                    }
                    // Actual-cost and milestone invoices copy every creditor invoice detail row of
                    // the job as activity 900 lines.
                    if (invoiceType == (int)InvoiceEnum.ACTUAL_COST || invoiceType == (int)InvoiceEnum.MILSTONE_INVOICING) //Creditor invoices to copy over to actuals
                    {
                        //CreditorInvoices
                        var creditorInvoiceDetailSubQuery = Db.From<CreditorInvoiceDetail>()
                        .Where(p => p.JobId == jobId).Select(t => new {
                            t.AccountId,
                            t.Article,
                            t.ArticleDescription,
                            t.CostCurrency,
                            t.Hours,
                            t.CostPrice,
                            t.SalesRate,
                            t.CurrencyRate,
                        });

                        var creditorInvoiceDetailListResult = await Db.SelectAsync<CreditorInvoiceDetail>(creditorInvoiceDetailSubQuery);
                        if (creditorInvoiceDetailListResult.Count > 0)
                        {
                            // Account ids are sorted before one batched defaults lookup;
                            // duplicates are passed through as they are.
                            var allAccountIds = creditorInvoiceDetailListResult.Select(t => t.AccountId);

                            var allAccountIdsOrdered = allAccountIds.OrderBy(id => id);

                            // Defaults are resolved for this job and supply description,
                            // responsible, sales account, phase and VAT for each creditor line.
                            var resolvePriceUnitDefaults = await ResolveAsync(new ResolveAccountDefaultsAccountListRequest() { Id = jobId, AccountIds = allAccountIdsOrdered.ToList() });

                            var accountLookup = resolvePriceUnitDefaults.ToList();
                            var linesDb = creditorInvoiceDetailListResult.Select(t =>
                            {
                                // First throws if no default row matches both the account and this
                                // job, which aborts the whole transaction.
                                var accountDefaults = accountLookup.First(i => i.AccountId == t.AccountId && i.JobId == jobId); //Account defaults are resolved with jobId. In rare cases joining across 2 job can copy this jobs defaults instead
                                // Cost price is stored in RateId and the creditor's sales rate in
                                // SalesRateCost.
                                return new InvoiceLine
                                {
                                    InvoiceId = newInvoice.Id,
                                    ActivityId = 900,
                                    AccountId = t.AccountId,
                                    AccountDescription = accountDefaults.Description,
                                    AccountResponsibleId = accountDefaults.AccountResponsibleId,
                                    ActivityArticle = t.Article,
                                    ActivityArticleText = t.ArticleDescription,
                                    SalesGlAccountText = accountDefaults.DefaultSalesAccountNo,
                                    CostCurrency = t.CostCurrency,
                                    CurrencyRate = t.CurrencyRate,
                                    Hours = t.Hours,
                                    RateId = t.CostPrice,
                                    SalesRateCost = t.SalesRate,
                                    PhaseNumber = accountDefaults.PhaseNumber != 0 ? accountDefaults.PhaseNumber : 1,
                                    Vat = accountDefaults.Vat,
                                    DataSourceId = invoiceSourceMain,
                                    DataSourceType = dataSource,
                                };
                            }).ToList();
                            await Db.InsertAllAsync(linesDb);
                        }
                    }
                    // Runs only when a caller passes deleteExisting as false; Post never does.
                    if (!deleteExisting)
                    {
                        await _invoiceLogic.UpdateLineCostCodesFromTimereg(newInvoice.Id);
                    }
                }
                // Runs only for ActualPurchaseAndCreditorCosts on estimate-style types, a pairing
                // that skips the line-building block above.
                if (invoiceType != (int)InvoiceEnum.ACTUAL_COST && dataSource == (int)InvoicedataSourceTypeEnum.ActualPurchaseAndCreditorCosts && 
                    invoiceType != (int)InvoiceEnum.MILSTONE_INVOICING)//Actual we dont care about
                {//Actuals are complect, no phases to add we want estimates to resemble

                    await ResolveAsync(new InvoicePhasesAddMissingInternalRequest { InvoiceId = newInvoice.Id });//AddMissingPhasesToNewInvoice In the case of estimate we need estimate phases
                    // Runs after the missing phases are added, so that lines are completed from
                    // the full phase list.
                    await _invoiceLogic.CompleteLinesFromPhasesAsync(newInvoice.Id);
                }
            });

            // Null only if the transaction returned without running the copy.
            return result;
        }

        /// <summary>
        /// Returns the activity's description in the given language, or the activity's own text
        /// when that description is null; ScalarAsync yields the first column of the first row, or
        /// the default value when no row matches.
        /// </summary>
        private async Task<string> GetActivityText(int languageId, int? activityId)
        {
            var sqlAct = Db.From<Activity>().
                Join<Activity, ActivityLanguage>((x, y) => x.Id == y.ActivityId).
                Where<ActivityLanguage, Activity>((x, y) => x.LanguageId == languageId && y.Id == activityId).
                Select<ActivityLanguage, Activity>((x, y) => new { Description = x.Description ?? y.ActivityText });
            return await Db.ScalarAsync<string>(sqlAct);
        }



        /// <summary>
        /// True when the job's project, found through an inner join on ProjectId, has
        /// ProjectRetainer set; a job with no matching project gives false.
        /// </summary>
        private async Task<bool> IsProjectRetainerJob(int jobId)
        {
            var sqlExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>();
            sqlExpression.Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            sqlExpression.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job, CustomerProject>((j, cp) => j.Id == jobId && cp.ProjectRetainer == true);
            return await Db.ExistsAsync(sqlExpression);
        }
    }
}
