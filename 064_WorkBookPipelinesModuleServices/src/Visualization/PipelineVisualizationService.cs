/*
 * Serves read-only chart data for pipelines, jobs and forecasts. The funnel method takes pipelines
 * and stages from other services, then adds currency names and resource type ids read from the
 * database. The job and economy methods each run one query filtered by ids from the request. The
 * three forecast methods share one pattern: build dimension id pairs, run a stored procedure with
 * the session user, the start date and optional company ids, and then select rows of the result
 * type after the procedure has finished.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Pipeline.Visualization;

namespace WorkBook.Pipelines.Module.Services.Visualization
{
    /// <summary>
    /// Callers must be authenticated, and the forecast methods read UserSession.UserId.
    /// </summary>
    [Authenticate]
    public class PipelineVisualizationService : WorkBookService
    {
        #region Pipeline Visualization

        /// <summary>
        /// Builds funnel rows from pipelines created within the request's date range that are not
        /// marked lost.
        /// </summary>
        public async Task<List<PipelineVisualizationFunnel>> Get(PipelineVisualizationFunnelRequest request)
        {
            var pipelines = await ResolveAsync<List<PipelineVisualization>>(new PipelinesRequest
            {
                FromCreateDate = request.StartDate,
                ToCreateDate = request.EndDate,
                Lost = false
            });

            // Keys stages by id so each pipeline row can look up its stage name; ToDictionary
            // throws if two stages share an id.
            var stages = (await ResolveAsync<List<PipelineStage>>(new PipelineStagesRequest())).ToDictionary(x => x.Id);

            // Maps currency id to currency name, read in a single query.
            var currencies = await Db.DictionaryAsync<int, string>(Db.From<CurrencyDTO>().Select(x => new { x.Id, Text = x.Name }));
            // Both messages are fetched once, outside the per-row mapping, and used as display
            // text when a lookup fails.
            var msgCurrencyNotFound = GetMessage(MessageEnum.PipelineCurrencyNotFoundValidation);
            var msgPipelineStageNotFound = GetMessage(MessageEnum.PipelineStageNotFoundValidation);

            // A pipeline whose CurrencyId, for example 5, is not in the currency map gets the
            // not-found message as its CurrencyName instead of failing; stage names fall back the
            // same way.
            var rows = pipelines.Map(x => new PipelineVisualizationFunnel
            {
                Amount = x.Amount,
                CreateDate = x.CreateDate,
                CurrencyId = x.CurrencyId,
                CurrencyName = currencies.ContainsKey(x.CurrencyId) ? currencies[x.CurrencyId] : msgCurrencyNotFound,
                Id = x.Id,
                Probability = x.Probability,
                ProfitAmountMonthValue = x.ProfitAmountMonthValue,
                ProfitAmountValue = x.ProfitAmountValue,
                PipelineStage = x.PipelineStage,
                PipelineStageName = stages.ContainsKey(x.PipelineStage) ? stages[x.PipelineStage].Name : msgPipelineStageNotFound,
                ResourceId = x.ResourceId
            });

            var resourceQuery = Db.From<Resource>();
            // Limits the resource query to the resource ids used by the mapped rows.
            resourceQuery.WBIn(x => x.Id, rows.Select(x => x.ResourceId));
            resourceQuery.Select(x => new
                {
                    x.Id,
                    x.TypeId
                });

            // Maps resource id to resource type id.
            var availableResources = (await Db.WBSelectAsync(resourceQuery))
                .ToDictionary(x => x.Id, x => x.TypeId);

            foreach (var row in rows)
            {
                // Uses the indexer, so a row whose ResourceId was not returned by the resource
                // query raises KeyNotFoundException.
                row.ResourceTypeId = availableResources[row.ResourceId];
            }

            return rows;
        }
        #endregion

        #region Pipeline Job Visualization

        /// <summary>
        /// Returns the rows of the GetJobForPipelineUsage table-valued function for one pipeline.
        /// </summary>
        public async Task<List<PipelineJobVisualization>> Get(PipelineJobsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request is missing");
            }

            // Both parameters are given explicit SQL types, Int for the pipeline id and Bit for
            // the show-all flag.
            return await Db.SqlListAsync<PipelineJobVisualization>("SELECT * FROM GetJobForPipelineUsage (@PipelineId, @ShowAllCustomerJobs)", 
                command =>
                {
                  var param1 = new SqlParameter();
                  param1.SqlDbType = System.Data.SqlDbType.Int;
                  param1.Value = request.PipelineId;
                  param1.ParameterName = "@PipelineId";

                  var param2 = new SqlParameter();
                  param2.SqlDbType = System.Data.SqlDbType.Bit;
                  param2.Value = request.ShowAllCustomerJobs;
                  param2.ParameterName = "@ShowAllCustomerJobs";


                  command.Parameters.Add(param1);
                  command.Parameters.Add(param2);
                });
        }
        #endregion

        #region Job Overall Economy Visualization

        /// <summary>
        /// Returns the economy row matching both the customer id and the job id.
        /// </summary>
        public async Task<JobOverallEconomyVisualization> Get(PipelineJobOverallEconomyVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request is missing");
            }

            var query = Db.From<JobOverallEconomyVisualization>();

            query.Where(x => x.CustomerId == request.CustomerId && x.JobId == request.JobId);

            return await Db.SingleAsync(query);
        }
        #endregion
        #region Job Overall Economy Visualization
        /// <summary>
        /// Returns every economy row for the pipeline, unlike the method above, which returns one
        /// row for a customer and job.
        /// </summary>
        public async Task<List<JobOverallEconomyVisualization>> Get(PipelineJobOverallEconomiesVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request is missing");
            }

            var query = Db.From<JobOverallEconomyVisualization>();

            query.Where(x => x.PipelineId == request.PipelineId);

            return await Db.SelectAsync(query);
        }
        #endregion
        #region Pipeline 12 Month Estimates Visualization

        public async Task<List<Pipeline12MonthEstimateVisualization>> Get(Pipeline12MonthEstimateVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request is missing");
            }

            // Flattens each dimension key and its value list into id pairs, so a key 3 with values
            // 7 and 8 yields (3,7) and (3,8).
            var wbMultiIds = ExtendedDataHelper.GenerateExtendedDimensionsData(request.DimensionIds, false)
                        .SelectMany(x => x.Value.Select(y => new WBMultiIds { Id1 = x.Key, Id2 = y }));

            // The using block disposes the procedure command after the results are read.
            using (IDbCommand sp = Db.SqlProc("PipelineForecastSummary_MultiComp", new {UserId = UserSession.UserId, Start = request.Start}))
            {
                if (request.CompanyId != null)
                {
                    // CompId is added only when CompanyId is not null, so the procedure receives
                    // no company list otherwise.
                    sp.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("CompId", (IEnumerable<int>)request.CompanyId));
                }

                // DimIds is always added, even when there are no pairs.
                sp.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("DimIds", wbMultiIds));

                // The procedure runs to completion before the select below reads any result rows.
                await sp.ExecuteNonQueryAsync();

                var query = Db.From<Pipeline12MonthEstimateVisualization>();

                // Orders the rows by PipelineEstimateId.
                query.OrderBy(x => x.PipelineEstimateId);

                return await Db.SelectAsync(query);
            }
        }
        #endregion
        #region Pipeline Forecast Projects Visualization
        public async Task<List<PipelineForecastProjectsVisualization>> Get(PipelineForecastProjectsVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request is missing");
            }
            var wbMultiIds = ExtendedDataHelper.GenerateExtendedDimensionsData(request.DimensionIds, false)
                    .SelectMany(x => x.Value.Select(y => new WBMultiIds { Id1 = x.Key, Id2 = y }));

            // Same flow as the 12-month estimates method, but it calls the project details
            // procedure and always passes ShowNotForecast as true.
            using (IDbCommand sp = Db.SqlProc("PipelineForecastPipelineDetails_MultiComp", new {UserId = UserSession.UserId, Start = request.Start, ShowNotForecast = true}))            
            {
                if (request.CompanyId != null)
                {
                    sp.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("CompId", (IEnumerable<int>)request.CompanyId));
                }

                sp.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("DimIds", wbMultiIds));

                await sp.ExecuteNonQueryAsync();

                // Reads every row of the mapped type, with no filter or ordering.
                return await Db.SelectAsync<PipelineForecastProjectsVisualization>();
            }
        }
        #endregion
        #region Pipeline Forecast Jobs Visualization
        public async Task<List<PipelineForecastJobsVisualization>> Get(PipelineForecastJobsVisualizationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request is missing");
            }
            var wbMultiIds = ExtendedDataHelper.GenerateExtendedDimensionsData(request.DimensionIds, false)
                    .SelectMany(x => x.Value.Select(y => new WBMultiIds { Id1 = x.Key, Id2 = y }));
            // Same flow as the project forecast method, but it calls the job details procedure.
            using (IDbCommand sp = Db.SqlProc("PipelineForecastJobDetails_MultiComp", new {UserId = UserSession.UserId, Start = request.Start, ShowNotForecast = true}))            
            {
                if (request.CompanyId != null)
                {
                    sp.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("CompId", (IEnumerable<int>)request.CompanyId));
                }

                sp.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("DimIds", wbMultiIds));

                await sp.ExecuteNonQueryAsync();

                // Returns all job forecast rows, unordered.
                return await Db.SelectAsync<PipelineForecastJobsVisualization>();
            }
        }
        #endregion
    }
}
