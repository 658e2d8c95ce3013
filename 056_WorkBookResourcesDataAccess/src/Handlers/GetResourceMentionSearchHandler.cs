/*
 * Finds resources matching a search term for mentions and returns at most 15, best score first.
 * Contacts whose mention mode is 1 get an empty result at once. Otherwise the term is URL-decoded
 * and matched against Initials and Name to collect candidate ids. Optional filters then narrow a
 * user-scoped resource query, and the rows it returns are scored and sorted in memory.
 */
using ServiceStack.OrmLite;
using WorkBook.Resources.DataAccess.Queries;
using WorkBook.Resources.DataAccess.Models;
using WorkBook.Resources.BusinessModel;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Helpers;
using static WorkBook.Shared.DataAccess.Shared.DbAccess;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using static WorkBook.RestEngine.WorkBookExtensions;
using static ServiceStack.StringExtensions;

namespace WorkBook.Resources.DataAccess.Handlers;

public partial class GetResourceMentionSearchHandler : Handler<GetResourceBySearchQuery, IReadOnlyCollection<ResourceMention>>
{
    private readonly IDbConnector _dbConnector;
    private const int _resultsCountLimit = 15;

    public GetResourceMentionSearchHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<IReadOnlyCollection<ResourceMention>> Handle(GetResourceBySearchQuery query)
    {
        if (query.IsContact)
        {
            var conversationMentionMode = await _dbConnector.Db.ScalarAsync<int>(_dbConnector.Db.From<Contact>().Where(x => x.Id == query.UserId).Select(x => x.ConversationMentionMode));
            // Mention mode 1 shuts off mentions for this contact, so no query is run.
            if (conversationMentionMode == 1)
            {                
                return Array.Empty<ResourceMention>();
            }

        }
        List<int> currentIds = null;
        // The decoded term is used both for the id matching and for scoring.
        var searchQuery = query.SearchTerm.UrlDecode();
        currentIds = _dbConnector.Db.TableStringComparison<ResourceModel>(searchQuery, currentIds, r => r.Id, (false, r => r.Initials), (false, r => r.Name));
        var resourceQuery = await GetResourceSqlExpression(_dbConnector, query.IsAgent, query.Expression, query.UserId, false);
        if (query.Active.HasValue)
            resourceQuery.Where(x => x.Active == query.Active.Value);
        if (query.ParentResourceId.HasValue)
            resourceQuery.Where(x => x.ParentResourceId == query.ParentResourceId.Value);
        if (query.TypeIds is { Length: > 0 })
            resourceQuery.WBIn<Resource, int[]>(x => (int)x.TypeId, query.TypeIds);
        if (query.UserAccountTypes is { Length: > 0 })
            resourceQuery.WBIn<Resource, int[]>(x => x.UserAccountType, query.UserAccountTypes);

        // Contacts are further limited to the ids that GetContactMentionResourceIds returns for
        // them.
        if (query.IsContact)
        {
            var r = await GetContactMentionResourceIds(query.UserId);
            resourceQuery.WBIn(x => x.Id, r);
        }
        resourceQuery.WBIn(x => x.Id, currentIds);

        // Score is min(distance to Initials, distance to Name + 1), so on a tie initials win. For
        // example, term "abc" at distance 2 from the initials and 1 from the name gives min(2, 2)
        // = 2. Ties are ordered by Initials, then Name, before the first 15 are taken.
        return (await _dbConnector.Db.WBSelectAsync(resourceQuery))
            .Select(r => new ResourceMention(r.Id, r.Initials, r.Name, Math.Min(DistanceMeasurement.Levenshtein(searchQuery, r.Initials), DistanceMeasurement.Levenshtein(searchQuery, r.Name) + 1)))
            .OrderBy(rs => rs.Score)
            .ThenBy(rs => rs.Initials)
            .ThenBy(rs => rs.Name)
            .Take(_resultsCountLimit)
            .ToList();
    }
}
