/*
 * Reads the Name of the resource row whose Id is the requested resource id.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Settings.DataAccess.Oauth2.Model;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
public class GetResourceNameQueryHandler : Handler<GetResourceNameQuery, GetResourceNameQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetResourceNameQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetResourceNameQueryResult> Handle(GetResourceNameQuery query)
    {
        var q= OrmLiteReadExpressionsApi.From<ResourceModel>(_dbConnector.Db);

        q.Where(x => x.Id == query.ResourceId);

        // Selects just the one column, so the query returns a single string rather than a whole
        // row.
        q.Select(x => x.Name);

        // The scalar form reads that one column of the matched row as the result.
        var result= await _dbConnector.Db.SingleAsync<string>(q);

        return new(result); 
    }
}
