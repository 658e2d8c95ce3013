/*
 * Answers whether a creditor invoice row with the given id exists. It runs one EXISTS query and
 * returns the boolean, so an unknown id yields false.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CreditorInvoiceExistHandler(IDbConnector dbConnector) : Handler<CreditorInvoiceExistQuery, CreditorInvoiceExistResult>
{
    public override async Task<CreditorInvoiceExistResult> Handle(CreditorInvoiceExistQuery command)
    {
        var result = await dbConnector.Db.ExistsAsync<CreditorInvoiceModel>(x => x.Id == command.Id);
        return new CreditorInvoiceExistResult(result);
    }
}
