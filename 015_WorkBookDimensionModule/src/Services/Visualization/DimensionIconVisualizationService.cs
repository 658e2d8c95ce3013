/*
 * Serves authenticated, read-only lookups of DimensionColor rows through OrmLite: one request
 * returns every row, the other returns one row by the request's DimensionId.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Dimension.Visualization;

namespace WorkBook.Dimension.Module.Services.Visualization
{
    [Authenticate]
    internal class DimensionIconVisualizationService : WorkBookService
    {
        #region Queries

        public async Task<List<DimensionColor>> Get(DimensionIconsVisualizationRequest request)
        {
            return await Db.SelectAsync<DimensionColor>();
        }

        public async Task<DimensionColor> Get(DimensionIconVisualizationRequest request)
        {
            // The DimensionId is matched against the DimensionColor primary key; no matching row
            // yields null.
            return await Db.SingleByIdAsync<DimensionColor>(request.DimensionId);
        }

        #endregion
    }
}
