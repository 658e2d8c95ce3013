/*
 * Serves authenticated read endpoints for company activities, dimension activity defaults,
 * activity department costs and activity visualizations, plus one POST that builds visualization
 * rows from submitted price-list time entries. Most handlers build an OrmLite expression on the
 * shared Db connection, narrow it with optional request fields and run it, or fetch one row by id.
 * The visualization GET also enriches every returned row with its own job, invoice and price-list
 * lookups. Those lookups go through _jobLocationRepository and _priceListCalculationRepository,
 * which set Radius and ActiveDates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Extension;
using WorkBook.RestEngine.Route;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using Microsoft.AspNetCore.Http;
using WorkBook.RestEngine.WebAPI;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;

namespace WorkBook.Core.Module.Services
{
    [ServiceStack.Authenticate]
    public partial class ActivityService : WorkBook.RestEngine.WorkBookService
    {
        [HttpGet]
        [ApiDescription(Description = "Get a list of Activities by given ActivityId and/or CompanyId")]
        public virtual async Task<List<CompanyActivity>> Get(CompanyActivitiesRequest request)
        {
            var query = Db.From<CompanyActivity>();

            // Each Where appends to the same expression, so CompanyId and ActivityId combine with
            // AND; when both are null every CompanyActivity row is returned.
            if (request.CompanyId != null)
                query.Where(x => x.CompanyId == request.CompanyId.Value);

            if (request.ActivityId != null)
                query.Where(x => x.ActivityId == request.ActivityId.Value);

            return await Db.SelectAsync(query);
        }

        [HttpGet]
        [ApiDescription(Description = "Get a list of DimensionActivityDefaults by ActivityId")]
        public virtual async Task<List<DimensionActivityDefault>> Get(DimensionActivityDefaultsRequest request)
        {
            var query = Db.From<DimensionActivityDefault>();

            // ActivityId is always applied here, with no null check.
            query.Where(x => x.ActivityId == request.ActivityId);

            return await Db.SelectAsync(query);
        }

        [HttpGet]
        [ApiDescription("Get a single DimensionActivityDefault")]
        public virtual async Task<DimensionActivityDefault> Get(DimensionActivityDefaultRequest request)
        {
            // Returns null when no row has that Id.
            return await Db.SingleByIdAsync<DimensionActivityDefault>(request.Id);
        }

        [HttpGet]
        [ApiDescription("Get a list of Activities with respective duration")]
        public virtual async Task<List<ActivityVisualization>> Get(ActivityVisualizationsRequest request)
        {
            // CompanyId is the one filter that is always applied; every other filter below is
            // optional.
            var query = Db.From<ActivityVisualization>()
                          .Where(x => x.CompanyId == request.CompanyId);

            // Date is only a lower bound on ActivityTime. Leaving it null also switches on the
            // ActiveDates calculation further down.
            if (request.Date != null)
                query.Where(x => x.ActivityTime >= request.Date);

            // Rows with a null BranchId stay in the result for any requested branch.
            if (request.BranchId != null)
                query.Where(x => x.BranchId == request.BranchId || x.BranchId == null);

            if (request.JobId != null)
                query.Where(x => x.JobId == request.JobId);

            // Null and empty Filter both skip this step. Otherwise the text is a substring match
            // against eight columns joined by OR, so "12" matches a JobNumber of "A-1234".
            if (request.Filter != null && request.Filter != "")
                query.Where(x => x.JobNumber.Contains(request.Filter) ||
                                 x.JobAddress.Contains(request.Filter) ||
                                 x.JobName.Contains(request.Filter) ||
                                 x.ContactName.Contains(request.Filter) ||
                                 x.LifecycleStateName.Contains(request.Filter) ||
                                 x.LocationCode.Contains(request.Filter) ||
                                 x.MaterialName.Contains(request.Filter) ||
                                 x.DepartmentName.Contains(request.Filter));

            // Builds a subquery of JobIds from JobCostCenter joined to CostCenter, used below to
            // keep only activities of matching jobs.
            if (request.ResourceId != null || request.ResourceGroupId != null || request.DimensionId != null || request.DimensionGroupId != null)
            {
                var query2 = Db.From<JobCostCenter>().Select(x => x.JobId)
                                                     .Join<JobCostCenter, CostCenter>((x, y) => x.CostCenterId == y.Id);

                // Only the first non-null id in the order Resource, ResourceGroup, Dimension,
                // DimensionGroup is used. If both ResourceId and DimensionId are set, DimensionId
                // is ignored.
                if (request.ResourceId != null)
                {
                    query2.Where<CostCenter>(x => x.ResourceId == request.ResourceId);
                }
                else if (request.ResourceGroupId != null)
                {
                    query2.Join<CostCenter, Resource>((x, y) => x.ResourceId == y.Id)
                          .Join<Resource, ResourceGroup>((x, y) => x.ResourceGroupId == y.ResourceGroupId)
                          .Where<ResourceGroup>(x => x.ResourceGroupId == request.ResourceGroupId);
                }
                else if (request.DimensionId != null)
                {
                    query2.Where<CostCenter>(x => x.DimensionId == request.DimensionId);
                }
                else if (request.DimensionGroupId != null)
                {
                    query2.Join<CostCenter, Dimension>((x, y) => x.DimensionId == y.Id)
                          .Join<Dimension, DimensionGroup>((x, y) => x.DimensionGroupId == y.DimensionGroupId)
                          .Where<DimensionGroup>(x => x.DimensionGroupId == request.DimensionGroupId);
                }

                // From and To bound JobCostCenter.UpdatedTime, not the activity time. They take
                // effect only inside this block, when one of the four ids is set.
                if (request.From != null)
                    query2.Where(x => x.UpdatedTime >= request.From);

                if (request.To != null)
                    query2.Where(x => x.UpdatedTime <= request.To);

                // Sql.In renders JobId IN (subquery), so a job needs at least one matching cost
                // center row.
                query.Where(Sql.In(x => x.JobId, query2));
            }

            // Every row below triggers several awaited single-row lookups, so the work grows
            // linearly with the result size.
            var result = await Db.SelectAsync(query);

            foreach (var item in result)
            {
                var job = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(item.JobId);
                // Overwrites LocationCode on the in-memory job with the location in effect at the
                // activity's time. Radius compares against this value, and nothing is saved.
                job.LocationCode = _jobLocationRepository.GetEffectiveJobLocation(job, (DateTime)item.ActivityTime);

                var existingInvoice = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(job.InvoiceId);
                // The ParameterTotal, PriceListId and ActivityTime casts throw when those values
                // are null. So do the member accesses here when the job row is missing. Without
                // an invoice row no closed-invoice calculation is looked up.
                var existingCalc = existingInvoice != null && await _priceListCalculationRepository.GetPriceListCalculationForClosedInvoiceByPriceListIdAndLocationCodeAsync(existingInvoice.Name, (int)job.PriceListId, (double)item.ParameterTotal, job.LocationCode, existingInvoice.CreatedTime);

                // Radius is true only when the row's LocationCode equals the effective job
                // location and no closed-invoice calculation was found under a different price
                // list name. Example: equal codes and existingCalc false give true.
                item.Radius = item.LocationCode != job.LocationCode || (existingCalc && item.PriceListName != existingInvoice.PriceListName) ? false : true;

                // ActiveDates is filled only when the caller gave no Date filter.
                if (request.Date == null)
                {
                    var pl = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists.PriceList>((int)job.PriceListId);

                    // Holds 14 dates: ValidFrom through ValidFrom+7 (eight), then two days before
                    // today through three days after (six). DateTime.Now is local time, and
                    // overlapping dates are not removed.
                    var dates = new List<DateTime>
                    {
                        pl.ValidFrom,
                        pl.ValidFrom.AddDays(1),
                        pl.ValidFrom.AddDays(2),
                        pl.ValidFrom.AddDays(3),
                        pl.ValidFrom.AddDays(4),
                        pl.ValidFrom.AddDays(5),
                        pl.ValidFrom.AddDays(6),
                        pl.ValidFrom.AddDays(7),
                        DateTime.Now.Date.AddDays(-2),
                        DateTime.Now.Date.AddDays(-1),
                        DateTime.Now.Date,
                        DateTime.Now.Date.AddDays(1),
                        DateTime.Now.Date.AddDays(2),
                        DateTime.Now.Date.AddDays(3)
                    };

                    if (pl.ValidTo != null)
                    {
                        // The price list's last eight days, ValidTo-7 through ValidTo, are added
                        // only when ValidTo is at least a week in the past. Example: ValidTo on
                        // the 10th and today the 20th gives 17 <= 20, so 22 dates result.
                        if (pl.ValidTo.Value.AddDays(7) <= DateTime.Now.Date)
                        {
                            dates.Add(pl.ValidTo.Value.AddDays(-7));
                            dates.Add(pl.ValidTo.Value.AddDays(-6));
                            dates.Add(pl.ValidTo.Value.AddDays(-5));
                            dates.Add(pl.ValidTo.Value.AddDays(-4));
                            dates.Add(pl.ValidTo.Value.AddDays(-3));
                            dates.Add(pl.ValidTo.Value.AddDays(-2));
                            dates.Add(pl.ValidTo.Value.AddDays(-1));
                            dates.Add(pl.ValidTo.Value);
                        }
                    }

                    item.ActiveDates = dates;
                }

            }

            return result;
        }

        [HttpPost]
        [ApiDescription("Get a list of Activities with respective duration")]
        public virtual async Task<List<ActivityVisualization>> Post(ActivityPriceListTimeEntryVisualizationRequest request)
        {
            List<ActivityVisualization> result;

            result = new List<ActivityVisualization>();

            // Produces one output row per submitted time entry. TranslateTo copies the request's
            // matching properties, then the per-entry fields overwrite them.
            foreach (var priceListTimeEntry in request.PriceListTimeEntrys)
            {
                var activity = request.TranslateTo<ActivityVisualization>();
                activity.ActivityId = priceListTimeEntry.ActivityId;
                activity.ActivityTime = priceListTimeEntry.ActivityTime;
                // The cast throws when an entry's ActivityTime is null.
                activity.ActivityDate = ((DateTime)priceListTimeEntry.ActivityTime).ToString("dd.MM.yyyy");
                activity.Duration = (float)priceListTimeEntry.Quantity;

                // Loads the same job once for every entry.
                var job = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(request.JobId);
                job.LocationCode = _jobLocationRepository.GetEffectiveJobLocation(job, (DateTime)priceListTimeEntry.ActivityTime);

                // Here Radius is true when the request's LocationCode differs from the job's
                // effective location at that entry's time. No invoice check is made.
                activity.Radius = activity.LocationCode != job.LocationCode;

                result.Add(activity);
            }

            return result;
        }

        [HttpGet]
        [ApiDescription(Description = "Get a list of ActivityDepartmentCosts via given CompanyId")]
        public async Task<List<ActivityDepartmentCost>> Get(ActivityDepartmentCostsRequest request)
        {
            var query = Db.From<ActivityDepartmentCost>();
            // The inner join drops cost rows whose DepartmentId matches no Department, and the
            // company filter is applied to the department.
            query.Join<Department>((x, y) => x.DepartmentId == y.Id);
            query.Where<Department>(x => x.CompanyId == request.CompanyId);
            return await Db.SelectAsync(query);
        }

        [HttpGet]
        [ApiDescription(Description = "Get a single ActivityDepartmentCost")]
        public async Task<ActivityDepartmentCost> Get(ActivityDepartmentCostRequest request)
        {
            // Returns null when no row has that Id.
            return await Db.SingleByIdAsync<ActivityDepartmentCost>(request.Id);
        }

    }
}
