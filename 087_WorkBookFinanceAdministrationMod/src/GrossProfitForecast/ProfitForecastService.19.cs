/*
 * Builds and saves the active gross profit forecast for a requested month. Post first creates or
 * updates the forecast header row, then builds job-based data lines. It then loads the scheduling
 * rows of the selected jobs and gives each job's rows running totals. Last it converts pipeline
 * payment schedules into margin amounts per payment and hands both the past and the in-window sets
 * to CreateProfitForecastDataPipeline. The methods share no instance state; dates and job sets are
 * passed down as arguments. CreateProfitForecastData also runs several of its save requests at the
 * same time.
 */
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using WorkBook.Report.Logic.v2;
using WorkBook.Report.Logic.v2.ExcelHelpers;
using System.Linq;
using WorkBook.FinanceAdministration.BusinessModel.BusinessObjects.GrossProfitForecast;
using WorkBook.FinanceAdministration.Logic.Services;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared;
using WorkBook.FinanceAdministration.DataAccess.DatabaseModels.Views;
using WorkBook.FinanceAdministration.Module.ModelExtensions;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accountant;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accountant;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast.Internal;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
	public partial class ProfitForecastService : WorkBookService 
	{
        private const int TotalMonths = 13;
        private async Task<int> CalculateAdministrationCostFromPercentage(int departmentId, decimal costPercentage)
        {
            // The department is looked up first, without an access check, and the Id taken from
            // that response is what filters the direct job costs. The result is the sum of
            // MarginTotalValue over every returned row.
            var response = await ResolveAsync(new ProfitForecastDirectJobCostsRequest { DepartmentId = StatusOkWithEntity(await ResolveAsync(new DepartmentRequest { Id = departmentId, SkipAccessCheck = true })).Id, });
            var grossProfit = response.Sum(jobSchedulingData => jobSchedulingData.MarginTotalValue);
            // Math.Floor rounds toward negative infinity before the explicit int cast, which
            // throws OverflowException if the value is out of int range. Example: 1,001 × 3 / 100
            // = 30.03 gives 30, while −30.03 gives −31.
            return (int)Math.Floor(grossProfit * costPercentage / 100);
        }

		public async Task<object> Post(ProfitForecastCalculateRequest request)
        {
            var profitForecast = StatusOkWithEntity(await ResolveAsync(new ProfitForecastActiveGetRequest()));

            // financeStartDate anchors both the three-year look-back for actuals and the end of
            // the forecast window.
            var financeStartDate = await GetFinanceStartMonthDate(profitForecast.FinanceYearId, request.MonthDate);

            // Loads total-project rows from three years before the finance start up to, but not
            // including, the requested month. A confirmed row contributes its SalesAmount; an
            // unconfirmed row contributes its ProdAmount. Rows are grouped per project, so a
            // ContainsKey test tells whether a job has any actuals in that span.
            var jobActuals = (await Db.SelectAsync<FinanceProjectCardTalratorMonthView>(view =>
                    view.AmountDate >= financeStartDate.AddYears(-3) && view.AmountDate < request.MonthDate &&
                    view.TotalProject == true))
                .Select(view => (view.ProjectId, view.MonthDate, ProdAmount: view.IsConfirmed == true ? view.SalesAmount : view.ProdAmount))
                .GroupBy(schedule => schedule.ProjectId)
                .ToDictionary(schedules => schedules.Key);

            // Only jobs with StatusId 4 or 5 are forecast, and only when they have no actual TALRATOR
            // rows in jobActuals.
            var jobs = (await ResolveAsync(new JobResponsibleVisualizationRequest { SkipAccessCheck = true }))
                .Where(x => (x.Value.StatusId == 4 || x.Value.StatusId == 5) && !jobActuals.ContainsKey(x.Key))
                .ToDictionary(x => x.Key, x => x.Value);

            // Moves the requested date back to day 1 of its month. Example: day 17 minus 16 days
            // is day 1. Every later window comparison uses month-start dates.
            var forecastStartDate = request.MonthDate.AddDays(-request.MonthDate.Day + 1);
            // Window tests below use <= against this bound. Counting from financeStartDate, 13
            // month-start dates fall at or before it.
            var LastForecastDate = financeStartDate.AddMonths(12);

            // Creates the active forecast header before any data lines are generated. If an active
            // forecast already exists, it is updated instead.
            await CreateProfitForecast(request);

            await CreateProfitForecastData(request, financeStartDate, forecastStartDate, LastForecastDate, jobs);

            // Each job key is created from rows dated from the finance start onward. Its value
            // keeps only the rows inside the forecast window, so a job with no in-window rows
            // still gets a key with an empty sequence. The value is a deferred Select, evaluated
            // only when it is enumerated in the loop below.
            var jobScheduleData = (await Db.SelectAsync<JobSchedulingDataView>(view => view.MonthDate >= financeStartDate))
                .Where(x => jobs.ContainsKey((int)x.JobId))
                .GroupBy(x => (int)x.JobId)
                .ToDictionary(x => x.Key, x => x
                    .Where(x => x.MonthDate >= forecastStartDate && x.MonthDate <= LastForecastDate)
                    .Select(x => new JobSchedulingData
                    {
                        JobId = x.JobId ?? 0,
                        MonthDate = x.MonthDate ?? DateTime.MinValue,
                        HoursBookedValue = x.HoursBookedValue ?? 0M,
                        CumulatedAmount = 0M
                    }));

            // These two locals are captured by OnRunningTotal and carry state from one projected
            // row to the next. They must be declared before the query at the next statement runs.
            int? jobId = null;
            var runningtotal = 0M;
            // Loads every scheduling row before LastForecastDate, with no lower bound, for jobs
            // that have a key in jobScheduleData. ToDictionary forces the Select, so
            // OnRunningTotal runs once per row in the order the database returns the rows.
            var completeJobReports = (await Db.SelectAsync<JobSchedulingDataView>(view => view.MonthDate < LastForecastDate))
                .Where(x => jobScheduleData.Keys.Contains((int)x.JobId))
                .Select(x => new JobSchedulingData
                {
                    JobId = x.JobId ?? 0,
                    MonthDate = x.MonthDate ?? DateTime.MinValue,
                    HoursBookedValue = x.HoursBookedValue ?? 0M,
                    CumulatedAmount = OnRunningTotal(x)
                })
                .GroupBy(x => x.JobId)
                .ToDictionary(x => x.Key, x => x);


            // Gives each row the sum of HoursBookedValue over the current run of rows from the
            // same job. A null value counts as 0.
            decimal OnRunningTotal(JobSchedulingDataView x)
            {
                // jobId starts as null, so the first row always resets the total. Example: rows
                // for job 7 valued 10 and 20, then job 8 valued 5, give 10, 30 and 5.
                if (jobId != x.JobId)
                {
                    runningtotal = 0M;
                    jobId = (int?)x.JobId;
                }
                return runningtotal += x.HoursBookedValue ?? 0M;
            }

            var complete = new List<JobSchedulingData>();
            var actuals = new List<JobSchedulingData>();
            var forecasts = new List<JobSchedulingData>();

            // A job goes either to the complete list or to the actuals/forecast lists, never both.
            foreach (var jobid in jobs.Keys)
            {
                // A job with rows in completeJobReports contributes those rows with running
                // totals. Any other job contributes its actual TALRATOR rows, if any, plus its
                // scheduled rows inside the forecast window.
                if (completeJobReports.ContainsKey(jobid))
                    complete.AddRange(completeJobReports[jobid]);
                else
                {
                    // Actual rows put ProdAmount into both HoursBookedValue and CumulatedAmount,
                    // so each month's value stands alone rather than being accumulated.
                    if (jobActuals.TryGetValue(jobid, out var actual))
                        actuals.AddRange(actual.Select(x => new JobSchedulingData
                        {
                            JobId = jobid,
                            MonthDate = x.MonthDate,
                            HoursBookedValue = x.ProdAmount,
                            CumulatedAmount = x.ProdAmount
                        }));

                    // Adds only the in-window rows kept in jobScheduleData. This includes rows
                    // dated exactly at LastForecastDate, which the running-total query excludes.
                    if (jobScheduleData.TryGetValue(jobid, out var scheduled))
                        forecasts.AddRange(scheduled);
                }
            }

            // Keeps confirmed pipeline schedules of ScheduleTypeId 1 whose MonthDate is inside the
            // forecast window and whose Liability is true or null. They are grouped per pipeline.
            var pipelinePaymentData = (await ResolveAsync(new PipelinePaymentScheduleInternalRequest() { SkipAccessCheck = true }))
                .Where(x => (x.Value.MonthDate >= forecastStartDate && x.Value.MonthDate <= LastForecastDate) && x.Value.ScheduleTypeId == 1 && (x.Value.Liability == true || x.Value.Liability == null) && x.Value.IsConfirmed)
                .GroupBy(x => x.Value.PipelineId)
                .ToDictionary(x => x.Key, x => x);

            // Past confirmed Actual-type payments are selected by PaymentDate. The span runs from
            // three years before the finance start up to the requested month.
            var pipelineActualPayments = await Db.SelectAsync<PipelinePaymentSchedule>(view => view.PaymentDate >= financeStartDate.AddYears(-3) && view.PaymentDate < request.MonthDate && view.ScheduleTypeId == (int)PipelinePaymentScheduleType.Actual && view.IsConfirmed == true);

            // Pipelines are loaded for ids that have schedules in the window or actual payments.
            // Their currency code is used to convert each schedule's SalesAmount.
            var pipelineIds = pipelinePaymentData.Keys.Union(pipelineActualPayments.Select(x => x.PipelineId)).ToList();
            // Every schedule's PipelineId is later used as an indexer into this dictionary. If a
            // pipeline row is missing, the dictionary throws KeyNotFoundException.
            var pipelinesAmountsDictionary = (await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.Pipeline.Pipeline> (x => pipelineIds.Contains(x.Id))).ToDictionary(x => x.Id, x => x);
             
            // SalesAmount is converted using the owning pipeline's currency code. Each past
            // payment then becomes a (PipelineId, PaymentDate, marginAmount) tuple grouped per
            // pipeline, with the margin taken from CalculateGrossRevenueOfPipelineSchedule.
            var pipelineActualPaymentData = pipelineActualPayments
                .Select(schedule => new { schedule, pipelineAmount = schedule.SalesAmount.ToTargetCurrency(pipelinesAmountsDictionary[schedule.PipelineId].CurrencyCodeCurrencyCode) })
                .NegativeIf(x => x.schedule.Liability == true)
                .Select(x => new { x.schedule.PipelineId, x.schedule.PaymentDate, marginAmount = CalculateGrossRevenueOfPipelineSchedule(x.pipelineAmount, x.schedule) })
                .GroupBy(schedule => schedule.PipelineId)
                .ToDictionary(schedules => schedules.Key, schedules => schedules.Select(schedule => (schedule.PipelineId, schedule.PaymentDate, schedule.marginAmount)));

            // Gives the in-window schedules the same conversion and tuple shape as the past
            // payments, so CreateProfitForecastDataPipeline receives both sets in one format.
            var PipelineData = pipelinePaymentData.Values.SelectMany(group => group)
                .Select(x => new { schedule = x.Value, pipelineAmount = x.Value.SalesAmount.ToTargetCurrency(pipelinesAmountsDictionary[x.Value.PipelineId].CurrencyCodeCurrencyCode)})
                .NegativeIf(x => x.schedule.Liability == true)
                .Select(x => new { x.schedule.PipelineId, x.schedule.PaymentDate, marginAmount = CalculateGrossRevenueOfPipelineSchedule(x.pipelineAmount, x.schedule) })
                .GroupBy(schedule => schedule.PipelineId)
                .ToDictionary(schedules => schedules.Key, schedules => schedules.Select(schedule => (schedule.PipelineId, schedule.PaymentDate, schedule.marginAmount)));
                

            // Past payments go in as the actual-payment argument and in-window schedules as the
            // forecast argument. A non-null forecast argument also triggers the Datev pipeline
            // update.
            await CreateProfitForecastDataPipeline(request, financeStartDate, forecastStartDate, LastForecastDate, pipelineActualPaymentData, PipelineData);

            return StatusOk();
        }

        /// <summary>
        /// Sums the four component amounts and the converted sales amount, applying the same
        /// Liability test to each term. Lifted decimal? addition gives null if any term is null.
        /// Example: 100 + 50 + 0 + 200 + 1,000 gives 1,350.
        /// </summary>
        private static decimal? CalculateGrossRevenueOfPipelineSchedule(decimal? salesAmount, PipelinePaymentSchedule schedule)
        {
            return schedule.PriceAndMaterialsAmount.NegativeIf(schedule.Liability == true)
                + schedule.MaterialsAmount.NegativeIf(schedule.Liability == true)
                + schedule.OtherAmount.NegativeIf(schedule.Liability == true)
                + schedule.LaborAmount.NegativeIf(schedule.Liability == true)
                + salesAmount.NegativeIf(schedule.Liability == true);
        }

        private async Task CreateProfitForecastData(ProfitForecastCalculateRequest request, DateTime financeStartDate, DateTime forecastStartDate, DateTime LastForecastDate, Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Job.JobResponsibleVisualization> jobs)
        {
            // Keeps cost-type maps with DatevCostTypeNo 200001 or IncomeTransactionId 1, except
            // those with price category 6. The maps are grouped by price origin type for the job
            // data request.
            var costTypeAccountMaps = (await ResolveAsync(new CostTypeAccountMapRequest()))
                .Select(x => x.Value)
                .Where(x => (x.DatevCostTypeNo == 200001 || x.IncomeTransactionId == 1) && x.ProfitForecastDataPriceCategoryId != 6)
                .GroupBy(x => StatusOkWithEntity(x.PriceOriginTypeId))
                .ToDictionary(x => x.Key, x => x);

            // Both responses are loaded into hash sets with their own comparers, so lines that the
            // comparer treats as equal are kept once.
            var profitForecastDataResponseJobs = new HashSet<CreateProfitForecastDataFromJobsResponse>(await ResolveAsync(new CreateProfitForecastDataFromJobsRequest { request = request, financeStartDate = financeStartDate, costTypeAccountMaps = costTypeAccountMaps, forecastStartDate = forecastStartDate, LastForecastDate = LastForecastDate, jobs = jobs }), new ProfitForecastDataJobsResponseComparer());
            var profitForecastDataResponseCompetence = new HashSet<CreateProfitForecastDataFromCompetenceResponse>(await ResolveAsync(new CreateProfitForecastDataFromCompetenceRequest { request = request }), new ProfitForecastDataCompetenceResponseComparer());

            // Starts the set of job ids whose dimension values are fetched. The origin ids of the
            // new job lines seed it.
            var profitForecastDataJobs = new HashSet<int>(profitForecastDataResponseJobs.Select(x => x.ProfitForecastData.OriginId));

            // Reads profitForecastDataJobs when it runs, not when it is declared. It therefore
            // sees the ids added before Task.Run below.
            async Task<List<DimensionValue>> DimensionValueResolveAsync()
            {
                return await ResolveAsync<List<DimensionValue>>(new DimensionValuesInternalRequest { Key = DimensionReferenceKey.Job, Ids = profitForecastDataJobs.ToList(), SkipAccessCheck = true });
            }

            var profitForecastData = new Dictionary<ProfitForecastDataKey, ProfitForecastData>();
            var profitForecastDataDetails = new Dictionary<ProfitForecastDataKey, List<ProfitForecastDataDetail>>();
            var profitForecastDataDimensions = new Dictionary<ProfitForecastDataKey, List<ProfitForecastDataDimension>>();
            var profitForecastDataResponsiblesEmployees = new Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>>();
            var profitForecastDataPrice = new Dictionary<ProfitForecastDataKey, List<ProfitForecastDataPrice>>();
            var profitForecastDataPipeline = new Dictionary<ProfitForecastDataKey, ProfitForecastDataPipeline>();
            // Existing rows and their child tables are keyed by the same six-field composite from
            // ProfitForecastData.PrimaryKey, so entries for one data line share a key across all
            // these dictionaries.
            profitForecastData = Db.DictionarySelect(db => db.From<ProfitForecastData>(), dto => ProfitForecastData.PrimaryKey(dto.ProfitForecastId, dto.DataType, dto.JobId, dto.CompetenceId, dto.DatevCostTypeNo, dto.CostTypeId));
            // Adds the job ids of existing Job-type rows. This must happen before the dimension
            // task starts, or those jobs would get no dimension values.
            profitForecastDataJobs.UnionWith(profitForecastData.Where(x => x.Key.DataType == (int)ProfitForecastData.EnumDataType.Job && x.Value.JobId.HasValue).Select(x => x.Value.JobId.Value));
            profitForecastDataDetails = Db.GroupSelect(db => db.From<ProfitForecastDataDetail>(), dto => ProfitForecastData.PrimaryKey(dto.ProfitForecastId, dto.DataType, dto.JobId, dto.CompetenceId, dto.DatevCostTypeNo, dto.CostTypeId));
            profitForecastDataDimensions = Db.GroupSelect(db => db.From<ProfitForecastDataDimension>(), dto => ProfitForecastData.PrimaryKey(dto.ProfitForecastId, dto.DataType, dto.JobId, dto.CompetenceId, dto.DatevCostTypeNo, dto.CostTypeId));
            profitForecastDataResponsiblesEmployees = Db.GroupSelect(db => db.From<ProfitForecastDataResponsibleEmployee>(), dto => ProfitForecastData.PrimaryKey(dto.ProfitForecastId, dto.DataType, dto.JobId, dto.CompetenceId, dto.DatevCostTypeNo, dto.CostTypeId));
            profitForecastDataPrice = Db.GroupSelect(db => db.From<ProfitForecastDataPrice>(), dto => ProfitForecastData.PrimaryKey(dto.ProfitForecastId, dto.DataType, dto.JobId, dto.CompetenceId, dto.DatevCostTypeNo, dto.CostTypeId));
            profitForecastDataPipeline = Db.DictionarySelect(db => db.From<ProfitForecastDataPipeline>(), dto => ProfitForecastData.PrimaryKey(dto.ProfitForecastId, dto.DataType, dto.JobId, dto.CompetenceId, dto.DatevCostTypeNo, dto.CostTypeId));
            var onlyActual = profitForecastData.Count > 0 && DateTime.Now.TotalDate() >= forecastStartDate;
            // Dimension values are fetched on a thread-pool thread while the competence lines are
            // created.
            var dimensionResolveSaveTask = Task.Run(DimensionValueResolveAsync);
            await CreateProfitForecastDataFromCompetences(request, profitForecastDataResponseCompetence);
			// Awaiting the dimension task inside the initializer means the job create request
			// starts only after dimensions are ready. The request's own task is left running, so
			// hourly prices, unproductive lines and cost harvesting proceed alongside it until it
			// is awaited below.
			var profitForecastDataJobsCreateTask = ResolveAsync(new ProfitForecastDataJobsCreateRequest() { ProfitForecastDataLines = profitForecastDataResponseJobs, Dimensions = await dimensionResolveSaveTask});
            await CreateProfitForecastDataFromJobHourlyPrices(request, financeStartDate, profitForecastData, profitForecastDataDetails, jobs);
            await CreateProfitForecastDataFromUnproductive(request, profitForecastData, profitForecastDataDetails, jobs);

            // Administration costs are harvested for the requested month through a helper that
            // receives this service instance.
            var administrationJob = new ProfitForecastCosts(this);
            await administrationJob.HarvestCosts(request.MonthDate);

            await profitForecastDataJobsCreateTask;
            await dimensionResolveSaveTask;
		}

        /// <summary>
        /// Builds pipeline margin tuples from every Actual-type schedule, with no date or
        /// confirmation filter, merged with the in-window type 1 schedules. The result is passed
        /// with a null forecast argument, so the Datev update is skipped.
        /// </summary>
        private async Task CreateProfitForecastPipeline(ProfitForecastCalculateRequest request, DateTime financeStartDate, DateTime forecastStartDate, DateTime LastForecastDate, Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Job.JobResponsibleVisualization> jobs)
        {
            var pipelinePaymentData = (await ResolveAsync(new PipelinePaymentScheduleInternalRequest() { SkipAccessCheck = true }))
                .Where(x => (x.Value.MonthDate >= forecastStartDate && x.Value.MonthDate <= LastForecastDate) && x.Value.ScheduleTypeId == 1 && (x.Value.Liability == true || x.Value.Liability == null))
                .GroupBy(x => x.Value.PipelineId)
                .ToDictionary(x => x.Key, x => x);

            // Runs a synchronous query, unlike the async selects elsewhere in this method.
            var actualPaymentSchedules = Db.Select<PipelinePaymentSchedule>(x => x.ScheduleTypeId == (int)PipelinePaymentScheduleType.Actual);
            var pipelineIds = pipelinePaymentData.Keys.Union(actualPaymentSchedules.Select(x => x.PipelineId)).ToList();
            var pipelinesAmountsDictionary = (await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.Pipeline.Pipeline>(x => pipelineIds.Contains(x.Id))).ToDictionary(x => x.Id, x => x);

            var pipelinesPaymentSchedules = actualPaymentSchedules.Union(pipelinePaymentData.Values.SelectMany(x => x.Select(y => y.Value))).GroupBy(x => x.PipelineId);

            // Within each pipeline, Distinct drops repeated (PipelineId, PaymentDate, margin)
            // triples before the rows are regrouped per pipeline.
            var PipelineData = pipelinesPaymentSchedules.GroupBy(x => x.Key)
                .Select(group => group.SelectMany(innerGroup => innerGroup)
                    .Select(x => new { schedule = x, pipelineAmount = x.SalesAmount.ToTargetCurrency(pipelinesAmountsDictionary[x.PipelineId].CurrencyCodeCurrencyCode) })
                    .NegativeIf(x => x.schedule.Liability == true)
                    .Select(x => (x.schedule.PipelineId, x.schedule.PaymentDate, marginAmount: CalculateGrossRevenueOfPipelineSchedule(x.pipelineAmount, x.schedule))).Distinct().ToList()
                ).SelectMany(x => x).GroupBy(schedule => schedule.PipelineId).ToDictionary(schedules => schedules.Key, schedules => schedules.Select(schedule => (schedule.PipelineId, schedule.PaymentDate, schedule.marginAmount)));

            await CreateProfitForecastDataPipeline(request, financeStartDate, forecastStartDate, LastForecastDate, PipelineData, null);
        }

        /// <summary>
        /// Recomputes the active forecast's margin percentage, cost percentage, administration cost
        /// and ledger sums for the finance year and requested month.
        /// </summary>
        private async Task<int> UpdateProfitForecast(ProfitForecastUpdateRequest request)
        {
            var profitForecast = StatusOkWithEntity(await ResolveAsync(new ProfitForecastActiveGetRequest()));
            // Both percentages are computed for the active forecast's finance year rather than one
            // taken from the request.
            var marginPercentage = (await CalculateMarginPercentage(profitForecast.FinanceYearId, request.MonthDate));
            var costPercentage = (await CalculateCostPercentage(profitForecast.FinanceYearId, request.MonthDate));
            var administrationCost = await CalculateAdministrationCostFromPercentage(request.DepartmentId, costPercentage);
            var ledgerSums = await ResolveAsync(new ProfitForecastGetLedgerSumsRequest { MonthDate = request.MonthDate });
            // UpdateOnlyAsync writes only the listed columns to the row whose Id matches.
            // CostPercentage, MonthDate and ReportingMonth keep their stored values.
            await Db.UpdateOnlyAsync(new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast { IsActive = true, AdministrationCosts = administrationCost, AdministrationCostPercentage = costPercentage, LiquidAssets = ledgerSums.LiquidAssets, ToBeCollected = ledgerSums.ToBeCollected, ToBePaid = ledgerSums.ToBePaid, MarginPercentage = marginPercentage.MarginPercentage }, 
                                                                                 fields => new { fields.MarginPercentage, fields.IsActive, fields.AdministrationCosts, fields.AdministrationCostPercentage, fields.LiquidAssets, fields.ToBeCollected, fields.ToBePaid }, 
                                                                     projectCard => projectCard.Id == profitForecast.Id);
            return profitForecast.Id;
        }

        private async Task CreateProfitForecast(ProfitForecastCalculateRequest request)
        {
            // A null response or null Result counts as no active forecast, which selects the
            // insert branch.
            var activeProfitForecast = (await ResolveAsync(new ProfitForecastActiveGetRequest()))?.Result;
            if (activeProfitForecast == null)
            {
                var ledgerSums = await ResolveAsync(new ProfitForecastGetLedgerSumsRequest { MonthDate = request.MonthDate });

                var marginPercentage = await CalculateMarginPercentage(request.MonthDate);
                // Takes the entry with the earliest PercentageDate. First throws
                // InvalidOperationException if the request returns no entries.
                var expense = (await ResolveAsync(new ProfitForecastCostPercentagesRequest() { MonthDate = request.MonthDate })).OrderBy(x => x.PercentageDate).First();
                var costPercentOfGrossProfit = expense.Actual;
                // A budgeted value of 0 is treated as missing and replaced by a calculated cost
                // percentage.
                var budgettedCostPercentOfGrossProfit = expense.Budgeted == 0 ? await CalculateCostPercentage(request.MonthDate) : expense.Budgeted;
                var administrationCost = (await ProfitForecastAdministrationCost(request.DepartmentId, request.GrossRevenueCalculatedWithPercentage, costPercentOfGrossProfit));
                // If the computed actual administration cost is 0, the budgeted percentage is
                // applied to the department's direct job margin instead.
                var administrationCostBudgettedCostPercent = administrationCost.ActualValueOfPercentage == 0 ? await CalculateAdministrationCostFromPercentage(request.DepartmentId, budgettedCostPercentOfGrossProfit) : administrationCost.ActualValueOfPercentage;
                // The finance year lookup supplies the reporting month stored on the new forecast.
                var financeYear = StatusOkWithEntity(await ResolveAsync(new FinanceYearRequest { SkipAccessCheck = true, DepartmentId = request.DepartmentId, FinanceYearId = request.FinanceYearId }));

                var profitForecast = new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast
                {
                    MarginPercentage = marginPercentage.MarginPercentage,
                    CostPercentage = costPercentOfGrossProfit,
                    IsActive = true,
                    MonthDate = request.MonthDate,
                    AdministrationCosts = administrationCostBudgettedCostPercent,
                    AdministrationCostPercentage = budgettedCostPercentOfGrossProfit,
                    FinanceYearId = request.FinanceYearId,
                    LiquidAssets = ledgerSums.LiquidAssets,
                    ToBeCollected = ledgerSums.ToBeCollected,
                    ToBePaid = ledgerSums.ToBePaid,
                    ReportingMonth = financeYear.ReportingFinanceMonth,
                };
                await Db.InsertAsync(profitForecast);
            }
            else
                await UpdateProfitForecast(new ProfitForecastUpdateRequest() { DepartmentId = request.DepartmentId, MonthDate = request.MonthDate });
        }

        private async Task CreateProfitForecastDataFromCompetences(ProfitForecastCalculateRequest request, HashSet<CreateProfitForecastDataFromCompetenceResponse> profitForecastDataResponse)
        {
            // Saves the competence lines already built by CreateProfitForecastData.
            await ResolveAsync(new ProfitForecastDataCompetenceCreateRequest { ProfitForecastDataLines = profitForecastDataResponse });
        }

        private async Task<int> CreateProfitForecastDataFromJobHourlyPrices(ProfitForecastCalculateRequest request, DateTime financeStartDate, Dictionary<ProfitForecastDataKey, ProfitForecastData> profitForecastDataSums, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataDetail>> profitForecastDataDetails, Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Job.JobResponsibleVisualization>  jobs)
        {
            // Builds hourly-price lines for the selected jobs, then saves them. The returned int
            // is the save request's result.
            var profitForecastDataResponseJobs = await ResolveAsync(new CreateProfitForecastDataFromJobHourlyPricesRequest() { request = request, jobs = jobs });

            return await ResolveAsync(new ProfitForecastDataHourlyPricesCreateRequest { ProfitForecastDataLines = profitForecastDataResponseJobs });
        }

        private async Task<int> CreateProfitForecastDataFromUnproductive(ProfitForecastCalculateRequest request, Dictionary<ProfitForecastDataKey, ProfitForecastData> profitForecastDataSums, Dictionary<ProfitForecastDataKey, List<ProfitForecastDataDetail>> profitForecastDataDetails, Dictionary<int, WorkBook.Shared.ServiceModel.DTO.Job.JobResponsibleVisualization> jobs)
        {
            // Same two-step pattern as the hourly prices: build unproductive lines for the jobs,
            // then save them and return the save result.
            var profitForecastDataResponseJobs = await ResolveAsync(new CreateProfitForecastDataFromUnproductiveRequest() { request = request, jobs = jobs });

            return await ResolveAsync(new ProfitForecastUnproductiveCreateRequest { ProfitForecastDataLines = profitForecastDataResponseJobs });
        }

        private async Task<int> CreateProfitForecastDataPipeline(ProfitForecastCalculateRequest request, DateTime financeStartDate, DateTime forecastStartDate, DateTime lastForecastDate, Dictionary<int, IEnumerable<(int PipelineId, DateTime PaymentDate, decimal? MarginAmount)>> pipelineActualPaymentData, Dictionary<int, IEnumerable<(int PipelineId, DateTime PaymentDate, decimal? MarginAmount)>> profitForecastDataResponsePipelines)
        {
            // The revenue update always runs. The Datev update runs only when forecast pipelines
            // are supplied; otherwise an empty list is passed on.
            var revenuePipelines = await ResolveAsync(new ProfitForecastPipelineRevenueUpdateOldRequest() { MonthDate = request.MonthDate });
            var datevPipelines = (profitForecastDataResponsePipelines != null) ? (await ResolveAsync(new ProfitForecastPipelineDatevUpdateRequest() { MonthDate = request.MonthDate, profitForecastDataResponsePipelines = profitForecastDataResponsePipelines })) : new List<ProfitForecastPipelineDatevUpdateResponse>();

            // The per-pipeline groups are flattened into single tuple sequences. A null dictionary
            // is passed on as null.
            return await ResolveAsync(new ProfitForecastPipelineForecastSaveRequest() { MonthDate = request.MonthDate, financeStartDate = financeStartDate, forecastStartDate = forecastStartDate, lastForecastDate = lastForecastDate, pipelineActualPaymentData = pipelineActualPaymentData?.SelectMany(x => x.Value) ?? null, profitForecastDataResponsePipelines = profitForecastDataResponsePipelines?.SelectMany(x => x.Value), revenuePipelines = revenuePipelines, datevPipelines = datevPipelines });
        }
	}
}
