/*
 * Answers whether the querying user can reach one creditor invoice detail. It starts from the
 * invoice expression that CreditorInvoiceHasAccess builds for the user, joins the detail table,
 * filters on the detail id, and runs an existence check. The detail has no direct invoice key
 * here, so company id and voucher number form the link.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class HasAccessToCreditorInvoiceDetailHandler : Handler<HasAccessToCreditorInvoiceDetailQuery,HasAccessToCreditorInvoiceDetailResult>
{
    private readonly IDbConnector dbConnector;
    private readonly CreditorInvoiceHasAccess<CreditorInvoiceModel> _creditorInvoiceHasAccess;
    
    public HasAccessToCreditorInvoiceDetailHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
        _creditorInvoiceHasAccess = new(dbConnector);
    }

    public override async Task<HasAccessToCreditorInvoiceDetailResult> Handle(HasAccessToCreditorInvoiceDetailQuery query)
    {
        var expResult = _creditorInvoiceHasAccess.GetCreditorInvoiceSqlExpression(query.UserId);

        // The join and filter extend expResult itself, since SqlExpression builder calls change
        // the expression they are called on. The ignored return value is therefore not lost. A
        // detail matches only when an invoice in the expression shares both its company and its
        // voucher number.
        expResult.Join<CreditorInvoiceModel,CreditorInvoiceDetailModel>((ci,cid)=>ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber)
                 .Where<CreditorInvoiceDetailModel>(x=>x.Id == query.Id);

        // The existence check runs on the joined expression, so the result is true only when a
        // detail with this id links to an invoice that the expression returns.
        var result = await ServiceStackHacks.ExistsAsync(dbConnector.Db, expResult);

        return new HasAccessToCreditorInvoiceDetailResult(result);
    }
}
