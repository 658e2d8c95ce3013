/*
 * Deletes a pipeline competitor only when no pipeline records it as the competitor it was lost to.
 * Otherwise it throws a message exception listing each blocking pipeline as its resource name and
 * title, or a fallback message when the resource lookup returns no row for it. A second method
 * counts, per job, the distinct months that have non-zero payment schedule amounts for the given
 * price ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Pipelines.Module.Services
{
    public partial class PipelineService : WorkBookService
    {
        #region Pipeline Competitors

        public async Task Any(PipelineCompetitorDeleteRequest request)
        {
            // Reads with a serializable table hint, so the reference check runs under range locks
            // on the matching pipeline rows.
            List<Pipeline> pipelineList = await Db.SelectAsync(Db.WBFrom<Pipeline>(SqlServerTableHint.Serializable)
                .Where(x => x.LostToCompetitorResourceId == request.Id)
                .Select(x => new { x.ResourceId, x.Title }));

            var pipelines = pipelineList.Select(x => new { x.ResourceId, x.Title });

            if (pipelines.Count() > 0)
            {
                SqlExpression<Resource> query = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest(), "GET", null);
                query.WBIn(x => x.Id, pipelines.Select(x => x.ResourceId));
                query.Select(x => new { x.Id, x.Name });

                List<Resource> resourceList = await Db.WBSelectAsync(query);

                Dictionary<int, string> resources = resourceList.ToDictionary(x => x.Id, x => x.Name);

                string noAccessMessage = GetMessage(MessageEnum.PipelineLastCompetitor);

                // Each blocking pipeline becomes one line, so resource "Acme" with title "Renewal"
                // gives "Acme: Renewal".
                IEnumerable<string> results = pipelines
                    .Select(x => resources.ContainsKey(x.ResourceId) ? resources[x.ResourceId] + ": " + x.Title : noAccessMessage);

                // Throwing here means the delete below is never reached while any pipeline still
                // references this competitor.
                throw new WorkBookMessageException(GetMessage(MessageEnum.PipelineLastCompetitorError) + Environment.NewLine + string.Join(Environment.NewLine, results), MessageEnum.PipelineLastCompetitorError);
            }

            await Db.DeleteByIdAsync<PipelineCompetitor>(request.Id);
        }

        #endregion

        #region Pipeline Activities

        private async Task<Dictionary<int, int>> GetNumberOfPriceActivitiesPerMonthByJobInternal(List<int> jobPriceActivitiesIds)
        {
            var query = Db.From<JobPricePaymentSchedule>();
            query.Join<JobPrice>((jpps, jp) => jpps.PriceId == jp.Id);
            query.WBIn(x => x.PriceId, jobPriceActivitiesIds);
            // Null amounts count as zero, so schedule rows without an amount are excluded too.
            query.Where(x => (x.AmountCurrency ?? 0m) != 0m);

            // DATEADD(m, DATEDIFF(m, 0, date), 0) truncates a date to the first of its month, so
            // grouping by job and this value yields one row per job and month.
            string jobMonth = query.Column<JobPrice>(x => x.JobId, true) + ", DATEADD(m, DATEDIFF(m, 0, " + query.Column<JobPricePaymentSchedule>(x => x.Date, true) + "), 0)";
            query.Select(jobMonth);
            query.GroupBy(jobMonth);

            var result = await Db.WBSelectAsync<JobPricePaymentSchedule, (int, DateTime)>(query);

            // Counting rows per job gives its number of distinct months: three schedule entries
            // spread over two months give 2.
            return result
                .GroupBy(x => x.Item1)
                .ToDictionary(x => x.Key, x => x.Count());
        }
        #endregion
    }
}
