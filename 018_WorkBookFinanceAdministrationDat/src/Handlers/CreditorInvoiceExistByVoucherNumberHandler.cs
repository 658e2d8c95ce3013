/*
 * Answers whether a creditor invoice with a given voucher number already exists in a given
 * company. It runs one EXISTS query through the injected connection.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class CreditorInvoiceExistByVoucherNumberHandler : Handler<CreditorInvoiceExistByVoucherNumberQuery,CreditorInvoiceExistByVoucherNumberResult>
{
    private readonly IDbConnector dbConnector;

    public CreditorInvoiceExistByVoucherNumberHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }

    public override async Task<CreditorInvoiceExistByVoucherNumberResult> Handle(CreditorInvoiceExistByVoucherNumberQuery query)
    {
        // Both conditions must hold. The same voucher number in another company does not count, so
        // a true result means the number is taken only within the queried company.
        return new CreditorInvoiceExistByVoucherNumberResult(await dbConnector.Db.ExistsAsync<CreditorInvoiceModel>(x => x.CompanyId == query.CompanyId && x.VoucherNumber == query.VoucherNumber));
    }
}
