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

#pragma warning disable CS8629

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        [WorkBookSecurityDecorator(SecurityMode.Normal, ReadOnlyAssosiations = [AssociationCode.ProjectNRFResponsible,
            AssociationCode.ProjectNRFViewer, AssociationCode.ProjectNRFFinancer])]
        public async Task<ProfitForecastVirtualization> Get(ProfitForecastVirtualizationRequest request)
        {
            var forecast = new ProfitForecastVirtualization();
            var dimensionIds = new List<int>();

            //First, we get all the basic data from the NRF
            var profitForecast = await this.Get(new ProfitForecastRequest() { Id = request.Id, PublishView = request.ViewMode == ProfitForecastViewMode.PublishView });

            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.Selection_is_invalid);
            }

            if (string.IsNullOrWhiteSpace(profitForecast.Companies))
                throw new WorkBookServerException("The NRF was created without Companies, or they were manually deleted.");

            if (profitForecast.FinanceYearStartDate == null)
                throw new WorkBookServerException("The NRF was created without a Financial year date set, or it was manually deleted.");

            forecast.Id = profitForecast.Id;
            forecast.MethodId = profitForecast.MethodId;
            forecast.Months = profitForecast.Months;
            forecast.StartDate = profitForecast.StartDate;
            forecast.Title = profitForecast.Title;
            forecast.FinanceYearStartDate = profitForecast.FinanceYearStartDate.Value;
            forecast.LimitedAccess = false;

            forecast.OnlyActual = profitForecast.OnlyActual;

            // Companies is stored as comma-separated ids, for example "3,7" gives [3, 7].
            // int.Parse throws on an empty or non-numeric entry.
            forecast.Companies = profitForecast.Companies.Split(',').Select(int.Parse).ToList();
            forecast.ReviewedItems = new();
            forecast.ApprovalStatus = profitForecast.ApprovalStatus;
            forecast.Active = profitForecast.Active;
            forecast.Publish = profitForecast.Publish;
            forecast.NetOrGross = profitForecast.NetOrGross;
            forecast.PriceQuoteLimitations = profitForecast.PriceQuoteLimitations;
            forecast.PriceQuoteLimitationsTimeAndMaterial = profitForecast.PriceQuoteLimitationsTimeAndMaterial;

            if (profitForecast.CurrencyId != null)
            {
                var currency = await Db.SingleByIdAsync<CurrencyDTO>(profitForecast.CurrencyId.Value);
                forecast.CurrencyISOcode = currency.IsoCode;
            }

            // Finance years are looked up only for the first company, at the forecast's start
            // date. If none is found, the request fails.
            var finaceYears = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears.FinanceYear>>(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears.FinanceYearsRequest()
            {
                CompanyId = forecast.Companies[0],
                FinanceYearDate = profitForecast.StartDate
            });

            if (finaceYears.FirstOrDefault() == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Template_file_not_found), MessageEnum.Template_file_not_found);
            }

            // VIEW MODE 1
            // We also need to make sure that the user is able to see this NRF in the first place. This means that if the user HAS rights in concern of access to
            // the companies of the NRF. We loop over all of the companies of the NRF, and if one company fails (= the user don't have access), the user doesn't get access to this NRF
            if (request.ViewMode == ProfitForecastViewMode.ChoosenReviewerView)
            {
                var empCoCountQuery = Db.From<EmployeeCompany>();
                empCoCountQuery.Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true);
                empCoCountQuery.WBIn(x => x.CompanyId, forecast.Companies);
                empCoCountQuery.Select(x => x.CompanyId);

                // Access is granted only when the user has a finance-enabled employee-company row
                // for every company of the forecast. The number of matching rows is compared with
                // the number of entries in the company list, so the two counts must line up one to
                // one. If they differ, the caller gets only the header with LimitedAccess set and
                // no data.
                if (await Db.WBCountAsync(empCoCountQuery) != forecast.Companies.Count())
                {
                    forecast.LimitedAccess = true;
                    return forecast; // User cannot see this NRF based on the companies
                }
            }

            var closedJobsPFDids = new HashSet<int>();

            // Review items are loaded in every view except the chosen-reviewer view when it is
            // narrowed to a reference type. In that case ReviewedItems stays empty.
            if (request.ReferenceTypeId == null || request.ViewMode != ProfitForecastViewMode.ChoosenReviewerView)
            {
                closedJobsPFDids = await GetClosedJobsProfitForecastDataIds(forecast.Id);

                // The chosen-reviewer view passes no user, so review items are not limited to the
                // current user. All other views use the current user.
                forecast.ReviewedItems = await GetProfitForecastReviewItems(forecast.Id, request.ViewMode == ProfitForecastViewMode.ChoosenReviewerView ? (int?)null : this.UserSession.UserId, closedJobsPFDids, request.ViewMode);
            }

            // A reviewer with no assigned data rows gets only the forecast header.
            if (request.ViewMode == ProfitForecastViewMode.ReviewerView && forecast.ReviewedItems.CurrentUserProfitForecastDataIds.Count == 0)
            {
                return forecast;
            }

            // The publish view likewise returns just the header when the user has no data rows in
            // it.
            if (request.ViewMode == ProfitForecastViewMode.PublishView && forecast.ReviewedItems.CurrentUserProfitForecastDataIds.Count == 0)
            {
                return forecast;
            }

            var details = await GetDetails(forecast.Id, request.ReferenceTypeId, 5, forecast.ReviewedItems.CurrentUserProfitForecastDataIds, request.DimensionsFilter);
            if (request.DimensionNumber == 15)
                dimensionIds.Add(15);

            if (request.DimensionNumber == 11)
            {
                dimensionIds.Add(11);
            }

            var budgetDimensions = await GetDimensions(profitForecast,
                request.ReferenceTypeId,
                request.ParentReferenceId,
                dimensionIds,
                5,
                request.JobPeriod,
                request.JobId,
                forecast.ReviewedItems.CurrentUserProfitForecastDataIds,
                request.DimensionsFilter);

            var customerCounts = new List<CustomerCounterVisualization>();

            if (request.ReferenceTypeId == null && request.DimensionNumber == 15)
            {
                // One counter per customer. For example, rows with job statuses 1, 1 and 2 give
                // JobsNumber 2 and PipelinesNumber 1. Reviewed counts the rows whose review status
                // is set.
                var groupedCustomers = budgetDimensions.Where(x => x.DimensionNumber == +15).GroupBy(x => x.DimensionDetailId);
                foreach (var customer in groupedCustomers)
                {
                    var count = new CustomerCounterVisualization
                    {
                        CustomerId = customer.Key,
                        JobsNumber = customer.Count(x => x.JobStatusId == 1),
                        PipelinesNumber = customer.Count(x => x.JobStatusId == 2),
                        InterCompanyNumber = customer.Count(x => x.JobStatusId == 4),
                        Reviewed = customer.Count(x => x.ReviewStatus)
                    };
                    customerCounts.Add(count);
                }
            }

            Dictionary<int, int?> projectManagers = new();

            // Keys are unique because the counters come from a group-by on customer id.
            var customerCounter = customerCounts.ToDictionary(x => x.CustomerId, x => x);

            var resourceIds = await GetNRFResources(budgetDimensions.Select(x => x.DimensionDetailId));

            // Responsible resources are needed only for the top customer level. Every customer
            // shown there must have a Resource row, otherwise the lookup further down throws.
            if (request.DimensionNumber == 15 && request.ParentReferenceId == null)
            {
                var allProjects = await Db.WBSelectAsync(Db.From<Resource>().WBIn(x => x.Id, budgetDimensions.Select(d => d.DimensionDetailId)).Select(x => new { x.ResponsibleResourceId, x.Id }));
                projectManagers = allProjects.ToDictionary(x => x.Id, x => x.ResponsibleResourceId);
            }

            var details2 = new List<ProfitForecastDataDetailVisualization>();
            var budgetDimensions2 = new List<ProfitForecastDataDimensionVisualization>();

            // Budget figures are loaded for all views except the publish view. Budget dimensions
            // are loaded only on the top level with no reference type.
            if (request.ViewMode != ProfitForecastViewMode.PublishView)
            {
                details2 = await GetDetails(forecast.Id, 5, null, null, null);

                if (request.ReferenceTypeId == null)
                {
                    budgetDimensions2 = await GetDimensions(profitForecast, 5, null, null, null, null, null, null, null);
                }
            }

            var virtualDimensions = new List<ProfitForecastDataDimensionVirtualization>();

            // Dimensions without a positive detail id are left out of the grid.
            var sortedDimensions = budgetDimensions.Where(x => x.DimensionDetailId > 0);

            foreach (var dimension in sortedDimensions)
            {
                ProfitForecastDataDimensionVirtualization newDimensionGroup = new();

                if (request.ReferenceTypeId != null && request.ReferenceTypeId == ProfitForecastDataReferencesType.Pipeline)
                {
                    newDimensionGroup = null;
                }
                else
                {
                    // Outside the pipeline view, a dimension with the same detail id and data row
                    // as one already built is merged into that group. In the pipeline view every
                    // dimension always becomes its own group.
                    newDimensionGroup = virtualDimensions.FirstOrDefault(x => x.DimensionDetailId.Equals(dimension.DimensionDetailId) && x.ProfitForecastDataId.Equals(dimension.ProfitForecastDataId));
                }

                if (newDimensionGroup != null)
                {
                    IEnumerable<ProfitForecastDataDetailVisualization> detailsInScope = details.Where(x => x.ProfitForecastDataId.Equals(dimension.ProfitForecastDataId));

                    foreach (var item in detailsInScope)
                    {
                        foreach (ProfitForecastDataDetailVisualization[] group in newDimensionGroup.Details)
                        {
                            // The slot is the number of months between the finance year start and
                            // the detail's month. For example, a finance year starting in April
                            // with a June detail gives slot 2. Details at or beyond the forecast's
                            // month count are skipped.
                            int index = forecast.FinanceYearStartDate.MonthDifference(item.MonthDate);
                            if (group.Count() > index)
                            {
                                if (group[index] is null)
                                {
                                    group[index] = item;
                                    PopulateVisualizationDataDetails(item, group[index]);
                                }
                                else
                                {
                                    // In a reused group, later details for a month already filled
                                    // are added onto the first one. A missing amount counts as
                                    // zero.
                                    group[index].Amount += item.Amount ?? 0;
                                    PopulateVisualizationDataDetails(item, group[index], hasAdded: true);
                                }

                                if (item.Amount != null)
                                {
                                    // Totals take only details that carry an amount.
                                    PopulateVisualizationDataDetailsTotals(newDimensionGroup, item);
                                }
                            }
                        }
                    }

                    var budgetDimGroup = budgetDimensions2.Where(x => x.DimensionNumber == dimension.DimensionNumber && x.ProfitForecastDataId == dimension.ProfitForecastDataId);

                    foreach (ProfitForecastDataDimensionVisualization budDim in budgetDimGroup)
                    {
                        foreach (ProfitForecastDataDetailVisualization budDetail in details2.Where(x => x.ProfitForecastDataId.Equals(budDim.ProfitForecastDataId)))
                        {
                            int budgetDataIndex = newDimensionGroup.BudgetData.FindIndex((ForecastBudgetDataVisualization match) => match.FinanceBudgetId.Equals(budDetail.FinanceBudgetId) && match.MonthDate.Equals(budDetail.MonthDate));
                            // A budget amount is added only when it has a value and this dimension
                            // has no entry yet for the same finance budget and month. This keeps
                            // repeated budget detail rows from adding the same month twice.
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

                    // Customer counters exist only on the top level, and only when the request is
                    // for dimension 15. Otherwise this stays null.
                    if (request.ReferenceTypeId == null)
                    {
                        dimension2.CustomerCounter = customerCounter.ContainsKey(dimension.DimensionDetailId) ? customerCounter[dimension.DimensionDetailId] : null;
                    }

                    if (dimension.DimensionNumber is 11)
                    {
                        // Dimension 11 rows hang under the dimension 15 entry of the same data
                        // row. If there is none, ParentId gets the scalar default of 0.
                        dimension2.ParentId = await Db.ScalarAsync<int>(Db.From<ProfitForecastDataDimension>().Where(x => x.DimensionNumber == 15 &&
                        x.ProfitForecastDataId == dimension2.ProfitForecastDataId)
                        .Select(x => x.DimensionDetailId));
                    }

                    // One slot per forecast month, counted from the finance year start. Slots
                    // without data stay null.
                    var newDetailsGroup = new ProfitForecastDataDetailVisualization[forecast.Months];

                    var detailsInScope = details.Where(x => x.ProfitForecastDataId.Equals(dimension.ProfitForecastDataId));

                    foreach (var item in detailsInScope)
                    {
                        int index = forecast.FinanceYearStartDate.MonthDifference(item.MonthDate);

                        if (newDetailsGroup.Count() > index)
                        {
                            // In a new group only the first detail for a month fills the slot.
                            // Later details for that month still reach the totals below but not
                            // the slot itself.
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

                    dimension2.Details.Add(newDetailsGroup);

                    // For dimension 11 requests, the first NRF responsible of the data row becomes
                    // the resource, when that row has any resources.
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
                        // Otherwise a project dimension (13) on the same data row sets the
                        // resource. Without one, top-level customers fall back to the responsible
                        // resource found above.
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

                    var budgetDimGroup = budgetDimensions2.Where(x => x.DimensionNumber == dimension.DimensionNumber && x.ProfitForecastDataId == dimension.ProfitForecastDataId);

                    foreach (var budDim in budgetDimGroup)
                    {
                        foreach (var budDetail in details2.Where(x => x.ProfitForecastDataId.Equals(budDim.ProfitForecastDataId)))
                        {
                            var budgetDataIndex = dimension2.BudgetData.FindIndex((ForecastBudgetDataVisualization match) => match.FinanceBudgetId.Equals(budDetail.FinanceBudgetId) && match.MonthDate.Equals(budDetail.MonthDate));
                            // Same once-per-budget-and-month rule as for reused groups, so a new
                            // group and a reused group collect budget data the same way.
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

                    virtualDimensions.Add(dimension2);
                }
            }

            //PQNR row
            var PQNR = await this.GetDimensionPQNR(request.DimensionNumber, profitForecast.Id, request.ReferenceTypeId, request.ViewMode, request.DimensionsFilter);

            //Set it in memory, to reuse it in PQNR grid.
            _profitForecastDimensionDataService.SetDimensions(request.ReferenceTypeId, request.DimensionNumber, PQNR, virtualDimensions);

            // Then we add the data into the ProfitForecastDataVirtualization object and finish.
            var catData = new List<ProfitForecastDataVirtualization>();

            var jobIds = new List<int>();
            var pipelineIds = new List<int>();

            // Only data rows of this forecast that appear in the loaded dimensions are read.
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
                virCat.Dimension = virtualDimensions.Where(x => x.ProfitForecastDataId == item.Id).ToList();
                virCat.PriceQuoteLimitations = forecast.PriceQuoteLimitations;
                virCat.PriceQuoteLimitationsTimeAndMaterial = forecast.PriceQuoteLimitationsTimeAndMaterial;

                // Viewers are attached in every view. The first responsible is used as the
                // resource only in the pipeline view.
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
                    // Pipeline figures are matched by pipeline id and forecast. SingleAsync yields
                    // null when nothing matches, and the row is then left without pipeline
                    // figures.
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
                    var intercompanyJob = await Db.SingleAsync(Db.From<ProfitForecastDataInterCompany>().Where(x => x.Id == item.ReferenceId && x.ProfitForecastId == item.ProfitForecastId));

                    if (intercompanyJob != null)
                    {
                        virCat.MasterCompanyId = intercompanyJob.MasterCompanyId;
                        virCat.VendorCompanyId = intercompanyJob.VendorCompanyId;
                        virCat.JobId = intercompanyJob.JobId;
                        // The intercompany job id is collected here even if the row is dropped
                        // below, so its job is still fetched.
                        jobIds.Add(intercompanyJob.JobId);
                    }
                }

                // Rows with no built dimension are dropped from the result and none of their ids
                // are collected.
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

                // Job ids are primary keys, so the dictionary keys are unique.
                var allJobsSelected = allJobs3.ToDictionary(x => x.Id, x => (x.FYDate, x.CompanyId, x.ProjectId));

                foreach (var job in catData)
                {
                    // Job rows get company and project from their job. Intercompany rows get only
                    // the project, through the job they refer to.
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

                // Only in the job view are jobs flagged when the same forecast also has
                // intercompany rows for them.
                if (request.ReferenceTypeId == ProfitForecastDataReferencesType.Job)
                {
                    // Get all data for Job InterCompany proces
                    var allJobData = Db.From<ProfitForecastData>();
                    allJobData.Where(x => x.ProfitForecastId == forecast.Id && x.ReferenceTypeId == ProfitForecastDataReferencesType.InterCompany);
                    allJobData.WBIn(x => x.JobId, jobIds);
                    // Grouping by JobId keeps one row per job, so the dictionary below receives no
                    // duplicate keys.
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
                // Pipeline ids are primary keys, so each maps to a single pipeline.
                var pipelinesSelected = allPipelines3.ToDictionary(x => x.Id, x => x);

                foreach (var pipeline in catData)
                {
                    if (pipeline.ReferenceTypeId == ProfitForecastDataReferencesType.Pipeline && pipelinesSelected.ContainsKey(pipeline.ReferenceId))
                    {
                        // Pipeline rows take their company from the pipeline itself.
                        pipeline.CompanyId = pipelinesSelected[pipeline.ReferenceId].CompanyId;
                    }
                }
            }

            forecast.Datas = catData;
            return forecast;
        }
    }
}
