/*
 * Serves pipeline read requests by building one OrmLite query over pipelines joined to their
 * resources and, unless skipped, to employee-company rows for access filtering. PipelineFilter
 * adds the request's criteria to that query, the caller selects the pipeline ids, and
 * GetPipelineVisualizations loads the results for those ids. A single-pipeline lookup that returns
 * nothing then checks whether the id exists and whether company access was denied, so it can throw
 * the matching error. Internal requests may skip the access check, but their array overload
 * refuses any call that is not in-process.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Pipelines.Logic.PaymentSchedule;
using WorkBook.Pipelines.Logic.Revenue;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;

namespace WorkBook.Pipelines.Module.Services;

[Authenticate]
[RequiredRole("2")]
public partial class PipelineService : WorkBookService
{
    private readonly IRevenueCalculations _revenueCalculations;
    private readonly IPaymentScheduleLogic _paymentScheduleLogic;
    private readonly IRevenueValidator _revenueValidator;
    public PipelineService()
    {
        _revenueValidator = new RevenueValidator();
        _revenueCalculations = new RevenueCalculations();
        _paymentScheduleLogic = new PaymentScheduleLogic(_dbConnector, _messageProvider, _configurationFromDb, null, null);
    }

    public async Task<SqlExpression<Pipeline>> Get(PipelineSqlExpressionRequest request)
    {
        // Defaults to the signed-in user; the value is only used below when the loading type is
        // Default.
        request.ResourceId = request.ResourceId is not null ? request.ResourceId.Value : UserSession.UserId;

        var p = Db.From<Pipeline>();
        // Inner join, so a pipeline whose resource row is missing never appears.
        p.Join<Resource>((p, r) => p.ResourceId == r.Id);

        if (!request.SkipAccessCheck)
        {
            // Inner join yields one row per employee of the pipeline's company; the filters below
            // decide which of those employees count as having access.
            p.Join<EmployeeCompany>((p, ec) => p.CompanyId == ec.CompanyId);
            //get rows either because of resource access or because they are company wide resources
            p.LeftJoin<Resource, ResourceAccessDTO, EmployeeCompany>((r, ra, ec) => r.Id == ra.CustomerId && r.TypeId == 3 && ra.ResourceId == ec.EmployeeId);

            // Access comes either from the resource's type alone or from a left-joined access row
            // with AccessLevel true.
            p.Where<Resource, ResourceAccessDTO>((r, ra) => r.TypeId == 6 || ra.AccessLevel == true);

            // Employees whose company row disables pipeline access are dropped even when resource
            // access exists.
            p.Where<EmployeeCompany>(x => x.AllowPipelineAccess == true);

            // With Full loading there is no employee filter, so rows for every employee with
            // access are kept.
            if (request.AccessLoadingType == PipelineAccessLoadingType.Default)
                p.Where<EmployeeCompany>(x => x.EmployeeId == request.ResourceId.Value);
        }

        return p;
    }

    private async Task CheckPipelineAccess(int companyId, int? resourceId = null)
    {
        resourceId = resourceId is not null ? resourceId.Value : UserSession.UserId;

        // Throws only when a matching row explicitly denies access; a missing employee-company row
        // passes.
        if (await Db.ExistsAsync<EmployeeCompany>(x => x.CompanyId == companyId && x.EmployeeId == resourceId && x.AllowPipelineAccess == false))
        {
            throw MessageException(MessageEnum.PIP_NoRightsToEditPipeline);
        }
    }

    /// <summary>
    /// Get employee ids that have right to see or to edit the pipeline (based on company and resource access rights)
    /// </summary> 
    public async Task<List<int>> Get(PipeLineEmployeeAccessRequest request)
    {
        // Checked first so an unknown id gives a not-found error rather than an empty list.
        var pipeline = await Db.SingleByIdAsync<Pipeline>(request.PipelineId);
        if (pipeline is null)
        {
            throw MessageException(MessageEnum.PFM_RecordNotFound);
        }

        // Full loading keeps every employee with access, and the select turns those rows into
        // employee ids.
        var q = await Get(new PipelineSqlExpressionRequest { AccessLoadingType = PipelineAccessLoadingType.Full });
        q.Where(x => x.Id == request.PipelineId);
        q.Select<EmployeeCompany>(x => x.EmployeeId);

        return await Db.WBSelectAsync<Pipeline, int>(q);
    }

    public async Task<PipelineVisualization?> Get(PipelineRequest request)
    {
        return await SinglePipeline(request);
    }

    public async Task<PipelineVisualization?> Get(PipelineDetailedRequest request)
    {
        // Unlike SinglePipeline, no fallback check runs here, so a missing or inaccessible
        // pipeline returns null instead of throwing.
        return (await GetPipelineVisualizations(new PipelineRequest[] { new PipelineRequest() { Id = request.Id } })).SingleOrDefault();
    }

    public async Task<List<PipelineVisualization>> Get(PipelinesDetailedRequest request)
    {
        ArgumentNullException.ThrowIfNull(request, nameof(request));

        // Access is always checked here, because PipelineFilter is called without skipAccessCheck.
        var p = await PipelineFilter(request);
        p.Select(x => x.Id);
        var ids = await Db.WBSelectAsync<Pipeline, int>(p);

        // Visualizations are loaded only for the ids that passed the filter.
        return await RunInProcessAsync(async () => await GetPipelineVisualizations(ids.Select(x => new PipelineRequest { Id = x }).ToArray()));
    }

    public async Task<PipelineVisualization?> Get(PipelineInternalRequest request)
    {
        return await SinglePipeline(request, request.SkipAccessCheck);
    }

    private async Task<PipelineVisualization?> SinglePipeline(PipelineSingleGetParameters request, bool skipAccessCheck = false)
    {
        if (request == null)
            throw new ArgumentNullException("request");

        // This is wrapped in RunInProcessAsync, and the internal array overload throws when the
        // request is not in-process.
        var pipeline = await RunInProcessAsync(async () => (await Get(new[] { new PipelineInternalRequest { Id = request.Id, SkipAccessCheck = skipAccessCheck } })).SingleOrDefault());

        // Null means either a missing id or no access; a missing id throws below, denied company
        // access throws from CheckPipelineAccess, and otherwise null is returned.
        if (pipeline is null)
        {
            //everything in one pass is faster than using a function like bool ExistsAndCanViewPipeline
            var p = await Db.SingleByIdAsync<Pipeline>(request.Id);
            if (p is null)
                throw new WorkBookServerException("Invalid pipeline id");

            //checks company access right, but not valid when either resource id or company id param is missing (=> the more costly ExistsAndCanViewPipeline funct was > used before)
            await CheckPipelineAccess(p.CompanyId);
        }

        return pipeline;
    }

    public async Task<List<PipelineVisualization>> Get(PipelinesRequest request)
    {
        return await PipelinesRequest(request);
    }

    public async Task<List<PipelineVisualization>> Get(PipelinesInternalRequest request)
    {
        return await PipelinesRequest(request, request.SkipAccessCheck);
    }

    private async Task<List<PipelineVisualization>> PipelinesRequest(PipelineIdsPostParameters request, bool skipAccessCheck = false)
    {

        if (request == null)
            throw new ArgumentNullException("requests");

        var p = await PipelineFilter(request, skipAccessCheck);
        p.Select(x => x.Id);
        var ids = await Db.WBSelectAsync<Pipeline, int>(p);

        // The skip flag is copied onto every id so the batch load keeps the same access rule.
        return await RunInProcessAsync(async () => await Get(ids.Select(x => new PipelineInternalRequest { Id = x, SkipAccessCheck = skipAccessCheck }).ToArray()));
    }

    public async Task<List<int>> Post(PipelineIdsRequest request)
    {
        if (request == null)
            throw new ArgumentNullException("requests");

        var p = await PipelineFilter(request);
        // Returns only the filtered ids, without loading visualizations.
        return (await Db.WBSelectAsync<Pipeline, int>(p.Select(x => x.Id))).ToList();
    }

    public async Task<SqlExpression<Pipeline>> PipelineFilter(PipelineIdsPostParameters request, bool skipAccessCheck = false)
    {

        // Uses Full loading, so no single employee is forced; ResourceAccessId below narrows to
        // one when given.
        var q = await Get(new PipelineSqlExpressionRequest { AccessLoadingType = PipelineAccessLoadingType.Full, SkipAccessCheck = skipAccessCheck });

        // Deactivated pipelines are always excluded, whatever else the request asks.
        q.Where(x => x.DeactivationDate == null);

        // Inactive keeps pipelines that appear in no non-deleted job; Active keeps those that
        // appear in at least one.
        if (request.ActiveJobs == ActiveJobs.Inactive)
        {
            q.Where(x => !Sql.In(x.Id, queryfromJob()));
        }
        else if (request.ActiveJobs == ActiveJobs.Active)
        {
            q.Where(x => Sql.In(x.Id, queryfromJob()));
        }

        if (request.CompanyId is not null)
        {
            q.Where(x => Sql.In(x.CompanyId, request.CompanyId));
        }

        if (request.ResourceId is not null)
        {
            q.Where(x => Sql.In(x.ResourceId, request.ResourceId));
        }

        if (request.ResourceAccessId is not null)
        {
            // Filters on the joined EmployeeCompany row, which only exists when the access joins
            // were added.
            q.Where<EmployeeCompany>(x => x.EmployeeId == request.ResourceAccessId);
        }

        if (!String.IsNullOrEmpty(request.SearchString))
        {
            // Wrapping the text in % makes this a substring match on the title.
            q.Where(x => Sql.Like(x.Title, $"%{request.SearchString}%"));
        }

        if (request.Id is not null)
        {
            q.Where(x => x.Id == request.Id);
        }

        // An explicit state takes priority, and ActiveOnly is ignored when a state is given.
        if (request.PipelineStateId is not null)
        {
            q.Where(x => x.PipelineStateId == (PipelineStateEnum)request.PipelineStateId);
        }
        else if (request.ActiveOnly == true)
        {
            q.Where(x => x.PipelineStateId != PipelineStateEnum.Archived && x.PipelineStateId != PipelineStateEnum.Onhold);
        }

        if (request.Top is not null)
        {
            q.Limit(request.Top.Value);
        }

        if (request.OrderBy is not null)
        {
            switch (request.OrderBy)
            {
                case PipelineOrderByEnum.LastModification:
                    // Also applies Take(10) after sorting newest first, so this ordering caps the
                    // result at 10 rows.
                    q.OrderBy("ModificationDate DESC").Take(10);
                    break;
                case PipelineOrderByEnum.Alphabetically:
                    // Sorts by the title joined with the resource name, so equal titles are
                    // ordered by resource name.
                    q.OrderBy<Pipeline, Resource>((x, r) => x.Title + r.Name);
                    break;
                default:
                    break;
            }
        }

        return q;
    }

    private SqlExpression<Job> queryfromJob()
    {
        var q = Db.From<Job>();
        // Qualifies column names with the table name so they are not ambiguous inside the outer
        // pipeline query.
        q.PrefixFieldWithTableName = true;
        q.Where(x => x.StatusId != (int)JobStatusEnum.DeletedFailed && x.PipelineId != null);
        //The default behaviour (if `q.Select( x => x.Id)` is not used) of Ormlite is to select a large collection of fields, even though we only want Id
        q.Select(x => x.PipelineId);
        // Grouping turns the job rows into a distinct list of pipeline ids; jobs with status
        // DeletedFailed are not counted.
        q.GroupBy(x => x.PipelineId);
        return q;
    }
    private SqlExpression<Pipeline> queryfromPipeline()
    {
        var q = Db.From<Pipeline>();
        // The left join, together with the null check on the job id, keeps only pipelines that
        // have no job except DeletedFailed ones.
        q.LeftJoin<Job>((p, j) => p.Id == j.PipelineId && j.StatusId != (int)JobStatusEnum.DeletedFailed);
        q.Where<Job>(x => (int?)x.Id == null);

        q.Select(x => x.Id);

        return q;
    }

    public async Task<List<PipelineVisualization>> Get(PipelineRequest[] requests)
    {
        // The public array overload always runs with the access check on.
        return await GetPipelineVisualizations(requests, false, true);
    }

    public async Task<List<PipelineVisualization>> Get(PipelineInternalRequest[] requests)
    {
        // Only calls made from inside the service can reach this, because it can bypass access
        // checks.
        if (!Request.IsInProcessRequest())
            throw new WorkBookServerException("Not allowed, use following request instead: PipelineRequest");

        // If any element asks to skip the access check, the whole batch skips it.
        return await GetPipelineVisualizations(requests.Select(x => new PipelineRequest { Id = x.Id }).ToArray(), requests.Any(x => x.SkipAccessCheck), true);
    }
}
