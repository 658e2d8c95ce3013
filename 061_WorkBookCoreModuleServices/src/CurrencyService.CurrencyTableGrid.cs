/*
 * Returns every row of the currency table; nothing in the grid request is used to filter, sort or
 * page the result.
 */
namespace WorkBook.Core.Module.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ServiceStack.OrmLite;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.Requests.Core;

    public partial class CurrencyService
    {
        public async Task<List<CurrencyTable>> Get(
            CurrencyTableGridRequest request)
        {
            return await this.Db.SelectAsync<CurrencyTable>();
        }
    }
}
