/*
 * Looks up, for a set of task ids, the weekend type and holiday calendar id of the company that
 * owns each task. The lookup goes company to job to job plan to task, and results come back keyed
 * by task id.
 */
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.Constants;
using System.Threading.Tasks;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Tasks.DataAccess
{
	public class TaskHolidayWeekendInfoReader : IHolidayWeekendInfoReader<WorkBook.Shared.ServiceModel.DTO.Task.Task>
	{
		private readonly IDbConnection _db;

		public TaskHolidayWeekendInfoReader(IDbConnection db)
		{
			_db = db;
		}

		public async Task<Dictionary<int, (WeekendType, int)>> ReadInfo(IEnumerable<int> ids)
		{
			// The inner joins drop any task that lacks a plan, job or company, so requested ids
			// without a full chain are missing from the result.
			var q = _db.From<Company>();
			q.Join<Company, Job>((c, j) => j.CompanyId == c.Id);
			q.Join<Job, JobPlan>((j, jp) => jp.JobId == j.Id);
			q.Join<JobPlan, Task>((jp, t) => t.PlanId == jp.Id);
			q.WBIn<Company, Task>(x => x.Id, ids);
			q.Select<Company, Task>((c, t) => new { t.Id, c.WeekendType, c.HolidayCalendarId });

			// The stored weekend value is cast to the WeekendType enum, and ToDictionary throws if
			// one task id comes back in more than one row.
			return (await _db.WBSelectAsync(q)).ToDictionary(x => x.Id, x => (weekendType: (WeekendType)x.WeekendType, holidayCalendarId: x.HolidayCalendarId));
		}
	}
}
