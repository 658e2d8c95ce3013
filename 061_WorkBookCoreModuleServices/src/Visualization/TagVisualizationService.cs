/*
 * Returns the active tags attached to referenced records, grouped into one list per record.
 * Requests are first grouped by reference type. For types 1, 2 and 19, a request is kept only if
 * its referenced task, job or creditor comes back from a lookup, and other types pass through
 * unchecked. The kept (type, id) pairs then restrict a join of tags to tag references, and the
 * rows are bucketed per reference.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Job;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;
 

namespace WorkBook.Core.Module.Services.Visualization
{
    
    [Authenticate]
    public class TagVisualizationService : WorkBookService
    {

        /// <summary>
        /// Wraps the request in a one-element batch and returns its first group. That is null when
        /// no matching tags are found, and with a single request every row shares one reference, so
        /// there is at most one group.
        /// </summary>
        public async Task<IEnumerable<TagVisualization>> Get(TagsVisualizationRequest request)
        {
            return (await Get(new TagsVisualizationRequest[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// The output holds one list per reference that has at least one visible tag, ordered by
        /// first appearance in the query result rather than by request order; references with no
        /// tags produce no entry.
        /// </summary>
        public async Task<IEnumerable<IEnumerable<TagVisualization>>> Get(TagsVisualizationRequest[] request)
        {
            var filterRequest = new List<TagsVisualizationRequest>();
            foreach (var group in request.GroupBy(x => x.ReferenceType))
            {
                switch (group.Key)
                {
                    case 1:
                        var taskids = group.Select(x => x.ReferenceId);
                        // The Job query comes from the handler for JobSqlExpressionRequest and is
                        // joined through JobPlan to JobTask, so ReferenceId here is matched
                        // against task ids.
                        var taskexp = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");
                        taskexp.Join<JobPlan>((x, y) => x.Id == y.JobId);
                        taskexp.Join<JobPlan, JobTask>((x, y) => x.Id == y.PlanId);
                        taskexp.WBIn<Job, JobTask>(x => x.Id, taskids);
                        taskexp.Select<JobTask>(x => x.Id);
                        // This set holds the JobTask ids the query returns; a type 1 request is
                        // kept only if its id is among them.
                        var jobids = (await Db.WBSelectAsync<Job, int>(taskexp)).ToWBHashSet();
                        foreach (var item in group)
                        {
                            if (jobids.Contains(item.ReferenceId))
                            {
                                filterRequest.Add(item);
                            }
                        }
                        break;       
                    case 2:
                        var wasids = group.Select(x => x.ReferenceId);
                        // Type 2 ids are checked directly against Job ids from the same resolved
                        // Job query, without joins.
                        var wasexp = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");
                        wasexp.WBIn<Job>(x => x.Id, wasids);
                        wasexp.Select<Job>(x => x.Id);
                        var wasjobids = (await Db.WBSelectAsync<Job, int>(wasexp)).ToWBHashSet();
                        foreach (var item in group)
                        {
                            if (wasjobids.Contains(item.ReferenceId))
                            {
                                filterRequest.Add(item);
                            }
                        }
                        break;
                    case 19:
                        var ids = group.Select(x => x.ReferenceId);
                        // One CreditorRequest per id is resolved in a single batch call; ids whose
                        // creditor is not returned are dropped.
                        var creditors = (await ResolveAsync<List<FinancialPartner>>(ids.Select(x => new CreditorRequest { Id = x }).ToArray(), "GET")).Select(x=> x.Id).ToWBHashSet();
                        foreach (var item in group)
                        {
                            if (creditors.Contains(item.ReferenceId))
                            {
                                filterRequest.Add(item);
                            }
                        }
                        break;
                    default:
                        // Other reference types are passed on without any existence check.
                        filterRequest.AddRange(group);
                        break;                  
                }
            }
            SqlExpression<TagDTO>? tagSqlExpression = Db.From<TagDTO>();
            // Prefixing fields with table names keeps same-named columns such as Id apart between
            // TagDTO and the joined TagRefDTO.
            tagSqlExpression.PrefixFieldWithTableName = true;
            tagSqlExpression.Where(x => x.Active);
            tagSqlExpression.Join<TagRefDTO>((tag, tagRef) => tag.Id == tagRef.TagId);
            // Portal users never see tags marked Internal.
            if (UserSession.PortalUser)
                tagSqlExpression.Where(x => !x.Internal);
            var tagids = new List<int>();

            var multiids = new List<WBMultiIds>();
            foreach (var add in filterRequest)
                multiids.Add(new WBMultiIds { Id1 = add.ReferenceType, Id2 = add.ReferenceId });

            if (multiids.Count > 0)
            {
                var aps = Db.From<TagRefDTO>();
                aps.Select(x=>x.TagId);
                aps.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, multiids);
                tagids.AddRange(await Db.WBSelectAsync<TagRefDTO, int>(aps));
            }
            // Limits rows to tag references whose (ReferenceType, ReferenceId) pair matches a kept
            // request.
            tagSqlExpression.WBMultiIn<TagDTO, TagRefDTO, WBMultiIds>(x => x.ReferenceType, x => x.ReferenceId, multiids);
            var tags = await Db.WBSelectAsync<TagDTO, TagVisualization>(tagSqlExpression);
            var list = new List<List<TagVisualization>>();
            foreach (var tag in tags)
            {                
                // Linear search for an existing bucket with the same ReferenceId and
                // ReferenceType; rows A (type 1, id 5), B (type 2, id 5), C (type 1, id 5) give
                // [[A, C], [B]].
                var match = list.Find(x =>x.Exists(y => y.ReferenceId == tag.ReferenceId && y.ReferenceType==tag.ReferenceType));
                if (match == null)
                {
                    list.Add(new List<TagVisualization>()
                    {
                        tag
                    });
                }
                else
                {
                    match.Add(tag);
                }
            }
            return list;
        }
    }
}
