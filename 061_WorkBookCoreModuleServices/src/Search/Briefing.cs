using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Core;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// The briefing search of SearchService's Get(BriefingContentSearchRequest): the briefings (rich text storage) of the
    /// jobs, and of their tasks, whose text holds the search string. Written from that caller (no file of the tree holds
    /// it); the result rows are BriefingContentSearch (RefType, RefId).
    /// </summary>
    public class Briefing
    {
        private readonly IDbConnection db;

        public Briefing(IDbConnection db)
        {
            this.db = db;
        }

        /// <summary>
        /// Job briefings of the jobs and task briefings of their tasks (each unless the request leaves it out) whose plain
        /// text holds the request's SearchString (all of them without one). The audio folder is the company's folder of
        /// the user's recorded briefings, which are not text: it narrows nothing here.
        /// </summary>
        public async Task<List<BriefingContentSearch>> SearchBriefing(BriefingContentSearchRequest request, List<int> jobIds, int audioFolderId)
        {
            var includeJobBriefings = request.IncludeJobBriefings ?? true;
            var includeTaskBriefings = request.IncludeTaskBriefings ?? true;

            var result = new List<BriefingContentSearch>();

            if (includeJobBriefings)
            {
                var jobBriefings = db.From<RichTextStorage>()
                    .Where(x => x.ReferenceType == RichTextStorageReferenceTypes.JobBriefing)
                    .WBIn(x => x.ReferenceId, jobIds);

                result.AddRange(await SelectMatches(jobBriefings, request.SearchString));
            }

            if (includeTaskBriefings)
            {
                var tasksOfJobs = db.From<JobPlan>()
                    .Join<JobPlan, JobTask>((jp, t) => jp.Id == t.PlanId)
                    .WBIn(jp => jp.JobId, jobIds)
                    .Select<JobTask>(t => t.Id);
                var taskIds = await db.WBSelectAsync<JobPlan, int>(tasksOfJobs);
                if (taskIds.Count > 0)
                {
                    var taskBriefings = db.From<RichTextStorage>()
                        .Where(x => x.ReferenceType == RichTextStorageReferenceTypes.TaskBriefing)
                        .WBIn(x => x.ReferenceId, taskIds);

                    result.AddRange(await SelectMatches(taskBriefings, request.SearchString));
                }
            }

            return result;
        }

        private Task<List<BriefingContentSearch>> SelectMatches(SqlExpression<RichTextStorage> query, string searchString)
        {
            if (!string.IsNullOrEmpty(searchString))
                query.And(x => x.PlainText.Contains(searchString));

            return db.SelectAsync<BriefingContentSearch>(query.Select(x => new { x.ReferenceType, x.ReferenceId }));
        }
    }

    public partial class SearchService
    {
        /// <summary>The briefing search on the service's connection.</summary>
        private Briefing Briefing => new Briefing(Db);
    }
}
