using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    /// <summary>
    /// The currency rate a purchase order copy takes (PurchaseOrderService.7): from the currency of the job's company to
    /// the order's currency, in the company's currency table, as of today (the rate lookup's default date).
    /// </summary>
    public static class PurchaseOrderServiceExtensions
    {
        public static async Task<CurrencyRateLookupResult> GetCurrencyRateAsync(this WorkBookService service, int jobId, int currencyId)
        {
            var company = await service.Db.SingleAsync(service.Db.From<Company>()
                .Join<Company, Shared.ServiceModel.DTO.Job.Job>((c, j) => j.CompanyId == c.Id)
                .Where<Shared.ServiceModel.DTO.Job.Job>(j => j.Id == jobId));

            return await service.ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
            {
                FromCurrency = company.CurrencyID,
                ToCurrency = currencyId,
                CurrencyTableId = company.CurrencyTableID.GetValueOrDefault()
            });
        }
    }
}
