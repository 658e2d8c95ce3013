/*
 * Serves scrum REST requests: sprint reads, writes and deletes, filtering scrumboard task ids,
 * moving tasks between sprints, and sprint configurations with their progress statuses. The
 * constructor builds database contexts over the shared _dbConnector and wires the logic objects
 * around one ScrumSprintConfigurationStatusLogic instance, which the other three logic objects
 * also receive. Some handlers query Db directly with OrmLite expressions, while writes to sprints
 * and all configuration work go through the logic objects. Several single-request handlers wrap
 * their request in a one-element array, call the batched overload and take the first result. Task
 * filtering and the phase move ask other services for ids or base expressions through
 * ResolveAsync, then narrow the task query with them.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.DataAccess.DTO;
// using WorkBook.Tasks.DataAccess.Utility; (namespace held by no part)
using WorkBook.Tasks.Logic;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApi;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services
{
    [Authenticate]
    public partial class ScrumService : WorkBookService
    {
        #region properties

        /// <summary>
        /// Handles sprint insert, patch and cross-sprint task moves; it is built last because it
        /// takes both the progress-status logic and the configuration-status logic.
        /// </summary>
        private readonly IScrumLogic _scrumLogic;

        private readonly IScrumSprintConfigurationStatusLogic _scrumSprintConfigurationStatusLogic;

        private readonly IScrumSprintConfigurationLogic _scrumSprintConfigurationLogic;

        private readonly ITaskProgressStatusLogic _taskProgressStatusLogic;

        #endregion properties

        #region constructor

        /// <summary>
        /// dateTimeProvider reaches only the sprint configuration logic; every other dependency
        /// comes from members that are not declared in this class.
        /// </summary>
        public ScrumService(IDateTimeProvider dateTimeProvider)
        {
            IScrumDbContext scrumDbContext = new ScrumDbContext(_dbConnector);
            ITaskProgressStatusDbContext taskProgressStatusDbContext = new TaskProgressStatusDbContext(_dbConnector);
            IScrumSprintConfigurationDbContext scrumSprintConfigurationDbContext = new ScrumSprintConfigurationDbContext(_dbConnector);
            IScrumSprintConfigurationStatusDbContext scrumSprintConfigurationStatusDbContext = new ScrumSprintConfigurationStatusDbContext(_dbConnector);
            IResourceTeamDbContext resourceTeamDbContext = new ResourceTeamDbContext(_dbConnector);
            IEmployeeDbContext employeeDbContext = new EmployeeDbContext(_dbConnector);

            // Built first because the configuration, progress-status and scrum logic constructors
            // below each take this instance, so they share one status logic.
            _scrumSprintConfigurationStatusLogic = new ScrumSprintConfigurationStatusLogic(scrumSprintConfigurationStatusDbContext, _messageProvider, _userSessionProvider, _notifier);
            // This logic and the scrum logic on the next lines each receive their own
            // ObjectPatcher instance.
            _scrumSprintConfigurationLogic = new ScrumSprintConfigurationLogic(_scrumSprintConfigurationStatusLogic, scrumSprintConfigurationDbContext, _dbConnector, _messageProvider, new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider), dateTimeProvider, _notifier);
            _taskProgressStatusLogic = new TaskProgressStatusLogic(taskProgressStatusDbContext, _dbConnector, _notifier, _scrumSprintConfigurationStatusLogic, _messageProvider);
            _scrumLogic = new ScrumLogic(_messageProvider, _userSessionProvider, _notifier, new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider), scrumDbContext, resourceTeamDbContext, employeeDbContext, scrumSprintConfigurationDbContext, scrumSprintConfigurationStatusDbContext, _taskProgressStatusLogic, _scrumSprintConfigurationStatusLogic, _dbConnector);
        }

        #endregion constructor

        #region methods

        /// <summary>
        /// Returns null when no sprint has the requested id, because FirstOrDefault runs on an
        /// empty list.
        /// </summary>
        public async Task<ScrumSprint> Get(ScrumSprintRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            return (await Get(new[]
            {
                request
            })).FirstOrDefault();
        }

        public async Task<List<ScrumSprint>> Get(ScrumSprintRequest[] requests)
        {
            // A null array and an empty array both throw ArgumentNullException under the parameter
            // name "request".
            if (requests is null || requests.Length == 0)
            {
                throw new ArgumentNullException("request");
            }

            var expression = Db.From<ScrumSprint>();

            // Restricts the query to the requested ids; the result follows the database order, not
            // the order of the request array.
            expression.WBIn(x => x.Id, requests.Select(y => y.Id));

            var result = await Db.WBSelectAsync(expression);

            return result;
        }

        public async Task<List<ScrumSprint>> Get(ScrumSprintsRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // No condition is added, so every sprint row is returned.
            var expression = Db.From<ScrumSprint>();

            return await Db.SelectAsync(expression);
        }

        [RequiredRole("2")]
        public async Task<ScrumSprint> Put(ScrumSprintPutRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Only these six request fields are copied; validation and the insert itself happen in
            // _scrumLogic.InsertScrumSprint.
            var scrumSprintInsertItem = new ScrumSprintInsertItem()
            {
                Title = request.Title,
                StartDate = request.StartDate,
                EndDate = request.EndDate,
                ResponsibleId = request.ResponsibleId,
                TeamId = request.TeamId,
                ScrumSprintConfigurationId = request.ScrumSprintConfigurationId
            };

            return await _scrumLogic.InsertScrumSprint(scrumSprintInsertItem);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ScrumSprintDeleteRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Checking existence first lets the method return false for an unknown id and send the
            // channel notification only when a row was actually deleted.
            if (await Db.ExistsAsync<ScrumSprint>(x => x.Id == request.Id))
            {
                await Db.DeleteAsync<ScrumSprint>(x => x.Id == request.Id);
                // Listeners on "ScrumSprintUpdated" receive the deleted Id with Action "Delete".
                SendToChannel("ScrumSprintUpdated", new { request.Id, Action = "Delete" });
                return true;
            }

            return false;
        }

        [RequiredRole("2")]
        public async Task<ScrumSprint> Patch(ScrumSprintPatchRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The patch dictionary is passed on unchanged; the scrum logic applies it.
            return await _scrumLogic.UpdateScrumSprint(request.Patch);
        }

        /// <summary>
        /// Maps the board request onto the general filter with ScrumId taken from request.Id and
        /// PlanId left unset, so the sprint id is the identifier the filter relies on.
        /// </summary>
        public async Task<List<int>> Get(ScrumboardTaskIDsRequest request)
        {
            return await Get(new ScrumboardTaskFilterRequest
            {
                ScrumId = request.Id,
                ResourceFilter = request.ResourceFilter,
                Union = request.Union,
                TaskFilter = request.TaskFilter,
                ProjectFilter = request.ProjectFilter,
                JobDimension = request.JobDimension,
                HideLowPriorityTasks = request.HideLowPriorityTasks,
                EmployeeDimension = request.EmployeeDimension
            });
        }

        public async Task<List<int>> Get(ScrumboardTaskFilterRequest request)
        {
            // At least one of ScrumId or PlanId must be set; both may be given.
            if (request.ScrumId is null && request.PlanId is null)
            {
                throw new WorkBookServerException("Please provider either scrum Id or plan Id.");
            }

            List<int> resourceIds = null;

            // resourceIds stays null when neither resource filter is given, meaning "no resource
            // restriction", which differs from an empty list meaning "no resource matched".
            if (!string.IsNullOrEmpty(request.ResourceFilter) || !string.IsNullOrEmpty(request.EmployeeDimension))
            {
                resourceIds = await ResolveAsync<List<int>>(new SchedulingFilterResourcesRequest()
                {
                    ResourceScope = request.ResourceFilter,
                    Union = request.Union,
                    EmployeeDimensions = request.EmployeeDimension
                });
            }

            List<int> scheduleTaskIds = null;
            // The task-id lookup runs when TaskFilter or JobDimension is non-empty or a PlanId is
            // given; a ProjectFilter on its own does not trigger it. A PlanId narrows the result
            // only through this lookup, because the Task query below never filters on PlanId.
            if ((request.TaskFilter?.Length > 0) ||
                (request.JobDimension?.Length > 0) ||
                (request.PlanId is not null))
            {
                scheduleTaskIds = await ResolveAsync<List<int>>(new ScheduleResourceFilterTasksRequest()
                {
                    TaskFilter = request.TaskFilter,
                    ProjectFilter = request.ProjectFilter,
                    JobDimension = request.JobDimension,
                    PlanId = request.PlanId
                }, "POST");
            }

            // An empty list from either lookup means no task can match, so the query is skipped;
            // for example a resource filter that resolves to [] returns [] at once.
            if ((resourceIds is not null && resourceIds.Count == 0) ||
                (scheduleTaskIds is not null && scheduleTaskIds.Count == 0))
            {
                return new List<int>();
            }

            var expression = Db.From<Task>();

            // With only a PlanId, no sprint condition is added and tasks are limited solely by
            // scheduleTaskIds.
            if (request.ScrumId is not null)
            {
                expression.Where(x => x.ScrumSprintId == request.ScrumId);
            }
            if (scheduleTaskIds is not null)
            {
                expression.WBIn(x => x.Id, scheduleTaskIds);
            }

            if (resourceIds is not null)
            {
                // The join to TaskResDTO keeps tasks that have a resource row whose ResId is in
                // resourceIds; a task with several matching resource rows produces one row per
                // match.
                expression.Join<Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
                expression.WBIn<Task, TaskResDTO>(tr => tr.ResId, resourceIds);
            }

            // A null flag counts as false; when true only tasks with PriorityId below 3 remain, so
            // 1 and 2 are kept and 3 is dropped.
            if (request.HideLowPriorityTasks ?? false)
            {
                expression.Where(x => x.PriorityId < 3);
            }

            // Only the Id column is selected, which lets WBSelectAsync return a plain list of
            // ints.
            expression.Select(x => x.Id);

            var result = await Db.WBSelectAsync<Task, int>(expression);

            return result;
        }

        /// <summary>
        /// Moves every task of one plan phase into the given sprint, or takes them out of their
        /// sprints when ScrumSprintId is null, returning false if no task needed changing.
        /// </summary>
        public async Task<bool> Post(ScrumBoardMovePhaseTasksRequest request)
        {
#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
#pragma warning disable IL2026 // Using member 'System.Linq.Queryable.Where<TSource>(IQueryable<TSource>, Expression<Func<TSource, Boolean>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. LINQ expression to 'TSource' uses indexer which requires dynamic access, braking when using Native AoT
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
            _connectionReuser.ReuseConnection();

            // The base Job expression comes from another service, so any conditions it already
            // carries also apply to the check below, which then joins Job to JobPlan to
            // TaskPhaseDTO.
            var jobSqlExpressionRequest = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            
            jobSqlExpressionRequest.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            jobSqlExpressionRequest.Join<JobPlan, TaskPhaseDTO>((jp, tp) => jp.Id == tp.PlanId);
            // The check succeeds only if a phase row has both the requested PlanId and the
            // requested PhaseNumber; otherwise PlanNumberNumberNotValid is thrown.
            jobSqlExpressionRequest.Where<TaskPhaseDTO>(tp => tp.PlanId == request.PlanId && tp.PhsNo == request.PhaseNumber);

            if (!await ServiceStackHacks.ExistsAsync(Db, jobSqlExpressionRequest))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PlanNumberNumberNotValid), MessageEnum.PlanNumberNumberNotValid);
            }

            // A target sprint is checked only when one is given; a missing sprint raises the
            // StatusNotFound message.
            if (request.ScrumSprintId is not null)
            {
                if (!await Db.ExistsAsync<ScrumSprint>(x => x.Id == request.ScrumSprintId.Value))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.StatusNotFound), MessageEnum.StatusNotFound);
                }
            }

#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
            var taskExpression = Db.From<Task>()
                                    .Where(t => t.PlanId == request.PlanId
                                          && t.PhaseNumber == request.PhaseNumber);
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
            // With a target, tasks not already in it are picked, including those with no sprint;
            // without a target, only tasks currently in some sprint are picked, so they get
            // cleared. Example: target 5 and tasks in sprints null, 5 and 7 select the null and
            // the 7 tasks.
            if (request.ScrumSprintId is not null)
            {
#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
                taskExpression = taskExpression.Where(t => t.ScrumSprintId == null || t.ScrumSprintId != request.ScrumSprintId);
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
            }
            else
            {
#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
                taskExpression = taskExpression.Where(t => t.ScrumSprintId != null);
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
            }

            taskExpression.Select(t => t.Id);

            var tasks = await Db.SelectAsync<int>(taskExpression);
            // Returning before the transaction avoids opening one when there is nothing to patch.
            if (tasks.Count == 0)
            {
                return false;
            }

            // All patches run inside one CreateTransactionAsync call, one TaskPatchInternalRequest
            // per task, sent as PATCH through the task service.
            await CreateTransactionAsync(async () =>
            {
                foreach (var taskId in tasks)
                {
                    // Patch values are strings, so the sprint id is sent as text, or as null to
                    // clear it; AllowEditExternal is set on every request.
                    var updateRequest = new TaskPatchInternalRequest
                    {
                        Patch = new Dictionary<string, string>()
                        {
                            ["Id"] = taskId.ToString(),
                            ["ScrumSprintId"] = request.ScrumSprintId?.ToString()
                        },
                        AllowEditExternal = true
                    };

                    await ResolveAsync<Task>(updateRequest, "PATCH");
                }
            });
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.

            // true means at least one task was patched.
            return true;
        }

        [RequiredRole("2")]
        public async Task<ScrumTasksVisualization> Get(ScrumSprintTasksRequest request)
        {
            // Reuses the batched overload with a one-element array.
            var result = (await Get(new[]{request })).FirstOrDefault();

            // When the batched query yields no row for the id, a result with that Id and TaskCount
            // 0 is returned instead of null; id 9 with no row gives Id 9 and TaskCount 0.
            if(result is null)
            {
                result = new();
                result.Id = request.Id;
                result.TaskCount = 0;
            }

            return result;
        }

        [RequiredRole("2")]
        public async Task<List<ScrumTasksVisualization>> Get(ScrumSprintTasksRequest[] request)
        {
            // Both batched and full variants start from getScrumSprintTaskExpression; this one
            // narrows it to the requested sprint ids.
            var expression = getScrumSprintTaskExpression();

            expression.WBIn(x => x.Id, request.Select(x => x.Id));

            var result = await Db.WBSelectAsync<ScrumSprint, ScrumTasksVisualization>(expression);

            return result;
        }

        [RequiredRole("2")]
        public async Task<List<ScrumTasksVisualization>> Get(ScrumSprintsTasksRequest request)
        {
            // Same base expression with no id restriction, returning a row for each sprint the
            // expression yields.
            var expression = getScrumSprintTaskExpression();

            return await Db.SelectAsync<ScrumTasksVisualization>(expression);
        }

        [RequiredRole("2")]
        public async Task<bool> Post(ScrumSprintMoveTasksRequest request)
        {
            // The current session's user id is read here and passed to the move together with the
            // source id, the target id and the TaskProgressId.
            var userId = (await _userSessionProvider.GetUserSessionAsync()).UserId;

            var moveTaskSprintDTO = new MoveTaskSprintDTO(request.Id, request.TargetId, request.TaskProgressId, userId);

            return await _scrumLogic.MoveTasksToAnotherSprint(moveTaskSprintDTO);
        }

        [RequiredRole("2")]
        public async Task<List<ScrumSprintConfiguration>> Get(ScrumSprintConfigurationsRequest request)
        {
            // Configuration reads, copies, inserts, patches, deletes and resets below all delegate
            // directly to the configuration logic without checks in this class.
            return await _scrumSprintConfigurationLogic.GetAllScrumSprintConfiguration();
        }

        [RequiredRole("2")]
        public async Task<ScrumSprintConfiguration> Post(ScrumSprintConfigurationCopyRequest request)
        {
            return await _scrumSprintConfigurationLogic.CopyScrumSprintConfiguration(request.SourceConfigurationId);
        }

        [RequiredRole("2")]
        public async Task<ScrumSprintConfiguration> Put(ScrumSprintConfigurationPutRequest request)
        {
            return await _scrumSprintConfigurationLogic.InsertScrumSprintConfiguration(request.Name, request.Default);
        }

        [RequiredRole("2")]
        public async Task<ScrumSprintConfiguration> Patch(ScrumSprintConfigurationPatchRequest request)
        {
            return await _scrumSprintConfigurationLogic.UpdateScrumSprintConfiguration(request.Patch);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ScrumSprintConfigurationDeleteRequest request)
        {
            return await _scrumSprintConfigurationLogic.DeleteScrumSprintConfiguration(request.Id);
        }

        [RequiredRole("2")]
        public async System.Threading.Tasks.Task Post(ScrumSprintConfigurationResetDefaultRequest request)
        {
            // Awaited only for completion; the handler returns no value.
            await _scrumSprintConfigurationLogic.ResetAllConfigurationsToNonDefault();
        }

        /// <summary>
        /// This read requires the "Employee" role instead of "2", as does the per-task status
        /// lookup further down.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<IReadOnlyList<TaskProgressStatus>> Get(ScrumSprintConfigurationStatusRequest request)
        {
            return await _scrumSprintConfigurationStatusLogic.GetScrumSprintConfigurationTaskProgressStatus(request.ScrumSprintConfigurationId);
        }

        [RequiredRole("2")]
        public async Task<ScrumSprintConfigurationStatus> Put(ScrumSprintConfigurationStatusPutRequest request)
        {
            // Wraps the single status in an array and returns the first item of the batched
            // insert, or null if it returns none.
            return (await Put(new[]{request})).FirstOrDefault();
        }

        [RequiredRole("2")]
        public async Task<IReadOnlyList<ScrumSprintConfigurationStatus>> Put(ScrumSprintConfigurationStatusPutRequest[] requests)
        {
            // ServiceStack's ConvertTo maps each request onto a ScrumSprintConfigurationStatus by
            // matching property names.
            var scrumsprintConfigurationStatuses = requests.ConvertTo<List<ScrumSprintConfigurationStatus>>();

            return await _scrumSprintConfigurationStatusLogic.InsertScrumSprintConfigurationStatuses(scrumsprintConfigurationStatuses);
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ScrumSprintConfigurationStatusDeleteRequest request)
        {
            // Both the configuration id and the progress status id go to the logic, which deletes
            // the status link and unassigns it.
            return await _scrumSprintConfigurationStatusLogic.DeleteAndUnassignScrumSprintConfigurationStatus(request.ScrumSprintConfigurationId, request.TaskProgressStatusId);
        }

        [RequiredRole("Employee")]
        public async Task<ConfigurationStatusPerTaskVisualization> Get(ScrumSprintConfigurationStatusPerTaskRequest request)
        {
            return (await Get(new[]{request})).FirstOrDefault();
        }

        [RequiredRole("Employee")]
        public async Task<List<ConfigurationStatusPerTaskVisualization>> Get(ScrumSprintConfigurationStatusPerTaskRequest[] requests)
        {
            // TaskId is collected from each request so that all tasks are resolved in one logic
            // call.
            return await _scrumSprintConfigurationStatusLogic.GetConfigurationStatusPerTask(requests.Select(x => x.TaskId).ToList());
        }

        #endregion methods
    }
}
