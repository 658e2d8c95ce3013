using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense
{
	// The time entry screens' queries and invokes of the client's TimeAndExpenseDomainContext that the FennoRel part
	// of this service does not hold.
	public partial class TimeAndExpenseDomainService
	{
		public IQueryable<TimeRegCust> GetCust(int resid)
		{
			return base.DataContext.GetCust(resid);
		}

		public IQueryable<GetCustJobListForTimeEntryResult> GetCustJobListForTimeEntry(int custId)
		{
			return base.DataContext.GetCustJobListForTimeEntry(custId);
		}

		public IQueryable<BookingHrsEst> GetEstimateTimeToCompletion(int recid)
		{
			return base.DataContext.GetEstimateTimeToCompletion(recid);
		}

		public IQueryable<JobPlanSimple> GetJobPlanSimpleList(int jobId)
		{
			return base.DataContext.JobPlanSimples.Where(x => x.JobId == jobId);
		}

		public IQueryable<TaskPh> GetPhsListFromPlanForTimeEntry(int planId)
		{
			return base.DataContext.TaskPhs.Where(x => x.PlanId == planId);
		}

		public IQueryable<GetPlanTaskListForTimeEntryResult> GetPlanTaskListForTimeEntry(int planId)
		{
			return base.DataContext.GetPlanTaskListForTimeEntry(planId);
		}

		public IQueryable<QuickTimeEntryInfo> GetQuickTimeEntryInfo(int employeeId, DateTime regDate, int jobId, int? taskId)
		{
			return base.DataContext.GetQuickTimeEntryInfo(employeeId, regDate, jobId, taskId);
		}

		public IQueryable<ResCapProfile> GetResCapProfile(int? resId, DateTime? validFrom)
		{
			// The profile rows of the resource that are in force on the given date (all of them without a date), the latest first.
			return base.DataContext.ResCapProfiles.Where(x => x.ResId == resId && (validFrom == null || x.ValidFrom <= validFrom)).OrderByDescending(x => x.ValidFrom);
		}

		public IQueryable<GetPlanTaskListForTimeEntryResult> GetTaskListFromPhsAndPlanForTimeEntry(int planId, int phsId)
		{
			return base.DataContext.GetTaskListFromPhsAndPlanForTimeEntry(planId, phsId);
		}

		public IQueryable<TaskListUser> GetTaskListUser()
		{
			// The current user's bookings.
			int userId = CurrentUser.UserID;
			return base.DataContext.TaskListUsers.Where(x => x.ResourceId == userId);
		}

		public IQueryable<TaskRe> GetTaskResForTimeReg(int recId)
		{
			// The booking of the registration's task for the registration's employee.
			var timeRegs = base.DataContext.TimeRegs;
			return base.DataContext.TaskRes.Where(r => timeRegs.Any(t => t.RecId == recId && t.TaskId == r.TaskId && t.EmpId == r.ResId));
		}

		public IQueryable<TimeRegUltraSimple> GetTaskSummaryTotal(int taskId)
		{
			// The hours registered on the task, one row per employee (the employee's id keys the row).
			var hours = (from t in base.DataContext.TimeRegs
						 where t.TaskId == taskId
						 group t by t.EmpId into g
						 select new { EmpId = g.Key, RegHrs = g.Sum(x => x.RegHrs) }).ToList();
			var empIds = hours.Select(x => x.EmpId).ToList();
			var names = base.DataContext.Employees.Where(e => empIds.Contains(e.EmpId)).ToDictionary(e => e.EmpId, e => e.EmpName);

			return hours.Select(x => new TimeRegUltraSimple
			{
				RecId = x.EmpId,
				EmpId = x.EmpId,
				EmpName = names.ContainsKey(x.EmpId) ? names[x.EmpId] : null,
				RegHrs = x.RegHrs,
				TaskId = taskId
			}).OrderBy(x => x.EmpName).AsQueryable();
		}

		public IQueryable<TimeEntryCustomerListWithActiveJob> GetTimeEntryCustomerListWithActiveJobView()
		{
			// The customers with active jobs that the current user may enter time on.
			int userId = CurrentUser.UserID;
			return base.DataContext.TimeEntryCustomerListWithActiveJobs.Where(x => x.EmpId == userId);
		}

		public IQueryable<TimeEntrySummaryEmployeeAndTotal> GetTimeEntrySummaryEmployeeAndTotal(int jobId)
		{
			// The hours registered on the job, one row per employee (sort order 0), and the job's total (sort order 1,
			// employee 0).
			var hours = (from t in base.DataContext.TimeRegs
						 where t.JobId == jobId
						 group t by t.EmpId into g
						 select new { EmpId = g.Key, RegHrs = g.Sum(x => x.RegHrs) }).ToList();
			var empIds = hours.Select(x => x.EmpId).ToList();
			var names = base.DataContext.Employees.Where(e => empIds.Contains(e.EmpId)).ToDictionary(e => e.EmpId, e => e.EmpName);

			var rows = hours.Select(x => new TimeEntrySummaryEmployeeAndTotal
			{
				EmpId = x.EmpId,
				EmpName = names.ContainsKey(x.EmpId) ? names[x.EmpId] : null,
				JobId = jobId,
				RegHrs = x.RegHrs,
				SortOrder = 0
			}).OrderBy(x => x.EmpName).ToList();
			rows.Add(new TimeEntrySummaryEmployeeAndTotal { EmpId = 0, JobId = jobId, RegHrs = hours.Sum(x => x.RegHrs), SortOrder = 1 });

			return rows.AsQueryable();
		}

		public IQueryable<TimeRegDaySummaryList> GetTimeRegDaySummaryList(int empId)
		{
			return base.DataContext.TimeRegDaySummaryLists.Where(x => x.EmpId == empId);
		}

		public IQueryable<TimeRegFavourite> GetTimeRegFavourite()
		{
			// The current user's favourites.
			int userId = CurrentUser.UserID;
			return base.DataContext.TimeRegFavourites.Where(x => x.ResourceId == userId);
		}

		public IQueryable<TimeReg> GetTimeRegForMissingTimeEntry(int recid)
		{
			return base.DataContext.TimeRegs.Where(x => x.RecId == recid);
		}

		public IQueryable<TimeReg> GetTimeRegForQuickEntry(int employeeId, DateTime date, int jobId, int? taskId)
		{
			return base.DataContext.GetTimeRegForQuickEntry(employeeId, date, jobId, taskId);
		}

		[Invoke]
		public TimeRegLockText GetTimeRegForTaskListLockText(int recId)
		{
			return base.DataContext.TimeRegLockTexts.SingleOrDefault(x => x.RecId == recId);
		}

		[Invoke]
		public IEnumerable<decimal> GetTimeRegHoursToday()
		{
			// The hours the current user has registered today, one value per registration.
			int userId = CurrentUser.UserID;
			return base.DataContext.TimeRegs.Where(x => x.EmpId == userId && x.RegDate == DateTime.Today).Select(x => x.RegHrs ?? 0).ToList();
		}

		[Invoke]
		public decimal GetUserNormTimeForDay(int ressId, DateTime selectedDay)
		{
			return base.DataContext.GetUserNormTimeForDay(ressId, selectedDay);
		}

		[Invoke]
		public decimal GetUserNormTimeForWeek(int ressId, DateTime weekStart, DateTime weekEnd)
		{
			return base.DataContext.GetUserNormTimeForWeek(ressId, weekStart, weekEnd);
		}

		[Invoke]
		public bool isExpenseAllowedOnJob(int? jobId)
		{
			return base.DataContext.isExpenseAllowedOnJob(jobId);
		}

		[Invoke]
		public bool isMileageAllowedOnJob(int? jobId)
		{
			return base.DataContext.isMileageAllowedOnJob(jobId);
		}

		[Invoke]
		public void IsRegHrsLessThenIdealHrs(int empId, DateTime fromDate, DateTime toDate)
		{
			int retVal = base.DataContext.IsRegHrsLessThenIdealHrs(CurrentUser.UserID, empId, fromDate, toDate);
			if (retVal != 0)
				ThrowExceptionFromErrorID(retVal);
		}

		[Invoke]
		public bool ShowTimeEntryCommentDialogFunction(int ressId, DateTime? fromDate, DateTime? toDate)
		{
			return base.DataContext.ShowTimeEntryCommentDialogFunction(ressId, fromDate, toDate);
		}

		[Invoke]
		public int? TimeEntryAutoAddTask(int? EmpId, int? Scope, DateTime regdate)
		{
			int? added = null;
			int retVal = base.DataContext.TimeEntryAutoAddTask(CurrentUser.UserID, EmpId, Scope, regdate, ref added);
			if (retVal != 0)
				ThrowExceptionFromErrorID(retVal);

			return added;
		}

		[Invoke]
		public int TimeEntryCheckAddJobInputWithoutCreatingEntry(int empId, string jobInput, DateTime insertDate)
		{
			// The job that the input names for the employee (the same check as the entry's, without adding the job).
			return base.DataContext.TimeEntryCheckAddJobInput(empId, jobInput, insertDate) ?? 0;
		}

		[Invoke]
		public void CustomUpdateTimeReg(TimeReg timeReg)
		{
			// The registration as the client changed it, without the cell checks of UpdateTimeReg: the columns whose
			// values differ from the stored row's are written.
			base.DataContext.TimeRegs.Attach(timeReg);
			base.DataContext.Refresh(RefreshMode.KeepCurrentValues, timeReg);
			base.DataContext.SubmitChanges();
		}

		[Invoke]
		public bool? DeviationCheckForSelectedDay(int empId, DateTime selectedDayDate, decimal? maxDeviationInHours)
		{
			return base.DataContext.DeviationCheckForSelectedDay(empId, selectedDayDate, maxDeviationInHours);
		}

		[Invoke]
		public bool TimeRegDayApprovalRequired(int empId, DateTime fromDate, DateTime toDate)
		{
			return base.DataContext.TimeRegDayApprovalRequired(empId, fromDate, toDate);
		}

		[Invoke]
		public void TimeRegFavouriteFillTimeSheet(int? resourceId, DateTime? regDate)
		{
			int retVal = base.DataContext.TimeRegFavouriteFillTimeSheet(CurrentUser.UserID, resourceId, regDate);
			if (retVal != 0)
				ThrowExceptionFromErrorID(retVal);
		}

		public void UpdateTimeRegDayType(TimeRegDayType entity)
		{
			base.DataContext.TimeRegDayTypes.Attach(entity, base.ChangeSet.GetOriginal(entity));
		}

		public void UpdateTimeRegLockText(TimeRegLockText entity)
		{
			base.DataContext.TimeRegLockTexts.Attach(entity, base.ChangeSet.GetOriginal(entity));
		}
	}
}
