/*
 * Serves material price lists to signed-in callers, reading them through the inherited OrmLite Db
 * connection.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using WorkBook.Shared.ServiceModel.Requests.Settings.Material;

namespace WorkBook.Settings.Module.Services.Material
{
    /// <summary>
    /// ServiceStack rejects unauthenticated requests before either Get runs.
    /// </summary>
    [Authenticate]
    internal class MaterialPriceListService : WorkBookService
    {
        public async Task<MaterialPriceList> Get(MaterialPriceListRequest request)
        {
            // Yields null when no row matches the Id.
            return await Db.SingleByIdAsync<MaterialPriceList>(request.Id);
        }

        public async Task<List<MaterialPriceList>> Get(MaterialPriceListsRequest request)
        {
            // Returns every row, unfiltered and unpaged.
            return await Db.SelectAsync<MaterialPriceList>();
        }
    }
}
