/*
 * Builds read-only task views for visualization: a task's predecessor and successor links, ids and
 * rows of expired tasks, overdue task rows, full task rows with job, customer, phase and activity
 * columns, and start/end baselines taken from a change log. Most queries start from a Job SQL
 * expression resolved through JobSqlExpressionRequest and then join down to the task-level table.
 * Because of that, results only cover jobs that this expression admits. Single-request Get
 * overloads wrap their request in an array or list, call the plural form and return its first row
 * or null.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Extensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Finance.Budget; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Task.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Finance.Budget; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.Module.Services.Visualization
{
	[Authenticate]
	public partial class TaskVisualizationService : WorkBookService
	{
		public async Task<TaskPredecessorsList> Get(TaskPredecessorRequest request)
		{
			var taskPredecessorList = new TaskPredecessorsList();

			taskPredecessorList.SourceTaskIds = new List<Binding>();
			taskPredecessorList.TargetTaskIds = new List<Binding>();

			//GET TASKID
			var task = await ResolveAsync(new TaskRequest() { Id = request.Id });

			// The lookup must succeed before any link query runs; an unresolved id ends the
			// request with a no-data message.
			if (task == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.ExceptionNoDataFound), MessageEnum.ExceptionNoDataFound);

			// One query fetches links in both directions: rows where the task is the predecessor
			// (Source) and rows where it is the successor (Target).
			var taskLinksSql = Db.From<TaskLink>()
				.Where(x => x.Source == task.Id || x.Target == task.Id);

			var taskLinks = await Db.SelectAsync(taskLinksSql);

			var taskSql = Db.From<Task>();
			// Ids from both ends of every link are merged, and Union drops duplicates. For
			// example, links 5→7 and 7→9 for task 7 give the ids {5, 7, 9}, so the task itself is
			// included.
			taskSql.WBIn(x => x.Id, taskLinks.Select(x => x.Source).Union(taskLinks.Select(x => x.Target)));
			taskSql.Select(x => x.Id);

			var taskIds = await Db.WBSelectAsync<Task, int>(taskSql);

			// The linked tasks are re-read through the job expression, joined via JobPlan to Task.
			// A linked task on a job the expression does not admit is missing from resultTasks.
			var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

			jobSql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
			jobSql.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

			jobSql.WBIn<Job, Task>(x => x.Id, taskIds);

			var resultTasks = await Db.WBSelectAsync<Job, Task>(jobSql);

			// Predecessors are links whose Target is the requested task, with the other end as
			// parent. The inner join on resultTasks silently drops links whose other task was not
			// returned above.
			taskPredecessorList.SourceTaskIds = (from tl in taskLinks
													 join t in resultTasks on tl.Source equals t.Id
													 let d = new { tl, t }
													 where d.tl.Target == task.Id
													 select new Binding
													 {
														 ChildTaskName = task.TaskName,
														 ParentTaskName = d.t.TaskName,
														 ParentTask = d.t,
														 Child = task.Id,
														 Parent = d.t.Id,
														 BindingType = (BindingType)d.tl.Type
													 }).ToList();

			// Successors mirror the block above: the link's Source is the requested task, which
			// becomes the parent, and the Target task becomes the child.
			taskPredecessorList.TargetTaskIds = (from tl in taskLinks
												 join t in resultTasks on tl.Target equals t.Id
												 let d = new { tl, t }
												 where d.tl.Source == task.Id
												 select new Binding
												 {
													 ChildTaskName = d.t.TaskName,
													 ParentTaskName = task.TaskName,
													 ChildTask = d.t,
													 Child = d.t.Id,
													 Parent = task.Id,
													 BindingType = (BindingType)d.tl.Type
												 }).ToList();

			taskPredecessorList.Task = task;

			return taskPredecessorList;
		}

		public async Task<IEnumerable<int>> Get(ExpiredTasksFilterVisualizationRequest request)
		{
			var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

			jobSql.Join<Job, ExpiredTaskVisualization>((j, et) => j.Id == et.JobId);
			jobSql.Join<ExpiredTaskVisualization, Task>((x, y) => x.Id == y.Id);
			// The OR filter is added only when at least one of these four ids is given. Each
			// clause carries its own null guard, so an id that was not sent matches nothing. For
			// example, only TaskResponsibleId = 12 keeps rows whose ResponsibleResouceId is 12.
			if (request.ProjectManagerId != null || request.TaskResponsibleId != null || request.ProductionManagerId != null || request.AssignedResourceId != null)
			jobSql.Where<ExpiredTaskVisualization, Task>((x, y) => (request.ProjectManagerId != null && x.ProjectManagerId == request.ProjectManagerId) ||
																				 (request.TaskResponsibleId != null && x.ResponsibleResouceId == request.TaskResponsibleId) ||
																				 (request.ProductionManagerId != null && x.ProductionManagerId == request.ProductionManagerId) ||
																				 (request.AssignedResourceId != null && y.AssignedResourceId == request.AssignedResourceId));

			// Qualifies columns with table names, because Job, ExpiredTaskVisualization and Task
			// are joined and share column names such as Id.
			jobSql.PrefixFieldWithTableName = true;

			// The account-manager condition is ANDed with the role filter above rather than joined
			// to its OR.
			if (request.AccountManagerId != null)
				jobSql.Where<Job>(x => x.JobResponsibleId == request.AccountManagerId);

			// With no filter id at all, the query falls back to tasks where the signed-in user
			// holds any of the four roles.
			if (request.AssignedResourceId == null && request.ProductionManagerId == null && request.ProjectManagerId == null && request.TaskResponsibleId == null && request.AccountManagerId == null)
				jobSql.Where<ExpiredTaskVisualization>(x => x.ProductionManagerId == UserSession.UserId ||
															 x.AssignedResourceId == UserSession.UserId ||
															 x.ResponsibleResouceId == UserSession.UserId ||
															 x.ProjectManagerId == UserSession.UserId);

			// Rows with a ticket type are left out, so only plain tasks are counted.
			jobSql.Where<ExpiredTaskVisualization>(x => x.TicketTypeId == null);

			jobSql.Select<ExpiredTaskVisualization>(x => x.Id);

			return await Db.SelectAsync<int>(jobSql);
		}

		public async Task<ExpiredTaskVisualization?> Get(ExpiredTasksVisualizationRequest request)
		{
			var taskSql = Db.From<ExpiredTaskVisualization>();
			taskSql.PrefixFieldWithTableName = true;
			var result = await ResolveAsync(new TaskAccessRequest() { Id = request.Id });
			// Delegates to the array overload with a single request and returns its first row, or
			// null.
			var task = (await Get(new[] { request })).FirstOrDefault();

			return task;
		}

		public async Task<List<ExpiredTaskVisualization>> Get(ExpiredTasksVisualizationRequest[] requests)
		{
			// An empty request array returns an empty list before any job expression is resolved
			// or query built.
			if (requests.Count() == 0)
				return new List<ExpiredTaskVisualization>();

			var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

			jobSql.Join<Job, ExpiredTaskVisualization>((j, et) => j.Id == et.JobId);

			jobSql.PrefixFieldWithTableName = true;

			jobSql.WBIn<Job, ExpiredTaskVisualization>(x => x.Id, requests.Select(x => x.Id));

			var tasks = await Db.WBSelectAsync<Job, ExpiredTaskVisualization>(jobSql);

			return tasks;
		}
                
		public async Task<OverdueTaskVisualization?> Get(OverdueTasksVisualizationRequest request)
		{
			return (await Get(new[] { request })).FirstOrDefault();
		}

		public async Task<List<OverdueTaskVisualization>> Get(OverdueTasksVisualizationRequest[] requests)
		{
            var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

			jobSql.Join<Job, OverdueTaskVisualization>((j, ot) => j.Id == ot.JobId);
			jobSql.Join<OverdueTaskVisualization, Task>((x, y) => x.Id == y.Id);
			
			jobSql.PrefixFieldWithTableName = true;

			// The ticket-type exclusion matches the expired-task filter query.
			jobSql.Where<OverdueTaskVisualization>(x => x.TicketTypeId == null);

			jobSql.WBIn<Job, OverdueTaskVisualization>(x => x.Id, requests.Select(x => x.Id));
            
            return await Db.WBSelectAsync<Job, OverdueTaskVisualization>(jobSql);                                                                    
		}

		public async Task<TaskVisualization?> Get(TaskVisualizationRequest request)
		{
			return (await getTaskVisualizationExpression(new List<int>() { request.Id })).FirstOrDefault();
		}

		/// <summary>
		/// Passing no id list means no task restriction: every task on every job the job expression
		/// admits is returned.
		/// </summary>
		public async Task<List<TaskVisualization>> Get(TasksVisualizationRequest request)
		{
			return await getTaskVisualizationExpression();
		}

		public async Task<List<TaskVisualization>> Get(TaskVisualizationRequest[] requests)
		{
			return await getTaskVisualizationExpression(requests.Select(x => x.Id).ToList());
		}

		/// <summary>
		/// A null taskIds means all tasks; an empty list returns an empty result at once.
		/// </summary>
		private async Task<List<TaskVisualization>> getTaskVisualizationExpression(List<int>? taskIds = null)
		{
			if (taskIds != null && taskIds.Count == 0)
				return new List<TaskVisualization>();

			// Inner joins require a plan, job, customer project, customer and resource for every
			// row. Activity, phase and country are left joins, so a task without them is still
			// returned.
			var taskSql = Db.From<Task>();

			taskSql.LeftJoin<Activity>((t, a) => t.ActivityId == a.Id);

			taskSql.LeftJoin<TaskPhaseDTO>((t, tp) => t.PhaseNumber == tp.PhsNo && t.PlanId == tp.PlanId);

			taskSql.Join<JobPlan>((t, jp) => t.PlanId == jp.Id);

			taskSql.Join<JobPlan, Job>((jp, j) => jp.JobId == j.Id);

			taskSql.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);

			// Customer and Resource are both matched on the project's ResourceId.
			taskSql.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);

			taskSql.Join<CustomerProject, Resource>((cp, r) => cp.ResourceId == r.Id);

			taskSql.LeftJoin<Resource, CountryDTO>((r, c) => r.Country == c.CountryCode);

			var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

			// With task ids given, the job lookup is narrowed to the jobs those tasks belong to,
			// while still passing through the job expression's own limits.
			if (taskIds != null && taskIds.Count > 0)
			{
				//NB!Identify which job is the specified tasks part of.
				jobSql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
				jobSql.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

				jobSql.WBIn<Job, Task>(x => x.Id, taskIds);
			}

			jobSql.Select(x => x.Id);

			// Job ids are fetched first and then used to limit the task query, so a task is only
			// visible through a job the expression admits.
			var jobIds = await Db.WBSelectAsync<Job, int>(jobSql);

			taskSql.WBIn<Task, Job>(x => x.Id, jobIds);

			if (taskIds != null && taskIds.Count > 0)
			{
				// Without this filter, the job restriction alone would return every task of those
				// jobs instead of only the requested ones.
				taskSql.WBIn<Task, List<int>>(x => x.Id, taskIds);
			}

			// The raw select list's aliases must match TaskVisualization property names for
			// mapping to work. ISNULL turns a missing country or activity into ''. For example,
			// activity 3 "Design" yields "3 - Design".
			taskSql.UnsafeSelect(@"Task.*, 
            JobPlan.IsActive as PlanIsActive, 
            Cust.CustId as CustomerId, 
            Cust.CustName as CustomerName, 
            ISNULL(Country.CountryName, '') as CustomerCountryName,
            Job.JobID as JobId, 
            Job.JobNavn as JobName, 
            Job.JobStatusId as JobStatusId,
            Job.ProductionManagerEmpId as ProductionManagerId,
            Job.ProjektID as ProjectId,
            Job.JobAnsvarID as ProjectManagerId,
            Job.SelID as CompanyId,
            TaskPhs.PhsName as PhaseText, 
            ISNULL(CAST(Act.AID as nvarchar) + ' - '+  Act.ActTxt,'') as ActivityText");

            return await Db.WBSelectAsync<Task, TaskVisualization>(taskSql);
		}

		public async Task<TaskBaseLineVisualization?> Get(TaskBaseLineVisualizationRequest request)
		{
			return (await Get(new[] { request })).FirstOrDefault();
		}

		public async Task<List<TaskBaseLineVisualization>> Get(TaskBaseLineVisualizationRequest[] requests)
		{
			var jobSql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

			jobSql.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
			jobSql.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId);

			// Requested task ids are filtered through the job expression, so change logs are only
			// looked up for tasks whose job it admits.
			jobSql.WBIn<Job, Task>(x => x.Id, requests.Select(x => x.Id));

			var tasks = await Db.WBSelectAsync<Job, Task>(jobSql);

			// Change-log entries for all found tasks are fetched in one call, keyed by primary
			// key, and matched to tasks in memory below.
			var defaultTableChangeLogs = await ResolveAsync(new TableChangeLogRequest() { SchemaName = "Task", TableName = "TaskSql", PrimaryKeyIds = tasks.Select(x => x.Id) });

			var taskLogs = tasks.Select(x => new TaskBaseLineVisualization() { Id = x.Id }).ToList();

			foreach (var log in taskLogs)
			{
				var changeLogs = defaultTableChangeLogs.Where(i => i.PrimaryKeyId == log.Id);

				// Only the first StartDate entry and the first EndDate entry for a task are used,
				// in the order the change-log call returns them.
				var startDateChangeLog = changeLogs.Where(y => y.ColumnName == "StartDate").FirstOrDefault();
				var endDateChangeLog = changeLogs.Where(y => y.ColumnName == "EndDate").FirstOrDefault();

				if (startDateChangeLog != null)
				{
					log.StartDate = startDateChangeLog.SetDate;
					log.StartDateSetBy = startDateChangeLog.SetByEmpId;
					log.StartDateSetOn = startDateChangeLog.SetOn;
				}

				if (endDateChangeLog != null)
				{
					log.EndDate = endDateChangeLog.SetDate;
					log.EndDateSetBy = endDateChangeLog.SetByEmpId;
					log.EndDateSetOn = endDateChangeLog.SetOn;
				}
			}

			// A task needs both a start and an end entry to be kept. For example, a task whose log
			// holds only a StartDate entry is dropped.
			return taskLogs.Where(x => x.StartDate != null && x.EndDate != null).ToList();
		}
	}
}
