/*
 * Builds test job plans made of linked task chains, moves a chain's first task to a new start
 * date, and removes the generated plans again. The create endpoint calls CreateMonsterJobPlan once
 * per iteration. Each call inserts a plan for the job, adds tasks spaced two days apart, gives
 * each task one randomly chosen resource with booked hours, and links every task after the first
 * to an earlier one. The first task's id is returned as the origin. The move and delete endpoints
 * take these origin ids back as input.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using TaskStatus = WorkBook.Shared.Constants.WorkBookEnum.TaskStatusEnum;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Development;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.DevelopmentTesting.Module.Services
{
    [Authenticate]
    public class TaskMoveTestService : WorkBookService
    {
        [RequiredRole("1")]
        public async Task<List<int>> Post(TaskMoveTestCreateTasksRequest request)
        {
            var originTasks = new List<int>();

            // Each iteration adds its own plan and origin id, so zero iterations returns an empty
            // list.
            for(int i=0; i<request.NumberOfTestIterations; i++)
            {
                originTasks.Add(await CreateMonsterJobPlan(request.JobId, request.ResourceIdsToAdd, request.NumberOfTasks, request.StartDate));
            }

            return originTasks;
        }

        [RequiredRole("1")]
        public async Task<bool> Post(TaskMoveTestMoveCascadingTasksRequest request)
        {
            // Only the origin task's Id and a StartDate formatted by GetServiceStackTime go into
            // the patch; no linked task is patched directly here.
            await ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskPatchRequest(){ Patch = new Dictionary<string, string>
                    {
                        { "Id", request.OriginTaskId.ToString() },
                        { "StartDate", GetServiceStackTime(request.TargetDate) }
                    }}, "PATCH");
            return true;
        }

        [RequiredRole("1")]
        public async Task<bool> Delete(TaskMoveTestCleanupTestPlansRequest request)
        {
            await RunInProcessAsync(async () => {
                _connectionReuser.ReuseConnection();
                // Finds the plan of each origin task by joining plans to tasks and filtering on
                // task Id against OriginTasksToDelete.
                var planQuery = Db.From<JobPlan>();
                planQuery.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                planQuery.Select(x => x.Id);
                planQuery.WBIn<JobPlan, Shared.ServiceModel.DTO.Task.Task>(x => x.Id, request.OriginTasksToDelete);
                var planIds = await Db.WBSelectAsync<JobPlan, int>(planQuery);

                var taskQuery = Db.From<Shared.ServiceModel.DTO.Task.Task>();
                taskQuery.Select(x => x.Id);
                // Picks up every task in those plans, not only the origin tasks, so whole
                // generated chains are removed.
                taskQuery.WBIn(x => x.PlanId, planIds);
                var taskIds = await Db.WBSelectAsync<Shared.ServiceModel.DTO.Task.Task, int>(taskQuery);

                // Tasks are force-deleted one request at a time before their plans are touched.
                foreach(var id in taskIds)
                {
                    await ResolveAsync<bool>(new TaskDeleteForceRequest(){ Id = id }, "DELETE");
                }
                
                foreach(var planId in planIds)
                {
                    // Each plan is patched inactive first and then sent a delete request.
                    await ResolveAsync<JobPlan>(new JobPlanPatchRequest(){ Patch = new Dictionary<string, string>
                    {
                        { "Id", planId.ToString() },
                        { "Active", false.ToString() }
                    }}, "PATCH");
                    
                    await ResolveAsync<JobPlanDeleteResultVisualization>(new JobPlanDeleteRequest(){ Id = planId }, "DELETE");
                }
            });

            return true;
        }

        public async Task<int> CreateMonsterJobPlan(int jobId, List<int> resourcesToAdd, int numberOfTasks, System.DateTime startDate)
        {
            // The fixed seed gives the same random sequence on every call, so equal inputs yield
            // the same resource picks and link shape in every iteration.
            var random = new System.Random(0);
            
            var resources = resourcesToAdd.ToArray();

            // Dropping the time part makes every task start at midnight.
            startDate = startDate.Date;

            var createdTaskIds = new int[]{};

            await RunInProcessAsync(async () => {
                _connectionReuser.ReuseConnection();
                var plan = await ResolveAsync<JobPlan>(new JobPlanInsertRequest(){ Id = jobId }, "PUT");

                // Tasks

                createdTaskIds = await CreateTasks(numberOfTasks, resources, startDate, plan.Id, 2, 1, random);

                // Links

                await CreateLinks(createdTaskIds, random);

            });

            // The first created task is the origin that every link records; numberOfTasks must be
            // at least 1, or this index is out of range.
            return createdTaskIds[0];
        }

        private async Task<int[]> CreateTasks(int NumberOfTasks, int[] resources, System.DateTime startDate, int jobPlanId, int taskDurationDays, int bookingHours, System.Random random)
        {
            // Start days advance by calendar days: with taskDurationDays 2 and start day D, T0
            // starts at D, T1 at D+2 and T2 at D+4.
            var cursor = startDate;
            var taskData = new List<(string taskName, System.DateTime startDate)>();
            for (int i = 0; i < NumberOfTasks; i++)
            {
                taskData.Add(($"T{i}", cursor));
                cursor = cursor.AddDays(taskDurationDays);
            }

            return await InsertTasksWithBookingAsync(taskData, jobPlanId, taskDurationDays, bookingHours, resources, random);
        }

        private async Task<int[]> InsertTasksWithBookingAsync(List<(string taskName, System.DateTime startDate)> taskData, int jobPlanId, int workdays, int bookingHours, int[] resources, System.Random random)
        {
            // All tasks go in one PUT as an array, each in phase 1 with status NotStarted and the
            // same work-day count.
            var insertedTasks = await ResolveAsync<List<Shared.ServiceModel.DTO.Task.Task>>(taskData.Select(x=> new TaskInsertInternalRequest(){ Request = new TaskInsertRequest()
            {
                PlanId = jobPlanId,
                PhaseNumber = 1,
                TaskName = x.taskName,
                StartDate = x.startDate,
                WorkDays = workdays,
                PriorityId = 1,
                TaskStatus = (short)TaskStatus.NotStarted,
                BookingMethod = 2,
                BookingLevel = 8,
                TicketTypeId = null,
            } }).ToArray(), "PUT");

            var taskResInsert = await ResolveAsync<List<TaskResDTO>>(insertedTasks.Select(x => new TaskResourceInsertRequest(){
                Id = x.Id,
                ResourceId = resources[random.Next() % resources.Length],
                Done = false
            }).ToArray(), "PUT");

            // Sets the booked hours on each task-resource row, using the task and resource ids
            // returned by the insert.
            await ResolveAsync(taskResInsert.Select(x => new TaskResourcePatchRequest(){
                Id = x.Id,
                ResourceId = x.ResId,
                Patch = new Dictionary<string, string>
                {
                    { "Id", x.Id.ToString() },
                    { "Hours", bookingHours.ToString() }
                }
            }).ToArray(), "PATCH");

            return insertedTasks.Select(x => x.Id).ToArray();
        }

        private async Task CreateLinks(int[] createdTaskIds, System.Random random)
        {
            var links = new List<TaskLinkInsertRequest>();

            // Starting at 1 leaves the first task without an incoming link, so n tasks get n-1
            // links, one into each later task.
            for (int i = 1; i < createdTaskIds.Length; i++)
            {
                links.Add(new TaskLinkInsertRequest()
                {
                    Source = createdTaskIds[ProvideSourceIndex(i, random)],
                    Target = createdTaskIds[i],
                    Type = 0,
                    Origin = createdTaskIds[0],
                });
            }

            await ResolveAsync(links.ToArray(), "PUT");
        }

        private int ProvideSourceIndex(int index, System.Random random)
        {
            // About one time in five the source is a random earlier task in 0..index-1, otherwise
            // the direct predecessor. For index 1 both branches give 0. The source always comes
            // before the target, so links never form a cycle.
            var moreComplex = random.Next() % 5 == 0;
            return moreComplex ? random.Next() % index : index -1;
        }

    }
}
