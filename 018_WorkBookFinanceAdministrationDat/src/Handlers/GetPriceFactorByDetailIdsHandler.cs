/*
 * Answers a price-factor query with a dictionary from vendor invoice detail id to its nullable
 * price factor. It reads the values in one select of just those two columns, returned as dynamic
 * rows.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class GetPriceFactorByDetailIdsHandler : Handler<GetPriceFactorByDetailIdsQuery, GetPriceFactorByDetailIdsResult>
{
    private readonly IDbConnector dbConnector;

    public GetPriceFactorByDetailIdsHandler(IDbConnector dbConnector)
    {
        this.dbConnector = dbConnector;
    }

    public override async Task<GetPriceFactorByDetailIdsResult> Handle(GetPriceFactorByDetailIdsQuery query)
    {
        var priceFactorResult = await dbConnector.Db.SelectAsync<dynamic>(
            dbConnector.Db.From<VendorInvoiceDetailModel>()
                .Select(x => new
                {
                    x.Id,
                    x.PriceFactor
                }));

        // Each dynamic row is cast to int and decimal? before ToDictionary, which throws on a
        // repeated id; for example, a row with Id 12 and a null PriceFactor becomes the entry 12 →
        // null.
        return new GetPriceFactorByDetailIdsResult(
            priceFactorResult
                .Select(x => new { Id = (int)x.Id, PriceFactor = (decimal?)x.PriceFactor })
                .ToDictionary(x => x.Id, y => y.PriceFactor));
    }
}
