/*
 * Checks one creditor invoice against the expression that CreditorInvoiceHasAccess builds for the
 * querying user, with updatelock set. The helper is created once per handler from the same
 * connector, so the check and the existence query share that connector.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CreditorInvoiceLockHandler : Handler<CreditorInvoiceLockQuery,CreditorInvoiceLockResult>
{
    private readonly IDbConnector dbConnector;
    private readonly CreditorInvoiceHasAccess<CreditorInvoiceModel> _creditorInvoiceHasAccess;
    
    public CreditorInvoiceLockHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
        _creditorInvoiceHasAccess = new(dbConnector);
    }

    public override async Task<CreditorInvoiceLockResult> Handle(CreditorInvoiceLockQuery query)
    {
        // The helper's expression is narrowed to the single requested id. The result is true only
        // when that invoice is among the rows the expression returns.
        var expResult = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId, updatelock: true)
            .Where(x=>x.Id == query.Id);

        // The existence check runs on the expression built above and not on the plain table, so
        // every condition the helper added applies.
        var result = await dbConnector.Db.WBExistsAsync(expResult);

        return new CreditorInvoiceLockResult(result);
    }
}
