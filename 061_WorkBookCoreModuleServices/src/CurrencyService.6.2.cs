/*
 * Returns the one currency table row whose Id matches the request's Id, read through the service's
 * database connection.
 */
namespace WorkBook.Core.Module.Services
{
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    // using WorkBook.Core.Logic.Module.Caching.Extensions; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.Requests.Core;

    public partial class CurrencyService
    {
        public async Task<CurrencyTable> Get(
            CurrencyTableRequest request)
        {
            // No check is made for a missing row, so whatever SingleAsync yields for an unmatched
            // Id is returned unchanged.
            return await this.Db.SingleAsync<CurrencyTable>(x => x.Id == request.Id);
        }
    }
}
