/*
 * Searches for resource mentions matching a term. It first resolves a SQL expression over jobs,
 * scoped to the calling user, and then sends a search query over the request bus. That query
 * carries the expression together with the caller flags and the filter values, and the reply is
 * wrapped in a successful result.
 */
using ServiceStack.OrmLite;
using WorkBook.Resources.BusinessModel;
using WorkBook.Resources.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Resources.Logic;

public class ResourceMentionSearch(
    ICqrsRequestBus cqrsBus,
    PelreTiaResolver workBookResolver,
    IDbConnector dbConnector)
{
    private readonly ICqrsRequestBus _cqrsBus = cqrsBus;
    private readonly PelreTiaResolver _workBookResolver = workBookResolver;
    private readonly IDbConnector _dbConnector = dbConnector;
    public async Task<Result<IReadOnlyCollection<ResourceMention>>> GetResourceMentions(
        string searchTerm,
        int userId,
        bool isContact,
        bool isAgent,
        DTO.MentionFiltersDto filters)
    {
        // The user id is passed as the resource id here, and the resulting job expression becomes
        // the last argument of the search query, so it must be resolved first.
        var jobSqlExpression =
            await _workBookResolver.ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest { ResourceId = userId });

        // Every return is a success; no exception from the resolver or the bus is caught here, so
        // any propagates to the caller, and filters must be non-null because its members are read
        // unchecked.
        return Result.Success(
            await _cqrsBus.Send(
                new GetResourceBySearchQuery(
                    searchTerm,
                    userId,
                    isContact,
                    isAgent,
                    filters.Active,
                    filters.TypeIds,
                    filters.UserAccountTypes,
                    filters.ParentResourceId,
                    jobSqlExpression)
            ));
    }
}
