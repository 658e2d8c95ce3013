/*
 * Answers whether a creditor invoice detail row with the given id exists. It runs a single EXISTS
 * query and returns the boolean wrapped in the result, so a missing id gives false rather than an
 * error.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CreditorInvoiceDetailExistHandler(IDbConnector dbConnector) : Handler<CreditorInvoiceDetailExistQuery, CreditorInvoiceDetailExistResult>
{
    public override async Task<CreditorInvoiceDetailExistResult> Handle(CreditorInvoiceDetailExistQuery command)
    {
        var result = await dbConnector.Db.ExistsAsync<CreditorInvoiceDetailModel>(x => x.Id == command.Id);
        return new CreditorInvoiceDetailExistResult(result);
    }
}
