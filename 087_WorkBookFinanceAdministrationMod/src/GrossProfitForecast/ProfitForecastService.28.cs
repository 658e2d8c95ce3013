/*
 * Builds the grid view of one profit forecast (NRF) for the current user and returns it as a
 * ProfitForecastVirtualization. Get loads the forecast header and checks that it has companies, a
 * finance-year start and a matching finance year. In ChoosenReviewerView it also checks finance
 * access to every company of the forecast. It then reads dimension rows and monthly detail rows
 * through GetDimensions and GetDetails, both narrowed by DimensionFilterQuery and by the data ids
 * the user reviews, and buckets each detail by its month offset from the finance-year start.
 * GetDimensionPQNR builds price-quote, NR-forecast and resource rows, which are stored in
 * _profitForecastDimensionDataService. Finally one data entry is built per forecast data row, with
 * company, project, pipeline and intercompany fields filled by batched lookups.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Static.Date;
using ResourceEnum = WorkBook.Shared.Constants.ResourceType;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.Utility.Abstractions;

#pragma warning disable CS8629

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        // [WorkBookSecurityDecorator(SecurityMode.Normal, ReadOnlyAssosiations = [AssociationCode.ProjectNRFResponsible,
        //     AssociationCode.ProjectNRFViewer, AssociationCode.ProjectNRFFinancer])] (set aside: no part declares the decorator, its mode or the association codes)
        public async Task<ProfitForecastVirtualization> Get(ProfitForecastVirtualizationRequest request)
        {
            // The result object. LimitedAccess and ReviewedItems get defaults below, so every
            // early return still hands back a filled header.
            var forecast = new ProfitForecastVirtualization();
            // Dimension numbers passed to GetDimensions. Only 15 or 11 are ever added, and an
            // empty list makes GetDimensions apply no dimension-number filter.
            var dimensionIds = new List<int>();

            //First, we get all the basic data from the NRF
            var profitForecast = await this.Get(new ProfitForecastRequest() { Id = request.Id, PublishView = request.ViewMode == ProfitForecastViewMode.PublishView });

            // A missing forecast is reported as an invalid selection instead of being returned as
            // an empty view.
            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.Selection_is_invalid);
            }

            // Companies is a comma-separated id string. It is parsed below and its first entry
            // picks the company for the finance-year lookup, so an empty value stops the view
            // here.
            if (string.IsNullOrWhiteSpace(profitForecast.Companies))
                throw new WorkBookServerException("The NRF was created without Companies, or they were manually deleted.");

            // Every month index below is MonthDifference from this date, so the view cannot be
            // built without it.
            if (profitForecast.FinanceYearStartDate == null)
                throw new WorkBookServerException("The NRF was created without a Financial year date set, or it was manually deleted.");

            forecast.Id = profitForecast.Id;
            forecast.MethodId = profitForecast.MethodId;
            forecast.Months = profitForecast.Months;
            forecast.StartDate = profitForecast.StartDate;
            forecast.Title = profitForecast.Title;
            // The null check above guarantees a value for .Value here.
            forecast.FinanceYearStartDate = profitForecast.FinanceYearStartDate.Value;
            // Starts false; only the company-access check in ChoosenReviewerView sets it to true.
            forecast.LimitedAccess = false;

            forecast.OnlyActual = profitForecast.OnlyActual;

            // For example "3,7" becomes [3, 7]. A non-numeric or empty segment, such as one left
            // by a trailing comma, makes int.Parse throw.
            forecast.Companies = profitForecast.Companies.Split(',').Select(int.Parse).ToList();
            // Stays empty unless review items are loaded below. The Count checks and the id
            // filters further down then see an empty id list.
            forecast.ReviewedItems = new();
            forecast.ApprovalStatus = profitForecast.ApprovalStatus;
            forecast.Active = profitForecast.Active;
            forecast.Publish = profitForecast.Publish;
            forecast.NetOrGross = profitForecast.NetOrGross;
            forecast.PriceQuoteLimitations = profitForecast.PriceQuoteLimitations;
            forecast.PriceQuoteLimitationsTimeAndMaterial = profitForecast.PriceQuoteLimitationsTimeAndMaterial;

            // The ISO code is filled only when the forecast names a currency; otherwise
            // CurrencyISOcode stays unset.
            if (profitForecast.CurrencyId != null)
            {
                var currency = await Db.SingleByIdAsync<CurrencyDTO>(profitForecast.CurrencyId.Value);
                forecast.CurrencyISOcode = currency.IsoCode;
            }

            // Asks for the finance years of the first forecast company at the forecast StartDate.
            // The result is only checked for existence.
            var finaceYears = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears.FinanceYear>>(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears.FinanceYearsRequest()
            {
                CompanyId = forecast.Companies[0],
                FinanceYearDate = profitForecast.StartDate
            });

            // If that company has no finance year for that date, the view is aborted with the
            // Template_file_not_found message.
            if (finaceYears.FirstOrDefault() == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Template_file_not_found), MessageEnum.Template_file_not_found);
            }

            // VIEW MODE 1
            // We also need to make sure that the user is able to see this NRF in the first place. This means that if the user HAS rights in concern of access to
            // the companies of the NRF. We loop over all of the companies of the NRF, and if one company fails (= the user don't have access), the user doesn't get access to this NRF
            if (request.ViewMode == ProfitForecastViewMode.ChoosenReviewerView)
            {
                // Counts the current user's employee-company links that allow finance, limited to
                // the forecast's companies.
                var empCoCountQuery = Db.From<EmployeeCompany>();
                empCoCountQuery.Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true);
                empCoCountQuery.WBIn(x => x.CompanyId, forecast.Companies);
                empCoCountQuery.Select(x => x.CompanyId);

                // The count must equal the number of forecast companies. For example, with
                // companies [3, 7] and finance access only to 3, the count is 1, not 2, so only
                // the header comes back, flagged LimitedAccess and without data.
                if (await Db.WBCountAsync(empCoCountQuery) != forecast.Companies.Count())
                {
                    forecast.LimitedAccess = true;
                    return forecast; // User cannot see this NRF based on the companies
                }
            }

            // Ids of data rows tied to closed jobs. It is filled only alongside the review items
            // and is passed into GetProfitForecastReviewItems.
            var closedJobsPFDids = new HashSet<int>();

            // Review items load in every case except ChoosenReviewerView narrowed to a reference
            // type. In that case the id list stays empty and the later reads are not limited by
            // data id.
            if (request.ReferenceTypeId == null || request.ViewMode != ProfitForecastViewMode.ChoosenReviewerView)
            {
                closedJobsPFDids = await GetClosedJobsProfitForecastDataIds(forecast.Id);

                // ChoosenReviewerView passes a null user, so the review set is not tied to one
                // employee. Every other mode passes the current user's id.
                forecast.ReviewedItems = await GetProfitForecastReviewItems(forecast.Id, request.ViewMode == ProfitForecastViewMode.ChoosenReviewerView ? (int?)null : this.UserSession.UserId, closedJobsPFDids, request.ViewMode);
            }

            // A reviewer with no assigned data rows gets the header only, and none of the
            // dimension or detail queries run.
            if (request.ViewMode == ProfitForecastViewMode.ReviewerView && forecast.ReviewedItems.CurrentUserProfitForecastDataIds.Count == 0)
            {
                return forecast;
            }

            // The publish view takes the same early exit when the user has no data rows.
            if (request.ViewMode == ProfitForecastViewMode.PublishView && forecast.ReviewedItems.CurrentUserProfitForecastDataIds.Count == 0)
            {
                return forecast;
            }

            // Monthly details for the requested reference type, or for every type when it is null.
            // Type 5 is always excluded. The rows are limited to the user's data ids when there
            // are any, and to the dimension filter.
            var details = await GetDetails(forecast.Id, request.ReferenceTypeId, 5, forecast.ReviewedItems.CurrentUserProfitForecastDataIds, request.DimensionsFilter);
            // Any DimensionNumber other than 15 or 11 leaves dimensionIds empty, so GetDimensions
            // returns rows of every dimension number.
            if (request.DimensionNumber == 15)
                dimensionIds.Add(15);

            if (request.DimensionNumber == 11)
            {
                dimensionIds.Add(11);
            }

            // The dimension rows that drive the grouping loop. They are narrowed like the details,
            // and additionally by parent reference, job period and job id.
            var budgetDimensions = await GetDimensions(profitForecast,
                request.ReferenceTypeId,
                request.ParentReferenceId,
                dimensionIds,
                5,
                request.JobPeriod,
                request.JobId,
                forecast.ReviewedItems.CurrentUserProfitForecastDataIds,
                request.DimensionsFilter);

            // Filled only for the top-level view grouped by dimension 15; otherwise it stays
            // empty.
            var customerCounts = new List<CustomerCounterVisualization>();

            if (request.ReferenceTypeId == null && request.DimensionNumber == 15)
            {
                // Dimension-15 rows are grouped by detail id. Each group counts JobStatusId 1, 2
                // and 4 as jobs, pipelines and intercompany, and counts as reviewed every row
                // whose ReviewStatus is not DoNotPublish. For example, three rows for detail 42
                // with statuses 1, 1 and 2 give JobsNumber 2 and PipelinesNumber 1.
                var groupedCustomers = budgetDimensions.Where(x => x.DimensionNumber == +15).GroupBy(x => x.DimensionDetailId);
                foreach (var customer in groupedCustomers)
                {
                    var count = new CustomerCounterVisualization
                    {
                        CustomerId = customer.Key,
                        JobsNumber = customer.Count(x => x.JobStatusId == 1),
                        PipelinesNumber = customer.Count(x => x.JobStatusId == 2),
                        InterCompanyNumber = customer.Count(x => x.JobStatusId == 4),
                        Reviewed = customer.Count(x => x.ReviewStatus != (int)ProfitForecastReviewStatus.DoNotPublish)
                    };
                    customerCounts.Add(count);
                }
            }

            // Holds, for each resource id, its responsible resource. It is filled only for the
            // top-level dimension-15 view and read when a new dimension-15 group is built.
            Dictionary<int, int?> projectManagers = new();

            // The keys are the GroupBy keys above, so they are distinct and ToDictionary cannot
            // meet a duplicate.
            var customerCounter = customerCounts.ToDictionary(x => x.CustomerId, x => x);

            // Responsible and viewer sets from GetNRFResources, keyed by forecast data id. They
            // are read for ResourceId and ViewerEmployeeIds further down.
            var resourceIds = await GetNRFResources(budgetDimensions.Select(x => x.DimensionDetailId));

            // For the top-level dimension-15 grouping, the responsible resource of each resource
            // named by a dimension row is read so that row can show it.
            if (request.DimensionNumber == 15 && request.ParentReferenceId == null)
            {
                var allProjects = await Db.WBSelectAsync(Db.From<Resource>().WBIn(x => x.Id, budgetDimensions.Select(d => d.DimensionDetailId)).Select(x => new { x.ResponsibleResourceId, x.Id }));
                // Keyed by resource id. The lookup for a new dimension-15 group indexes this
                // dictionary by that group's DimensionDetailId, which must be one of these ids, or
                // the indexer throws.
                projectManagers = allProjects.ToDictionary(x => x.Id, x => x.ResponsibleResourceId);
            }

            // Budget sources. Both stay empty in the publish view, so no BudgetData is filled
            // there.
            var details2 = new List<ProfitForecastDataDetailVisualization>();
            var budgetDimensions2 = new List<ProfitForecastDataDimensionVisualization>();

            if (request.ViewMode != ProfitForecastViewMode.PublishView)
            {
                // Details of every reference type except 5, with no user or dimension narrowing,
                // used only to build budget amounts.
                details2 = await GetDetails(forecast.Id, 5, null, null, null);

                if (request.ReferenceTypeId == null)
                {
                    // Budget dimensions are read only at top level. With a reference type set,
                    // budgetDimensions2 stays empty and no budget rows are added.
                    budgetDimensions2 = await GetDimensions(profitForecast, 5, null, null, null, null, null, null, null);
                }
            }

            // One entry per distinct pair of DimensionDetailId and ProfitForecastDataId, each
            // holding month arrays, totals and budget rows.
            var virtualDimensions = new List<ProfitForecastDataDimensionVirtualization>();

            // Rows with a detail id of 0 or less carry no dimension value and produce no group.
            var sortedDimensions = budgetDimensions.Where(x => x.DimensionDetailId > 0);

            foreach (var dimension in sortedDimensions)
            {
                ProfitForecastDataDimensionVirtualization newDimensionGroup = new();

                // In the pipeline view every dimension row opens its own group. Otherwise an
                // existing group with the same detail id and data id is reused so the amounts
                // merge.
                if (request.ReferenceTypeId != null && request.ReferenceTypeId == ProfitForecastDataReferencesType.Pipeline)
                {
                    newDimensionGroup = null;
                }
                else
                {
                    newDimensionGroup = virtualDimensions.FirstOrDefault(x => x.DimensionDetailId.Equals(dimension.DimensionDetailId) && x.ProfitForecastDataId.Equals(dimension.ProfitForecastDataId));
                }

                if (newDimensionGroup != null)
                {
                    // Merge path: this data row's details are added into each month array the
                    // group already holds.
                    IEnumerable<ProfitForecastDataDetailVisualization> detailsInScope = details.Where(x => x.ProfitForecastDataId.Equals(dimension.ProfitForecastDataId));

                    foreach (var item in detailsInScope)
                    {
                        foreach (ProfitForecastDataDetailVisualization[] group in newDimensionGroup.Details)
                        {
                            // Month offset from the finance-year start. For example, a January
                            // start and a detail dated March give index 2. An offset at or past
                            // the array length is dropped.
                            int index = forecast.FinanceYearStartDate.MonthDifference(item.MonthDate);
                            if (group.Count() > index)
                            {
                                // The first detail of a month becomes the cell itself. Later
                                // details add their Amount (null counts as 0) and their per-type
                                // amount to that cell.
                                if (group[index] is null)
                                {
                                    // Storing the detail object itself means the later additions
                                    // change that same object.
                                    group[index] = item;
                                    PopulateVisualizationDataDetails(item, group[index]);
                                }
                                else
                                {
                                    group[index].Amount += item.Amount ?? 0;
                                    PopulateVisualizationDataDetails(item, group[index], addAmounts: true);
                                }

                                // Only details with an amount reach the totals.
                                if (item.Amount != null)
                                {
                                    PopulateVisualizationDataDetailsTotals(newDimensionGroup, item);
                                }
                            }
                        }
                    }

                    // Budget dimension rows from the unfiltered read that have the same dimension
                    // number and data id.
                    var budgetDimGroup = budgetDimensions2.Where(x => x.DimensionNumber == dimension.DimensionNumber && x.ProfitForecastDataId == dimension.ProfitForecastDataId);

                    foreach (ProfitForecastDataDimensionVisualization budDim in budgetDimGroup)
                    {
                        foreach (ProfitForecastDataDetailVisualization budDetail in details2.Where(x => x.ProfitForecastDataId.Equals(budDim.ProfitForecastDataId)))
                        {
                            int budgetDataIndex = newDimensionGroup.BudgetData.FindIndex((ForecastBudgetDataVisualization match) => match.FinanceBudgetId.Equals(budDetail.FinanceBudgetId) && match.MonthDate.Equals(budDetail.MonthDate));
                            // A budget amount is added only when it has an amount and the group
                            // holds no entry yet for the same budget id and month, so each such
                            // pair appears once.
                            if (budDetail.Amount != null && (budgetDataIndex == -1 || (newDimensionGroup.BudgetData[budgetDataIndex].FinanceBudgetId != budDetail.FinanceBudgetId && newDimensionGroup.BudgetData.FindIndex((ForecastBudgetDataVisualization match) => match.FinanceBudgetId.Equals(budDetail.FinanceBudgetId) && match.IsRemoved) == -1)))
                            {
                                ForecastBudgetDataVisualization forecastBudgetDataVisualization = new()
                                {
                                    Amount = budDetail.Amount.Value,
                                    MonthDate = budDetail.MonthDate,
                                    Id = budDetail.ProfitForecastDataId,
                                    FinanceBudgetId = budDetail.FinanceBudgetId.Value,
                                };
                                newDimensionGroup.BudgetData.Add(forecastBudgetDataVisualization);
                            }
                        }
                    }

                }

                // Either the pipeline view or the first row of this pair: a new group is built.
                if (newDimensionGroup is null)
                {
                    ProfitForecastDataDimensionVirtualization dimension2 = new()
                    {
                        Details = new List<ProfitForecastDataDetailVisualization[]>(),
                        BudgetData = new List<ForecastBudgetDataVisualization>(),
                        Id = dimension.Id,
                        DimensionDetailId = dimension.DimensionDetailId,
                        DimensionNumber = dimension.DimensionNumber,
                        ProfitForecastDataId = dimension.ProfitForecastDataId
                    };

                    if (request.ReferenceTypeId == null)
                    {
                        // Customer counters are attached only at top level. A detail id without a
                        // counter gets null.
                        dimension2.CustomerCounter = customerCounter.ContainsKey(dimension.DimensionDetailId) ? customerCounter[dimension.DimensionDetailId] : null;
                    }

                    // A dimension-11 group is linked to its parent through the dimension-15 detail
                    // id of the same data row.
                    if (dimension.DimensionNumber is 11)
                    {
                        dimension2.ParentId = await Db.ScalarAsync<int>(Db.From<ProfitForecastDataDimension>().Where(x => x.DimensionNumber == 15 &&
                        x.ProfitForecastDataId == dimension2.ProfitForecastDataId)
                        .Select(x => x.DimensionDetailId));
                    }

                    // One slot per forecast month. Slots with no detail stay null.
                    var newDetailsGroup = new ProfitForecastDataDetailVisualization[forecast.Months];

                    var detailsInScope = details.Where(x => x.ProfitForecastDataId.Equals(dimension.ProfitForecastDataId));

                    foreach (var item in detailsInScope)
                    {
                        int index = forecast.FinanceYearStartDate.MonthDifference(item.MonthDate);

                        // In a new group only the first detail of a month fills the slot. Later
                        // details for that month still add to the totals but not to the cell.
                        if (newDetailsGroup.Count() > index)
                        {
                            if (newDetailsGroup[index] is null)
                            {
                                newDetailsGroup[index] = item;
                                PopulateVisualizationDataDetails(item, newDetailsGroup[index]);
                            }

                            if (item.Amount != null)
                            {
                                PopulateVisualizationDataDetailsTotals(dimension2, item);
                            }
                        }
                    }

                    // The group starts with exactly one month array, and the merge path adds into
                    // that array.
                    dimension2.Details.Add(newDetailsGroup);

                    // A dimension-11 request shows the first responsible employee of the data row.
                    // Otherwise the resource comes from the row's dimension-13 entry, or, for a
                    // top-level dimension-15 group, from the resource's responsible.
                    if (request.DimensionNumber == 11)
                    {
                        if (resourceIds.ContainsKey(dimension2.ProfitForecastDataId))
                        {
                            NRFResourceIds row = resourceIds[dimension2.ProfitForecastDataId];

                            dimension2.ResourceId = row.NRFResponsibles.FirstOrDefault();
                        }
                    }
                    else
                    {
                        // Searches only the filtered dimension rows for a dimension-13 entry of
                        // the same data id.
                        var projectDimension = budgetDimensions.Where(x => x.DimensionNumber == 13).FirstOrDefault(x => x.ProfitForecastDataId == dimension.ProfitForecastDataId);
                        if (dimension is not null)
                        {
                            if (projectDimension != null)
                            {
                                dimension2.ResourceId = projectDimension.DimensionDetailId;
                            }
                            else if (request.DimensionNumber == 15)
                            {
                                if ((dimension2.DimensionNumber == 15) && (request.ParentReferenceId == null))
                                {
                                    dimension2.ResourceId = projectManagers[dimension2.DimensionDetailId];
                                }
                            }
                        }
                    }

                    // The same budget gathering as in the merge path, applied to the fresh group.
                    var budgetDimGroup = budgetDimensions2.Where(x => x.DimensionNumber == dimension.DimensionNumber && x.ProfitForecastDataId == dimension.ProfitForecastDataId);

                    foreach (var budDim in budgetDimGroup)
                    {
                        foreach (var budDetail in details2.Where(x => x.ProfitForecastDataId.Equals(budDim.ProfitForecastDataId)))
                        {
                            var budgetDataIndex = dimension2.BudgetData.FindIndex((ForecastBudgetDataVisualization match) => match.FinanceBudgetId.Equals(budDetail.FinanceBudgetId) && match.MonthDate.Equals(budDetail.MonthDate));
                            if (budDetail.Amount != null && (budgetDataIndex == -1 || (dimension2.BudgetData[budgetDataIndex].FinanceBudgetId != budDetail.FinanceBudgetId && dimension2.BudgetData.FindIndex((ForecastBudgetDataVisualization match) => match.FinanceBudgetId.Equals(budDetail.FinanceBudgetId) && match.IsRemoved) == -1)))
                            {
                                var forecastBudgetDataVisualization = new ForecastBudgetDataVisualization
                                {
                                    Amount = budDetail.Amount.Value,
                                    MonthDate = budDetail.MonthDate,
                                    Id = dimension2.ProfitForecastDataId,
                                    FinanceBudgetId = budDetail.FinanceBudgetId.Value,
                                };
                                dimension2.BudgetData.Add(forecastBudgetDataVisualization);
                            }
                        }
                    }

                    // Added to the list so later rows with the same detail id and data id merge
                    // into this group.
                    virtualDimensions.Add(dimension2);
                }
            }

            //PQNR row
            var PQNR = await this.GetDimensionPQNR(request.DimensionNumber, profitForecast.Id, request.ReferenceTypeId, request.ViewMode, request.DimensionsFilter);

            //Set it in memory, to reuse it in PQNR grid.
            _profitForecastDimensionDataService.SetDimensions(request.ReferenceTypeId, request.DimensionNumber, PQNR, virtualDimensions);

            // Then we add the data into the ProfitForecastDataVirtualization object and finish.
            var catData = new List<ProfitForecastDataVirtualization>();

            // Reference ids collected for the batched company and project lookups after the loop.
            var jobIds = new List<int>();
            var pipelineIds = new List<int>();

            // Reads the forecast's data rows whose ids appear among the dimension rows.
            var cats = await Db.WBSelectAsync(Db.From<ProfitForecastData>().Where(x => x.ProfitForecastId == request.Id).WBIn(x => x.Id, budgetDimensions.Select(x => x.ProfitForecastDataId), default));
            foreach (var item in cats)
            {
                var virCat = new ProfitForecastDataVirtualization();
                virCat.Id = item.Id;
                virCat.ProfitForecastId = item.ProfitForecastId;
                virCat.ReferenceTypeId = item.ReferenceTypeId;
                virCat.ReferenceId = item.ReferenceId;
                virCat.DescriptionNumber = item.DescriptionNumber;
                virCat.Description = item.Description;
                virCat.FinansBudgetId = item.FinansBudgetId;
                virCat.ManuelEdited = item.ManuelEdited;
                virCat.ApprovalStatus = item.ApprovalStatus;
                virCat.EAC = item.EAC;
                virCat.EACPercentage = item.EACPercentage;
                virCat.HoursTotalSale = item.HoursTotalSale;
                virCat.HoursTotalSaleVsEACPercentage = item.HoursTotalSaleVsEACPercentage;
                virCat.ReviewStatus = item.ReviewStatus;
                virCat.TimeAndMaterial = item.TimeAndMaterial;
                virCat.JobStatusId = item.JobStatusId;
                virCat.JobEndDate = item.JobEndDate;
                // Links each data row to its groups by data id. A row with no groups is dropped by
                // the Any check below.
                virCat.Dimension = virtualDimensions.Where(x => x.ProfitForecastDataId == item.Id).ToList();
                virCat.PriceQuoteLimitations = forecast.PriceQuoteLimitations;
                virCat.PriceQuoteLimitationsTimeAndMaterial = forecast.PriceQuoteLimitationsTimeAndMaterial;

                // Viewer ids are set whenever the data row has employee links. The first
                // responsible becomes ResourceId only in the pipeline view.
                if (resourceIds.ContainsKey(item.Id))
                {
                    var resource = resourceIds[item.Id];
                    virCat.ViewerEmployeeIds = resource.NRFViewers;
                    if (request.ReferenceTypeId == ProfitForecastDataReferencesType.Pipeline)
                    {
                        virCat.ResourceId = resource.NRFResponsibles.FirstOrDefault();
                    }
                }

                if (request.ReferenceTypeId == ProfitForecastDataReferencesType.Pipeline)
                {
                    // One query per data row, matching the pipeline id and forecast id, to fill
                    // the pipeline amounts, probability, status and stage.
                    var pipelineJobNr = await Db.SingleAsync(Db.From<ProfitForecastDataPipeline>().Where(x => x.PipelineId == item.ReferenceId && x.ProfitForeCastId == item.ProfitForecastId));
                    if (pipelineJobNr != null)
                    {
                        virCat.PipelineOriginalAmount = pipelineJobNr.Amount;
                        virCat.PipelineExpiredAmount = pipelineJobNr.ExpiredAmount;
                        virCat.PipelineRemainingFollowingYears = pipelineJobNr.PipelineRemainingFollowingYears;
                        virCat.PipelineProbability = pipelineJobNr.Probability;
                        virCat.PipelineStatusId = pipelineJobNr.ProgressStatusId;
                        virCat.PipelineStageId = pipelineJobNr.StageId;
                    }
                }
                else if (request.ReferenceTypeId == ProfitForecastDataReferencesType.InterCompany)
                {
                    // Intercompany rows match their record by ReferenceId. The linked job id is
                    // queued for the job lookup even if the row is dropped below.
                    var intercompanyJob = await Db.SingleAsync(Db.From<ProfitForecastDataInterCompany>().Where(x => x.Id == item.ReferenceId && x.ProfitForecastId == item.ProfitForecastId));

                    if (intercompanyJob != null)
                    {
                        virCat.MasterCompanyId = intercompanyJob.MasterCompanyId;
                        virCat.VendorCompanyId = intercompanyJob.VendorCompanyId;
                        virCat.JobId = intercompanyJob.JobId;
                        jobIds.Add(intercompanyJob.JobId);
                    }
                }

                // Only rows that kept at least one group are returned, and only they queue their
                // job or pipeline id.
                if (virCat.Dimension.Any())
                {
                    catData.Add(virCat);
                    if (virCat.ReferenceTypeId is ProfitForecastDataReferencesType.Job)
                    {
                        jobIds.Add(virCat.ReferenceId);
                    }
                    else if (virCat.ReferenceTypeId is ProfitForecastDataReferencesType.Pipeline)
                    {
                        pipelineIds.Add(virCat.ReferenceId);
                    }
                }
            }

            if (jobIds.Any())
            {
                // Get jobs for setting company and project
                var allJobs3 = await Db.SelectAsync(Db.From<Job>().WBIn(x => x.Id, jobIds));

                // Keyed by job id, each entry holding the job's company and project.
                var allJobsSelected = allJobs3.ToDictionary(x => x.Id, x => (x.CompanyId, x.ProjectId));

                foreach (var job in catData)
                {
                    // Job rows take both company and project from their job. Intercompany rows
                    // take only the project, read through their linked job id.
                    if (job.ReferenceTypeId == ProfitForecastDataReferencesType.Job && allJobsSelected.ContainsKey(job.ReferenceId))
                    {
                        job.CompanyId = allJobsSelected[job.ReferenceId].CompanyId;
                        job.ProjectId = allJobsSelected[job.ReferenceId].ProjectId;
                    }
                    else if (job.ReferenceTypeId == ProfitForecastDataReferencesType.InterCompany)
                    {
                        if (job.JobId != null && allJobsSelected.ContainsKey(job.JobId.Value))
                        {
                            job.ProjectId = allJobsSelected[job.JobId.Value].ProjectId;
                        }
                    }
                }

                // In the job view, marks the jobs that also have intercompany data in this
                // forecast.
                if (request.ReferenceTypeId == ProfitForecastDataReferencesType.Job)
                {
                    // Get all data for Job InterCompany proces
                    var allJobData = Db.From<ProfitForecastData>();
                    // Limits to intercompany data rows of this forecast for the queued job ids.
                    // Grouping by JobId leaves one row per job, so the ToDictionary below sees
                    // unique keys.
                    allJobData.Where(x => x.ProfitForecastId == forecast.Id && x.ReferenceTypeId == ProfitForecastDataReferencesType.InterCompany);
                    allJobData.WBIn(x => x.JobId, jobIds);
                    allJobData.GroupBy(x => x.JobId);
                    allJobData.Select(x => x.JobId);

                    var allInterCompanies = await Db.WBSelectAsync(allJobData);

                    //Get all unique JobIds
                    var interCompanyDictionary = allInterCompanies.ToDictionary(x => x.JobId, y => new { HasInterCompany = true });

                    // Set Job - InterCompany
                    if (interCompanyDictionary != null && interCompanyDictionary.Count > 0)
                    {
                        foreach (var job in catData)
                        {
                            if (job.ReferenceTypeId == ProfitForecastDataReferencesType.Job)
                            {
                                // A job row's ReferenceId is its job id, so it is looked up
                                // against the intercompany rows' JobId keys.
                                if (interCompanyDictionary.ContainsKey(job.ReferenceId))
                                {
                                    job.JobHasInterCompanyValue = true;
                                }
                            }
                        }
                    }
                }
            }

            //Now get all companies for pipelines
            if (pipelineIds.Any())
            {
                // Get pipelines
                var allPipelines3 = await Db.SelectAsync(Db.From<Pipeline>().WBIn(x => x.Id, pipelineIds));
                // Keyed by pipeline id. The rows were selected by id, so the keys are unique.
                var pipelinesSelected = allPipelines3.ToDictionary(x => x.Id, x => x);

                foreach (var pipeline in catData)
                {
                    // Pipeline rows get their company from the pipeline. Rows whose pipeline was
                    // not found keep no company.
                    if (pipeline.ReferenceTypeId == ProfitForecastDataReferencesType.Pipeline && pipelinesSelected.ContainsKey(pipeline.ReferenceId))
                    {
                        pipeline.CompanyId = pipelinesSelected[pipeline.ReferenceId].CompanyId;
                    }
                }
            }

            // Data rows are returned in the order the data query produced them.
            forecast.Datas = catData;
            return forecast;
        }

        /// <summary>
        /// Declared in no piece; written from its callers (the dimension and detail reads below, whose queries join the
        /// forecast data row) as the built ProfitForecastService.9 filters forecast rows by dimensions: for each dimension
        /// number of the filter that has values, only data rows with a dimension row of that number and one of the values.
        /// </summary>
        private void DimensionFilterQuery<T>(SqlExpression<T> query, Dictionary<int, List<int>> dimensionFilter)
        {
            // A null filter is treated as empty, and entries with a null or empty value list are
            // skipped. Each remaining entry adds its own IN subquery, so entries combine with AND.
            // For example, {15: [42], 11: [7, 8]} keeps data rows that have detail 42 in dimension
            // 15 and detail 7 or 8 in dimension 11.
            foreach (var dimension in (dimensionFilter ?? new()).Where(x => x.Value != null && x.Value.Any()))
            {
                var dimensionNumber = dimension.Key;
                var values = dimension.Value;
                // The condition is written on ProfitForecastData.Id, so the caller's query must
                // already join ProfitForecastData.
                query.Where<ProfitForecastData>(x => Sql.In(x.Id, Db.From<ProfitForecastDataDimension>()
                    .Where(d => d.DimensionNumber == dimensionNumber && values.Contains(d.DimensionDetailId))
                    .Select(d => d.ProfitForecastDataId)));
            }
        }

        // Moved from the left-out ProfitForecastService.6.cs (the dimension and detail reads of this view).

        /// <summary>
        /// Private method to get a visualization of all dimensions used in the profit forecast
        /// </summary>
        private async Task<List<ProfitForecastDataDimensionVisualization>> GetDimensions(
            ProfitForecast forecast,
            int? ReferenceTypeId,
            int? ReferenceId,
            List<int> DimensionNumbers,
            int? ExcludeReferenceTypeId,
            int? jobPeriod,
            int? jobId,
            List<int> myPFDIds,
            Dictionary<int, List<int>> dimensionFilter
            )
        {
            //Base query to build and execute on
            var ev = Db.From<ProfitForecastDataDimension>();

            //If myPFDIds then add Where clause to build query upon
            if(myPFDIds != null && myPFDIds.Count > 0)
            {
                // A null or empty id list applies no id limit, so in that case the rows are not
                // narrowed by data id at all.
                ev.WBIn(x => x.ProfitForecastDataId, myPFDIds);
            }

            //Join with ProfitForecastData
            ev.Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id);
            //Apply DimensionFilter
            this.DimensionFilterQuery(ev, dimensionFilter);

            // A reference-type filter and its joins apply only when the requested type differs
            // from the excluded one. Asking for the excluded type itself adds neither filter.
            if (ReferenceTypeId.HasValue)
            {
                if (ReferenceTypeId != ExcludeReferenceTypeId)
                {
                    ev = ev.Where<ProfitForecastData>(x => x.ReferenceTypeId == ReferenceTypeId);
                    if (ReferenceTypeId.HasValue)
                    {
                        // The source-type enum values are compared as ints with ReferenceTypeId.
                        switch (ReferenceTypeId.Value)
                        {
                            case (int)ProfitForecastSourceType.Job:
                            case (int)ProfitForecastSourceType.OpenJob:
                                {
                                    // Job and OpenJob rows join their job and its customer
                                    // project. A ReferenceId then limits to projects of that
                                    // resource, and jobId limits to one job.
                                    ev.Join<ProfitForecastData, Job>((x, y) => x.JobId == y.Id);
                                    ev.Join<Job, CustomerProject>((y, x) => x.Id == y.ProjectId);
                                    if (ReferenceId.HasValue)
                                    {
                                        ev.Where<CustomerProject>(x => x.ResourceId == ReferenceId.Value);
                                    }

                                    if (jobId.HasValue)
                                    {
                                        ev.Where<Job>(x => x.Id == jobId.Value);
                                    }

                                    // For job period, Created keeps job status ids 0 to 3 and
                                    // Completed keeps 4 and 5. All, or any other value, adds no
                                    // status filter.
                                    if (jobPeriod != null)
                                    {
                                        var statusIds = new List<int>();
                                        switch (jobPeriod.Value)
                                        {
                                            case (int)ProfitForecastJobPeriod.Created:
                                                statusIds.AddRange(new[] { 0, 1, 2, 3 });
                                                ev.Where<Job>(x => statusIds.Contains(x.StatusId));
                                                break;

                                            case (int)ProfitForecastJobPeriod.Completed:
                                                statusIds.AddRange(new[] { 4, 5 });
                                                ev.Where<Job>(x => statusIds.Contains(x.StatusId));
                                                break;

                                            case (int)ProfitForecastJobPeriod.All:
                                            default:
                                                break;
                                        }
                                    }
                                    break;
                                }


                            case (int)ProfitForecastSourceType.Pipeline:
                                {
                                    // Pipeline rows join their pipeline by ReferenceId. With a
                                    // ReferenceId they are limited to that pipeline resource;
                                    // without one, the inner join to Resource keeps only pipelines
                                    // whose resource row exists.
                                    ev.Join<ProfitForecastData, Pipeline>((x, y) => x.ReferenceId == y.Id);
                                    if (ReferenceId.HasValue)
                                    {
                                        ev.Where<Pipeline>(x => x.ResourceId == ReferenceId.Value);
                                    }
                                    else
                                    {
                                        ev.Join<Pipeline, Resource>((x, y) => x.ResourceId == y.Id);
                                    }
                                    break;
                                }
                        }
                    }
                }
            }

            // The exclusion applies whenever the excluded type differs from the requested type,
            // including when no type is requested.
            if (ExcludeReferenceTypeId.HasValue)
            {
                if (ReferenceTypeId != ExcludeReferenceTypeId)
                {
                    ev = ev.Where<ProfitForecastData>(x => x.ReferenceTypeId != ExcludeReferenceTypeId);
                }
            }

            // Limits to the requested dimension numbers. For the Account dimension with no
            // reference type, detail ids are limited to that one ReferenceId, or, when ReferenceId
            // is null, to all Employee and DepartmentTask resources from the resources service.
            if (DimensionNumbers != null && DimensionNumbers.Count > 0)
            {
                ev.WBIn(x => x.DimensionNumber, DimensionNumbers);

                if (DimensionNumbers.Contains((int)ProfitForecastDataDimensionId.Account))
                {
                    if(!ReferenceTypeId.HasValue)
                    {
                        if (!ReferenceId.HasValue)
                        {
                            //null = all resources of type Employee or Department task
                            var resources = await ResolveAsync(new ResourcesRequest() { ResourceType = new List<int>() { (int)ResourceEnum.Employee, (int)ResourceEnum.DepartmentTask } });

                            var resourceIds = resources.Select(x => x.Id).ToList();

                            ev.WBIn(x => x.DimensionDetailId, resourceIds);
                        }
                        else
                        {
                            ev.Where(x => x.DimensionDetailId == ReferenceId);
                        }
                    }
                }
            }

            // Every result is scoped to this forecast. That condition is written on the joined
            // data row.
            ev.Where<ProfitForecastData>(x => x.ProfitForecastId == forecast.Id);


            // The dimension rows are mapped into the visualization type the callers consume.
            return await Db.WBSelectAsync<ProfitForecastDataDimension, ProfitForecastDataDimensionVisualization>(ev);
        }

        // <summary>
        // Public method to get Profit Forecast Data PQ, NF, R
        // </summary>
        /// <returns>ProfitForecastDataDimensionVirtualizationResponse</returns>
        public async Task<Dictionary<int, ProfitForecastDataDimensionVirtualization>> GetDimensionPQNR(int dimensionNumber, int forecastId, int? referenceTypeId, ProfitForecastViewMode viewMode, Dictionary<int, List<int>> dimensionFilter)
        {
            // The forecast is reloaded by id, and a missing one raises ProfitForecastNotFound.
            ProfitForecast profitForecast = await Db.SingleByIdAsync<ProfitForecast>(forecastId);
            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.ProfitForecastNotFound);
            }

            List<int> myPFDIds = null;
            // Every mode except ReviewAll limits rows to data the current user is responsible for.
            // In Publish mode, data the user may view is included too.
            if (viewMode != ProfitForecastViewMode.ReviewAll)
            {
                //We instantiate a query from ProfifForecastDataResponsibleEmployee
                var qPFDRE = Db.From<ProfitForecastDataResponsibleEmployee>();
                //We join ProfitForecastData table
                qPFDRE.Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecast.Id);
                //We specify that records have to meet the following criteria
                //Current employee is the PF responsible
                qPFDRE.Where(x => x.EmployeeId == UserSession.UserId);
                //This will give set of ProfitForecastData which are accessible to CurrentEmployee
                var qPFData = Db.WBColumnDistinct(qPFDRE, x => x.ProfitForecastDataId);

                //This will give NR/F resources for every ProfitForecast
                var nrfResources = await GetNRFResources(qPFData);

                // Filled from the data rows linked to the user. A data id can be added twice when
                // the user is both responsible and viewer in Publish mode, which only repeats a
                // value in the later IN list.
                myPFDIds = new List<int>();
                //We iterate through each profitforecastdata, to see if any resources are matching
                foreach (var pfdbResource in nrfResources)
                {
                    if (pfdbResource.Value.NRFResponsibles.Contains(UserSession.UserId))
                    {
                        myPFDIds.Add(pfdbResource.Key);
                    }
                    if (viewMode == ProfitForecastViewMode.Publish && pfdbResource.Value.NRFViewers.Contains(UserSession.UserId))
                    {
                        myPFDIds.Add(pfdbResource.Key);
                    }
                }

                // With no accessible rows, CheckAccessToFinance runs on the forecast's companies
                // before an empty result is returned.
                if (myPFDIds.Count == 0)
                {
                    await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true); //Check that user has access
                    return new Dictionary<int, ProfitForecastDataDimensionVirtualization>();
                }
            }

            // Asks for the one dimension number with no exclusion, no parent reference and no job
            // filters.
            List<ProfitForecastDataDimensionVisualization> profitForecastDataDimensions = await GetDimensions(
                profitForecast,
                ReferenceTypeId: referenceTypeId,
                ReferenceId: null,
                DimensionNumbers: new List<int>() { dimensionNumber },
                ExcludeReferenceTypeId: null,
                jobPeriod: null,
                jobId: null,
                myPFDIds: myPFDIds,
                dimensionFilter: dimensionFilter); //return ProfitForecastData with dimensions filtered by EmployeeProfitForecastDataNRF

            Dictionary<int, ProfitForecastDataDimensionVirtualization> profitForecastRows = new Dictionary<int, ProfitForecastDataDimensionVirtualization>();
            // Rows are keyed by data id. The first row seen creates the entry, using the job
            // subtype for Job and OpenJob. Later rows only refresh Notes, ReferenceId and
            // ReferenceTypeId.
            foreach (var item in profitForecastDataDimensions)
            {
                if (profitForecastRows.ContainsKey(item.PFDId))
                {
                    profitForecastRows[item.PFDId].Notes = item.Notes;
                    profitForecastRows[item.PFDId].ReferenceId = item.ReferenceId;
                    profitForecastRows[item.PFDId].ReferenceTypeId = item.ReferenceTypeId;
                }
                else
                {
                    switch (item.ReferenceTypeId)
                    {
                        case (int)ProfitForecastSourceType.OpenJob:
                        case (int)ProfitForecastSourceType.Job:
                            {
                                profitForecastRows.Add(item.PFDId, new ProfitForecastDataJobVirtualization()
                                {
                                    Notes = item.Notes,
                                    ReferenceId = item.ReferenceId,
                                    ReferenceTypeId = item.ReferenceTypeId,
                                    PFDId = item.PFDId,
                                    JobId = item.JobId,
                                    JobName = item.JobName,
                                    JobNoTitle = item.JobNoTitle
                                });
                                break;
                            }

                        default:
                            {
                                profitForecastRows.Add(item.PFDId, new ProfitForecastDataDimensionVirtualization()
                                {
                                    Notes = item.Notes,
                                    ReferenceId = item.ReferenceId,
                                    ReferenceTypeId = item.ReferenceTypeId,
                                    PFDId = item.PFDId
                                });
                                break;
                            }
                    }
                }

                var dim = profitForecastDataDimensions.First(x => x.PFDId == item.PFDId);
                // The slot filled depends on the dimension number of the first row with this data
                // id. The two price-quote numbers fill PQDetail, the two NR-forecast numbers fill
                // NRFDetail, and Account or CompanyAccount fill Resource. Any other number fills
                // nothing.
                switch (dim.DimensionNumber)
                {
                    case (int)ProfitForecastDataDimensionId.PriceQuoteHours:
                        {
                            profitForecastRows[item.PFDId].PQDetail = dim.ToDimensionModel();
                            break;
                        }

                    case (int)ProfitForecastDataDimensionId.PriceQuoteMaterials:
                        {
                            profitForecastRows[item.PFDId].PQDetail = dim.ToDimensionModel();
                            break;
                        }

                    case (int)ProfitForecastDataDimensionId.NRForecastHours:
                        {
                            profitForecastRows[item.PFDId].NRFDetail = dim.ToDimensionModel();
                            break;
                        }

                    case (int)ProfitForecastDataDimensionId.NRForecastMaterials:
                        {
                            profitForecastRows[item.PFDId].NRFDetail = dim.ToDimensionModel();
                            break;
                        }

                    case (int)ProfitForecastDataDimensionId.Account:
                    case (int)ProfitForecastDataDimensionId.CompanyAccount:
                        {
                            profitForecastRows[item.PFDId].Resource = dim.ToDimensionModel();
                            break;
                        }
                }
            }

            return profitForecastRows;
        }

        /// <summary>
        /// Private method to get NRF resources (responsible/viewer) for Profit forecast data
        /// </summary>
        private async Task<Dictionary<int, NRFResourceIds>> GetNRFResources(IEnumerable<int> PFDIds)
        {
            // Per data id, two employee sets: an employee row with ReviewAccess goes into
            // responsibles and one with PublishViewAccess into viewers, both when both flags are
            // set. Data ids with no rows are absent from the result.
            var responsibles = new Dictionary<int, NRFResourceIds>();
            var q = Db.From<ProfitForecastDataResponsibleEmployee>();
            q.WBIn(x => x.ProfitForecastDataId, PFDIds);

            foreach (var item in await Db.WBSelectAsync(q))
            {
                // The entry is created on the first row for a data id. The HashSets drop repeated
                // employees.
                var ele = responsibles.GetOrAdd(item.ProfitForecastDataId, (key) => new NRFResourceIds()
                {
                    NRFResponsibles = new HashSet<int>(),
                    NRFViewers = new HashSet<int>()
                });
                if (item.ReviewAccess)
                {
                    ele.NRFResponsibles.Add(item.EmployeeId);
                }
                if (item.PublishViewAccess)
                {
                    ele.NRFViewers.Add(item.EmployeeId);
                }
            }

            return responsibles;
        }

        /// <summary>
        /// Adds the detail's amount (null counts as 0) to the group total and to the per-type total
        /// matching its reference type; other types count only in TotalAmount. For example, 100 on
        /// a Jobs detail and 50 on a Pipelines detail give TotalAmount 150, TotalAmountJobs 100 and
        /// TotalAmountPipelines 50.
        /// </summary>
        private static void PopulateVisualizationDataDetailsTotals(ProfitForecastDataDimensionVirtualization dimTotal, ProfitForecastDataDetailVisualization detail)
        {
            dimTotal.TotalAmount += detail.Amount ?? 0;
            if (detail.ReferenceType == ProfitForecastDetailReferenceTypeIdEnum.Jobs)
            {
                dimTotal.TotalAmountJobs += detail.Amount ?? 0;
            }
            else if (detail.ReferenceType == ProfitForecastDetailReferenceTypeIdEnum.Pipelines)
            {
                dimTotal.TotalAmountPipelines += detail.Amount ?? 0;
            }
            else if (detail.ReferenceType == ProfitForecastDetailReferenceTypeIdEnum.IntercompanyCommission)
            {
                dimTotal.TotalAmountInterCompany += detail.Amount ?? 0;
            }
        }

        /// <summary>
        /// Sets the per-type amount on the cell, or adds to it when addAmounts is true. When the
        /// cell is the detail itself, this copies its own Amount into the matching per-type field.
        /// </summary>
        private static void PopulateVisualizationDataDetails(ProfitForecastDataDetailVisualization detail, ProfitForecastDataDetailVisualization item, bool addAmounts = false)
        {
            decimal amount = detail.Amount ?? 0;

            if (detail.ReferenceType == ProfitForecastDetailReferenceTypeIdEnum.Jobs)
            {
                item.JobAmount = addAmounts ? item.JobAmount + amount : amount;
            }
            else if (detail.ReferenceType == ProfitForecastDetailReferenceTypeIdEnum.Pipelines)
            {
                item.PipeAmount = addAmounts ? item.PipeAmount + amount : amount;
            }
            else if (detail.ReferenceType == ProfitForecastDetailReferenceTypeIdEnum.IntercompanyCommission)
            {
                item.ICAmount = addAmounts ? item.ICAmount + amount : amount;
            }
        }

        /// <summary>
        /// Each detail is joined to its data row so that the reference-type, data-id, dimension and
        /// forecast conditions can be applied. Null or empty arguments add no condition.
        /// </summary>
        private async Task<List<ProfitForecastDataDetailVisualization>> GetDetails(int ForecastId, int? ReferenceTypeId, int? ExcludeReferenceTypeId, List<int> myPFDIds, Dictionary<int, List<int>> dimensionFilter)
        {
            var detailQuery = this.Db.From<ProfitForecastDataDetail>()
                    .Join<ProfitForecastDataDetail, ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id);

            if(ReferenceTypeId.HasValue)
            {
                detailQuery.Where<ProfitForecastData>(x => x.ReferenceTypeId == ReferenceTypeId);
            }
            if (ExcludeReferenceTypeId.HasValue)
            {
                detailQuery.Where<ProfitForecastData>(x => x.ReferenceTypeId != ExcludeReferenceTypeId);
            }
            if (myPFDIds != null && myPFDIds.Count > 0)
            {
                detailQuery.WBIn<ProfitForecastDataDetail, List<int>>(x => x.ProfitForecastDataId, myPFDIds);
            }

            DimensionFilterQuery(detailQuery, dimensionFilter);

            detailQuery.Where<ProfitForecastData>(x => x.ProfitForecastId == ForecastId);

            // ReferenceType and FinanceBudgetId come from the data row. They are what
            // PopulateVisualizationDataDetails, the totals and the budget gathering read.
            detailQuery.Select<ProfitForecastDataDetail, ProfitForecastData>(
                (x, y) => new
                {
                    Id = x.Id,
                    ProfitForecastDataId = x.ProfitForecastDataId,
                    MonthDate = x.MonthDate,
                    Amount = x.Amount,
                    ManualEdited = x.ManualEdited,
                    ReferenceType = y.ReferenceTypeId,
                    FinanceBudgetId = y.FinansBudgetId.Value
                });

            return await this.Db.WBSelectAsync<ProfitForecastDataDetail, ProfitForecastDataDetailVisualization>(detailQuery);
        }
    }
}
