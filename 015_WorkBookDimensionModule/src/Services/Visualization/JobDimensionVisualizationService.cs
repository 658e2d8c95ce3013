/*
 * Serves an authenticated query over MissingJobDimensionsVisualization rows through OrmLite,
 * optionally narrowed to a single project manager.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using ServiceStack;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Dimension.Visualization;

namespace WorkBook.Dimension.Module.Services.Visualization
{
    [Authenticate]
    internal class JobDimensionVisualizationService : WorkBookService
    {
        #region Queries

        public async Task<List<MissingJobDimensionsVisualization>> Get(JobWithMissingDimensionsVisualizationRequest request)
        {
            var query = Db.From<MissingJobDimensionsVisualization>();

            // Without a ProjectManagerId every row is returned; with one, say 7, only rows whose
            // ProjectManagerId is 7 are selected.
            if (request.ProjectManagerId.HasValue)
            {
                // Where adds the condition to the query object itself, so its return value needn't
                // be kept.
                query.Where(x => x.ProjectManagerId == request.ProjectManagerId);
            }

            return await Db.SelectAsync(query);
            
        }
        #endregion
    }
}
