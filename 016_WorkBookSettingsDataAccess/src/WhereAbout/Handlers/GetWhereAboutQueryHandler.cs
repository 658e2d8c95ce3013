/*
 * Loads one whereabout type by its id and converts the row into the business type WhereAboutType.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetWhereAboutQueryHandler : Handler<GetWhereAboutQuery, WhereAboutType>
{
    private readonly IDbConnector _dbConnector;

    public GetWhereAboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<WhereAboutType> Handle(GetWhereAboutQuery query)
    {
        // SingleByIdAsync reads by primary key using the value of query.WhereAboutType. ConvertTo
        // then copies properties that share a name onto WhereAboutType.
        return (await _dbConnector.Db.SingleByIdAsync<WhereAboutModel>(query.WhereAboutType)).ConvertTo<WhereAboutType>();
    }
}
