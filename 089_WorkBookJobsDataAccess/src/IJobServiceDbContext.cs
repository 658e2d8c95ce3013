/*
 * Builds job queries narrowed by who may see each job, and does a few lookups. BuildJobQuery
 * returns a query joined to company, project and customer, and the filter and join methods then
 * change that same query in place. FilterEmployeeJobAccess skips the joins that alwaysLoadedTabels
 * already names, so it needs the same list BuildJobQuery got.
 */
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.DbContextTables; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using JobDTO = WorkBook.Shared.ServiceModel.DTO.Job.Job;

namespace WorkBook.Jobs.DataAccess;

public interface IJobServiceDbContext
{
    Task CostingCodeAllowedJobCheckRequest(int jobProjectId, int? jobCostingCodeId, int jobCompanyId);
    Task<Resource> GetResourceByResourceId(int resourceId);

    SqlExpression<JobDTO> BuildJobQuery(int? resourceId, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels,
        JobAccessLoadingType loadType);

    void FilterEmployeeJobAccess(SqlExpression<JobDTO> query, int? resourceId, int? resourceTypeId, int? accountType,
        bool? customerDisplay, CompanyEmployeeAccess accessType,
        List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels = null, bool loadAllEmployeeAccess = false);

    void JobSqlExpressionJoinContactUserAccess(SqlExpression<JobDTO> query, int? resourceId, bool loadAllAccess);

    void AddContactUserJobAccessJoin(SqlExpression<JobDTO> job_query);
    void AddAllowedStatusesFilter(SqlExpression<JobDTO> job_query, List<int> allowedStatuses);
    void AddAdminOnlyFilter(SqlExpression<JobDTO> job_query, int? accountType, JobAccessLoadingType loadType);

    Task<List<CustomerProject>> GetProjectsByIds(IEnumerable<int> projectIds);

    /// <summary>
    /// Adds distinct responsible ids plus status, company and AllowEmployee filters to the query it
    /// is given, so that query is changed for later use.
    /// </summary>
    Task<List<int>> GetJobProjectManagerIds(SqlExpression<JobDTO> jobQuery, int companyId);

    /// <summary>
    /// The company's retainer master jobs (masters true) or delivery jobs (masters false), as
    /// project id and price list id.
    /// </summary>
    Task<List<(int ProjectId, int PricelistID)>> GetRetainerJobsPriceLists(int companyId, bool masters);
}
