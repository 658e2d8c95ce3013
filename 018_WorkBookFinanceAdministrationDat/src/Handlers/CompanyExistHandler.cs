/*
 * Answers whether a company row with the query's id exists. It runs one EXISTS query through the
 * injected connection and wraps the boolean in the result.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CompanyExistHandler(IDbConnector dbConnector) : Handler<CompanyExistQuery,CompanyExistResult>
{
    public override async Task<CompanyExistResult> Handle(CompanyExistQuery query)
    {
        var result = await dbConnector.Db.ExistsAsync<CompanyModel>(x => x.Id == query.Id);
        return new CompanyExistResult(result);
    }
}
