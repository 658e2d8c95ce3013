/*
 * Reads the AmountSpecification flag of the purchase order whose id matches the query and wraps it
 * in the result.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class GetPurchaseOrderAmountSpecificationHandler : Handler<GetPurchaseOrderAmountSpecificationQuery, GetPurchaseOrderAmountSpecificationResult>
{
    private readonly IDbConnector dbConnector;

    public GetPurchaseOrderAmountSpecificationHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }

    public override async Task<GetPurchaseOrderAmountSpecificationResult> Handle(GetPurchaseOrderAmountSpecificationQuery query)
    {
        // ScalarAsync takes the first column of the first row as a bool, so only the flag is
        // fetched rather than the whole order; when no order has the id, the result carries false.
        return new GetPurchaseOrderAmountSpecificationResult(
            await dbConnector.Db.ScalarAsync<bool>(
                dbConnector.Db.From<PurchaseOrderModel>()
                    .Where(x => x.Id == query.Id)
                    .Select(x => x.AmountSpecification)));
    }
}
