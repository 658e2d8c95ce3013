/*
 * Serves the gross profit forecast list screens: boot data, a sorted and paged forecast list with
 * optional total rows, filter values for posted searches, and a clear-then-recalculate action.
 * Data comes from access BEs run through AccessServiceBE. The fetch helpers record problems in the
 * shared _errors list instead of throwing, so callers check _errors after fetching. For a list
 * load, rows are fetched, sorted and paged, then optionally combined by addUpData with cached
 * rows, hard-coded Subtotal/Total templates and gross profit computed from job payment schedules.
 * The period helpers shift a forecast by posting periods and derive its status.
 */
using System;
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ServiceStack.OrmLite.SqlServer.Data;
using System.Data;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Shared.Converters;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.Constants;
using WorkBook.Settings.Logic;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Payment;
using WorkBook.Settings.DataAccess.Constants;
using WorkBook.Shared.ServiceModel.Requests.Job.Budget;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [RequiredRole("2")]
    [Authenticate]
    public partial class ProfitForecastService : WorkBookService
    {
        #region Public

        /// <summary>
        /// Returns every employee from the BE except the signed-in user, found by comparing Id with
        /// UserAuth.Id.
        /// </summary>
        public ProfitForecastBootDataResponse Get(ProfitForecastBootDataRequest request)
        {
            return AccessServiceBE<ProfitForecastBootDataAccessBE, ProfitForecastBootDataResponse>(request, be =>
            {
                return new ProfitForecastBootDataResponse()
                {
                    EmployeeList = be.GetEmployees().FindAll(x => x.Id != UserAuth.Id)
                };
            });
        }

        /// <summary>
        /// Builds the list view in three stages: fetch and page the rows, optionally compute
        /// totals, then attach lookup lists. When fetching reports errors, only the errors are
        /// returned. TotalForecastList stays null unless the request contains ProfitForecastList
        /// entries.
        /// </summary>
        public ProfitForecastListLoadDataResponse Get(ProfitForecastListLoadDataRequest request)
        {
            // GetProfitForecastList writes fetch failures into _errors rather than throwing, which
            // is why the count is checked right after.
            var profitForecastDataList = GetProfitForecastList(request);
            if (_errors.Count > 0)
                return new ProfitForecastListLoadDataResponse { Errors = _errors };
            // Sorting and paging use request.FilterInfoSortInfo and request.NumberOfRows;
            // everything below works on the paged Results only.
            var profitForecastList = GetSortedData(profitForecastDataList, request);
            List<ProfitForecastData> totalForecastData = null;
            if (request.ProfitForecastList?.Count > 0)
            {
                // Totals are computed from the current page, not from the whole fetched list.
                totalForecastData = addUpData(profitForecastList.Results);
                // Merges attributes between Total rows that share at least one description
                // dimension value. Each other matching Total row gets the pipeline type appended,
                // the confidence code combined and the lowest progress percentage. The outer loop
                // later visits rows it already changed as subitems, so accumulated values can pass
                // on to further rows, and the outcome depends on row order.
                foreach (var item in totalForecastData?.Where(x => x.ProfitForecastTotalType.HasValue && x.ProfitForecastTotalType.Value == TotalResultsType.Total))
                {
                    if (item.DescriptionDimensionList != null)
                    {
                        foreach (var subitem in totalForecastData)
                        {
                            if (subitem.DescriptionDimensionList != null && !subitem.Equals(item) && subitem.ProfitForecastTotalType == TotalResultsType.Total && item.DescriptionDimensionList.Any(x => subitem.DescriptionDimensionList.Contains(x)))
                            {
                                // A null or empty pipeline type is set to an empty string so that
                                // the append below starts from "".
                                if (subitem.ProfitForecastPipelineType.IsNullOrEmpty())
                                    subitem.ProfitForecastPipelineType = "";
                                // Example: a subitem type of "" and an item type of "Lost" give ",
                                // Lost"; an item typed "Won" appends "0" instead.
                                subitem.ProfitForecastPipelineType += item.ProfitForecastPipelineType == "Won" ? "0" : $", {item.ProfitForecastPipelineType}";
                                // Confidence: a subitem without a code takes the item's code, two
                                // different codes collapse to Med, and equal codes stay as they
                                // are.
                                if (item.ProfitForecastOutlookConfidenceCode != null)
                                {
                                    if (subitem.ProfitForecastOutlookConfidenceCode == null)
                                        subitem.ProfitForecastOutlookConfidenceCode = item.ProfitForecastOutlookConfidenceCode;
                                    else if ((ProbabilityOfConfidenceContractType?)subitem.ProfitForecastOutlookConfidenceCode != (ProbabilityOfConfidenceContractType?)item.ProfitForecastOutlookConfidenceCode)
                                        subitem.ProfitForecastOutlookConfidenceCode = (int)ProbabilityOfConfidenceContractType.Med;
                                }
                                // Progress keeps the minimum: subitem 60 and item 40 ends as 40; a
                                // subitem with no value takes the item's value.
                                if (item.ProgressPercentage.HasValue)
                                {
                                    if (!subitem.ProgressPercentage.HasValue)
                                        subitem.ProgressPercentage = item.ProgressPercentage;
                                    else if (item.ProgressPercentage < subitem.ProgressPercentage)
                                        subitem.ProgressPercentage = item.ProgressPercentage;
                                }
                            }
                        }
                    }
                }
            }
            // The company's number-format culture, used to localise resource names in the pipeline
            // and job pick lists below.
            var cultureNumberFormat = workContext.GetCompanyProfile()?.CultureNumberFormat;
            // Collects every pipeline id referenced by the rows on this page. The job pick list
            // then offers only jobs whose ReferencePipelineId is one of them.
            var openPipelineIdList = (from item in profitForecastList.Results where item.ProfitForecastPipelineIdList != null from id in item.ProfitForecastPipelineIdList.Ids select id).ToHashSet();
            // Companies are limited to those that have a resource and occur among the page's
            // CompanyId values, sorted by name. IsSalesOrgFD is true for companies in the finance
            // domain industry segment. Pipeline and job labels take the form "(number) localised
            // name".
            return new ProfitForecastListLoadDataResponse()
            {
                ProfitForecastList = profitForecastList.Results,
                TotalForecastList = totalForecastData,
                CompanyDetailList = (from company in resourceMasterData.CompanyList where company.Resource != null && profitForecastList.Results.Any(x => x.CompanyId == company.Id) orderby company.Resource.Name select (Name: company.Resource.Name, Id: resourceMasterData.GetCompanyMasterDataByCompanyId(company.Id).CompanyResourceId, IsSalesOrgFD: company.CompanyIndustrySegmentType == IndustrySegmentTypeConstant.FinanceDomain)).ToList(),
                CurrencyList = resourceMasterData.CurrencyList.ToList(),
                PipelineDescriptionList = GetPipelineDescriptionList(request),
                PipelineSpecificationResourceNameList = resourceMasterData.PipelineSpecificationMasterDataList.Select(x => x.Name).ToList(),
                PipelineStageList = resourceMasterData.PipelineStageList.ToList(),
                ProbabilityOfConfidenceContractList = resourceMasterData.ProbabilityOfConfidenceContractList.ToList(),
                AllResponsibleTypeList = resourceMasterData.AllResponsibleTypeList.ToList(),
                StatusList = resourceMasterData.GetJobStatusListForFinanceAdmin(),
                EmployeeList = resourceMasterData.EmployeeList.ToList(),
                ProjectDescriptionList = GetProjectDescriptionList(request),
                PipelineIdAndResourceNameList = resourceMasterData.PipelineMasterDataList
                                                .Select(x => (Id: x.Id, ResourceName: $"({x.PipelineNo}) {cultureNumberFormat.GetLanguageValue(x.ResourceLocalization)}")).OrderBy(x => x.ResourceName).ToList(),
                JobIdAndResourceNameList = resourceMasterData.JobMasterDataList.Where(x => openPipelineIdList.Contains(x.ReferencePipelineId))
                                                .Select(x => (Id: x.Id, ResourceName: $"({x.JobNo}) {cultureNumberFormat.GetLanguageValue(x.ResourceLocalization)}", JobTypeId: x.JobTypeId)).OrderBy(x => x.ResourceName).ToList()
            };

        }

        /// <summary>
        /// Fetches the posted list through its own BE. Any BE error messages are joined into one
        /// ErrorInfo, and the response then carries only errors.
        /// </summary>
        public ProfitForecastListPostDataResponse Post(ProfitForecastListPostDataRequest request)
        {
            return AccessServiceBE<ProfitForecastListPostDataAccessBE, ProfitForecastListPostDataResponse>(request, be =>
            {
                var (companyDetailsList, profitForecastList, errorList) = be.GetProfitForecastList(request);
                if (errorList.Count > 0)
                {
                    _errors.Add(new ErrorInfo() { ErrorDescription = $"Could not retrieve Profit Forecast List data caused by an internal service error: {string.Join(", ", errorList)}" });
                    return new ProfitForecastListPostDataResponse() { Errors = base._errors };
                }
                return toProfitForecastListPostResponse(profitForecastList);
            });
        }
        /// <summary>
        /// Turns the rows into the response plus the distinct values offered for each filter
        /// column. Dimension value ids are split by DimensionType. Name lists come from each row's
        /// stages, responsible type display names, status abbreviations, outlook descriptions,
        /// posting type names and id/name pairs. Distinct on the tuple lists compares every tuple
        /// field, so one id with two names yields two entries.
        /// </summary>
        private ProfitForecastListPostDataResponse toProfitForecastListPostResponse(IReadOnlyList<ProfitForecastData> forecastList)
        {
            // A lazy sequence of all rows' dimensions; each dimension list below enumerates it
            // again and keeps one DimensionType.
            var forecastDataDimensions = forecastList.SelectMany(x => x.ProfitForecastDataDimensionList);
            var forecastDataPipelineIds = forecastList.Select(x => x.ProfitForecastPipelineIds).Distinct().ToList();
            return new ProfitForecastListPostDataResponse
            {
                ProfitForecastList = forecastList.ToList(),
                DescriptionDimensionList = forecastDataDimensions.Where(x => x.DimensionType == DimensionType.Description).Select(x => x.DimensionValueId).Distinct().ToList(),
                SolutionDimensionList = forecastDataDimensions.Where(x => x.DimensionType == DimensionType.Solution).Select(x => x.DimensionValueId).Distinct().ToList(),
                BusinessUnitDimensionList = forecastDataDimensions.Where(x => x.DimensionType == DimensionType.BusinessUnit).Select(x => x.DimensionValueId).Distinct().ToList(),
                SalesBrandDimensionList = forecastDataDimensions.Where(x => x.DimensionType == DimensionType.SalesBrand).Select(x => x.DimensionValueId).Distinct().ToList(),
                ServiceBrandDimensionList = forecastDataDimensions.Where(x => x.DimensionType == DimensionType.ServicebrandCode).Select(x => x.DimensionValueId).Distinct().ToList(),
                PipelineSpecificationDimensionValueIdList = forecastDataDimensions.Where(x => x.DimensionType == DimensionType.PipelineSpecification).Select(x => x.DimensionValueId).Distinct().ToList(),
                PipelineStageTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastPipelineStageList.Select(y => y.StageDescription))?.Distinct().ToList(),
                PipelineReferenceResponsibleTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastPipelineReferenceResponsibleTypeList.Select(y => y.ReferenceResponsibleType.GetValueAttribute().DisplayName)).Distinct().ToList(),
                JobReferenceResponsibleTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastJobReferenceResponsibleTypeList.Select(y => y.ReferenceResponsibleType.GetValueAttribute().DisplayName)).Distinct().ToList(),
                PipelineStatusTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastPipelineStatusAbbreviationList)?.Distinct().ToList(),
                JobStatusTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastJobStatusAbbreviationList.Select(y => y))?.Distinct().ToList(),
                PipelineOutlookDescriptionList = forecastList?.SelectMany(x => x.ProfitForecastPipelineOutlookConfidenceCodeList.Select(y => y.Description))?.Distinct().ToList(),
                ResponsibleEmployeeDimensionList = forecastList?.SelectMany(x => x.ResponsibleEmployeeDimensionValueIdList.Ids)?.Distinct().ToList(),
                PipelineProbabilityOfConfidenceContractList = forecastList?.SelectMany(x => x.ProfitForecastPipelineOutlookConfidenceCodeList.Select(y => y.Description))?.Distinct().ToList(),
                PipelineFinancePostingTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastPipelineFinancePostingTypeList.Select(y => y.Name))?.Distinct().ToList(),
                JobFinancePostingTypeNameList = forecastList?.SelectMany(x => x.ProfitForecastJobFinancePostingTypeList.Select(y => y.Name))?.Distinct().ToList(),
                PipelineIdAndResourceNameList = forecastList?.SelectMany(x => x.ProfitForecastPipelineIdAndResourceNameList.Select(y => (Id: y.id, ResourceName: y.ResourceName)))?.Distinct().ToList(),
                JobIdAndResourceNameList = forecastList?.SelectMany(x => x.ProfitForecastJobIdAndResourceNameList.Select(y => (Id: y.id, ResourceName: y.ResourceName,JobTypeId : y.JobTypeId)))?.Distinct().ToList()
            };
        }


        /// <summary>
        /// Clears the stored GP forecast and then recalculates it, optionally for the single
        /// pipeline in request.PipelineId. If clearing reports any message, the error is recorded
        /// and calculation is skipped. A failed calculation adds its own error.
        /// </summary>
        public ProfitForecastRecalculationResponse Post(ProfitForecastRecalculationRequest request)
        {
            return AccessServiceBE<ProfitForecastRecalculationAccessBE, ProfitForecastRecalculationResponse>(request, be =>
            {
                var messageList = new List<string>();
                be.ClearProfitForecast(messageList);
                if (messageList.Count() > 0)
                {
                    _errors.Add(new ErrorInfo()
                    {
                        ErrorDescription = $"Could not clear GP forecast caused by an internal service error: {string.Join(", ", messageList)}"
                    });
                    // Returning here keeps CalculateProfitForecast from running after a failed
                    // clear.
                    return (ProfitForecastRecalculationResponse)Response;
                }
                // CalculateProfitForecast reports failure through its return value. Its messages
                // come back in the out list, which replaces the list used for clearing.
                if (!be.CalculateProfitForecast(out messageList, pipelineId: request.PipelineId))
                {
                    _errors.Add(new ErrorInfo()
                    {
                        ErrorDescription = $"Could not calculate GP forecast caused by an internal service error: {string.Join(", ", messageList)}"
                    });
                }
                return (ProfitForecastRecalculationResponse)Response;
            });
        }

        /// <summary>
        /// Builds pipeline search suggestions from the full forecast via ProfitForecastComparerBE.
        /// It keeps pipelines that have a number, sorts them by number and caps the list at the
        /// ProfitForecastSearchPipelineCount application setting. Each entry reads "(PipelineNo)
        /// name" in the current culture.
        /// </summary>
        private IReadOnlyList<string> GetPipelineDescriptionList(ProfitForecastListLoadDataRequest request)
        {
            var pipelineCount = staticMasterData.ApplicationSettingList.Get<int>("ProfitForecastSearchPipelineCount");
            var profitForecast = GetProfitForecast();
            var profitForecastComparer = new ProfitForecastComparerBE(profitForecast);
            return profitForecastComparer.ProfitForecastPipelines.Where(x => !x.PipelineNo.IsNullOrEmpty()).OrderBy(x => x.PipelineNo).Take(pipelineCount).Select(x => $"({x.PipelineNo}) {x.ResourceLocalization.GetValueForCurrentCulture()}").ToList();
        }

        /// <summary>
        /// Builds project search suggestions from forecast rows that have a non-blank JobNo and the
        /// project job type. Entries are in descending string order of JobNo and read "(JobNo)
        /// name".
        /// </summary>
        private IReadOnlyList<string> GetProjectDescriptionList(ProfitForecastListLoadDataRequest request)
        {
            var profitForecast = GetProfitForecast();
            return (from job in profitForecast where !String.IsNullOrWhiteSpace(job.JobNo) where job.JobTypeId == ResourceConstantService.INT_Project orderby job.JobNo descending select $"({job.JobNo}) {job.ResourceLocalization.GetValueForCurrentCulture()}").ToList();
        }

        /// <summary>
        /// Loads the unfiltered forecast. Errors go into _errors, but the results are still
        /// returned, so callers get data even after a reported failure. One list load can call this
        /// up to three times: for pipeline suggestions, for project suggestions and in addUpData.
        /// </summary>
        private IReadOnlyList<ProfitForecastData> GetProfitForecast()
        {
            return AccessServiceBE<ProfitForecastAccessBE, IReadOnlyList<ProfitForecastData>>(new object(), be =>
            {
                var (messageList, profitForecast) = be.GetProfitForecast();
                if (messageList.Count > 0)
                {
                    _errors.Add(new ErrorInfo() { ErrorDescription = $"Could not retrieve Profit Forecast data caused by an internal service error: {string.Join(", ", messageList)}" });
                }
                return profitForecast.Results;
            });
        }

        /// <summary>
        /// Loads the rows for the list request. Like GetProfitForecast, it records errors in
        /// _errors and still returns the BE result, leaving the check to the caller.
        /// </summary>
        private IReadOnlyList<ProfitForecastData> GetProfitForecastList(ProfitForecastListLoadDataRequest request)
        {
            return AccessServiceBE<ProfitForecastListAccessBE, IReadOnlyList<ProfitForecastData>>(new object(), be =>
            {
                var (messageList, profitForecastList) = be.GetProfitForecastList(request);
                if (messageList.Count > 0)
                {
                    _errors.Add(new ErrorInfo() { ErrorDescription = $"Could not retrieve Profit Forecast List data from profit forecast tables caused by an internal service error: {string.Join(", ", messageList)}" });
                }
                return profitForecastList;
            });
        }
        #endregion

        #region Private

        /// <summary>
        /// Hands sorting, filtering and paging to ProfitForecastSortAccessBE, which is created
        /// directly rather than through AccessServiceBE.
        /// </summary>
        private PagedResults<ProfitForecastData> GetSortedData(IReadOnlyList<ProfitForecastData> profitForecastList, ProfitForecastListLoadDataRequest request)
        {
            var compareProfitForecastBE = new ProfitForecastSortAccessBE();
            return compareProfitForecastBE.GetSortedData(profitForecastList, request.FilterInfoSortInfo, request.NumberOfRows);
        }
        #endregion
        #region Private
        /// <summary>
        /// Maps a period move to a status. An inactive forecast is always Confirmed. Otherwise an
        /// open target period gives QueryYet and a closed one gives Confirmed. For any other period
        /// status, moving forward (changeDirection 1) gives QueryYet and every other direction
        /// gives Confirmed. AccessPeriod is called even for inactive forecasts.
        /// </summary>
        private StatusType GetUpdatedStatus(DateTime updateDate, int changeDirection, int numberOfPeriods, bool isActive)
        {
            var result = this.AccessPeriod(updateDate, changeDirection, numberOfPeriods);
            if (!isActive)
            {
                return StatusType.Confirmed;
            }
            switch (result.Status)
            {
                case PostingPeriodStatus.Opened:
                    return StatusType.QueryYet;
                case PostingPeriodStatus.Closed:
                    return StatusType.Confirmed;
                default:
                    switch (changeDirection)
                    {
                        case 1:
                            return StatusType.QueryYet;
                        default:
                            return StatusType.Confirmed;
                    }
            }
        }

        /// <summary>
        /// Moves a forecast's period to the posting period that holds updateDate, and does nothing
        /// when updateDate equals the current start date. Otherwise DiffCalender counts the periods
        /// between the two dates. The start is shifted by that many periods in the sign's
        /// direction, and start, end and status are all replaced. Example: a diff of -2 moves back
        /// two periods with changeDirection -1.
        /// </summary>
        private void SetUpdateDateFromDatePicker(DateTime updateDate, ProfitForecast profitForecast)
        {
            if (updateDate == profitForecast.PeriodStartDateTime.Date)
            {
                return;
            }
            // Both dates are resolved to posting periods first, so the difference is counted in
            // periods rather than days.
            var selectedPostingPeriodResult = AccessPeriod(updateDate);
            var requestUpdatePostingPeriodResult = AccessPeriod(profitForecast.PeriodStartDateTime);
            var diff = DiffCalender(selectedPostingPeriodResult, requestUpdatePostingPeriodResult, updateDate, profitForecast.PeriodStartDateTime);
            var changeDirection = diff < 0 ? -1 : 1;
            var result = AccessPeriod(profitForecast.PeriodStartDateTime, changeDirection, Math.Abs(diff));
            profitForecast.PeriodStartDateTime = result.PeriodStartDateTime;
            profitForecast.PeriodEndDateTime = result.PeriodEndDateTime;
            // Status is judged against the new period end date, using the same direction and
            // period count as the move.
            profitForecast.Status = GetUpdatedStatus(profitForecast.PeriodEndDateTime, changeDirection, Math.Abs(diff), profitForecast.IsActive);
        }

        #endregion

        #region Private

        /// <summary>
        /// Builds the total and dimension rows shown with the list. Cached rows that match the
        /// displayed keys are reused. For data types with no cached entries, hard-coded
        /// Subtotal/Total rows are seeded and gross profit rows are computed per payment schedule
        /// date. Root rows then decide which dimension rows are kept. The result puts Subtotal and
        /// Total rows before the dimension rows.
        /// </summary>
        private List<ProfitForecastData> addUpData(IReadOnlyList<ProfitForecastData> displayProfitForecastData)
        {
            // One key per displayed row; these keys decide which cache entries are reused and
            // which rows still need computing.
            var dimensionTypeValueIdKeys = displayProfitForecastData.Select(dpfd => new ProfitForecastDataKey
            {
                DataType = dpfd.DataType,
                DimensionType = dpfd.DataDimensionType,
                DimensionValueId = dpfd.DimensionValueId
            }).ToList();

            // Without a cache everything is computed. With one, only entries whose key matches a
            // displayed row are copied into the local dictionary, which the rest of the method
            // adds to.
            var dictionaryProfitForecastData = inMemoryListCache.ProfitForecastDataList != null
                ? inMemoryListCache.ProfitForecastDataList.Where(kvp => dimensionTypeValueIdKeys.Any(dtk => dtk == kvp.Key)).ToDictionary(x => x.Key, x => x.Value)
                : new Dictionary<ProfitForecastDataKey, ProfitForecastData>();

            var dataTypes = dimensionTypeValueIdKeys.Select(dtk => dtk.DataType).Distinct().ToList();

            // Produces one scheduling entry per job. Each forecast row expands into one entry per
            // pipeline id, and GroupBy on JobId keeps the first. Rows with no pipeline ids produce
            // no entry, so their prices never reach the gross profit computation.
            var pipelineOrJobSchedulingDataList = (from profitForecast in GetProfitForecast()
                                                   from pf in profitForecast.ProfitForecastPipelineIdList.Ids
                                                   select new JobSchedulingData
                                                   {
                                                       // A missing CompanyId becomes 0. CloseProbability is
                                                       // 1 for status "C" or "W" and 0.5 otherwise, and
                                                       // NRFPercentage is divided by 100.
                                                       CompanyId = profitForecast.CompanyId.HasValue ? profitForecast.CompanyId.Value : 0,
                                                       JobTypeId = profitForecast.JobTypeId,
                                                       PipelineId = pf,
                                                       JobId = profitForecast.Id.Value,
                                                       CloseProbability = profitForecast.StatusTypeAbbreviation == "C" || profitForecast.StatusTypeAbbreviation == "W" ? 1 : 0.5m,
                                                       NRFPercentage = profitForecast.NRFPercentage / 100,
                                                       ExpectedInvoiceValue = (profitForecast.ExpectedInvoiceValue == "Estimated Fees" ? profitForecast.TotalTurnoverValue : profitForecast.ExpectedInvoiceValue == "Budget" ? profitForecast.TotalBudgetBillableAmount : 0) ?? 0,
                                                   }).ToList().GroupBy(x => x.JobId).Select(y => y.First()).ToList();

            // Fetches gross profit percentages only for the distinct job type ids above zero found
            // in the scheduling entries.
            var grossProfitPercentage = AccessServiceBE<pipelineCombinationReferenceAccessBE, IReadOnlyList<JobTypeGrossProfitPercentage>>(new { ProfitForecastPipelineCombinationJobTypeList = pipelineOrJobSchedulingDataList.Select(x => x.JobTypeId).Where(x => x > 0).Distinct() }, be =>
            {
                return (IReadOnlyList<JobTypeGrossProfitPercentage>)be.GetGrossProfitPercentage().Results;
            });
            // Keyed by JobTypeId; ToDictionary requires each job type to appear only once in the
            // BE result.
            var dictionaryGrossProfitPercentage = grossProfitPercentage.ToDictionary(x => x.JobTypeId, x => x.GrossProfitPercentage);

            // Each data type is handled once. If any cached entry of that type exists, the cached
            // rows are used as they are and nothing is computed for it.
            foreach (DataType dataType in dataTypes)
            {
                if (dictionaryProfitForecastData.Where(x => x.Key.DataType == dataType).Count() > 0)
                {
                    continue;
                }

                var data = new List<ProfitForecastData>();
                // Only GrossProfit and OrderValue receive hard-coded total templates, and only the
                // rows not flagged IsTotalInBaseCurrency; other data types seed none.
                if (dataType == DataType.GrossProfit)
                {
                    data = GetHardCodedTotalForecastGrossProfit().Where(z => !z.IsTotalInBaseCurrency).ToList();
                }
                else if (dataType == DataType.OrderValue)
                {
                    data = GetHardCodedTotalForecastOrderValue().Where(z => !z.IsTotalInBaseCurrency).ToList();
                }
                foreach (var item in data)
                {
                    // Templates are keyed under DimensionType.Total with the TotalResultsType as
                    // value id, which is how the final selection finds Subtotal and Total rows.
                    dictionaryProfitForecastData.Add(new ProfitForecastDataKey() { DataType = item.DataType, DimensionType = DimensionType.Total, DimensionValueId = (int)item.ProfitForecastTotalType }, item);
                }
                // Rows of this data type that have no entry yet, either from the cache or from the
                // seeded templates.
                var pfdList = displayProfitForecastData
                    .Where(dpfd => !dictionaryProfitForecastData.ContainsKey(new ProfitForecastDataKey() { DataType = dpfd.DataType, DimensionType = dpfd.DataDimensionType, DimensionValueId = dpfd.DimensionValueId })
                        && dpfd.DataType == dataType).ToList();

                foreach (var pfd in pfdList)
                {
                    // Once a row of this data type is stored under a Root key with a default value
                    // id, later rows are stored unchanged instead of being recomputed. That key
                    // appears at the end of this loop when the computed row came from a Root row.
                    if (dictionaryProfitForecastData.ContainsKey(new ProfitForecastDataKey() { DataType = pfd.DataType, DimensionType = DimensionType.Root }))
                    {
                        dictionaryProfitForecastData.Add(new ProfitForecastDataKey() { DataType = pfd.DataType, DimensionType = pfd.DataDimensionType, DimensionValueId = pfd.DimensionValueId }, pfd);
                        continue;
                    }

                    // Calculates the data: "Gross profit forecast, Total (Hard-coded Total)"
                    var currentForecastGrossProfit = new ProfitForecastData()
                    {
                        DataType = pfd.DataType,
                        DataDimensionType = DimensionType.Root,
                        DetailList = new List<ProfitForecastDataDetail>(),
                        EmployeeList = new List<ProfitForecastDataResponsibleEmployee>(),
                        DimensionList = new List<ProfitForecastDataDimension>(),
                        PriceList = new List<ProfitForecastDataPrice>(),
                    };

                    // Walks the prices of each scheduled job and adds schedule money times the job
                    // type's gross profit percentage to the detail for that schedule date.
                    // Example: 2000 at 25 percent gives 500, and a further 1000 on the same date
                    // adds 250, for 750. A price whose job type has no percentage adds nothing but
                    // still sets the currency, because CurrencyId is assigned before that check.
                    // The last price seen decides the currency.
                    foreach (var jobSchedulingData in pipelineOrJobSchedulingDataList)
                    {
                        foreach (var pfp in pfd.PriceList.Where(x => x.JobId == jobSchedulingData.JobId))
                        {
                            foreach (var pfdPrc in pfp.JobPricePaymentScheduleList)
                            {
                                currentForecastGrossProfit.CurrencyId = pfp.CurrencyId;
                                var index = currentForecastGrossProfit.DetailList.FindIndex(x => x.PeriodDateTime == pfdPrc.ScheduleDateTime);
                                if (!dictionaryGrossProfitPercentage.ContainsKey(jobSchedulingData.JobTypeId))
                                    continue;
                                if (index == -1)
                                {
                                    currentForecastGrossProfit.DetailList.Add(new ProfitForecastDataDetail()
                                    {
                                        CurrencyId = pfp.CurrencyId,
                                        Value = (pfdPrc.ScheduleInvoiceMoney * dictionaryGrossProfitPercentage[jobSchedulingData.JobTypeId] / 100),
                                        PeriodDateTime = pfdPrc.ScheduleDateTime
                                    });
                                    continue;
                                }
                                // A detail with a null value is replaced rather than added to,
                                // since adding to null would leave it null.
                                if (currentForecastGrossProfit.DetailList[index].Value == null)
                                {
                                    currentForecastGrossProfit.DetailList[index] = new ProfitForecastDataDetail()
                                    {
                                        CurrencyId = pfp.CurrencyId,
                                        Value = (pfdPrc.ScheduleInvoiceMoney * dictionaryGrossProfitPercentage[jobSchedulingData.JobTypeId] / 100),
                                        PeriodDateTime = pfdPrc.ScheduleDateTime
                                    };
                                    continue;
                                }
                                currentForecastGrossProfit.DetailList[index].Value += (pfdPrc.ScheduleInvoiceMoney * dictionaryGrossProfitPercentage[jobSchedulingData.JobTypeId] / 100);
                            }
                        }
                    }
                    // Details are sorted by period date, and Total is their sum; Sum ignores null
                    // values.
                    currentForecastGrossProfit.DetailList = currentForecastGrossProfit.DetailList.OrderBy(x => x.PeriodDateTime).ToList();
                    currentForecastGrossProfit.Total = currentForecastGrossProfit.DetailList.Sum(x => x.Value);
                    currentForecastGrossProfit.DataDescription = pfd.DataType.GetValueAttribute().DisplayName;
                    // Stored with value id 0, whatever the source row's DimensionValueId was.
                    dictionaryProfitForecastData.Add(new ProfitForecastDataKey() { DataType = pfd.DataType, DimensionType = pfd.DataDimensionType, DimensionValueId = 0 }, currentForecastGrossProfit);
                }
            }

            // The Root rows carry the selected filter values. Their DataDimensionList entries are
            // collected per dimension type and used below to narrow the non-root rows.
            var descriptionDimensionIds = displayProfitForecastData.Where(x => x.DataDimensionType == DimensionType.Root).SelectMany(x => x.DataDimensionList.Where(w => w.Type == DimensionType.Description).Select(y => y.DimensionValuesId)).ToList();
            var solutionDimensionIds = displayProfitForecastData.Where(x => x.DataDimensionType == DimensionType.Root).SelectMany(x => x.DataDimensionList.Where(w => w.Type == DimensionType.Solution).Select(y => y.DimensionValuesId)).ToList();
            var businessUnitDimensionIds = displayProfitForecastData.Where(x => x.DataDimensionType == DimensionType.Root).SelectMany(x => x.DataDimensionList.Where(w => w.Type == DimensionType.BusinessUnit).Select(y => y.DimensionValuesId)).ToList();
            var salesBrandDimensionIds = displayProfitForecastData.Where(x => x.DataDimensionType == DimensionType.Root).SelectMany(x => x.DataDimensionList.Where(w => w.Type == DimensionType.SalesBrand).Select(y => y.DimensionValuesId)).ToList();
            var servicebrandCodeDimensionIds = displayProfitForecastData.Where(x => x.DataDimensionType == DimensionType.Root).SelectMany(x => x.DataDimensionList.Where(w => w.Type == DimensionType.ServicebrandCode).Select(y => y.DimensionValuesId)).ToList();

            // Filter data
            var dimensionFilter = displayProfitForecastData.Where(x => x.DataDimensionType != DimensionType.Root).ToList();
            // Each non-empty id list narrows the previous result to rows of that dimension type
            // whose DimensionValueId is in the list. A dimension type with no selected ids leaves
            // the list unchanged.
            if (descriptionDimensionIds.Count > 0)
            {
                dimensionFilter = dimensionFilter.Where(x => x.DataDimensionType == DimensionType.Description && descriptionDimensionIds.Contains(x.DimensionValueId)).ToList();
            }
            if (solutionDimensionIds.Count > 0)
            {
                dimensionFilter = dimensionFilter.Where(x => x.DataDimensionType == DimensionType.Solution && solutionDimensionIds.Contains(x.DimensionValueId)).ToList();
            }
            if (businessUnitDimensionIds.Count > 0)
            {
                dimensionFilter = dimensionFilter.Where(x => x.DataDimensionType == DimensionType.BusinessUnit && businessUnitDimensionIds.Contains(x.DimensionValueId)).ToList();
            }
            if (salesBrandDimensionIds.Count > 0)
            {
                dimensionFilter = dimensionFilter.Where(x => x.DataDimensionType == DimensionType.SalesBrand && salesBrandDimensionIds.Contains(x.DimensionValueId)).ToList();
            }
            if (servicebrandCodeDimensionIds.Count > 0)
            {
                dimensionFilter = dimensionFilter.Where(x => x.DataDimensionType == DimensionType.ServicebrandCode && servicebrandCodeDimensionIds.Contains(x.DimensionValueId)).ToList();
            }

            // Of the entries under Total keys, only Subtotal and Total are shown.
            var visualTotalTypes = new List<TotalResultsType>() { TotalResultsType.Subtotal, TotalResultsType.Total };
            var totalDataList = dictionaryProfitForecastData.Where(x => x.Key.DimensionType == DimensionType.Total && visualTotalTypes.Contains((TotalResultsType)x.Key.DimensionValueId)).ToList();
            // Each kept row is swapped for the dictionary entry under its key, so the cached or
            // computed version is returned instead of the displayed input.
            var dimensionDataList = dimensionFilter.Select(dpfd => dictionaryProfitForecastData[new ProfitForecastDataKey { DataType = dpfd.DataType, DimensionType = dpfd.DataDimensionType, DimensionValueId = dpfd.DimensionValueId }]).ToList();


            return totalDataList.Select(x => x.Value).Concat(dimensionDataList).ToList();
        }

        /// <summary>
        /// A per-job snapshot built in addUpData: company, job type, one pipeline, close
        /// probability, NRF fraction and expected invoice value. The gross profit computation reads
        /// only JobId and JobTypeId.
        /// </summary>
        private class JobSchedulingData
        {
            public int JobId { get; set; }
            public int? JobTypeId { get; set; }
            public int PipelineId { get; set; }
            public int CompanyId { get; set; }
            public decimal? ExpectedInvoiceValue { get; set; }
            public decimal? CloseProbability { get; set; }
            public decimal? NRFPercentage { get; set; }
        }

        /// <summary>
        /// Builds the order value total templates: a Subtotal and a Total row, each once plainly
        /// and once with a fixed CurrencyId and IsTotalInBaseCurrency. Only the first row of each
        /// CurrencyId group, a Subtotal row, gets empty details for the first day of the current
        /// month and of the next month; the Total rows get none.
        /// </summary>
        private List<ProfitForecastData> GetHardCodedTotalForecastOrderValue()
        {
            var data = new List<ProfitForecastData>
            {
                #region Subtotal
                new ProfitForecastData()
                {
                    DataType = DataType.OrderValue,
                    DataDescription = "Subtotal",
                    DataDimensionType = DimensionType.Total,
                    ProfitForecastTotalType = TotalResultsType.Subtotal
                },
                new ProfitForecastData()
                {
                    DataType = DataType.OrderValue,
                    DataDescription = "Subtotal",
                    DataDimensionType = DimensionType.Total,
                    CurrencyId = 10001,
                    ProfitForecastTotalType = TotalResultsType.Subtotal,
                    IsTotalInBaseCurrency = true
                },
                #endregion Subtotal

                #region Total
                new ProfitForecastData()
                {
                    DataType = DataType.OrderValue,
                    DataDescription = "Total",
                    DataDimensionType = DimensionType.Total,
                    ProfitForecastTotalType = TotalResultsType.Total
                },
                new ProfitForecastData()
                {
                    DataType = DataType.OrderValue,
                    DataDescription = "Total",
                    DataDimensionType = DimensionType.Total,
                    ProfitForecastTotalType = TotalResultsType.Total,
                    CurrencyId = 10001,
                    IsTotalInBaseCurrency = true
                },
                #endregion Total
            };

            // This gives two groups: rows without a set CurrencyId and rows with the fixed id.
            var currencyIds = data.Select(d => d.CurrencyId).Distinct().ToList();
            // Built from DateTime.Now, so the two months follow the server's local clock.
            var periodDateTimes = new[]
            {
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1)
            };
            foreach (int currencyId in currencyIds)
            {
                var dataCurrency = data.First(d => d.CurrencyId == currencyId);
                dataCurrency.DetailList = periodDateTimes.Select(periodDateTime => new ProfitForecastDataDetail() { PeriodDateTime = periodDateTime }).ToList();
            }
            return data;
        }
        /// <summary>
        /// Builds the same templates as the order value version, but with DataType.GrossProfit.
        /// Again, only the first row per CurrencyId, a Subtotal row, gets the two empty monthly
        /// details.
        /// </summary>
        private List<ProfitForecastData> GetHardCodedTotalForecastGrossProfit()
        {
            var data = new List<ProfitForecastData>
            {
                #region Subtotal
                new ProfitForecastData()
                {
                    DataType = DataType.GrossProfit,
                    DataDescription = "Subtotal",
                    DataDimensionType = DimensionType.Total,
                    ProfitForecastTotalType = TotalResultsType.Subtotal
                },
                new ProfitForecastData()
                {
                    DataType = DataType.GrossProfit,
                    DataDescription = "Subtotal",
                    DataDimensionType = DimensionType.Total,
                    CurrencyId = 10001,
                    ProfitForecastTotalType = TotalResultsType.Subtotal,
                    IsTotalInBaseCurrency = true
                },
                #endregion Subtotal

                #region Total
                new ProfitForecastData()
                {
                    DataType = DataType.GrossProfit,
                    DataDescription = "Total",
                    DataDimensionType = DimensionType.Total,
                    ProfitForecastTotalType = TotalResultsType.Total
                },
                new ProfitForecastData()
                {
                    DataType = DataType.GrossProfit,
                    DataDescription = "Total",
                    DataDimensionType = DimensionType.Total,
                    ProfitForecastTotalType = TotalResultsType.Total,
                    CurrencyId = 10001,
                    IsTotalInBaseCurrency = true
                },
                #endregion Total
            };

            var currencyIds = data.Select(d => d.CurrencyId).Distinct().ToList();
            var periodDateTimes = new[]
            {
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1)
            };
            foreach (int currencyId in currencyIds)
            {
                var dataCurrency = data.First(d => d.CurrencyId == currencyId);
                dataCurrency.DetailList = periodDateTimes.Select(periodDateTime => new ProfitForecastDataDetail() { PeriodDateTime = periodDateTime }).ToList();
            }
            return data;
        }
        #endregion
    }
}
