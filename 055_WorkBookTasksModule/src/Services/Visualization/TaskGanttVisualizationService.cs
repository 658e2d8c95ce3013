/*
 * Builds a flat list of Gantt items (plans, phases and tasks) for a plan id and/or a list of task
 * ids. Matching task ids are found first. The tasks are then reread through the job SQL expression
 * joined to plans, and plan rows, phase rows, colors and activities are loaded for them. Item ids
 * encode the hierarchy as "plan;{planId}" and "plan;{planId}_phase;{phaseId}", and each item's
 * Parent points at one of these. When a task's phase row is missing, a phase named "Unknown" is
 * created before the task is placed under it.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Text;
using ServiceStack.Web;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Legacy;

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
// using WorkBook.Shared.Constants.Enum; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using System.Diagnostics;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.Constants.Extensions; (namespace held by no part)
// using ReturnItemIdRequest = WorkBook.Shared.ServiceModel.Requests.ReturnItemIdRequest; (type held by no part)
using Activity = WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity;
using TaskPhaseDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskPhaseDTO;

namespace WorkBook.Tasks.Module.Services.Visualization
{
	[Authenticate]
    public class TaskGanttVisualizationService : WorkBookService
    {
        public async Task<List<GanttItemVisualization>> Post(GanttItemsVisualizationRequest request)
        {
            List<GanttItemVisualization> items = new List<GanttItemVisualization>();

            var query = Db.From<Shared.ServiceModel.DTO.Task.Task>();
            // At least one selector is required. If both are set, a task must be in the plan and
            // in the id list.
            if (request.PlanId == null  && (request.TaskIds == null || request.TaskIds.Count == 0))
                throw new WorkBookServerException("PlanId or TaskIds should be set");
            if (request.PlanId != null)
			    query.Where(x => x.PlanId == request.PlanId.Value);
            if (request.TaskIds != null && request.TaskIds.Count > 0)
                query.WBIn(x => x.Id, request.TaskIds);

            query.Select(x => x.Id);

            var ids =         await Db.WBSelectAsync<Shared.ServiceModel.DTO.Task.Task,int>(query);


            // The ids are reselected through the job expression, so the final task list comes from
            // this query rather than from the first one.
            var reqJob = await ResolveAsync(new JobSqlExpressionRequest());
            reqJob.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            reqJob.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            reqJob.WBIn<Job, Shared.ServiceModel.DTO.Task.Task>(x => x.Id, ids);

            var tasks = await Db.WBSelectAsync<Job, Shared.ServiceModel.DTO.Task.Task>(reqJob);



            // One icon/color request is built per task and resolved as a single batch. Lookups
            // later match results by ReferenceType 1 and the task id.
            var iconAndColorRequests = tasks.Select(x => new IconAndColorRequest() { ReferenceType = 1, ReferenceId = x.Id });
            var taskColors = await ResolveAsync<List<ObjectReferenceIconColorSchemeSVGDTO>>(iconAndColorRequests.ToArray());

            // Yields one plan id per distinct PlanId among the tasks.
            var uniquePlanIds = tasks.GroupBy(x => x.PlanId).Select(x => x.First().PlanId).ToList();

            // Makes the requested plan load even when no task survives the job query. It may
            // repeat an id already in the list.
            if (request.PlanId != null)
            { 
                uniquePlanIds.Add(request.PlanId.Value);

            }


            var planResult = await Db.WBSelectByIdsAsync<JobPlan>(uniquePlanIds);
            var plans = planResult.Distinct().ToList();




            var phaseQuery = Db.From<TaskPhaseDTO>();
            phaseQuery.WBIn(x => x.PlanId, uniquePlanIds);
            var taskPhaseResult = await Db.WBSelectAsync<TaskPhaseDTO>(phaseQuery);
            var taskPhases = taskPhaseResult.Distinct().ToList();


            // With OnlyTasks, no plan items and no phase items are built here. Phases created
            // later in the task loop are still added as items.
            if (!request.OnlyTasks)
            {

            if (request.ShowPlans)
            {
                plans.ForEach(p =>
                {
                    items.Add(new GanttItemVisualization()
                    {
                        Id = $"plan;{p.Id}",
                        Text = p.Title,
                        Type = GanttItemType.Plan,
                        Data = JsonSerializer.SerializeToString(p)
                    }
                    );
                });
            }

            foreach (var taskPhase in taskPhases)
            {
                items.Add(AddPhases(taskPhase, tasks, request.ShowPlans));
            }}




            // Activities are indexed by id so each task's ActivityText is found with one lookup.
            var result = await ResolveAsync<List<Activity>>(new ActivitiesRequest());
            var activities = result.ToDictionary(x => x.Id, x => x);


            foreach (var x in tasks.OrderBy(x => x.TaskNumber))
            {
                // A task belongs to the phase with the same plan and phase number.
                var r = taskPhases.FirstOrDefault(y => y.PhsNo == x.PhaseNumber && y.PlanId == x.PlanId);
                if (r == null)
                {


                    // The new phase is saved with PUT and then read back by the task's id to get
                    // its stored Id. Adding it to taskPhases lets later tasks with the same plan
                    // and phase number reuse it instead of creating another.
                    await ResolveAsync(new TaskPhaseDTO() { PlanId = x.PlanId, PhsNo = x.PhaseNumber, Name = "Unknown" }, "PUT");
                    r = (await ResolveAsync<List<TaskPhaseDTO>>(new TaskPhasesRequest() { Id = x.Id })).FirstOrDefault(y => y.PhsNo == x.PhaseNumber && y.PlanId == x.PlanId);
                    if (r is not null){
                        items.Add(AddPhases(r, tasks, request.ShowPlans));
                        taskPhases.Add(r);
                    }
                }

                // If the phase still cannot be found, the task gets no item.
                if (r is not null)
                {
                string? activityType = null;
                if (x.ActivityId is not null)
                {
                    // An activity id with no matching activity leaves activityType null, so Extra
                    // serializes s as null.
                    if (activities.ContainsKey(x.ActivityId.Value))
                        activityType = activities[x.ActivityId.Value].ActivityText;

                }


                    // EndDate is cut to midnight and moved one day on. For example, a task ending
                    // at 15:00 on day D ends at 00:00 on day D+1.
                    var add = new GanttItemVisualization()
                    {
                        Id = $"task;{x.Id}",
                        Text = x.TaskName,
                        StartDate = x.StartDate,
                        EndDate = x.EndDate.Date.Date.AddDays(1),
                        Data = JsonSerializer.SerializeToString(x),
                        Type = x.Milestone ? GanttItemType.Milestone : GanttItemType.Span,
                        Parent = $"plan;{x.PlanId}_phase;{r.Id}",
                        ColorData = taskColors.FirstOrDefault(tc => tc.ReferenceType == 1 && tc.ReferenceId == x.Id),
                        Extra = JsonSerializer.SerializeToString(new { s = activityType })
                    };

                    // Milestones are moved 12 hours, placing both dates at midday.
                    if (x.Milestone)
                    {
                        add.StartDate = add.StartDate.Value.AddHours(12);
                        add.EndDate = add.EndDate.Value.AddHours(12);
                    }


                items.Add(add);
            }
            }

            return items;

        }

        /// <summary>
        /// Phase item spanning its plan's tasks that have the same phase number. With matching
        /// tasks, it runs from the earliest start to the latest end plus one day; this end keeps
        /// its time of day, unlike task ends. With no matching tasks, it starts at today's UTC date
        /// with Duration 5. Parent is the plan item when plans are shown, otherwise "0".
        /// </summary>
        private GanttItemVisualization AddPhases(TaskPhaseDTO taskPhase, List<Shared.ServiceModel.DTO.Task.Task> tasks, bool showPlans)
        {
            var ftasks = tasks.Where(x => x.PhaseNumber == taskPhase.PhsNo && x.PlanId == taskPhase.PlanId);
            var result = new GanttItemVisualization()
            {
                Id = $"plan;{taskPhase.PlanId}_phase;{taskPhase.Id}",
                Text = taskPhase.Name,
                Type = GanttItemType.Phase,
                Parent = showPlans ? $"plan;{taskPhase.PlanId}" : "0",
                Data = JsonSerializer.SerializeToString(taskPhase),
                StartDate = ftasks.Count() > 0 ? ftasks.Min(x => x.StartDate) : DateTime.UtcNow.Date
            };
            if (ftasks.Count() > 0)
            {
                result.EndDate = ftasks.Max(x => x.EndDate).AddDays(1);
            }
            else
            {
                result.Duration = 5;
            }

            return result;
        }
    }
}
