/*
 * Answers the yes/no and single-value lookups that time-entry validation and creation need, each
 * as one OrmLite query on the shared connection from the injected connector. One rule recurs: an
 * activity accepts time when the company's CompanyActivity row says so, and when that flag is null
 * the Activity's own flag decides. The company comes from the job, or from the employee when no
 * job is given. No method keeps state between calls, so they can be called in any order.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.PersonalExpense.Module.Services.Queriers
{
    public class TimeEntryQuerier : ITimeEntryQuerier
    {
        private readonly IDbConnector _dbConnector;
        
        public TimeEntryQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

		/// <summary>
		/// Job is joined only on its id, so the single matching job supplies the company used to
		/// pick the CompanyActivity row. Because the joins are inner, an activity with no
		/// CompanyActivity row for that company yields false here. Example: ca flag false and
		/// activity flag true gives "not allowed", so the result is true.
		/// </summary>
		public async Task<bool> CheckActivityIfTimeRegistrationIsNotAllowed(int jobId, int activityId)
		{
			var selectExpression = _dbConnector.Db
				.From<Activity>()
				.Join<Job>((a, j) => j.Id == jobId)
				.Join<Activity, CompanyActivity, Job>((a, ca, j) => ca.ActivityId == a.Id && ca.CompanyId == j.CompanyId)
				.Where<CompanyActivity, Activity>((ca, a) => a.Id == activityId && (ca.AllowTimeRegistration.HasValue ? !ca.AllowTimeRegistration.Value : !a.AllowTimeRegistration));

			return await _dbConnector.Db.ExistsAsync(selectExpression);
		}

		public async Task<bool> CheckDefaultEmployeeActivity(int employeeId, int activityId)
		{
			return await _dbConnector.Db.ExistsAsync<Employee>(e => e.Id == employeeId && e.DefaultActivityId == activityId);
		}

		public async Task<bool> CheckDefaultTaskActivity(int? taskId, int activityId)
		{
			return await _dbConnector.Db.ExistsAsync<Task>(t => t.Id == taskId && t.ActivityId == activityId);
		}

		public async Task<bool> CheckIfTaskAllowsTimeRegistration(int? taskId)
		{
			return await _dbConnector.Db.ExistsAsync<Task>(t => t.Id == taskId && t.AllowTimeRegistration);
		}

		public async Task<bool> CheckEmployeeDailyApproval(int employeeId, DateTime date)
		{
			var expression = _dbConnector.Db
				.From<TimeRegistrationDailyApproval>()
				.Where(trda => trda.EmployeeId == employeeId && trda.Date == date && trda.Completed);

			return await _dbConnector.Db.ExistsAsync(expression);
		}

        /// <summary>
        /// Walks Job to JobPlan to Task through the plan id and returns the owning job's id, or
        /// null when the task matches no row.
        /// </summary>
        public async Task<int?> GetJobIdByTaskId(int taskId)
        {
            var expression = _dbConnector.Db
                .From<Job>()
                    .Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId)
                    .Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId)
                    .Where<Task>(t => t.Id == taskId)
                    .Select(j => j.Id);

            return await _dbConnector.Db.ScalarAsync<int?>(expression, token: default);
        }

		public async Task<bool> CheckTask(int taskId)
		{
            return await _dbConnector.Db.ExistsAsync<Task>(t => t.Id == taskId && t.AllowTimeRegistration);
        }

        /**
         * Select the first activity that has AllowTimeRegistration set to true
         */
        public async Task<int?> GetActivityIdFromCompanyActivity(int employeeId)
		{
			var expression = _dbConnector.Db
				.From<Activity>()
					.Join<Activity, Employee>((a, e) => e.Id == employeeId)
					.Join<Activity, CompanyActivity, Employee>((a, ca, e) => a.Id == ca.ActivityId && ca.CompanyId == e.CompanyId)
					.Where<Activity, CompanyActivity>((a, ca) => ca.AllowTimeRegistration.HasValue ? ca.AllowTimeRegistration.Value : a.AllowTimeRegistration)
					.Select(a => a.Id)
					.Take(1);

			return await _dbConnector.Db.ScalarAsync<int?>(expression, token: default);
		}

		/// <summary>
		/// Returns the employee's DefaultActivityId only if that activity is open for time in the
		/// employee's company, and otherwise null, so callers can fall back to another source.
		/// </summary>
		public async Task<int?> GetActivityIdFromEmployee(int employeeId)
		{
			var expression = _dbConnector.Db
				.From<Employee>()
				.Join<Employee, Activity>((e, a) => e.DefaultActivityId == a.Id)
				.Join<Employee, CompanyActivity>((e, ca) => e.DefaultActivityId == ca.ActivityId && ca.CompanyId == e.CompanyId)
				.Where<Employee, CompanyActivity, Activity>((e, ca, a) => e.Id == employeeId && (ca.AllowTimeRegistration.HasValue ? ca.AllowTimeRegistration.Value : a.AllowTimeRegistration))
				.Select(e => e.DefaultActivityId);

			return await _dbConnector.Db.ScalarAsync<int?>(expression, token: default);
		}

		/// <summary>
		/// Returns the task's activity id only when the job's company allows time on it, using the
		/// CompanyActivity flag and falling back to the activity flag when that is null.
		/// </summary>
		public async Task<int?> GetActivityIdFromTask(int taskId, int jobId)
        {
            var selectExpression = _dbConnector.Db
                .From<Task>()
				.Join<Task, Activity>((t, a) => t.ActivityId == a.Id)
                .Join<Task, Job>((t, j) => j.Id == jobId)
                .Join<Activity, CompanyActivity, Job>((a, ca, j) => a.Id == ca.ActivityId && ca.CompanyId == j.CompanyId)
                .Where<Task, CompanyActivity, Activity>((t, ca, a) => t.Id == taskId && (ca.AllowTimeRegistration.HasValue ? ca.AllowTimeRegistration.Value : a.AllowTimeRegistration))
                .Select(t => t.ActivityId);

            return await _dbConnector.Db.ScalarAsync<int?>(selectExpression, token: default);
        }

		public async Task<string> GetActivityText(int activityId)
		{
			var itemExpression = _dbConnector.Db
				.From<Activity>()
				.Where(x => x.Id == activityId)
				.Select(x => x.ActivityText);

			return await _dbConnector.Db.ScalarAsync<string>(itemExpression, token: default);
		}

		public async Task<string> GetJobName(int jobId)
		{
			var selectExpression = _dbConnector.Db
				.From<Job>()
				.Where(j => j.Id == jobId)
				.Select(x => x.JobName);
			return await _dbConnector.Db.ScalarAsync<string>(selectExpression, token: default);
		}

		/// <summary>
		/// Matches rows by date and sequence number only, and only rows with no holiday record,
		/// journal number 0 and correction 0.
		/// </summary>
		public async Task<int> GetRecordId(DateTime? date, int sequenceNumber)
        {
            return await _dbConnector.Db.ScalarAsync<int>(
                _dbConnector.Db.From<TimeRegDTO>()
                    .Where(tr => tr.RegistrationDate == date && tr.SequenceNumber == sequenceNumber && tr.EmployeeHolidayRecordId == null && tr.JournalNumber == 0 && tr.Correction == 0)
                    .Select(tr => tr.Id), token: default
            );
        }

        /// <summary>
        /// Returns the given sequence number back when a row matches every key, and null when none
        /// does, so it works as an existence check for that exact combination.
        /// </summary>
        public async Task<int?> GetSequenceNumber(DateTime? date, int? sequenceNumber, int employeeId, int jobId, int? taskId, int activityId)
        {
            return await _dbConnector.Db.ScalarAsync<int?>(
                _dbConnector.Db.From<TimeRegDTO>()
                    .Where(tr => tr.SequenceNumber == sequenceNumber && tr.RegistrationDate == date && tr.ResourceId == employeeId && tr.JobId == jobId && tr.TaskId == taskId && tr.ActivityId == activityId && !tr.EmployeeHolidayRecordId.HasValue && tr.JournalNumber == 0 && tr.Correction == 0)
                    .Select(tr => tr.SequenceNumber), token: default
            );
        }

		public async Task<string> GetTaskName(int taskId)
		{
			var selectExpression = _dbConnector.Db
				.From<Task>()
				.Where(t => t.Id == taskId)
				.Select(x => x.TaskName);
			return await _dbConnector.Db.ScalarAsync<string>(selectExpression, token: default);
		}

		/// <summary>
		/// Only the five projected columns are read, so every other property of the returned object
		/// keeps its default value.
		/// </summary>
		public async Task<TimeRegDTO> GetTimeEntryRecord(int recordId)
        {
            var selectExpression = _dbConnector.Db.From<TimeRegDTO>();
            selectExpression.Where(tr => tr.Id == recordId);
            selectExpression.Select(tr => new {tr.ApprovalStatus, tr.SequenceNumber, tr.Hours, tr.Description, tr.InternalDescription});
            return await _dbConnector.Db.SingleAsync(selectExpression);
        }

		/// <summary>
		/// The employee's own WeekStart wins, and the company's value is used only when the
		/// employee's is null.
		/// </summary>
		public async Task<int> GetWeekStart(int employeeId)
		{
			var selectExpression = _dbConnector.Db
				.From<Employee>()
				.Join<Employee, Company>((e, c) => e.CompanyId == c.Id)
				.Where<Employee>(e => e.Id == employeeId)
				.Select<Employee, Company>((e, c) => e.WeekStart.HasValue ? e.WeekStart : c.WeekStart);

			return await _dbConnector.Db.ScalarAsync<int>(selectExpression, token: default);
		}
	}
}
