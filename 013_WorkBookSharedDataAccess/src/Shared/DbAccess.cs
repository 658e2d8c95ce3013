/*
 * Builds OrmLite queries that limit jobs and resources to what a given entity may see.
 * GetJobsAccessQuery wires a JobsAccessSqlBuilder into a JobsAccessQueryProvider and returns the
 * job query it builds. GetResourceAccessQuery feeds that job query into GetResourceSqlExpression,
 * which narrows the resource query further for agents. GetResourceAccessInfo reads the id, type
 * and account type of one resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Resources;
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.DataAccess.Shared;

public static class DbAccess
{
    /// <summary>
    /// Creates query with cross join on Job for filtering jobs according to logged in entity
    /// </summary>
    /// <returns>ErrorList</returns>
    public static Result<SqlExpression<Job>> GetJobsAccessQuery(IDbConnector dbConnector, JobAccessDto jobsAccessDTO)
    {
        var sqlBuilder = new JobsAccessSqlBuilder(dbConnector);
        // The builder gets the DTO's always-loaded tables before it is handed to the provider,
        // which then applies its own filters and builds the query.
        var provider = new JobsAccessQueryProvider(sqlBuilder.WithAlwaysLoadedTabels(jobsAccessDTO.AlwaysLoadedTabels, jobsAccessDTO.ResourceId, jobsAccessDTO.LoadType));

        return provider.GetJobsAccessQuery(jobsAccessDTO);
    }

    public static async Task<Result<GetResourceAccessQueryResult>> GetResourceAccessInfo(IDbConnector dbConnector, int? resourceId)
    {
        // resourceId is nullable; the Result is Ok whatever SingleAsync returns, so callers must
        // check the wrapped value themselves.
        var query = dbConnector.Db.From<Resource>();
        query.Where(x => x.Id == resourceId);
        query.Select(e => new { e.Id, e.TypeId, e.UserAccountType });

        return Result.Ok(await dbConnector.Db.SingleAsync<GetResourceAccessQueryResult>(query));
    }

    public static async Task<SqlExpression<Resource>> GetResourceAccessQuery(IDbConnector dbConnector, int userSessionId, int employeeId)
    {
        // The session id becomes the DTO's resource id, and the DTO is typed as a portal resource
        // user.
        var dto = JobAccessDto.CreateDtoForResource(userSessionId);
        var positions = GetJobsAccessQuery(dbConnector, dto);

        // isAgent is false here, so GetResourceSqlExpression returns the job-filtered resource
        // query without reading any relations.
        return await GetResourceSqlExpression(dbConnector, false, positions.Value, employeeId);
    }

    public static async Task<SqlExpression<Resource>> GetResourceSqlExpression(IDbConnector dbConnector, bool isAgent, SqlExpression<Job> jobExpession, int accessResourceId, bool ignoreUserAccess = false)
    {
        // Callers that are not agents, or that ask to ignore user access, get only the job filter.
        if (!isAgent || ignoreUserAccess)
            return ResourceDb.GetResourceQueryFilteredByJob(dbConnector.Db, jobExpession, accessResourceId);

        // From here and down it is regarding the agent !!! ResourceId is the same as AccountId for the façade
        // Get agent
        var accessUser = await dbConnector.Db.LoadSingleByIdIfNotNullAsync<Resource>(accessResourceId);

        // Global access means what is says...
        if (accessUser != null && accessUser.GlobalAccess.GetValueOrDefault(false))
            return ResourceDb.GetResourceQueryFilteredByJob(dbConnector.Db, jobExpession, accessResourceId);

        // Reads the distinct ids from the relation rows that belong to this agent and point at a
        // plain resource.
        var relation = dbConnector.Db.From<ResourceRelation>();
        relation.Where(x => x.ResourceId == accessResourceId &&
                            x.RelatedResourceTypeId == ResourceType.Resource);
        var resourceIdsWhereUserHasAccessTo = (await dbConnector.Db.ColumnDistinctAsync<int>(relation)).ToList();

        var query = ResourceDb.GetResourceQueryFilteredByJob(dbConnector.Db, jobExpession, accessResourceId);

        // A null accessUser or an unset flag falls through to the else branch. Example: related
        // ids {5, 7} and accessResourceId 3 give Id IN (5, 7) OR Id = 3.
        if (accessUser != null && accessUser.AddJobAccessOnContactInJob.GetValueOrDefault(false))
        {
            if (resourceIdsWhereUserHasAccessTo.Any())
                query.Where(x => Sql.In(x.Id, resourceIdsWhereUserHasAccessTo) || x.Id == accessResourceId);
            else
            {
                // This agent has no relations, so the query keeps only rows whose account type is
                // 1.
                query.Where(x => x.UserAccountType == 1);
            }
        }
        else
        {
            // With no relations, the agent sees only its own resource row.
            if (resourceIdsWhereUserHasAccessTo.Any())
                query.Where(x => Sql.In(x.Id, resourceIdsWhereUserHasAccessTo) || x.Id == accessResourceId);
            else
                query.Where(x => x.Id == accessResourceId);
        }


        return query;
    }
}
