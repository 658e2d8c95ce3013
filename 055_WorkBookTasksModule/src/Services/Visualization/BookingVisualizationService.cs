/*
 * Post returns booking approval visualization rows, narrowed in memory by optional approver, job
 * and resource filters. Get reports whether any booking approver row can be reached from a job,
 * optionally for one approver. For that check, getSqlExpression supplies a job query that joins
 * down to plans, tasks, task resources and their approvers.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using ServiceStack;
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
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.Constants.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Tasks.Module.Services.Visualization
{
	[Authenticate]
	public class BookingVisualizationService : WorkBookService
	{
		public async Task<List<TaskResourceBookingApprovalVisualization>> Post(BookingApprovalsVisualizationRequest request)
		{
			// Every row is loaded first. Each following filter narrows the list left by the
			// previous one, so filters that are set combine with AND.
			var bookingApprovalVisualization = await Db.SelectAsync<TaskResourceBookingApprovalVisualization>();

			if (request.ApproverResourceId is int approverId)
				bookingApprovalVisualization = bookingApprovalVisualization.Where(x => x.ApproverResourceId == approverId).ToList();

			if (request.JobId is int jobId)
			{
				// The task ids from the job's plan go into a hash set, so each row is checked with
				// one lookup instead of a scan over the task list.
				var tasks = await TaskResolveHelper.GetTasksThatResourceIsAllocatedInJobPlan(Db, jobId, null, null, skipAccessCheck: true);
				HashSet<int> inFilterTasks = tasks.Select(x => x.Id).ToHashSet();
				bookingApprovalVisualization = bookingApprovalVisualization.Where(x => inFilterTasks.Contains(x.TaskId)).ToList();
			}

			// Only null skips this filter. An empty list keeps no rows.
			if (request.FilterResources is not null)
            {
				var inFilterResources = request.FilterResources.ToHashSet();
				bookingApprovalVisualization = bookingApprovalVisualization.Where(x => inFilterResources.Contains(x.ResourceId)).ToList();
			}

			return bookingApprovalVisualization;
		}

		private async Task<SqlExpression<Job>> getSqlExpression(bool skipAccessCheck = false)
		{
			var request = new JobSqlExpressionRequest();

			var sqlExpression = await ResolveAsync(request);

			// The joins chain Job → JobPlan → Task → TaskResDTO → TaskResourceBookingApprover.
			// Because they are inner joins, a job with no approver row at the end of that chain
			// yields no rows.
			sqlExpression.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);

			sqlExpression.Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);

			sqlExpression.Join<Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
			sqlExpression.Join<TaskResDTO, TaskResourceBookingApprover>((tr, trba) => tr.Id == trba.TaskResourceId);

			return sqlExpression;
		}

		public async Task<bool> Get(BookingApprovalsExistVisualizationRequest request)
		{
			var sqlExpression = await getSqlExpression();

			// The Where below is the body of this if, despite the blank lines. Without an approver
			// id, any approver row makes Get return true.
			if (request.ApproverResourceId is int approverId)

				sqlExpression.Where<TaskResourceBookingApprover>(trba => trba.ResourceId == approverId);


			return await ServiceStackHacks.ExistsAsync(Db, sqlExpression);
		}

	}
}
