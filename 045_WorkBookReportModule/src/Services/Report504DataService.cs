/*
 * Builds the rows of report 504: a task list per job plan, with optional resources, hours, notes
 * and a mini Gantt layout. Get reads the report parameters into InputParameters, takes a
 * job-plan-task-phase join from GetTaskSqlExpression, narrows it by those flags and runs it. It
 * then fills in each row in memory. Resource names come from one batched resource query and colors
 * from TaskColor. Per-task resource lines come from GetTaskResInformation and the plan header from
 * GetPlanInfo, while phase spans and Gantt offsets are computed over the whole result set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Report.DataAccess.Daos.Report; (namespace held by no part)
// using WorkBook.Report.DataAccess.Models.Report; (namespace held by no part)
// using WorkBook.Report.Logic.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.SQLExpression; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Employee; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using static WorkBook.Report.Module.Services.Report504DataService;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using TaskModel = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// ServiceStack rejects callers that are not authenticated or lack the Employee role before Get
    /// runs.
    /// </summary>
    [Authenticate]
    [RequiredRole("Employee")]
    public class Report504DataService : TemplateReportService
    {
        /// <summary>
        /// Typed copy of the report parameters, filled once by SetInputParameters so later code
        /// reads flags instead of looking up parameter names.
        /// </summary>
        private struct InputParameters
        {
            public bool ShowTaskDone { get; set; }
            public int? ActiveJobPlanId { get; set; }
            public bool ShowHours { get; set; }
            public bool ShowRes { get; set; }
            public bool ShowTaskNote { get; set; }
            public bool ShowMiniGantt { get; set; }
            public bool ShowTaskStandby { get; set; }
            public bool ShowLowPriority { get; set; }
            /// <summary>
            /// Resource id that tasks must be assigned to; 0, the default when absent, applies no
            /// restriction.
            /// </summary>
            public int ResLimitId { get; set; }
            /// <summary>
            /// Defaults to true, which makes GetTaskResInformation leave out resource rows marked
            /// done.
            /// </summary>
            public bool HideResDone { get; set; }
            public int? ActiveJobId { get; set; }
        }

        /// <summary>
        /// All filters are added to the query before it runs. Everything after the select is
        /// per-row enrichment, and some of it depends on the whole result, such as the min and max
        /// dates.
        /// </summary>
        public async Task<List<Report504DTO>> Get(Report504DataRequest request)
        {
            var inputParameters = await GetParameterValues(request);

            var parameters = SetInputParameters(inputParameters);

            var taskSqlExpression = await GetTaskSqlExpression();

            // A null id adds no filter, so without ActiveJobPlanId or ActiveJobId the report
            // covers every row the resolved job expression allows.
            if (parameters.ActiveJobPlanId != null)
                taskSqlExpression.Where<TaskModel>(x => x.PlanId == parameters.ActiveJobPlanId);

            if (parameters.ActiveJobId != null)
                taskSqlExpression.Where<JobPlan>(x => x.JobId == parameters.ActiveJobId);

            // Status 3, status 5 and priority 3 rows are each dropped only when their flag is
            // false; all three flags default to shown.
            if (parameters.ShowTaskDone == false)
                taskSqlExpression.Where<TaskModel>(x => x.TaskStatus != 3);

            if (!parameters.ShowTaskStandby)
                taskSqlExpression.Where<TaskModel>(x => x.TaskStatus != 5);

            if (!parameters.ShowLowPriority)
                taskSqlExpression.Where<TaskModel>(x => x.PriorityId != 3);

            // Builds a subquery of the task ids assigned to the resource, so the filter becomes an
            // IN subselect run by the database rather than a list loaded first.
            if (parameters.ResLimitId > 0)
            {
                var tasks = Db.From<TaskResDTO>()
                    .Where(y => y.ResId == parameters.ResLimitId)
                    .Select(y => y.TaskId);
                taskSqlExpression.Where<TaskModel>(x => Sql.In(x.Id, tasks));
            }

            taskSqlExpression
                .OrderBy<TaskModel>(x => x.StartDate);

            // 0 is passed when ActiveJobPlanId is absent; the same plan header is then written on
            // every row.
            var planData = await GetPlanInfo(parameters.ActiveJobPlanId ?? 0);
            var taskColors = (await Db.SelectAsync<TaskColor>()).ToDictionary(x => x.Id);

            // Extra entry so a color id of -1 resolves to ColorNo 0 in the phase color lookup
            // below.
            taskColors.Add(-1, new TaskColor { ColorNo = 0 });

            var result = await Db.SelectAsync<Report504DTO>(taskSqlExpression);

            // Task responsible, job responsible and contact ids go into one distinct list, so a
            // single resource query serves all three lookups.
            var resourceIds = result
                .Where(x => x.TaskResponsibleResourceId != null)
                .Select(x => x.TaskResponsibleResourceId.Value)
                .Concat(result
                    .Where(x => x.JobResponsibleResourceId != null)
                    .Select(x => x.JobResponsibleResourceId.Value))
                .Concat(result
                    .Where(x => x.ContactId != null)
                    .Select(x => x.ContactId.Value))
                .Distinct()
                .ToList();

            var resourceSql = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());

            resourceSql.WBIn(x => x.Id, resourceIds);

            var resources = (await Db.WBSelectAsync(resourceSql)).ToDictionary(x => x.Id);

            var taskIds = result.Select(x => x.TaskId).ToList();

            DateTime minDate = default;
            DateTime maxDate = default;
            var oneDay = 0;

            // Skipped on an empty result, where Min and Max would throw. oneDay is the integer
            // width of one calendar day: 23760 * 7 = 166320 divided by the day span, minus 1. A 10
            // day span gives 166320 / 10 - 1 = 16631, and a span under one day is clamped to 1,
            // giving 166319.
            if (parameters.ShowMiniGantt && result.Count > 0)
            {
                minDate = result.Min(x => x.TStartDate);
                maxDate = result.Max(x => x.TEndDate);

                oneDay = 23760 * 7 / Math.Max((maxDate - minDate).Days, 1) - 1;
            }

            // A phase spans from the earliest start to the latest end among the returned tasks of
            // that plan and phase, so filtered-out tasks do not widen it. Every row's key comes
            // from this same list, so the lookup in the loop always finds its key.
            var phaseDateRange = result
                .GroupBy(x => new { x.PhsNo, x.PlanId })
                .ToDictionary(x => (x.Key.PlanId, x.Key.PhsNo), x => (x.Min(y => y.TStartDate), x.Max(y => y.TEndDate)));

            // HideResDone is inverted because the helper takes whether done rows are included.
            var taskResInformation = await GetTaskResInformation(taskIds, !parameters.HideResDone);

            foreach (var entity in result)
            {
                // These caps bound the source text; the merged phase and task names below get
                // their own caps.
                entity.PhsName = entity.PhsName.Truncate(255);
                entity.PhsDescription = entity.PhsDescription.Truncate(2500);
                entity.TName = entity.TName.Truncate(1500);
                entity.TNote = entity.TNote.Truncate(2500);
                entity.ShowHours = parameters.ShowHours;
                entity.ShowResources = parameters.ShowRes;

                entity.PlanTitleConstructed = $"{planData.Id} - {planData.Title} - {(planData.Active ? "Active" : "Not Active")}";
                entity.PlanStat = $"{planData.Status} - {planData.Description}";

                // An id with no matching resource leaves the field unset.
                if (entity.TaskResponsibleResourceId != null)
                    if (resources.ContainsKey(entity.TaskResponsibleResourceId.Value))
                        entity.TaskResponsibleInitial = resources[entity.TaskResponsibleResourceId.Value].Initials;

                if (entity.JobResponsibleResourceId != null)
                    if (resources.ContainsKey(entity.JobResponsibleResourceId.Value))
                        entity.JobResponsibleName = resources[entity.JobResponsibleResourceId.Value].Name;

                if (entity.ContactId != null)
                    if (resources.ContainsKey(entity.ContactId.Value))
                        entity.CustomerContact = resources[entity.ContactId.Value].Name;

                if (entity.TColourID != null)
                    if (taskColors.ContainsKey(entity.TColourID.Value))
                        if (taskColors[entity.TColourID.Value] is { } color)
                        {
                            entity.ColorVal = $"{color.BarColourRed ?? 0},{color.BarColourGreen ?? 0},{color.BarColourBlue ?? 0}";
                            entity.Colorname = color.Name;
                        }

                // Only tasks with at least one resource row left after the done filter get
                // resource text. With ShowRes, hours and done markers are listed per resource
                // line. With hours alone, the summed hours are used and the marker comes from
                // whether the task's own status is 3.
                if (taskResInformation.ContainsKey(entity.TaskId))
                {
                    if (parameters.ShowRes)
                        entity.TaskResources = taskResInformation[entity.TaskId].Item1;

                    if (parameters.ShowHours)
                        if (parameters.ShowRes)
                        {
                            entity.TaskHrs = taskResInformation[entity.TaskId].Item2;
                            entity.TaskResDone = taskResInformation[entity.TaskId].Item4;
                        }
                        else
                        {
                            entity.TaskHrs = taskResInformation[entity.TaskId].Item3;
                            entity.TaskResDone = entity.TStatus == 3 ? "ü" : "ð";
                        }
                }

                // The phase description is appended on a new line and the whole is capped at 2000.
                if (!string.IsNullOrEmpty(entity.PhsDescription))
                {
                    entity.PhsName = entity.PhsName + Environment.NewLine + entity.PhsDescription;
                    entity.PhsName = entity.PhsName.Truncate(2000);
                }

                // The combined name is capped at the same 1500 as the name alone, so a long name
                // can push the note out entirely.
                if (parameters.ShowTaskNote && !string.IsNullOrEmpty(entity.TNote))
                {
                    entity.TName = entity.TName + Environment.NewLine + entity.TNote;
                    entity.TName = entity.TName.Truncate(1500);
                }

                entity.PStart = phaseDateRange[(entity.PlanId, entity.PhsNo)].Item1;
                entity.Pend = phaseDateRange[(entity.PlanId, entity.PhsNo)].Item2;

                if (entity.PhsColorId != null)
                    if (taskColors.ContainsKey(entity.PhsColorId.Value))
                        entity.PhsColorNo = taskColors[entity.PhsColorId.Value].ColorNo;

                // Inclusive day count: start and end on the same day give 1, and Monday to
                // Wednesday gives 3. Partial days are dropped by Days.
                entity.CalDays = ((entity.TEndDate - entity.TStartDate).Days) + 1;

                // With oneDay 16631, a 3 day task starting 4 days after minDate gets LenTwips 3 *
                // 16631 = 49893 and StartTwips 4 * 16631 = 66524.
                if (parameters.ShowMiniGantt)
                {
                    entity.MinDate = minDate;
                    entity.MaxDate = maxDate;
                    entity.LenTwips = entity.CalDays * oneDay;
                    entity.StartTwips = ((entity.TStartDate - minDate).Days) * oneDay;
                }
            }

            return result;
        }

        /// <summary>
        /// For each task id, returns newline-joined columns with one line per resource assignment
        /// in query order, plus total hours. For example, rows of 1.5 and 2 hours give TaskHours
        /// "1.50" and "2.00" on separate lines and TaskHoursSum "3.50" under a culture with two
        /// decimal digits.
        /// </summary>
        private async Task<Dictionary<int, (string Initials, string TaskHours, string TaskHoursSum, string Done)>> GetTaskResInformation(IEnumerable<int> taskIds, bool includeDone)
        {
            var taskResSql = Db.From<TaskResDTO>();

            taskResSql.WBIn(x => x.TaskId, taskIds);

            // When includeDone is true the condition holds for every row, so done rows stay;
            // otherwise only rows with Done false remain.
            taskResSql.Where(x => x.Done == false || includeDone);

            var taskResources = await Db.WBSelectAsync(taskResSql);

            var resourceIds = taskResources
                .Where(x => x.ResId != null)
                .Select(x => x.ResId.Value)
                .Distinct()
                .ToList();

            var resourceSql = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest());

            resourceSql.WBIn(x => x.Id, resourceIds);

            // Only Id and Initials are selected, which is all the lookup below needs.
            resourceSql
                .Select(x => new
                {
                    x.Id,
                    x.Initials
                });

            var resourcesDictionary = (await Db.WBSelectAsync(resourceSql)).ToDictionary(x => x.Id);

            // A row with no resource id, or with an id the resource query did not return, shows
            // "N/A"; initials are upper-cased when joined.
            var resultSelector = taskResources.Select(x =>
                (x.TaskId,
                    x.ResId != null && resourcesDictionary.ContainsKey(x.ResId.Value) ? resourcesDictionary[x.ResId.Value].Initials : "N/A", x.Hours, x.Done));

            return resultSelector.GroupBy(x => x.TaskId)
                .Select(x => new
                {
                    TaskId = x.Key,
                    Initials = string.Join(Environment.NewLine, x.Select(y => y.Item2.ToUpper())),
                    TaskHours = string.Join(Environment.NewLine, x.Select(y => y.Item3.ToString("F"))),
                    TaskHoursSum = x.Sum(y => y.Item3).ToString("F"),
                    Done = string.Join(Environment.NewLine, x.Select(y => y.Item4 ? "ü" : "ð"))
                }).ToDictionary(x => x.TaskId, x => (x.Initials, x.TaskHours, x.TaskHoursSum, x.Done));
        }

        /// <summary>
        /// Loads one plan's id, active flag, title and status, plus the status description from
        /// wbEnum rows under header 168 matched on value. The left join keeps the plan when no
        /// description row exists.
        /// </summary>
        private async Task<(int Id, bool Active, string Title, int Status, string Description)> GetPlanInfo(int planId)
        {
            var sqlExpression = Db.From<JobPlan>();

            sqlExpression.LeftJoin<wbEnum>((y, x) => (int)x.HeaderId == 168 && x.Value == y.Status);
            
            sqlExpression.Where(x => x.Id == planId);

            sqlExpression.Select<JobPlan, wbEnum>((x, enumTable) =>
                new
                {
                    x.Id,
                    x.Active,
                    x.Title,
                    x.Status,
                    enumTable.Description
                });
            
            return await Db.SingleAsync<(int Id, bool Active, string Title, int Status, string Description)>((ISqlExpression)sqlExpression);
        }

        /// <summary>
        /// Starts from the job expression resolved from another service and inner-joins plans,
        /// their tasks and each task's phase on plan id and phase number, so tasks without a
        /// matching phase row are not returned.
        /// </summary>
        private async Task<SqlExpression<Job>> GetTaskSqlExpression()
        {
            var jobSqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            jobSqlExpression.Join<JobPlan>((x, y) => x.Id == y.JobId);
            jobSqlExpression.Join<JobPlan, TaskModel>((x, y) => x.Id == y.PlanId);
            jobSqlExpression.Join<TaskModel, TaskPhaseDTO>((task, phase) => task.PlanId == phase.PlanId && task.PhaseNumber == phase.PhsNo);

            return jobSqlExpression;
        }

        /// <summary>
        /// Missing flags default to true, the two ids to null and ResLimitId to 0.
        /// </summary>
        private InputParameters SetInputParameters(ReportParameterValues inputParameters)
        {
            return new InputParameters
            {
                ActiveJobPlanId = inputParameters.Get<int?>("ActiveJobPlanId"),
                ShowHours = inputParameters.Get<bool?>("ShowHours") ?? true,
                ShowRes = inputParameters.Get<bool?>("ShowRes") ?? true,
                ShowTaskNote = inputParameters.Get<bool?>("ShowTaskNote") ?? true,
                ShowMiniGantt = inputParameters.Get<bool?>("ShowMiniGantt") ?? true,
                ShowTaskDone = inputParameters.Get<bool?>("ShowTaskDone") ?? true,
                ShowTaskStandby = inputParameters.Get<bool?>("ShowTaskStandby") ?? true,
                ShowLowPriority = inputParameters.Get<bool?>("ShowLowPriority") ?? true,
                ResLimitId = inputParameters.Get<int?>("ResLimitId") ?? 0,
                HideResDone = inputParameters.Get<bool?>("HideResDone") ?? true,
                ActiveJobId = inputParameters.Get<int?>("ActiveJobId")
            };
        }
    }
}
