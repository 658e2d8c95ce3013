/*
 * Filters a set of creditor invoice ids down to those returned by the expression
 * CreditorInvoiceHasAccess builds for the querying user. The helper is built once per handler from
 * the injected connector. The handler returns only the matching ids.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CreditorInvoiceWithAccessByIdsHandler : Handler<HasAccessToCreditorInvoiceByIdsQuery,HasAccessToCreditorInvoiceByIdsResult>
{
    private readonly IDbConnector dbConnector;
    private readonly CreditorInvoiceHasAccess<CreditorInvoiceModel> _creditorInvoiceHasAccess;
    
    public CreditorInvoiceWithAccessByIdsHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
        _creditorInvoiceHasAccess = new(dbConnector);
    }

    public override async Task<HasAccessToCreditorInvoiceByIdsResult> Handle(HasAccessToCreditorInvoiceByIdsQuery query)
    {
        // The helper's expression is limited to the requested ids and projected to the Id column
        // alone. A requested id is missing from the result when it does not exist or the
        // expression excludes it.
        var exp = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId)
                                           .WBIn(x => x.Id, query.Ids)
                                           .Select(x=>x.Id);
        
        // The second type argument says each selected row is read as one int, which matches the
        // single Id column projected above.
        var result = await dbConnector.Db.WBSelectAsync<CreditorInvoiceModel,int>(exp);        
        
        return new HasAccessToCreditorInvoiceByIdsResult(result);
    }
}
