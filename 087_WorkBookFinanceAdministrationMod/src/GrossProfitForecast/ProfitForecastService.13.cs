/*
 * Builds gross profit forecast rows for jobs, pipelines and budget backlog, turns them into
 * per-month visualization data, and saves a named forecast version. Job rows come from
 * ProfitForecastLogic and are paired with their pipeline and company currency rows. Backlog rows
 * are filled in from detail, responsible employee and role lookups, then run through the budget
 * calculation when the period's calculation parameter parses to Budget. The three Get endpoints
 * combine these helpers and sort by company name, then row name. Create must insert the version
 * before the data rows, and each data row before its child rows, because every later insert needs
 * the identity the earlier one produced.
 */
using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel.Shared.Interfaces.GrossProfitForecast;
using WorkBook.FinanceAdministration.DataAccess.Repositories.GrossProfitForecast;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.Employee;
using WorkBook.Settings.Logic.Job;
using WorkBook.Shared.Constants.FinanceAdministration.Budget;
using WorkBook.Shared.Constants.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.Constants.Job;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
    #region Profit Forecast Archive

    #region Jobs

    /// <summary>
    /// Loads the raw job rows for the date range, then loads only the pipelines their Method values
    /// point at, then the companies of those pipelines and their currency rows. Each raw row
    /// becomes one ProfitForecastData built from its pipeline and currency rows, with calculation
    /// and cost data applied from the raw row.
    /// </summary>
    private async Task<List<ProfitForecastData>> GetProfitForecastJobData(IList<int> jobIds, DateTime dateFrom, DateTime dateTo)
    {
        var data = await ProfitForecastLogic.GetProfitForecastJobsData(Db, jobIds, dateFrom, dateTo);

        // Each Method value is a pipeline Id, because it is used below as the key into priceDict.
        // Distinct keeps the pipeline query to one entry per pipeline.
        var methods = data.Select(x => x.Method).Distinct().ToList();
        var pricing = await PipelineLogic.GetPipelines(Db, jobIds, methods, true);
        // ToDictionary throws ArgumentException if GetPipelines returns two pipelines with the
        // same Id.
        var priceDict = pricing.ToDictionary(x => x.Id);

        var companyIds = pricing.Select(x => x.CompanyId).Distinct().ToList();
        var companies = await CommonService.GetCompanies<Company>(Db, companyIds);
        var currencyRows = await GetCurrencyRows(companies, sourceIsCompany: true);

        // Both lookups index directly: every Method must have a pipeline, and every pipeline
        // company must have currency rows, or a KeyNotFoundException is thrown. Companies are
        // collected from every pipeline, so each pipeline company is included in the lookup.
        return data.Select(x => new ProfitForecastData(priceDict[x.Method], currencyRows[priceDict[x.Method].CompanyId]).ApplyCalculationAndCostData(x)).ToList();
    }

    #endregion Jobs

    #region Jobs Budget

    /// <summary>
    /// Loads the backlog rows for the jobs and fills in each row's note, additional information,
    /// job end date, responsible employee and responsible roles. The result holds only the rows
    /// whose ReferenceTypeId is 2. Callers read the Backlog list and later fill Data through
    /// CalculateBudgetData.
    /// </summary>
    private async Task<ProfitForecastFolderWithBudgetData> GetProfitForecastJobBudgetData(IList<int> jobIds)
    {
        var backlog = (await ProfitForecastLogic.GetProfitForecastJobBudgetData(Db, jobIds)).ToList();
        var backlogDetails = await ProfitForecastLogic.GetProfitForecastJobBudgetDataDetail(Db, backlog.Select(x => x.Id).ToList());
        // GroupBy Id with FirstOrDefault keeps one entry per id, so the ToDictionary on
        // respEmpDict cannot throw on duplicate ids. Any extra entries for an id are ignored.
        var backlogResponsibleEmployee = (await CommonService.GetResponsibleEmployee(Db, WBSubModuleBaseType.OrderBudget, backlog.Select(x => x.Id).Distinct().ToList())).GroupBy(x => x.Id).Select(x => x.FirstOrDefault());
        var backlogResponsibleRoles = (await CommonService.GetRolesDescription(Db, backlog.Select(x => x.Id), WBSubModuleBaseType.OrderBudget, DisplayCulture)).GroupBy(x => x.Id).Select(x => x.FirstOrDefault());

        // When several detail rows share a ProfitForecastDataId, only the first is used.
        var backlogDetailsDict = backlogDetails.GroupBy(x => x.ProfitForecastDataId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
        var respEmpDict = backlogResponsibleEmployee.ToDictionary(x => x.Id);
        var respRolesDict = backlogResponsibleRoles.ToDictionary(x => x.Id);

        // All three dictionaries are indexed directly. Every backlog Id must appear in the detail,
        // responsible employee and role results, or a KeyNotFoundException is thrown.
        foreach (var item in backlog)
        {
            item.Note = backlogDetailsDict[item.Id].Note;
            item.AdditionalInformation = backlogDetailsDict[item.Id].AdditionalInformation;
            item.JobEndDate = backlogDetailsDict[item.Id].JobEndDate;

            // A ResponsibleEmployeeId of zero or below is stored as null rather than kept as a
            // number.
            item.ResponsibleEmployeeId = respEmpDict[item.Id].ResponsibleEmployeeId > 0 ? respEmpDict[item.Id].ResponsibleEmployeeId : null;
            item.ResponsibleRoles = respRolesDict[item.Id].Name.NotBlankValueOf(item.ResponsibleRoles);
        }

        // The ReferenceTypeId filter runs after the loop, so rows of other reference types are
        // filled in and then dropped.
        return new()
        {
            Backlog = backlog.Where(x => x.ReferenceTypeId == 2).ToList()
        };
    }

    #endregion Jobs Budget

    #region Pipeline

    /// <summary>
    /// Checks company access, then loads the pipelines matching the request filter for the viewing
    /// user group, its available price fields, the overview version and the dimension levels. Each
    /// pipeline becomes a ProfitForecastData carrying the detail Id and exchange rate factor saved
    /// for it, if any.
    /// </summary>
    private async Task<List<ProfitForecastData>> GetProfitForecastPipelineData(PipelineOverviewRequest request)
    {
        var companies = await EnsureCanAccessCompanies(request.CompanyFilter);
        // The null-conditional makes the comparison null, not false, when companies is null, so a
        // null result continues. Only a non-null empty collection returns an empty list.
        if (companies?.Any() == false) return [];

        var availableFieldsDict = await GetAvailablePriceFieldValuesDict(request.ViewingUserGroupId);
        var version = await GetPipelineOverviewVersion(request, RequestContext.GetAuthenticatedUserId());
        var dimensionLevels = await CommonService.GetDimensionLevelsForPipelineOverview(Db);

        var filter = await request.CreateWBConditionBuilder();
        var allPipelines = (await PipelineLogic.GetPipelines(Db, filter, request.ViewingUserGroupId, availableFieldsDict.Keys.ToList(), version, dimensionLevels)).ToList();

        // Detail rows are grouped by the pipeline they reference. From each group, Id and
        // ExchangeRateFactor come from the first row with ReferenceType 1. If the group has no
        // such row, both values are null.
        var detailsDict = (await ProfitForecastLogic.GetProfitForecastPipelineData(Db, allPipelines.Select(x => x.Id).ToList()))
            .GroupBy(x => x.ReferenceId)
            .ToDictionary(x => x.Key, y => new
            {
                Id = y.FirstOrDefault(x => x.ReferenceType == 1)?.Id,
                ExchangeRateFactor = y.FirstOrDefault(x => x.ReferenceType == 1)?.ExchangeRateFactor
            });
        var currencyRowsDict = await GetCurrencyRows(companies, sourceIsCompany: false);

        // Unlike the job path, the company's currency rows are read through GetOrCreateValue
        // rather than an indexer. The detail values are read through GetValueOrDefaultFunc, so
        // every pipeline in allPipelines yields exactly one row.
        return allPipelines.Select(x => new ProfitForecastData(x, currencyRowsDict.GetOrCreateValue(x.CompanyId)).ApplyCalculationData(detailsDict.GetValueOrDefaultFunc(x.Id, y => y.Id), detailsDict.GetValueOrDefaultFunc(x.Id, y => y.ExchangeRateFactor))).ToList();
    }

    #endregion Pipeline

    #region Data Lookup

    #region Budget

    /// <summary>
    /// Wraps the logic call so the three endpoints share one source of budget references for a list
    /// of reference ids.
    /// </summary>
    private async Task<List<ProfitForecastLookupBudgetResult>> GetBudgetReferences(IList<int> jobIds)
    {
        return await ProfitForecastLogic.GetProfitForecastBudgetReferences(Db, jobIds);
    }

    #endregion

    #endregion

    #region Data Calculation

    /// <summary>
    /// Runs synchronously and returns a completed task. The period's CalculationParameterValue is
    /// parsed as a ProfitForecastType. A null value becomes an empty string, which Enum.Parse
    /// rejects with ArgumentException. For any view other than Budget, the result and the folder's
    /// Data are an empty list.
    /// </summary>
    private Task<List<ProfitForecastData>> CalculateBudgetData(ProfitForecastFolderWithBudgetData profitForecastFolderData, WorkBookPeriod timePeriod, List<ProfitForecastLookupBudgetResult> budgetRefs)
    {
        var view = (ProfitForecastType)Enum.Parse(typeof(ProfitForecastType), timePeriod.CalculationParameterValue ?? string.Empty);
        var profitForecastData = new List<ProfitForecastData>();

        #region Budget

        if (view == ProfitForecastType.Budget)
        {
            // Only the folder's Backlog list is passed to the archived budget calculation,
            // together with the budget references.
            var calculateBudget = ProfitForecastBudgetLogic.CalculateBudgetArchived(profitForecastFolderData.Backlog, budgetRefs);
            profitForecastData.AddRange(calculateBudget);
        }

        #endregion

        // Callers read the result either through this property, as the job endpoint does, or
        // through the returned task, so both must hold the same list.
        profitForecastFolderData.Data = profitForecastData;

        return Task.FromResult(profitForecastData);
    }

    #endregion

    /// <summary>
    /// Returns an empty list when job ids or either date bound are missing. Otherwise it loads the
    /// review period, builds the job forecast rows for the date range, appends the budget rows
    /// computed from the jobs' backlog, and sorts by company name and then row name.
    /// </summary>
    public async Task<List<ProfitForecastData>> Get(ProfitForecastRequest request)
    {
        #region Validation

        if (request.JobIds is null || request.JobIds.Count == 0)
        {
            return [];
        }

        if (request.DateRangeFrom is null || request.DateRangeTo is null)
        {
            return [];
        }

        var timePeriod = await GetAndEnsurePeriodForBudgetReview(request.TimePeriodId);

        #endregion

        #region Forecast Data
        var data = await GetProfitForecastJobData(request.JobIds, request.DateRangeFrom.Value, request.DateRangeTo.Value);
        #endregion

        #region Budget

        var budgetData = await GetProfitForecastJobBudgetData(request.JobIds);
        var budgetRefs = await GetBudgetReferences(request.JobIds);
        // The returned task's value is not used here; the rows are taken from budgetData.Data on
        // the next line.
        await CalculateBudgetData(budgetData, timePeriod, budgetRefs);
        data.AddRange(budgetData.Data);

        #endregion

        // Every row, budget rows included, must have a non-null Method, or the sort throws
        // NullReferenceException.
        return data.OrderBy(x => x.Method.CompanyName).ThenBy(x => x.Name).ToList();
    }

    /// <summary>
    /// Blocks on each async helper with GetAwaiter().GetResult(). Rows with ReferenceTypeId 1 are
    /// replaced by the budget calculation's output, and rows with ReferenceTypeId 2 get their
    /// responsible information filled in. The result is sorted like the job endpoint.
    /// </summary>
    public ProfitForecastResponse Get(ProfitForecastPipelineRequest request)
    {
        var data = GetProfitForecastPipelineData(request).GetAwaiter().GetResult();

        #region Budget

        var priceData = new ProfitForecastFolderWithBudgetData()
        {
            ArchivePipelines = data.Where(x => x.ReferenceTypeId == 1).ToList(),
        };
        // Budget references are requested only for the ids of archived pipelines whose technical
        // status is ConcludedWon.
        var budgetRefs = GetBudgetReferences(priceData.ArchivePipelines.Where(x => x.TechnicalStatus == TechnicalStatus.ConcludedWon).Select(x => x.Id).ToList()).GetAwaiter().GetResult();
        var timePeriod = GetAndEnsurePeriodForBudgetReview(request.TimePeriodId).GetAwaiter().GetResult();
        var calcBudgetData = CalculateBudgetData(priceData, timePeriod, budgetRefs).Result.ToList();

        // When the period's view is not Budget, CalculateBudgetData returns no rows, so every row
        // with ReferenceTypeId 1 is removed and nothing replaces it.
        data.RemoveAll(x => x.ReferenceTypeId == 1);
        data.AddRange(calcBudgetData);

        #region Budget Responsible

        // The returned rows with ReferenceTypeId 2 are the items the responsible loop below fills.
        var backlogData = data.Where(x => x.ReferenceTypeId == 2).ToList();
        var respData = GetAndEnsureResponsibleConfigurations(ResponsibleLogic, 2, backlogData, loadStructureElems: false);

        // Collects the distinct employee ids from the function, element and role maps and joins
        // them to users on EmployeeID. The join runs in memory over every row of the User table,
        // and the result is keyed by EmployeeID for the lookups below.
        var employees = (from v in respData.EmFnc.UnionAll(respData.EmElem).UnionAll(respData.EmRole).Distinct()
                         join u in Db.Select<Settings.Logic.DataModel.Settings.User.User>()
                         on v.Value equals u.EmployeeID
                         select u)
               .ToListResult(x => x.EmployeeID);

        // Each backlog row can gain up to three kinds of entries: one from its function
        // responsible, the role entries held for its id plus a fixed entry with id 15 for its
        // element responsible, and one entry per review-access role with ReferenceTypeId 1. An
        // entry is added only when the employee id resolves to a user.
        foreach (var v in backlogData)
        {
            // empId and u are reused as out variables, so each TryGetValue overwrites the value
            // left by the one before.
            if (respData.EmFnc.TryGetValue(v.Id, out int empId) && employees.TryGetValue(empId, out Settings.Logic.DataModel.Settings.User.User? u))
                v.ResponsibleInfo.Add(new(UserFunction.Id, UserFunction.Description, u.Id, u.UserName, string.Empty));

            if (respData.RoleById.TryGetValue(v.Id, out var roleData))
                v.ResponsibleInfo.UnionWith(roleData);

            if (respData.EmElem.TryGetValue(v.Id, out empId) && employees.TryGetValue(empId, out u))
                v.ResponsibleInfo.Add(new(15, "Workbook Responsible", u.Id, u.UserName, string.Empty));

            foreach (ProfitForecastMethodResponsibleRole role in respData.Roles.Where(x => x.ReferenceTypeId == 1 && x.ReviewAccess))
            {
                // EmRole is keyed by the pair of row id and role id, so one row can have a
                // different employee for each role.
                if (respData.EmRole.TryGetValue((v.Id, role.Id), out empId) && employees.TryGetValue(empId, out u))
                    v.ResponsibleInfo.Add(new(role.Id, role.Name, u.Id, u.UserName, string.Empty));
            }
        }

        #endregion

        #endregion

        return new() { Data = data.OrderBy(x => x.Method.CompanyName).ThenBy(x => x.Name).ToList() };
    }

    #region GetCalculationData

    /// <summary>
    /// Builds the visualization rows for a window that ends at the last day of DateRangeTo's month.
    /// Each calculation group is applied separately to four data sets: monthly budget job rows,
    /// other job rows, calculated backlog rows and actual-price job rows.
    /// </summary>
    public async Task<List<ProfitForecastDataVisualization>> Get(ProfitForecastDataRequest request)
    {
        var timePeriod = await GetAndEnsurePeriodForBudgetReview(request.TimePeriodId);

        var calQ = timePeriod.RequireQuarterlyCalculation;
        // The scalar from the LastGpfActualMonth query is passed to every
        // ProfitForecastDataDetailDataVisualization.Create call below.
        var actual = Db.Exec(x => x.SqlScalar<decimal?>(QueryDefinition.LastGpfActualMonth, [request.DateRangeTo]));
        // With DateRangeTo in month M, the window starts on the first day of M−2, which is three
        // months, or of M−8 when quarterly calculation is required, which is nine months. A null
        // DateRangeTo leaves both bounds null, and the .Value reads further down then throw
        // InvalidOperationException.
        var fromDate = !calQ ? request.DateRangeTo?.AddMonths(-2).FirstDayOfMonth() : request.DateRangeTo?.AddMonths(-8).FirstDayOfMonth();
        var toDate = request.DateRangeTo?.LastDayOfMonth();
        var budgetRefs = await GetBudgetReferences(request.JobIds);

        // Groups the rows by reference type and reference id, then by month. It then adds one set
        // of visualization rows per calculation group, using spreadsheet grouping or
        // surplus/deficit ranges. Groups that are neither kind add nothing.
        List<ProfitForecastDataVisualization> Process(List<ProfitForecastDataDetailDataVisualization> data)
        {
            // The inner ToDictionary throws if two rows with the same reference share a MonthDate.
            var groupedData = data.GroupBy(x => new ProfitForecastDataKey(x.ReferenceTypeId, x.ReferenceId, null, null)).ToDictionary(x => x.Key, y => y.ToDictionary(x => x.MonthDate, y => y));

            var finalData = new List<ProfitForecastDataVisualization>();
            foreach (WorkBookExportCalculation item in request.CalculationGroups)
            {
                #region Spreadsheet calculation

                if (item.IsSpreadsheetCalculation)
                {
                    var calcGroups = item.GroupingColumns.Split(",").ToList();
                    // Time ranges are built only when the grouping is exactly the single Week
                    // column. Any other grouping passes an empty range list.
                    var calcRanges = calcGroups is [nameof(ProfitForecastData.Week)] ? ExportLogicGeneral.CreateTimeRanges(fromDate.Value, toDate.Value, item.Threshold, item.Ordering) : [];
                    finalData.AddRange(groupedData.ToProfitForecastDataVisualizationList(calcGroups, fromDate.Value, toDate.Value, calcRanges, calQ));
                }

                #endregion

                #region Surplus/Deficit calculation

                else if (item.IsNetCostsCalculation)
                {
                    bool hasNetCost(ProfitForecastDataDetailDataVisualization d) => d.CalculationType.IsProfitForecastNetCalculationType() && d.Amount.HasValue;

                    // The known months are the distinct, sorted months in which any row has a net
                    // calculation type and an amount.
                    List<DateTime> knownMonths = [.. groupedData.SelectMany(x => x.Value.Values.Where(hasNetCost).Select(x => x.MonthDate)).WBDistinct().OrderBy(x => x)];
                    List<DateTime> start = [fromDate.Value, .. knownMonths], end = [.. knownMonths, toDate.Value];
                    // With known months A and B, start is [from, A, B] and end is [A, B, to], so
                    // the ranges are (from, A), (A, B) and (B, to). The flag is true for ranges
                    // whose start month is a known month, and true for the first range only when
                    // fromDate's month is also known.
                    var ranges = start.Zip(end, (x, y) => (Start: x, End: y)).Select(x => (x.Start, x.End, knownMonths.Contains(x.Start.FirstDayOfMonth()))).ToList();

                    var calcGroups = item.GroupingColumns.Split(",").ToList();
                    // Surplus/deficit output is never grouped by week; a Week grouping falls back
                    // to the period key.
                    if (calcGroups is [nameof(ProfitForecastData.Week)] or [] or null) calcGroups = [ExportColumnHelper.PeriodKey];

                    finalData.AddRange(groupedData.ToProfitForecastDataVisualizationList(calcGroups, fromDate.Value, toDate.Value, ranges, calQ));
                }

                #endregion
            }

            return finalData;
        }

        var jobData = await GetProfitForecastJobData(request.JobIds, fromDate.Value, toDate.Value);
        // Lost jobs and jobs that ended before DateThreshold are removed before any visualization
        // rows are built.
        jobData.RemoveAll(x => x.StatusId == (int)JobStatus.Lost || x.EndDate < request.DateThreshold);
        var jobResults = ProfitForecastDataDetailDataVisualization.Create(jobData, request.ExchangeRates ?? [], actual);

        // Monthly budget rows and all other job rows go through Process separately, so each set
        // produces its own visualization rows.
        var budgetData = Process(jobResults.Where(x => x.CalculationType == CalculationTypeNames.MonthlyBudget).ToList());
        var jobbedData = Process(jobResults.Where(x => x.CalculationType != CalculationTypeNames.MonthlyBudget).ToList());

        var backlogData = await GetProfitForecastJobBudgetData(request.JobIds);
        // Only backlog rows that are ConcludedWon and whose access end date is not before the
        // window start stay in the calculation.
        backlogData.Backlog = backlogData.Backlog.Where(x => x.TechnicalStatus == TechnicalStatus.ConcludedWon && x.AccessEndDate >= fromDate).ToList();

        // Backlog rows are kept apart from jobResults, so the actual-price view below is built
        // from job data.
        var backlogJobResults = ProfitForecastDataDetailDataVisualization.Create(backlogData.Backlog, request.ExchangeRates ?? [], actual);
        // The backlog visualization rows are grouped by reference type and reference id, then
        // passed with the budget references, exchange rates and actual value to the budget
        // calculation.
        var backlogCalculatedData = ProfitForecastBudgetLogic.CalculateBudget(backlogJobResults.GroupBy(x => new ProfitForecastDataKey(x.ReferenceTypeId, x.ReferenceId, null, null)).ToDictionary(x => x.Key, y => y.ToList()), budgetRefs, request.ExchangeRates ?? [], actual);

        var backlogResults = Process(ProfitForecastDataDetailDataVisualization.Create(backlogCalculatedData, request.ExchangeRates ?? [], actual));
        var actualData = Process(jobResults.Where(x => x.Method.CalculationMethod == PriceCalculationMethod.ActualPrice && x.ReferenceTypeId == 1).ToList());

        // The four sets are concatenated in this order: budget, other job rows, backlog, then
        // actual-price rows.
        return [.. budgetData, .. jobbedData, .. backlogResults, .. actualData];
    }

    #endregion

    #region Save Version

    /// <summary>
    /// Rejects the request when the company or employee id is below 1, when there is no data, or
    /// when the version name is blank. It then stores the version, its data rows with their child
    /// rows, and the optional attached file name. Each insert is a separate Db.Exec call.
    /// </summary>
    public async Task Create(ProfitForecastArchiveRequest request)
    {
        #region Validation

        if (CompanyID < 1 || EmployeeId < 1)
        {
            throw new ValidationException(Texts.Resources.ERPAccess.ERPAccess_GetErrorMessage(), nameof(Texts.Resources.ERPAccess.ERPAccess_GetErrorMessage));
        }

        if (request.Data is null || request.Data.Count == 0)
        {
            throw new ValidationException(Texts.Resources.Validation.DataNull(), nameof(Texts.Resources.Validation.DataNull));
        }

        if (string.IsNullOrWhiteSpace(request.Version?.Name))
        {
            throw new ValidationException(Texts.Resources.Validation.NameEmpty(), nameof(request.Version.Name));
        }

        #endregion

        // The version must be inserted first; its identity becomes the ProfitForecastId of every
        // copied data row.
        var id = (int)await Db.Exec(x => x.InsertAsync(request.Version, selectIdentity: true));

        var dataCopy = request.Data.Select(x => CreateDataCopyForSaving(x, id)).ToList();

        foreach (var item in dataCopy)
        {
            // The new row id is read back from the inserted object, not from the call's return
            // value.
            await Db.Exec(x => x.InsertAsync(item.ProfitForecastData, selectIdentity: true));
            var dataId = item.ProfitForecastData.Id;

            // Child rows are given the new parent id here, replacing the ProfitForecastDataId
            // copied from the source rows.
            foreach (var data in item.ProfitForecastDataDimension)
            {
                data.ProfitForecastDataId = dataId;
            }

            foreach(var data in item.ProfitForecastDataDetail)
            {
                data.ProfitForecastDataId = dataId;
            }

            foreach(var data in item.ProfitForecastDataPrice)
            {
                data.ProfitForecastDataId = dataId;
            }

            foreach (var data in item.ProfitForecastDataResponsibleEmployee)
            {
                data.ProfitForecastDataId = dataId;
            }
        }

        // The child rows of all data rows are inserted together, one call per child table, after
        // every parent row has its id.
        await Db.Exec(x => x.InsertParamAsync(dataCopy.SelectMany(x => x.ProfitForecastDataDimension).ToList()));
        await Db.Exec(x => x.InsertParamAsync(dataCopy.SelectMany(x => x.ProfitForecastDataDetail).ToList()));
        await Db.Exec(x => x.InsertParamAsync(dataCopy.SelectMany(x => x.ProfitForecastDataPrice).ToList()));
        await Db.Exec(x => x.InsertParamAsync(dataCopy.SelectMany(x => x.ProfitForecastDataResponsibleEmployee).ToList()));

        #region Archive file upload

        if (request.File != null)
        {
            var user = await Db.Exec(x => x.SingleAsync<Settings.Logic.DataModel.Settings.User.User>(u => u.EmployeeID == EmployeeId));
            // The file name joins the version id, the saving user's name, the current date in ISO
            // format and the version name, then adds the uploaded file's extension.
            var filename = $"{id}_{user.UserName}_{DateTime.Now.ConvertToIsoFormatDate()}_{request.Version.Name}{FileLogic.GetFileExtensionName(request.File.FileName)}";
            await CommonService.UploadFile(request.File.InputStream, filename, nameof(ProfitForecast));

            // The attachment name is saved only after the upload call returns, and only on the
            // version row whose id was just inserted.
            await Db.Exec(x => x.UpdateOnlyAsync(
                () => new ProfitForecast
                {
                    AttachedDocumentFileName = filename
                },
                p => p.Id == id));
        }

        #endregion
    }

    /// <summary>
    /// Copies one forecast row into new objects for insertion and links the parent to the given
    /// version id. The parent is built as a ProfitForecastDataRequest and then converted to
    /// ProfitForecastData, with its method, currency table and exchange rate fields taken from
    /// data.Method.
    /// </summary>
    private DataCopyForSaving CreateDataCopyForSaving(ProfitForecastData data, int profitForecastId)
    {
        #region Profit Forecast Data

        var profitForecastData = new ProfitForecastDataRequest()
        {
            ProfitForecastId = profitForecastId,
            CompanyId = data.Method.CompanyId,
            ReferenceId = data.ReferenceId,
            ReferenceTypeId = data.ReferenceTypeId,
            StatusId = data.StatusId,
            TechnicalStatus = data.TechnicalStatus,
            BuyerId = data.BuyerId,
            BuyerFunctionId = data.BuyerFunctionId,
            DemandSpecificationId = data.DemandSpecificationId,
            Probability = data.Probability,
            AccessStartDate = data.AccessStartDate,
            AccessEndDate = data.AccessEndDate,
            StartDate = data.StartDate,
            EndDate = data.EndDate,
            Note = data.Note,
            AdditionalInformation = data.AdditionalInformation,
            ExpectedDaysInTalrator = data.ExpectedDaysInTalrator,
            Number = data.Number,
            Name = data.Name,
            DetailsNumber = data.DetailsNumber,
            MethodId = data.Method.Id,
            OrderPriceCurrencyTableId = data.Method.OrderPriceCurrencyTableId,
            ExchangeRateDocument = data.Method.ExchangeRateDocument,
            OrderPriceCurrencyId = data.Method.OrderPriceCurrencyId,
        };

        // The dimension copy carries the values of ValueDimNo21 through ValueDimNo50 but not the
        // source Id.
        var profitForecastDataDimension = data.DataDimensions.Select(x => new ProfitForecastDataDimension()
        {
            ValueDimNo21 = x.ValueDimNo21,
            ValueDimNo22 = x.ValueDimNo22,
            ValueDimNo23 = x.ValueDimNo23,
            ValueDimNo24 = x.ValueDimNo24,
            ValueDimNo25 = x.ValueDimNo25,
            ValueDimNo26 = x.ValueDimNo26,
            ValueDimNo27 = x.ValueDimNo27,
            ValueDimNo28 = x.ValueDimNo28,
            ValueDimNo29 = x.ValueDimNo29,
            ValueDimNo30 = x.ValueDimNo30,
            ValueDimNo31 = x.ValueDimNo31,
            ValueDimNo32 = x.ValueDimNo32,
            ValueDimNo33 = x.ValueDimNo33,
            ValueDimNo34 = x.ValueDimNo34,
            ValueDimNo35 = x.ValueDimNo35,
            ValueDimNo36 = x.ValueDimNo36,
            ValueDimNo37 = x.ValueDimNo37,
            ValueDimNo38 = x.ValueDimNo38,
            ValueDimNo39 = x.ValueDimNo39,
            ValueDimNo40 = x.ValueDimNo40,
            ValueDimNo41 = x.ValueDimNo41,
            ValueDimNo42 = x.ValueDimNo42,
            ValueDimNo43 = x.ValueDimNo43,
            ValueDimNo44 = x.ValueDimNo44,
            ValueDimNo45 = x.ValueDimNo45,
            ValueDimNo46 = x.ValueDimNo46,
            ValueDimNo47 = x.ValueDimNo47,
            ValueDimNo48 = x.ValueDimNo48,
            ValueDimNo49 = x.ValueDimNo49,
            ValueDimNo50 = x.ValueDimNo50,
            DimensionDetailId = x.DimensionDetailId,
            ProfitForecastDataId = x.ProfitForecastDataId,
            DimensionNumber = x.DimensionNumber
        }).ToList();

        // The detail, price and responsible employee copies keep the source Id values, unlike the
        // dimension copy.
        var profitForecastDataDetail = data.DataDetails.Select(x => new ProfitForecastDataDetail()
        {
            Id = x.Id,
            YearDate = x.YearDate,
            YearNumber = x.YearNumber,
            MonthDate = x.MonthDate,
            MonthNumber = x.MonthNumber,
            SchedulingDate = x.SchedulingDate,
            Amount = x.Amount,
            CalculationType = x.CalculationType,
            Currency = x.Currency,
            CurrencyNonCalculated = x.CurrencyNonCalculated,
            CurrencyRate = x.CurrencyRate,
            CurrencyRateId = x.CurrencyRateId,
            CurrencyRateTableID = x.CurrencyRateTableID,
            ProfitForecastDataId = x.ProfitForecastDataId
        }).ToList();

        var profitForecastDataPrice = data.Prices.Select(x => new ProfitForecastDataPrice()
        {
            Id = x.Id,
            PricePlans = x.PricePlans,
            OrderPrice = x.OrderPrice,
            OrderPriceRevised = x.OrderPriceRevised,
            OrderPriceFollowingYears = x.OrderPriceFollowingYears,
            ValidUntilDate = x.ValidUntilDate,
            OrderPriceDocumentDate = x.OrderPriceDocumentDate,
            OrderPriceDocumentNumber = x.OrderPriceDocumentNumber,
            OrderPriceCurrency = x.OrderPriceCurrency,
            OrderPriceCurrencyNonCalculated = x.OrderPriceCurrencyNonCalculated,
            OrderPriceRate = x.OrderPriceRate,
            OrderPriceRateId = x.OrderPriceRateId,
            HandlingFee = x.HandlingFee,
            EstimatedFee = x.EstimatedFee,
            HandlingFeeRevised = x.HandlingFeeRevised,
            EstimatedFeeRevised = x.EstimatedFeeRevised,
            CommittedFee = x.CommittedFee,
            CommittedFeeMatching = x.CommittedFeeMatching,
            TotalPlannedOrderValue = x.TotalPlannedOrderValue,
            TotalPlannedPartPayout = x.TotalPlannedPartPayout,
            TotalPlannedSurPayout = x.TotalPlannedSurPayout,
            ProfitForecastDataId = x.ProfitForecastDataId,
            CurrencyRateDocument = x.CurrencyRateDocument,
            OrderPriceCurrencyRateTableID = x.OrderPriceCurrencyRateTableID
        }).ToList();

        var profitForecastDataResponsibleEmployee = data.DataResponsibleEmployees.Select(x => new ProfitForecastDataResponsibleEmployee()
        {
            Id = x.Id,
            ResponsibleFunctionName = x.ResponsibleFunctionName,
            ResponsibleFunctionId = x.ResponsibleFunctionId,
            EmployeeId = x.EmployeeId,
            EmployeeUserName = x.EmployeeUserName,
            ResponsibleRoleId = x.ResponsibleRoleId,
            ResponsibleRoleDescription = x.ResponsibleRoleDescription,
            WBResponsible = x.WBResponsible,
            ProfitForecastDataId = x.ProfitForecastDataId
        }).ToList();

        #endregion

        // ServiceStack's ConvertTo maps the request onto a ProfitForecastData by matching property
        // names.
        return new DataCopyForSaving(profitForecastData.ConvertTo<ProfitForecastData>(), profitForecastDataDimension, profitForecastDataDetail, profitForecastDataPrice, profitForecastDataResponsibleEmployee);
    }

    /// <summary>
    /// Holds one parent row and its four child lists, so that Create can insert the parent and then
    /// stamp its new id into every child before the bulk inserts.
    /// </summary>
    private class DataCopyForSaving(ProfitForecastData profitForecastData, IList<ProfitForecastDataDimension> profitForecastDataDimension, IList<ProfitForecastDataDetail> profitForecastDataDetail, IList<ProfitForecastDataPrice> profitForecastDataPrice, IList<ProfitForecastDataResponsibleEmployee> profitForecastDataResponsibleEmployee)
    {
        public ProfitForecastData ProfitForecastData { get; } = profitForecastData;
        public IList<ProfitForecastDataDimension> ProfitForecastDataDimension { get; } = profitForecastDataDimension;
        public IList<ProfitForecastDataDetail> ProfitForecastDataDetail { get; } = profitForecastDataDetail;
        public IList<ProfitForecastDataPrice> ProfitForecastDataPrice { get; } = profitForecastDataPrice;
        public IList<ProfitForecastDataResponsibleEmployee> ProfitForecastDataResponsibleEmployee { get; } = profitForecastDataResponsibleEmployee;
    }

    #endregion

    #endregion
}
