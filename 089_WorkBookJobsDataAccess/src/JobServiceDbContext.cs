using Microsoft.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using ServiceStack.OrmLite;

namespace WorkBook.Jobs.DataAccess;

public class JobServiceDbContext : IJobServiceDbContext
{

    private readonly PelreTiaService _wbService;
    private readonly IDbConnector _dbConnector;

    public JobServiceDbContext(PelreTiaService wbService, IDbConnector dbConnector)
    {
        _wbService = wbService;
        _dbConnector = dbConnector;
    }

    private IDbConnection DbConnection => _dbConnector.Db;

    /// <summary>
    /// Throws if jobCostingCodeId is null, because Value is read without a check.
    /// </summary>
    public async Task CostingCodeAllowedJobCheckRequest(int jobProjectId, int? jobCostingCodeId, int jobCompanyId)
    {
        var customerQuery = DbConnection.From<CustomerProject>()
            .Where(x => x.Id == jobProjectId)
            .Select(x => x.ResourceId);
        // ScalarAsync gives 0 when the project is not found, and the check then runs with client
        // id 0.
        var customerId = await DbConnection.ScalarAsync<int>(customerQuery);
        // The in-process request shares this connection, so it sees the same database session as
        // the customer lookup.
        this._wbService.ReuseConnection();
        await _wbService.RunInProcessAsync(async () =>
        {
            await _wbService.ResolveAsync(new CostingCodeAllowedJobCheckRequest()
            {
                Id = jobCostingCodeId.Value,
                CompanyId = jobCompanyId,
                ClientId = customerId
            });
        });
    }


    /// <summary>
    /// Only Id, TypeId and UserAccountType are loaded; other Resource fields stay at their
    /// defaults.
    /// </summary>
    public async Task<Resource> GetResourceByResourceId(int resourceId)
    {

        var resource_query = DbConnection.From<Resource>();
        resource_query.Where(x => x.Id == resourceId);
        resource_query.Select(x => new
        {
            x.Id,
            x.TypeId,
            x.UserAccountType
        });
        return await DbConnection.SingleAsync(resource_query);
    }

    /// <summary>
    /// Company, project and customer are always inner-joined, so jobs missing any of them never
    /// appear in the result.
    /// </summary>
    public SqlExpression<Job> BuildJobQuery(int? resourceId, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, JobAccessLoadingType loadType)
    {
        SqlExpression<Job> job_query = DbConnection.From<Job>();
        // Prefixing is needed because the joined tables share column names such as Id, CompanyId
        // and ResourceId.
        job_query.PrefixFieldWithTableName = true;

        job_query.Join<Company>((job, company) => job.CompanyId == company.Id);
        job_query.Join<CustomerProject>((jobSimpleFilter, customerFilter) =>
            jobSimpleFilter.ProjectId == customerFilter.Id);
        job_query.Join<CustomerProject, Customer>((projFilter, custFilter) =>
            projFilter.ResourceId == custFilter.Id);
        if (alwaysLoadedTabels != null && alwaysLoadedTabels.Count > 0)
        {
            // Duplicates are removed because joining the same table twice would give ambiguous
            // aliases.
            alwaysLoadedTabels = alwaysLoadedTabels.Distinct().ToList();
            foreach (JobAccessAlwaysJoinTabel item in alwaysLoadedTabels)
            {
                switch (item)
                {
                    case JobAccessAlwaysJoinTabel.ContactUserJobAccess:
                        // Any load type above Basic joins every access row, not only the active
                        // resource's, which can repeat a job once per row.
                        JobSqlExpressionJoinContactUserAccess(job_query, resourceId, loadType > JobAccessLoadingType.Basic);
                        break;

                    case JobAccessAlwaysJoinTabel.EmployeeCompany:
                        _jobSqlExpressionJoinEmployeeCompany(job_query, resourceId, loadType > JobAccessLoadingType.Basic);
                        break;

                    case JobAccessAlwaysJoinTabel.JobTeam:
                        // The join has no resource filter for non-Basic loads, so each job repeats
                        // once per team member.
                        job_query.Join<Job, JobTeam>((x, y) => x.Id == y.JobId);
                        if (loadType == JobAccessLoadingType.Basic)
                        {
                            //This can cause duplication, as a job can have several team members
                            job_query.Where<JobTeam>(x =>
                                x.ResourceId == resourceId);
                        }

                        break;

                    case JobAccessAlwaysJoinTabel.ResourceAccess:
                        _jobSqlExpressionJoinResourceAccess(job_query, resourceId, loadType > JobAccessLoadingType.Basic);
                        break;
                }
            }
        }


        return job_query;
    }

    /// <summary>
    /// This is an inner join, so jobs with no matching access row are left out.
    /// </summary>
    public void JobSqlExpressionJoinContactUserAccess(SqlExpression<Job> query, int? resourceId, bool loadAllAccess)
    {
        Expression<Func<Job, ContactUserJobAccess, bool>> joinAccess;
        if (loadAllAccess)
        {
            joinAccess = (job, access) => job.Id == access.JobId;
        }
        else
        {
            //Load all jobs that the active resource have [some] access to:
            joinAccess = (job, access) =>
                job.Id == access.JobId && access.ResourceId == resourceId;
        }

        query.Join<ContactUserJobAccess>(joinAccess);
    }

    private void _jobSqlExpressionJoinEmployeeCompany(SqlExpression<Job> query, int? resourceId, bool loadAllAccess)
    {
        Expression<Func<Job, EmployeeCompany, bool>> joinAccess;
        if (loadAllAccess)
        {
            //Load all jobs that the active resource have [some] access to the Department that creates the job:
            joinAccess = (j, ec) =>
                ec.CompanyId == j.CompanyId;
        }
        else
        {
            //Load all jobs that the active resource have [the sama level of] access to the Department that creates the job:
            joinAccess = (j, ec) =>
                ec.CompanyId == j.CompanyId &&
                ec.EmployeeId == resourceId;
        }

        query.Join<EmployeeCompany>(joinAccess);
    }

    private void _jobSqlExpressionJoinResourceAccess(SqlExpression<Job> query, int? resourceId, bool loadAllEmployeeAccess)
    {
        Expression<Func<CustomerProject, ResourceAccessDTO, bool>> joinAccess;
        if (loadAllEmployeeAccess)
        {
            //Load all jobs that the active resource have access to AND belongs to at least 1 department where the resource have some kind of access:
            joinAccess = (cp, ra) =>
                ra.CustomerId == cp.ResourceId;
        }
        else
        {
            //Load all jobs that the active resource have the same level access to AND belongs to at least 1 department where the resource have the same kind of access:
            joinAccess = (cp, ra) =>
                ra.CustomerId == cp.ResourceId &&
                ra.ResourceId == resourceId;
        }

        query.Join(joinAccess);
    }

    /// <summary>
    /// Employee access: an EmployeeCompany row for the job's company that allows job access, and a customer access row
    /// (resaccess) for the job's customer, both of the same employee; a null resourceId lists every employee with access.
    /// An access type that has a column of its own on EmployeeCompany (the columns JobAccessCheckRequest names when it
    /// refuses) asks for that column too. loadAllEmployeeAccess lists every employee's access, as a null resourceId does.
    /// </summary>
    public void FilterEmployeeJobAccess(SqlExpression<Job> query, int? resourceId, int? resourceTypeId, int? accountType,
        bool? customerDisplay, CompanyEmployeeAccess accessType,
        List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels = null, bool loadAllEmployeeAccess = false)
    {
        bool loadAllAccess = loadAllEmployeeAccess || !resourceId.HasValue;
        if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.EmployeeCompany))
        {
            _jobSqlExpressionJoinEmployeeCompany(query, resourceId, loadAllAccess);
        }

        if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.ResourceAccess))
        {
            _jobSqlExpressionJoinResourceAccess(query, resourceId, loadAllAccess);
        }

        // The department row and the customer access row belong to the same employee.
        query.Where<EmployeeCompany, ResourceAccessDTO>((ec, ra) => ec.EmployeeId == ra.ResourceId);
        if (!loadAllAccess)
        {
            // The always-loaded joins may hold every employee's rows.
            query.Where<EmployeeCompany>(ec => ec.EmployeeId == resourceId);
        }

        query.Where<EmployeeCompany>(ec => ec.AllowJobAccess == true);
        if (customerDisplay.HasValue)
        {
            query.Where<ResourceAccessDTO>(ra => ra.Display == customerDisplay.Value);
        }

        switch (accessType)
        {
            case CompanyEmployeeAccess.Time:
                query.Where<EmployeeCompany>(ec => ec.AllowTime == true);
                break;
            case CompanyEmployeeAccess.Material:
                query.Where<EmployeeCompany>(ec => ec.AllowMaterial == true);
                break;
            case CompanyEmployeeAccess.Mileage:
                query.Where<EmployeeCompany>(ec => ec.AllowMileage == true);
                break;
            case CompanyEmployeeAccess.Expense:
                query.Where<EmployeeCompany>(ec => ec.AllowExpense == true);
                break;
            case CompanyEmployeeAccess.Subsistence:
                query.Where<EmployeeCompany>(ec => ec.AllowSubsistence == true);
                break;
            case CompanyEmployeeAccess.VoucherRegistration:
                query.Where<EmployeeCompany>(ec => ec.AllowVoucherRegistration == true);
                break;
            case CompanyEmployeeAccess.PipelineAccess:
                query.Where<EmployeeCompany>(ec => ec.AllowPipelineAccess == true);
                break;
            case CompanyEmployeeAccess.JobCreate:
                query.Where<EmployeeCompany>(ec => ec.AllowJobCreate == true);
                break;
            case CompanyEmployeeAccess.FinancialData:
                query.Where<EmployeeCompany>(ec => ec.AllowFinance == true);
                break;
            case CompanyEmployeeAccess.JobStatus0:
                query.Where<EmployeeCompany>(ec => ec.AllowJobStatus0 == true);
                break;
            case CompanyEmployeeAccess.JobStatus1:
                query.Where<EmployeeCompany>(ec => ec.AllowJobStatus1 == true);
                break;
            case CompanyEmployeeAccess.JobStatus2:
                query.Where<EmployeeCompany>(ec => ec.AllowJobStatus2 == true);
                break;
            case CompanyEmployeeAccess.JobStatus3:
                query.Where<EmployeeCompany>(ec => ec.AllowJobStatus3 == true);
                break;
            case CompanyEmployeeAccess.JobStatus4:
                query.Where<EmployeeCompany>(ec => ec.AllowJobStatus4 == true);
                break;
            case CompanyEmployeeAccess.JobStatus5:
                query.Where<EmployeeCompany>(ec => ec.AllowJobStatus5 == true);
                break;
        }
    }

    /// <summary>
    /// Portal users see only jobs in the given statuses.
    /// </summary>
    public void AddAllowedStatusesFilter(SqlExpression<Job> job_query, List<int> allowedStatuses)
    {
        job_query.Where<Job>(x => Sql.In(x.StatusId, allowedStatuses));
    }

    /// <summary>
    /// A job flagged AdminOnly is seen by administrators (account types up to Administrator) only. Load types above
    /// Current list other resources' access, whose account type the query does not know, so they keep every job.
    /// </summary>
    public void AddAdminOnlyFilter(SqlExpression<Job> job_query, int? accountType, JobAccessLoadingType loadType)
    {
        if (loadType > JobAccessLoadingType.Current)
        {
            return;
        }

        if (!accountType.HasValue || accountType.Value > (int)UserAccountType.Administrator)
        {
            job_query.Where<Job>(x => x.AdminOnly == false);
        }
    }

    /// <summary>
    /// This must run after the ContactUserJobAccess join has been added, because it joins from that
    /// table. Resource gets an alias so it does not clash with other Resource joins.
    /// </summary>
    public void AddContactUserJobAccessJoin(SqlExpression<Job> job_query)
    {
        job_query.Join<ContactUserJobAccess, Resource>((access, ress) => access.ResourceId == ress.Id,
            DbConnection.TableAlias(JobSqlExpressionRequest.ResourceTableAlias));
    }

    public async Task<List<CustomerProject>> GetProjectsByIds(IEnumerable<int> projectIds)
    {
        return await DbConnection.WBSelectByIdsAsync<CustomerProject>(projectIds);
    }

    /// <summary>
    /// This changes the given query in place by setting the select list and adding filters, so the
    /// same expression should not be reused afterward.
    /// </summary>
    public async Task<List<int>> GetJobProjectManagerIds(SqlExpression<Job> jobQuery, int companyId)
    {
        jobQuery.SelectDistinct<Job>(x => x.ResponsibleId);
        // The job must be at status 3 or below.
        jobQuery.Where<Job>(x => x.StatusId <= 3);
        jobQuery.Where<Job>(x => x.CompanyId == companyId);
        // This filters on EmployeeCompany, so the query must already join that table, for example
        // through the EmployeeCompany always-join.
        jobQuery.Where<EmployeeCompany>(x => x.AllowEmployee == true);
        return await DbConnection.WBSelectAsync<Job, int>(jobQuery);
    }

    public async Task<List<(int ProjectId, int PricelistID)>> GetRetainerJobsPriceLists(int companyId, bool masters)
    {
        var query = DbConnection.From<Job>()
            .Where(x => x.CompanyId == companyId);
        if (masters)
            query.Where(x => x.ProjectRetainerMasterJob == true);
        else
            query.Where(x => x.ProjectRetainerDeliveryJob == true);
        query.Select(x => new { x.ProjectId, x.PricelistID });
        return await DbConnection.SelectAsync<(int ProjectId, int PricelistID)>(query);
    }
}
