/*
 * Builds job access queries and runs checks on jobs and prices for the current user session.
 * GetJobs works out the resource type and account type for the current user, a requested resource,
 * or a gantt loading mode. It then adds employee or contact access filters to a job query, and
 * GetJobProjectManagerIds runs that query for a company. GetAccessibleProjects keeps only the
 * projects whose customer the resolver lists as accessible. ValidateCostingCode and
 * ValidateIfJobPriceIsEditable report failure by throwing, and CheckMasterDeliveryJobsPriceLists
 * compares retainer price lists.
 */
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Jobs.BusinessModel.Filters; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.PriceQuotes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.Request; (namespace held by no part)
// using WorkBook.Jobs.Validation; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Jobs.DataAccess;
using ResourceTypeEdit = WorkBook.Shared.Constants.ResourceTypeEnum;
using UserAccountTypeEdit = WorkBook.Shared.Constants.UserAccountType;
// using static Microsoft.ApplicationBlocks.Data.ExecuteNonQueries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Finance.ConsumerCredit; (namespace held by no part)

namespace WorkBook.Jobs.Logic;

/// <summary>
/// Company and system variables, resolver requests and messages go through _wbService; queries and
/// filters go through _dbContext.
/// </summary>
public class JobServiceLogic : IJobServiceLogic
{
    private readonly PelreTiaService _wbService;
    private readonly IJobServiceDbContext _dbContext;
    private readonly IMessageProvider _messageProvider;
    private readonly IUserSessionProvider _wbUserSession;


    public JobServiceLogic(PelreTiaService wbService, IJobServiceDbContext dbContext, IMessageProvider messageProvider, IUserSessionProvider wbUserSessionProvider)
    {
        _wbService = wbService;
        _dbContext = dbContext;
        _messageProvider = messageProvider;
        _wbUserSession = wbUserSessionProvider;
    }

    public async Task ValidateCostingCode(Job job)
    {
        // The variable is read on every call, but it matters only when the job has no costing
        // code.
        int costCodeState = _wbService.GetCompanyVariable<int>(job.CompanyId, CompanyVariableEnum.TimeCostCodeMandatoryForJob);

        // A job with a costing code has it checked against its project and company. A job without
        // one fails only when the company variable makes the code mandatory for managers or for
        // all.
        if (job.CostingCodeId.HasValue)
        {
            await _dbContext.CostingCodeAllowedJobCheckRequest(job.ProjectId, job.CostingCodeId.Value, job.CompanyId);
        }
        else if (costCodeState == (int)CompanyVariableEnumConstants.TimeCostCodeMandatoryForJob.MandatoryForManager || costCodeState == (int)CompanyVariableEnumConstants.TimeCostCodeMandatoryForJob.MandatoryForAll)
        {
            throw _messageProvider.MessageException(MessageEnum.MandatoryCostCodeMissing);
        }
    }


    public async Task<List<int>> GetJobProjectManagerIds(int companyId)
    {
        // Passing a null resourceId makes GetJobs use the current user; contact-employee job
        // access is always joined.
        SqlExpression<Job> sqlExpression = await GetJobs(null, CompanyEmployeeAccess.EmployeeAdmin, alwaysLoadedTabels: new List<JobAccessAlwaysJoinTabel> { JobAccessAlwaysJoinTabel.ContactEmployeeJobAccess});
        return await _dbContext.GetJobProjectManagerIds(sqlExpression, companyId);
    }

    /// <summary>
    /// These defaults apply to calls typed as JobServiceLogic; calls through IJobServiceLogic take
    /// that interface's defaults (Read, Link) for omitted arguments.
    /// </summary>
    public async Task<SqlExpression<Job>> GetJobs(int? resourceId = null, CompanyEmployeeAccess accessType = CompanyEmployeeAccess.EmployeeAdmin, bool? customerDisplay = null,
        List<JobAccessAlwaysJoinTabel>? alwaysLoadedTabels = null, JobAccessLoadingType loadType = JobAccessLoadingType.Current)
    {
        int resourceTypeId;
        int? userAccountTypeId;

        // This relies on the enum order: any loading type after Current is a gantt mode with no
        // specific resource. Freelancer is filtered as an employee, and every other such mode is
        // filtered as a contact.
        if (loadType > JobAccessLoadingType.Current)
        {
            // don't have access to current user data but need for gantt view data
            resourceId = null;
            resourceTypeId = loadType == JobAccessLoadingType.Freelancer ? (int)ResourceTypeEdit.Employee : (int)ResourceTypeEdit.Contact;
            userAccountTypeId = null;
        }
        else if (!resourceId.HasValue || resourceId == _wbUserSession.UserSession.UserId)
        {
            // use current user data
            resourceId = _wbUserSession.UserSession.UserId;
            resourceTypeId = _wbUserSession.UserSession.ResourceTypeId;
            userAccountTypeId = _wbUserSession.UserSession.UserAccountType;
        }
        else
        {
            // load resource data for requested resourceId 
            Resource resource = await _dbContext.GetResourceByResourceId(resourceId.Value);
            // A requested resource that does not exist fails here, before any query is built.
            if (resource == null)
            {
                throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.ResourceNotFound), MessageEnum.ResourceNotFound);
            }
            else
            {
                resourceTypeId = resource.TypeId;
                userAccountTypeId = resource.UserAccountType;
            }
        }

        var sqlExpression = _dbContext.BuildJobQuery(resourceId, alwaysLoadedTabels, loadType);

        switch (resourceTypeId)
        {
            case (int)ResourceTypeEdit.Employee:
                // The last argument is true only in Freelancer mode.
                _dbContext.FilterEmployeeJobAccess(sqlExpression, resourceId, resourceTypeId, userAccountTypeId, customerDisplay, accessType, alwaysLoadedTabels, loadType == JobAccessLoadingType.Freelancer);
                break;
            case (int)ResourceTypeEdit.Contact:

                // Contacts always see the four quote and approval statuses, and the system
                // variable can add more. For example, value 2 adds incomplete and complete jobs,
                // giving six statuses; any value outside 1 to 4 throws.
                int jobAccessVisibleStatuses = _wbService.GetSystemVariable<int>(SystemVariableEnum.JobStatusAccessContactUsers);
                List<int> laststatuses = new List<int>() { (int)JobStatusEnum.Quote, (int)JobStatusEnum.WaitingForApproval, (int)JobStatusEnum.ApprovedForWork, (int)JobStatusEnum.ApprovedForWorkTrial };
                switch (jobAccessVisibleStatuses)
                {
                    case 1:
                        break;
                    case 2:
                        laststatuses.AddRange(new int[] { (int)JobStatusEnum.IncompleteJob, (int)JobStatusEnum.CompleteJob });
                        break;
                    case 3:
                        laststatuses.Add((int)JobStatusEnum.IncompleteJob);
                        break;
                    case 4:
                        laststatuses.Add((int)JobStatusEnum.CompleteJob);
                        break;              
                    default:                 
                        throw new WorkBookServerException("System variable 1142 needs a value between 1 and 4");                                                        
                }

                // On the contact path, the only access types accepted are EmployeeAdmin and
                // Undefined.
                if (accessType != CompanyEmployeeAccess.EmployeeAdmin && accessType != CompanyEmployeeAccess.Undefined)
                {
                    // not support for portal users, yet
                    throw new WorkBookServerException("Not allowed for portal users.");
                }

                // The contact access join is added here only when the caller did not already ask
                // for it to be always loaded; the third argument is true for gantt loading modes.
                if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.ContactUserJobAccess))
                {
                    _dbContext.JobSqlExpressionJoinContactUserAccess(sqlExpression ,resourceId,loadType > JobAccessLoadingType.Current);                           
                }

                _dbContext.AddContactUserJobAccessJoin(sqlExpression);
                _dbContext.AddAllowedStatusesFilter(sqlExpression, laststatuses);

                break;
            default:
                throw new WorkBookServerException("Unknown resource type");

        }

        // The admin-only filter runs after the switch, so it applies to both employee and contact
        // queries.
        _dbContext.AddAdminOnlyFilter(sqlExpression, userAccountTypeId , loadType);
        return sqlExpression;
    }

    public async Task<List<CustomerProject>> GetAccessibleProjects(ProjectRequest[] requests)
    {
        ValidateProjectRequestParameters(requests);

        List<CustomerProject> customerProjects = await _dbContext.GetProjectsByIds(requests.Select(y => y.Id));

        HashSet<int> allowedAccess = await GetAllowedResourceAccess(customerProjects);
        
        // A project survives only if its ResourceId is among the ids the resolver returned.
        return customerProjects.Where(x => allowedAccess.Contains(x.ResourceId)).ToList();
    }

    private void ValidateProjectRequestParameters(ProjectRequest[] requests)
    {
        if (requests == null)
        {
            throw new ArgumentNullException(nameof(requests));
        }

        if (requests.Length == 0)
        {
            throw new ArgumentOutOfRangeException(nameof(requests), "You must request atleast one project");
        }
    }

    private async Task<HashSet<int>> GetAllowedResourceAccess(List<CustomerProject> customerProjects)
    {
        var customerIds = customerProjects.Distinct().Select(x => x.ResourceId).ToList();

       // With ThrowOnNoAccess false, inaccessible customers are simply absent from the returned
       // ids, and their projects are dropped above.
       return (await _wbService.ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
        {
            ThrowOnNoAccess = false,
            ResourceIds = customerIds
        })).ToWBHashSet();
    }

    public async Task ValidateIfJobPriceIsEditable(CanEditJobPriceRequest request)
    {
        ValidateCanEditJobPriceRequestParameters(request);
        // Account types numbered above POUser are rejected before the price is loaded.
        if (_wbUserSession.UserSession.UserAccountType > (int)UserAccountTypeEdit.POUser)
        {
            throw _messageProvider.MessageException(MessageEnum.CustomerUser);
        }

        var jobPrice = await GetJobPrice(request.Id);
        if (jobPrice == null)
        {
            throw _messageProvider.MessageException(MessageEnum.JobPriceCouldNotBeFound);
        }
        // Both null and -1 skip the job access check. The check's boolean result is not used, so
        // it can stop the validation only by throwing.
        if (request.ResourceId != null && request.ResourceId != -1)
        {
            await CheckJobAccess((int)request.ResourceId, jobPrice.JobId);
        }

        if (jobPrice.Status == (int)PriceStatusEnum.Deleted)
        {
            throw _messageProvider.MessageException(MessageEnum.DeletedPriceOrderCannotBeChanged);
        }

        // Because && binds tighter than ||, this reads as (rejected and no ResourceId) or status
        // beyond rejected. A rejected price with ResourceId 5, or -1, stays editable; a rejected
        // price with a null ResourceId does not.
        if (jobPrice.Status == (int)PriceStatusEnum.RejectedByCustomer && request.ResourceId is null ||
            jobPrice.Status > (int)PriceStatusEnum.RejectedByCustomer)
        {
           throw _messageProvider.MessageException(MessageEnum.ApprovedPriceOrderCannotBeChanged);
        }
    }

    private void ValidateCanEditJobPriceRequestParameters(CanEditJobPriceRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }
        // Price ids must be positive; 0 and negative ids are refused before any lookup.
        if (request.Id <= 0)
        {
            throw new ArgumentException("Id is required");
        }
    }

    private async Task<JobPrice> GetJobPrice(int priceId)
    {
        return await _wbService.ResolveAsync<JobPrice>(new JobPriceRequest { Id = priceId });
    }


    private async Task CheckJobAccess(int resourceId, int jobId) 
    {
        await _wbService.ResolveAsync<bool>(new JobAccessCheckRequest
        {
            Id = jobId,
            ResourceId = resourceId
        });
    }

    public async Task<bool> CheckMasterDeliveryJobsPriceLists(CheckMasterDeliveryJobsPriceListsRequest request)
    {
        // A delivery job is compared with the master job of its own project; a project without a
        // master job has nothing to differ from.
        var masterPriceLists = (await _dbContext.GetRetainerJobsPriceLists(request.CompanyId, true))
            .GroupBy(x => x.ProjectId)
            .ToDictionary(x => x.Key, x => x.First().PricelistID);
        // The false flag selects delivery jobs, while the call above passed true for master jobs.
        var deliveryJobs = await _dbContext.GetRetainerJobsPriceLists(request.CompanyId, false);
        // When a project has several master rows, only the price list of the first row counts.
        return deliveryJobs.Any(x => masterPriceLists.TryGetValue(x.ProjectId, out var masterPriceList) && masterPriceList != x.PricelistID);
    }
}
