using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Tasks.Module.Services
{
	/// <summary>
	/// Task look-ups shared by the task services.
	/// </summary>
	public static class TaskResolveHelper
	{
		/// <summary>
		/// The tasks in the job's plans (only planId's, when given) that have a resource allocated (a TaskRes row); with
		/// resourceId, only those the resource is allocated on. The helper has only the connection, no user: the reads
		/// are not access checked (callers pass skipAccessCheck: true).
		/// </summary>
		public static async Task<List<Shared.ServiceModel.DTO.Task.Task>> GetTasksThatResourceIsAllocatedInJobPlan(IDbConnection db, int jobId, int? resourceId, int? planId, bool skipAccessCheck = false)
		{
			var q = db.From<Shared.ServiceModel.DTO.Task.Task>()
				.Join<Shared.ServiceModel.DTO.Task.Task, JobPlan>((t, jp) => t.PlanId == jp.Id)
				.Where<JobPlan>(jp => jp.JobId == jobId);

			if (planId is int plan)
				q.Where(t => t.PlanId == plan);

			var allocated = db.From<TaskResDTO>().Select(tr => tr.TaskId);
			if (resourceId is int resource)
				allocated.Where(tr => tr.ResId == resource);
			q.Where(t => Sql.In(t.Id, allocated));

			return (await db.SelectAsync(q)).GroupBy(t => t.Id).Select(g => g.First()).ToList();
		}
	}
}
