using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Models.GrossProfitForecast; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility.Abstractions;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{

    public partial class ProfitForecastService : WorkBookService
    {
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
                // The id restriction is added only for a non-empty list. A null or empty list
                // leaves the query unrestricted by data row.
                ev.WBIn(x => x.ProfitForecastDataId, myPFDIds);
            }

            //Join with ProfitForecastData
            ev.Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id);
            //Apply DimensionFilter
            this.DimensionFilterQuery(ev, dimensionFilter);

            if (ReferenceTypeId.HasValue)
            {
                // When ReferenceTypeId equals ExcludeReferenceTypeId, neither the include filter
                // nor the exclude filter below is applied, so the query spans all reference types.
                if (ReferenceTypeId != ExcludeReferenceTypeId)
                {
                    ev = ev.Where<ProfitForecastData>(x => x.ReferenceTypeId == ReferenceTypeId);
                    if (ReferenceTypeId.HasValue)
                    {
                        switch (ReferenceTypeId.Value)
                        {
                            case (int)ProfitForecastSourceType.Job:
                            case (int)ProfitForecastSourceType.OpenJob:
                                {
                                    ev.Join<ProfitForecastData, Job>((x, y) => x.JobId == y.Id);
                                    // Jobs reach their project through ProjectId; ReferenceId then
                                    // filters on the project's ResourceId, not on the job itself.
                                    ev.Join<Job, CustomerProject>((y, x) => x.Id == y.ProjectId);
                                    if (ReferenceId.HasValue)
                                    {
                                        ev.Where<CustomerProject>(x => x.ResourceId == ReferenceId.Value);
                                    }

                                    // jobId narrows the result to a single job when given.
                                    if (jobId.HasValue)
                                    {
                                        ev.Where<Job>(x => x.Id == jobId.Value);
                                    }

                                    if (jobPeriod != null)
                                    {
                                        // Job period maps to status groups: Created covers
                                        // statuses 0 to 3 and Completed covers 4 and 5. All, or
                                        // any unknown value, adds no status filter.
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
                                    // Pipeline rows link through ReferenceId rather than JobId.
                                    ev.Join<ProfitForecastData, Pipeline>((x, y) => x.ReferenceId == y.Id);
                                    if (ReferenceId.HasValue)
                                    {
                                        ev.Where<Pipeline>(x => x.ResourceId == ReferenceId.Value);
                                    }
                                    else
                                    {
                                        // With no ReferenceId, the inner join with Resource keeps
                                        // only pipelines whose ResourceId matches an existing
                                        // resource.
                                        ev.Join<Pipeline, Resource>((x, y) => x.ResourceId == y.Id);
                                    }
                                    break;
                                }
                        }
                    }
                }
            }

            if (ExcludeReferenceTypeId.HasValue)
            {
                // This is the mirror of the include branch above. The exclusion is skipped when
                // both ids are equal, so a type is never both required and excluded.
                if (ReferenceTypeId != ExcludeReferenceTypeId)
                {
                    ev = ev.Where<ProfitForecastData>(x => x.ReferenceTypeId != ExcludeReferenceTypeId);
                }
            }

            if (DimensionNumbers != null && DimensionNumbers.Count > 0)
            {
                ev.WBIn(x => x.DimensionNumber, DimensionNumbers);

                // The account restriction applies only when no reference type is given. With no
                // ReferenceId, account rows are limited to Employee and DepartmentTask resources.
                // Otherwise only the account row whose detail id equals ReferenceId is kept.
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

            // Always scope to the one forecast, whatever other filters were added, so rows from
            // other forecasts never mix in.
            ev.Where<ProfitForecastData>(x => x.ProfitForecastId == forecast.Id);


            return await Db.WBSelectAsync<ProfitForecastDataDimension, ProfitForecastDataDimensionVisualization>(ev);
        }

        // <summary>
        // Public method to get Profit Forecast Data PQ, NF, R
        // </summary>
        /// <returns>ProfitForecastDataDimensionVirtualizationResponse</returns>
        public async Task<Dictionary<int, ProfitForecastDataDimensionVirtualization>> GetDimensionPQNR(int dimensionNumber, int forecastId, int? referenceTypeId, ProfitForecastViewMode viewMode, Dictionary<int, List<int>> dimensionFilter)
        {
            ProfitForecast profitForecast = await Db.SingleByIdAsync<ProfitForecast>(forecastId);
            if (profitForecast == null)
            {
                // An unknown forecast id fails before any access or data query runs.
                throw MessageException(MessageEnum.ProfitForecastNotFound);
            }

            List<int> myPFDIds = null;
            // Outside ReviewAll mode, rows are limited to those the current user is responsible
            // for, or may view in Publish mode. In ReviewAll, myPFDIds stays null, so
            // GetDimensions applies no row restriction.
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

                myPFDIds = new List<int>();
                //We iterate through each profitforecastdata, to see if any resources are matching
                foreach (var pfdbResource in nrfResources)
                {
                    if (pfdbResource.Value.NRFResponsibles.Contains(UserSession.UserId))
                    {
                        myPFDIds.Add(pfdbResource.Key);
                    }
                    // Publish mode also admits rows the user may only view. A row can be added
                    // twice when the user is both responsible and viewer; the id list is only used
                    // as an IN filter, so duplicates change nothing.
                    if (viewMode == ProfitForecastViewMode.Publish && pfdbResource.Value.NRFViewers.Contains(UserSession.UserId))
                    {
                        myPFDIds.Add(pfdbResource.Key);
                    }
                }

                // This early return is needed: GetDimensions only filters by myPFDIds when the
                // list is non-empty, so passing an empty list would return every row in the
                // forecast. A user with no rows gets an empty result once the finance access check
                // has run.
                if (myPFDIds.Count == 0)
                {
                    await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true); //Check that user has access
                    return new Dictionary<int, ProfitForecastDataDimensionVirtualization>();
                }
            }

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
            foreach (var item in profitForecastDataDimensions)
            {
                // Rows are keyed by PFDId, so one entry collects all dimension rows of a data row.
                // A later row overwrites Notes and the reference fields. The first row seen
                // decides whether the entry is the job subtype or the plain type.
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
                // Hours and materials share one slot each: PriceQuoteHours and PriceQuoteMaterials
                // both fill PQDetail, and the two NRForecast dimensions both fill NRFDetail.
                // Account and CompanyAccount both fill Resource.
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
            var responsibles = new Dictionary<int, NRFResourceIds>();
            var q = Db.From<ProfitForecastDataResponsibleEmployee>();
            q.WBIn(x => x.ProfitForecastDataId, PFDIds);

            foreach (var item in await Db.WBSelectAsync(q))
            {
                // Every data row that has any responsible-employee record gets an entry, even when
                // neither flag is set; its two sets are then empty. ReviewAccess marks
                // responsibles and PublishViewAccess marks viewers; one employee may be in both
                // sets.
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
        /// Get jobs from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <param name="filterCompany">whether we should filter the company</param>
        /// <returns></returns>
        private async Task<HashSet<int>> getProfitForecastJobs(ProfitForecast profitForecast, bool filterCompany)
        {
            var customerTypes = getProfitForecastCustomerTypes(profitForecast);

            // Only jobs whose project customer has one of the forecast's included customer types
            // are selected, and only job ids are read.
            var q = Db.From<Job>().Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .WBIn<Job, Customer>(c => (int)c.TypeId, customerTypes).Select(x => x.Id);

            // Jobs on hold are left out unless the forecast includes them explicitly.
            if (!profitForecast.IncludeJobOnHold)
            {
                q.Where<Job, Customer>((j, c) => j.StatusId != (int)JobStatus.OnHold);
            }

            // When non-billable jobs are excluded, only jobs with Billable true remain.
            if (profitForecast.ExcludeNonBillableJobs)
            {
                q.Where(x => x.Billable == true);
            }

            // The company filter is optional, so callers can collect jobs across all companies
            // when needed.
            if (filterCompany)
            {
                q.WBIn(x => x.CompanyId, this.GetCompanies(profitForecast.Companies));
            }

            return await Db.ColumnDistinctAsync<int>(q);
        }

        /// <summary>
        /// Get finance accounts from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <param name="filterCompany">whether we should filter the company</param>
        private async Task<HashSet<int>> getProfitForecastFinanceAccounts(ProfitForecast profitForecast, bool filterCompany)
        {
            // The join with Resource keeps only CompanyFinance rows that have a matching resource
            // record. Accounts are always limited to the forecast's companies.
            var q = Db.From<CompanyFinance>().WBIn(x => x.CompanyId, this.GetCompanies(profitForecast.Companies))//Get only CompanyFinances from one Company.
                .Join<Resource>((cf, r) => cf.Id == r.ResourceId);//Only the records containing account numbers

            return (
                await Db.ColumnDistinctAsync<int>(q.Select(x => x.CompanyAccountId)) //Select distinct results for the CompanyAccountId)
            ).ToHashSet(); //Save result in a list
        }

        /// <summary>
        /// Get resources from jobIds (employees and tasks)
        /// </summary>
        /// <param name="jobIds">a list of jobIds from the database</param>
        /// <returns>a list of job responsibles</returns>
        private async Task<List<JobResponsibleVisualization>> GetJobResponsibles(HashSet<int> jobIds)
        {
            // Only current responsibles, those with no EndDate, are returned; ended assignments
            // are ignored.
            var responsibleApi = Db.From<JobResponsible>().WBIn(x => x.JobId, jobIds)
                .Where(x => x.EndDate == null);

            return await Db.WBSelectAsync<JobResponsible, JobResponsibleVisualization>(responsibleApi); ;
        }

        /// <summary>
        /// Get customerTypes from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <returns>the customer types included in the profit forecast</returns>
        private HashSet<int> getProfitForecastCustomerTypes(ProfitForecast profitForecast)
        {
            // Each IncludeCustomerTypeN flag adds one customer type. With no flag set, the
            // returned set is empty.
            var customerTypes = new HashSet<int>();

            if (profitForecast.IncludeCustomerType1)
            {
                customerTypes.Add((int)CustomerType.Customer);
            }
            if (profitForecast.IncludeCustomerType2)
            {
                customerTypes.Add((int)CustomerType.Prospect);
            }
            if (profitForecast.IncludeCustomerType3)
            {
                customerTypes.Add((int)CustomerType.House);
            }
            if (profitForecast.IncludeCustomerType4)
            {
                customerTypes.Add((int)CustomerType.Supplier);
            }
            if (profitForecast.IncludeCustomerType5)
            {
                customerTypes.Add((int)CustomerType.Authority);
            }
            if (profitForecast.IncludeCustomerType6)
            {
                customerTypes.Add((int)CustomerType.Others);
            }

            return customerTypes;
        }

        /// <summary>
        /// Get pipeline stages from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <returns>the pipeline stages included in the profit forecast</returns>
        private HashSet<int> getProfitForecastPipelineStages(ProfitForecast profitForecast)
        {
            // Only these four flags map to stages; other stage values are never included by this
            // method.
            var stages = new HashSet<int>();

            if (profitForecast.IncludePipelineStage0)
            {
                stages.Add((int)PipelineStage.Lead);
            }
            if (profitForecast.IncludePipelineStage1)
            {
                stages.Add((int)PipelineStage.Opportunity);
            }
            if (profitForecast.IncludePipelineStage2)
            {
                stages.Add((int)PipelineStage.Proposal);
            }
            if (profitForecast.IncludePipelineStage5)
            {
                stages.Add((int)PipelineStage.Expectation);
            }

            return stages;
        }

        /// <summary>
        /// Get price quote statuses from a profit forecast
        /// </summary>
        /// <param name="profitForecast">the profit forecast</param>
        /// <returns>the price quote statuses included in the profit forecast</returns>
        private HashSet<int> getProfitForecastPriceQuoteStatuses(ProfitForecast profitForecast)
        {
            // Each flag adds the status its number refers to, for example IncludePriceQuoteStat40
            // adds Won. With no flag set, the set is empty.
            var statuses = new HashSet<int>();

            if (profitForecast.IncludePriceQuoteStat10)
            {
                statuses.Add((int)PriceQuoteStatus.Proposed);
            }
            if (profitForecast.IncludePriceQuoteStat20)
            {
                statuses.Add((int)PriceQuoteStatus.MemoToCustomer);
            }
            if (profitForecast.IncludePriceQuoteStat40)
            {
                statuses.Add((int)PriceQuoteStatus.Won);
            }
            if (profitForecast.IncludePriceQuoteStat50)
            {
                statuses.Add((int)PriceQuoteStatus.Sent);
            }

            return statuses;
        }

        private static void PopulateVisualizationDataDetailsTotals(ProfitForecastDataDimensionVirtualization dimTotal, ProfitForecastDataDetailVisualization detail)
        {
            // A missing amount counts as zero. TotalAmount includes every reference type, so it
            // can exceed the sum of the three split totals when other types occur.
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

        private static void PopulateVisualizationDataDetails(ProfitForecastDataDetailVisualization detail, ProfitForecastDataDetailVisualization item, bool addAmounts = false)
        {
            // With addAmounts false the matching field is overwritten, not accumulated. A
            // reference type other than the three listed leaves item unchanged.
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
            // A null or empty id list applies no filter instead of matching nothing.
            if (myPFDIds != null && myPFDIds.Count > 0)
            {
                detailQuery.WBIn<ProfitForecastDataDetail, List<int>>(x => x.ProfitForecastDataId, myPFDIds);
            }

            DimensionFilterQuery(detailQuery, dimensionFilter);

            // The forecast filter is always applied, so details never come from another forecast
            // whatever the other filters are.
            detailQuery.Where<ProfitForecastData>(x => x.ProfitForecastId == ForecastId);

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
