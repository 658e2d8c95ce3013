/*
 * Loads a single whereabout entry by its id. The handler filters the whereabout table on Id and
 * maps the row to the business type EmployeeWhereAbout. The mapped row is returned inside
 * GetEmployeeWhereAboutQueryResult.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetEmployeeWhereAboutQueryHandler : Handler<GetEmployeeWhereAboutQuery, GetEmployeeWhereAboutQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetEmployeeWhereAboutQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetEmployeeWhereAboutQueryResult> Handle(GetEmployeeWhereAboutQuery request)
    {
        var query = _dbConnector.Db.From<EmployeeWhereaboutModel>()
            .Where(e=>e.Id==request.Id);

        // The query is built on EmployeeWhereaboutModel, but the row is read as
        // EmployeeWhereAbout, so columns are matched to that type's properties by name.
        var result = await _dbConnector.Db.SingleAsync<EmployeeWhereAbout>(query);

        return new GetEmployeeWhereAboutQueryResult(result);
    }
}

public class GetEmployeeWhereAboutQueryResult
{
    public GetEmployeeWhereAboutQueryResult(EmployeeWhereAbout employeeWhereAbout)
    {
        EmployeeWhereAbout = employeeWhereAbout;
    }
    
    public EmployeeWhereAbout EmployeeWhereAbout { get; }
}
