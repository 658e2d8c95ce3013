/*
 * Collects the ids of conversations that belong to one conversation collection. The collection and
 * its settings are loaded first, and the settings are grouped by ReferenceType; each group then
 * adds ids through OrmLite queries or directly. Conversations tagged with any tag attached to the
 * collection are added after that. The collection's IncludeClosedTasks and IncludeClosedJobs flags
 * decide which task and job status filters are joined into the queries. Every result is appended
 * to one list with no de-duplication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using JobDTO = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using JobPlanDTO = WorkBook.Shared.ServiceModel.DTO.Job.JobPlan;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using CustomerProjectDTO = WorkBook.Shared.ServiceModel.DTO.Job.CustomerProject;
using PipelineDTO = WorkBook.Shared.ServiceModel.DTO.Pipeline.Pipeline;
using ResourceDTO = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;

namespace WorkBook.Conversation.Module.Services;

public partial class ConversationService : WorkBookService
{
    /// <summary>
    /// Returns the conversation ids of collection id; throws WorkBookServerException if the
    /// collection is missing or a setting has an unhandled ReferenceType.
    /// </summary>
    private async Task<List<int>> conversationCollectionFilter(int id)
    {
        // Every query appends here, so a conversation matched by several settings or queries
        // appears once per match.
        List<int> ids = [];

        // The collection row is needed for its IncludeClosed flags, which shape the queries below.
        ConversationCollection collection = await Get(new ConversationCollectionRequest() { Id = id });
        if (collection == null)
            throw new WorkBookServerException("Collection with the id: {id} was not found.".Replace("{id}", id.ToString()));


        // Grouping by ReferenceType means each case runs once, with all ReferenceIds of that type
        // passed together as one IN list.
        List<ConversationCollectionSetting> cqm = await Get(new ConversationCollectionSettingsRequest() { ConversationCollectionId = id });
        var grouped_settings = cqm.GroupBy(x => x.ReferenceType);

        foreach (IGrouping<int, ConversationCollectionSetting> group in grouped_settings)
        {
            switch (group.Key)
            {
                // In this case the group's ReferenceIds are first matched as ReferenceIds of
                // conversations with ReferenceType 4. Then they are used as resource ids, reached
                // directly and through jobs, tasks and pipelines.
                case 0:
                    //Get conversations on explicit list of conversations
                    var query = Db.From<ConversationDTO>().Where(x => x.ReferenceType == 4).WBIn(x => x.ReferenceId, group.Select(x => x.ReferenceId));
                    query.Select(x => x.Id);
                    ids.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(query));
                    //End - Get conversations on explicit list of conversations


                    //Get conversations with any of the resources
                    var q0 = Db.From<ConversationDTO>()
                        .Join<ConversationDTO, ConversationsResource>((c, cr) => c.Id == cr.ConversationId);

                    // When both closed tasks and closed jobs are included, none of these branches
                    // runs, so q0 keeps only the resource join with no status filter.
                    if (!collection.IncludeClosedTasks && !collection.IncludeClosedJobs)
                    {
                        //expand to tasks and jobs, join above job plan to include jobs aligned on job plan
                        q0.LeftJoin<ConversationDTO, TaskDTO>((c, t) => t.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceType.Task);
                        q0.LeftJoin<ConversationDTO, JobPlanDTO, TaskDTO>((c, jp, t) => t.PlanId == jp.Id);
                        // A job row is matched either through the task's job plan or directly when
                        // the conversation itself references a job.
                        q0.LeftJoin<ConversationDTO, JobDTO, JobPlanDTO>((c, j, jp) => jp.JobId == j.Id || (c.ReferenceId == j.Id && c.ReferenceType == (int)ConversationReferenceType.Job));

                        // A row is kept when its task is open, its plan is active and its job is
                        // open; or when there is no task and the job is open; or when neither a
                        // task nor a job matched. For example, a conversation on a pipeline has
                        // null task and job and is kept, while one on a closed job has a null
                        // TaskStatus and a closed StatusId and is dropped.
                        q0.Where<TaskDTO, JobPlanDTO, JobDTO>((t, jp, j) => ((t.TaskStatus < (int)WorkBookEnum.TaskStatusEnum.Closed && jp.Active == true && j.StatusId < (int)JobStatusEnum.Closed) || (j.StatusId < (int)JobStatusEnum.Closed && t.TaskStatus == null) || (t.TaskStatus == null && j.StatusId == null)));
                    }
                    else if (!collection.IncludeClosedTasks)
                    {
                        //expand to job plans&tasks, join above to job and jobplan with equal id will return no result.
                        q0.LeftJoin<ConversationDTO, TaskDTO>((c, t) => c.ReferenceId == t.Id && c.ReferenceType == (int)ConversationReferenceType.Task);
                        // Here the job is reached only through the task's plan, so a conversation
                        // that references a job directly gets null task columns.
                        q0.LeftJoin<TaskDTO, JobPlanDTO>((t, jp) => t.PlanId == jp.Id);
                        q0.LeftJoin<JobPlanDTO, JobDTO>((jp, j) => jp.JobId == j.Id);

                        // The TaskStatus == null alternative therefore keeps every conversation
                        // without a task, whatever its job's status.
                        q0.Where<TaskDTO, JobPlanDTO, JobDTO>((t, jp, j) => (t.TaskStatus < (int)WorkBookEnum.TaskStatusEnum.Closed && jp.Active == true && j.StatusId < (int)JobStatusEnum.Closed) || (t.TaskStatus == null));
                    }
                    else if (!collection.IncludeClosedJobs)
                    {
                        //expand to job plans&tasks, join above to job and jobplan with equal id will return no result.
                        q0.LeftJoin<ConversationDTO, JobDTO>((c, j) => c.ReferenceId == j.Id && c.ReferenceType == (int)ConversationReferenceType.Job);
                        // Conversations not on a job get a null StatusId from the left join and
                        // pass this filter.
                        q0.Where<JobDTO>((j) => j.StatusId < (int)JobStatusEnum.Closed || j.StatusId == null);
                    }

                    // Restricts the ConversationsResource links to the group's ReferenceIds, read
                    // as resource ids.
                    q0.WBIn<ConversationDTO, ConversationsResource>(x => x.ResourceId, group.Select(x => x.ReferenceId));
                    q0.Select(x => x.Id);
                    ids.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(q0));
                    //End - Get conversations with any of the resources


                    //Get conversations of jobs with any of the resources
                    var q3 = Db.From<ConversationDTO>()
                        .Join<ConversationDTO, JobDTO>((c, j) => c.ReferenceType == (int)ConversationReferenceType.Job && c.ReferenceId == j.Id)
                        .Join<JobDTO, CustomerProjectDTO>((j, cp) => j.ProjectId == cp.Id)
                        .Join<CustomerProjectDTO, ResourceDTO>((cp, r) => cp.ResourceId == r.Id);
                    // Closed jobs are excluded only when the collection does not include them.
                    if (!collection.IncludeClosedJobs)
                    {
                        q3.Where<JobDTO>(x => x.StatusId < (int)JobStatusEnum.Closed);
                    }

                    // Matches the resource of the job's customer project against the group's
                    // ReferenceIds.
                    q3.WBIn<ConversationDTO, ResourceDTO>(x => x.Id, group.Select(x => x.ReferenceId));
                    q3.Select(x => x.Id);
                    ids.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(q3));
                    //End - Get conversations of jobs with any of the resources


                    //Get conversations of tasks with any of the resources
                    var q4 = Db.From<ConversationDTO>()
                        .Join<ConversationDTO, TaskDTO>((c, t) => c.ReferenceType == (int)ConversationReferenceType.Task && c.ReferenceId == t.Id)
                        .Join<TaskDTO, JobPlanDTO>((t, jp) => t.PlanId == jp.Id)
                        .Join<JobPlanDTO, JobDTO>((jp, j) => jp.JobId == j.Id)
                        .Join<JobDTO, CustomerProjectDTO>((j, cp) => j.ProjectId == cp.Id)
                        .Join<CustomerProjectDTO, ResourceDTO>((cp, r) => cp.ResourceId == r.Id);

                    // Only the closed-task flag filters this query; IncludeClosedJobs is not
                    // consulted, although the task filter also requires an open job.
                    if (!collection.IncludeClosedTasks)
                    {
                        // The TaskStatus == null alternative cannot add rows here, because the
                        // inner joins already require a task row.
                        q4.Where<TaskDTO, JobPlanDTO, JobDTO>((t, jp, j) => (t.TaskStatus < (int)WorkBookEnum.TaskStatusEnum.Closed && jp.Active == true && j.StatusId < (int)JobStatusEnum.Closed) || (t.TaskStatus == null));

                    }
                    q4.WBIn<ConversationDTO, ResourceDTO>(x => x.Id, group.Select(x => x.ReferenceId));
                    q4.Select(x => x.Id);
                    ids.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(q4));
                    //End - Get conversations of tasks with any of the resources


                    //Get conversations of pipelines with any of the resources
                    var q5 = Db.From<ConversationDTO>()
                        .Join<ConversationDTO, PipelineDTO>((c, p) => c.ReferenceType == (int)ConversationReferenceType.Pipeline && c.ReferenceId == p.Id)
                        .Join<PipelineDTO, ResourceDTO>((p, r) => p.ResourceId == r.Id);

                    // Pipeline conversations are matched through the pipeline's resource, and
                    // neither IncludeClosed flag applies to them.
                    q5.WBIn<ConversationDTO, ResourceDTO>(x => x.Id, group.Select(x => x.ReferenceId));
                    q5.Select(x => x.Id);
                    ids.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(q5));
                    //End - Get conversations of pipelines with any of the resources
                    break;
                // Adds conversations that reference any of the group's job ids; no status filter
                // is applied.
                case (int)ConversationReferenceType.Job:
                    var q2 = Db.From<ConversationDTO>().Where(x => x.ReferenceType == (int)ConversationReferenceType.Job).WBIn(x => x.ReferenceId, group.Select(x => x.ReferenceId));
                    ids.AddRange(await Db.WBSelectAsync<ConversationDTO, int>(q2));
                    break;
                case 3:
                    // These ReferenceIds are added as ids without any database lookup.
                    ids.AddRange(group.Select(x => x.ReferenceId));
                    break;
                // Any other ReferenceType aborts the whole method, discarding ids already
                // collected.
                default: throw new WorkBookServerException("Unhandled ConversationCollectionSetting ReferenceType {0}. It exists in the table, but isn't handled in the code.".Fmt(group.Key));
            }

        }





        // Tags attached to the collection itself are looked up with reference type 13 and the
        // collection id.
        IEnumerable<TagDTO> cus = await ResolveAsync<IEnumerable<TagDTO>>(new TagsRequest() { ReferenceType = 13, ReferenceId = id });
        // With no tags, the tag query is skipped entirely.
        if (cus.Any())
        {
            // Tag references are joined to conversations through the tag reference's ReferenceId.
            var cqg = Db.From<TagRefDTO>()
                .Join<ConversationDTO>((tr, c) => tr.ReferenceId == c.Id);
            if (!collection.IncludeClosedTasks && !collection.IncludeClosedJobs)
            {
                //expand to tasks and jobs, join above job plan to include jobs aligned on job plan
                cqg.LeftJoin<TagRefDTO, TaskDTO, ConversationDTO>((tr, t, c) => t.Id == c.ReferenceId && c.ReferenceType == (int)ConversationReferenceType.Task);
                cqg.LeftJoin<TagRefDTO, JobPlanDTO, TaskDTO>((tr, jp, t) => t.PlanId == jp.Id);
                // As in q0, the job is reached either through the job plan or directly from a
                // conversation that references a job.
                cqg.LeftJoin<TagRefDTO, JobDTO, JobPlanDTO, ConversationDTO>((tr, j, jp, c) => jp.JobId == j.Id || (c.ReferenceId == j.Id && c.ReferenceType == (int)ConversationReferenceType.Job));

                // Same three alternatives as the resource query: open task on an active plan with
                // an open job, no task but an open job, or neither matched.
                cqg.Where<TaskDTO, JobPlanDTO, JobDTO>((t, jp, j) => ((t.TaskStatus < (int)WorkBookEnum.TaskStatusEnum.Closed && jp.Active == true && j.StatusId < (int)JobStatusEnum.Closed) || (j.StatusId < (int)JobStatusEnum.Closed && t.TaskStatus == null) || (t.TaskStatus == null && j.StatusId == null)));
            }
            else if (!collection.IncludeClosedTasks)
            {
                //expand to job plans&tasks, join above to job and jobplan with equal id will return no result.
                cqg.LeftJoin<ConversationDTO, TaskDTO>((c, t) => c.ReferenceId == t.Id && c.ReferenceType == (int)ConversationReferenceType.Task);
                cqg.LeftJoin<TaskDTO, JobPlanDTO>((t, jp) => t.PlanId == jp.Id);
                cqg.LeftJoin<JobPlanDTO, JobDTO>((jp, j) => jp.JobId == j.Id);

                cqg.Where<TaskDTO, JobPlanDTO, JobDTO>((t, jp, j) => (t.TaskStatus < (int)WorkBookEnum.TaskStatusEnum.Closed && jp.Active == true && j.StatusId < (int)JobStatusEnum.Closed) || (t.TaskStatus == null));
            }
            else if (!collection.IncludeClosedJobs)
            {
                //expand to job plans&tasks, join above to job and jobplan with equal id will return no result.
                cqg.LeftJoin<ConversationDTO, JobDTO>((c, j) => c.ReferenceId == j.Id && c.ReferenceType == (int)ConversationReferenceType.Job);
                cqg.Where<JobDTO>((j) => (j.StatusId < (int)JobStatusEnum.Closed || j.StatusId == null));
            }

            // The join alone does not check what a tag reference points at; this limits the rows
            // to references on conversations.
            cqg.Where<TagRefDTO>(tr => tr.ReferenceType == (int)TagReferenceType.Conversation);
            // Keeps only references to tags in the collection's tag set.
            cqg.WBIn<TagRefDTO>(tr => tr.TagId, cus.Select(tr => tr.Id));

            // The tag reference's ReferenceId is the conversation id, so no conversation column is
            // selected.
            cqg.Select<TagRefDTO>(tr => tr.ReferenceId);
            ids.AddRange(await Db.WBSelectAsync<TagRefDTO, int>(cqg));
        }

        // The ids follow the order of the groups and queries above, duplicates included.
        return ids;
    }


}
