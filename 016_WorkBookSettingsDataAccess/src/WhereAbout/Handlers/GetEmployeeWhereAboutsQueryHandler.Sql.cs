using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

/// <summary>
/// Written from its query and its caller WhereAboutLogic.GetEmployeeWhereAbouts (the handler file beside it is another
/// version and stays out): the employee's where-abouts, narrowed to one entry by Id and to the entries that overlap
/// the days From..To when those are given.
/// </summary>
public class GetEmployeeWhereAboutsQueryHandler : Handler<GetEmployeeWhereAboutsQuery, GetEmployeeWhereAboutsQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetEmployeeWhereAboutsQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetEmployeeWhereAboutsQueryResult> Handle(GetEmployeeWhereAboutsQuery request)
    {
        var query = _dbConnector.Db.From<EmployeeWhereaboutModel>()
            .Where(x => x.EmployeeId == request.EmployeeId);

        if (request.Id.HasValue)
        {
            var id = request.Id.Value;
            query.And(x => x.Id == id);
        }

        if (request.From.HasValue)
        {
            var from = request.From.Value.Date;
            query.And(x => x.To >= from);
        }

        if (request.To.HasValue)
        {
            var toExclusive = request.To.Value.Date.AddDays(1);
            query.And(x => x.From < toExclusive);
        }

        var result = await _dbConnector.Db.SelectAsync<EmployeeWhereAbout>(query);

        return new GetEmployeeWhereAboutsQueryResult(result);
    }
}
