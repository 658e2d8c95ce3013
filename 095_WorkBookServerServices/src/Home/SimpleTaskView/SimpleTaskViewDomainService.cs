/*
 * Serves an employee's task views and timer actions to a client through RIA Services, mostly by
 * calling stored procedures and table functions on the typed DataContext. GetTaskListSimple joins
 * per-day rows and running timers onto each task in memory. Invoke methods pass CurrentUser.UserID
 * and return what the procedure returns or writes into its ref parameters. Progress statuses and
 * events go through LINQ to SQL change tracking, while ProgressStatusChange and
 * BusinessDeleteAndReplace send SQL to the database at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using WorkBook.Utility;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	[RequiresAuthentication]
	[RequiresRoleAttribute("Employee")]
	[EnableClientAccess()]
	public class SimpleTaskViewDomainService : WorkBookDomainService<SimpleTaskViewDataClassesDataContext>
	{
		/// <summary>
		/// Both results are copied to lists because a procedure result can be enumerated only once,
		/// and the day rows are scanned again for every task. A task with TaskResId 7 collects
		/// every day row carrying 7, or an empty list if there are none. TaskRunning is set when
		/// any of the resource's timers names the task's TaskId.
		/// </summary>
		public IQueryable<TaskListSimpleResult> GetTaskListSimple(int? periodSpan, string filterKey, int? resourceId, int? taskId, DateTime? start, int? days, bool? showTaskDone)
		{
			var data = DataContext.TaskListSimple(CurrentUser.UserID, periodSpan, filterKey, resourceId, taskId).ToList();
			var timeData = DataContext.TaskListSimpleDayData(CurrentUser.UserID, periodSpan, filterKey, resourceId, taskId, start, days).ToList();

			var taskTimers = DataContext.TaskTimers.Where(x => x.ResourceId == resourceId).ToList();

			foreach (TaskListSimpleResult l in data)
			{
				l.DayDatas = new List<TaskListSimpleDayDataResult>();
				l.DayDatas.AddRange(timeData.Where(x => x.TaskResId == l.TaskResId));

				// determine if the task is running in a timer.
				l.TaskRunning = taskTimers.FirstOrDefault(x => x.TaskId == l.TaskId) != null;
			}

			// Any query the client adds runs in memory on these objects, not in SQL.
			return data.AsQueryable();
		}
		
		public void UpdateTaskListSimpleResult(TaskListSimpleResult entity)
		{
		}
		
		/// <summary>
		/// Takes the resource's timer with the earliest StartTime and flags the rows of that
		/// timer's task as running, or returns null when the resource has no timer. The returned
		/// query runs again when it is read; with object tracking on, it yields the instances the
		/// loop already flagged.
		/// </summary>
		public IQueryable<Task> GetTaskInProgress(int? resourceId)
		{
			// get the next timer that will stop
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<Task>(x => x.JobPlan);
			dlo.LoadWith<JobPlan>(x => x.Job);

			// Set before any query runs, because LINQ to SQL refuses new LoadOptions once the
			// context has returned results.
			DataContext.LoadOptions = dlo;

			TaskTimer task = DataContext.TaskTimers.OrderBy(x => x.StartTime).FirstOrDefault(
																								x => x.ResourceId == resourceId);
			
			if (task != null)
			{
				// This query can return multiple records if a Task is defined as a "Group" Task.
				IQueryable<Task> taskResult = DataContext.Tasks.Where(x => x.TaskId == task.TaskId);
				foreach (Task t in taskResult)
				{
					if (t.TaskId == task.TaskId)
					{
						t.TaskRunning = true;
					}
				}
				return taskResult;
			}
			return null;
		}
		
		/// <summary>
		/// Returns the bookings of userId, each with its Task, JobPlan, Job, RessProjekter and Cust
		/// loaded eagerly.
		/// </summary>
		public IQueryable<TaskRes> GetTaskRes(int? userId)
		{
			// set up dlo so that we can time on TaskRes
			// (this is normally done when retrieving a list of tasks)
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<TaskRes>(x => x.Task);
			dlo.LoadWith<Task>(x => x.JobPlan);
			dlo.LoadWith<JobPlan>(x => x.Job);
			dlo.LoadWith<Job>(x => x.RessProjekter);
			dlo.LoadWith<RessProjekter>(x => x.Cust);

			DataContext.LoadOptions = dlo;

			return DataContext.TaskRes.Where(x => x.ResId == userId);
		}
		
		public void UpdateTaskRes(TaskRes entity)
		{
		}
		
		/// <summary>
		/// Checked against the server's local clock at the time of the call.
		/// </summary>
		[Invoke]
		public bool? AllowTimerRegTask(int? empId, int? taskId)
		{
			// note: do not fill in the reference var, because it will
			// fail in modal popup views for instance!
			return DataContext.AllowTimeRegTask(empId, taskId, DateTime.Now);
		}

		[Invoke]
		public int TaskTimerStart(int? resourceId, int? taskId, DateTime? startTime)
		{
			return DataContext.TaskTimerStart(CurrentUser.UserID, resourceId, taskId, startTime);
		}
		
		[Invoke]
		public List<TaskTimerStopResult> TaskTimerStop(int? resId, int? taskId)
		{
			// ToList reads the whole result before returning, as it cannot be enumerated again
			// later.
			return DataContext.TaskTimerStop(CurrentUser.UserID, resId, taskId).ToList();
		}
		
		public void DeleteTaskListSimpleResult(TaskListSimpleResult entity)
		{
		}

		/// <summary>
		/// The procedure may overwrite regHrs and isUpdated through the ref locals. The result
		/// carries their values after the call, and RegDescr stays null.
		/// </summary>
		[Invoke]
		public TimeRegResult TimeRegUpdateHrs(int? recId, decimal? ovrdHrsRem, bool? traffic, bool? doRoundHours, decimal? regHrs, bool? isUpdated)
		{
			decimal? newRegHrs = regHrs;
			bool? newIsUpdated = isUpdated;
			DataContext.TimeRegUpdateHrs(CurrentUser.UserID, recId, ref newRegHrs, ref newIsUpdated, ovrdHrsRem, traffic, doRoundHours);
			TimeRegResult result = new TimeRegResult()
										{
											RegHrs = newRegHrs,
											IsUpdated = newIsUpdated
										};

			return result;
		}

		/// <summary>
		/// Same pattern for the description. internalDescription is only passed in, and RegHrs
		/// stays null in the result.
		/// </summary>
		[Invoke]
		public TimeRegResult TimeRegUpdateDescr(int? recId, string regDescr, bool? isUpdated, string internalDescription)
		{
			string newRegDescr = regDescr;
			bool? newIsUpdated = isUpdated;
			DataContext.TimeRegUpdateDescr(CurrentUser.UserID, recId, ref newRegDescr, ref newIsUpdated, internalDescription);
			TimeRegResult result = new TimeRegResult()
			{
				RegDescr = newRegDescr,
				IsUpdated = newIsUpdated
			};

			return result;

		}

		/// <summary>
		/// Stays null unless the procedure fills it through its ref parameter.
		/// </summary>
		[Invoke]
		public int? TaskResAddToTimeEntry(int? taskResId)
		{
			int? outTimeRegisteringId = new int?();
			DataContext.TaskResAddToTimeEntry(CurrentUser.UserID, taskResId, ref outTimeRegisteringId);

			return outTimeRegisteringId;

		}

		public void UpdateTaskTimerStopResult(TaskTimerStopResult entity)
		{
		}

		/// <summary>The user's week list of tasks, by the table function, with the filters the client sends.</summary>
		public IQueryable<TaskViewUser> GetWeekViewList(int? resId, int? scope, bool? hideTickets, bool? hideTasks, bool? hideLowPrio, bool? hideWithoutTimeBookingToday, bool? hideImportedCalenderItems, bool? hideTaskWithReminder, bool? hideTemporalyParkedTasks, bool? hideUntilNewComment, bool? hideAwaitingAnswar2Me, string hideUserProgressStatusIds, bool? hideDependencyTasks, DateTime? showClosedTaskFromForward)
		{
			// The table function's result stays an IQueryable, so any query the client adds is
			// translated into SQL around the function call.
			return DataContext.GetWeekViewList(resId, scope, hideTickets, hideTasks, hideLowPrio, hideWithoutTimeBookingToday, hideImportedCalenderItems, hideTaskWithReminder, hideTemporalyParkedTasks, hideUntilNewComment, hideAwaitingAnswar2Me, hideUserProgressStatusIds, hideDependencyTasks, showClosedTaskFromForward);
		}

		public IQueryable<TaskResProgressStatus> GetTaskResProgressStatus()
		{
			DataLoadOptions dlo = new DataLoadOptions();
			dlo.LoadWith<TaskResProgressStatus>(x => x.TaskResProgressEvents);
			DataContext.LoadOptions = dlo;

			return DataContext.TaskResProgressStatuses.OrderBy(x => x.SortIndex);
		}

		public void InsertTaskResProgressStatus(TaskResProgressStatus entity)
		{
			DataContext.TaskResProgressStatuses.InsertOnSubmit(entity);
		}

		public void UpdateTaskResProgressStatus(TaskResProgressStatus entity)
		{
			// Attaching with the original from the change set lets LINQ to SQL compare old and new
			// values and update only the changed columns.
			DataContext.TaskResProgressStatuses.Attach(entity, ChangeSet.GetOriginal(entity));
		}

		public void DeleteTaskResProgressStatus(TaskResProgressStatus entity)
		{
			// The client's entity is unknown to this context, and DeleteOnSubmit accepts only
			// attached entities.
			DataContext.TaskResProgressStatuses.Attach(entity);
			DataContext.TaskResProgressStatuses.DeleteOnSubmit(entity);
		}

		public void InsertTaskResProgressEvent(TaskResProgressEvent entity)
		{
			DataContext.TaskResProgressEvents.InsertOnSubmit(entity);
		}

		public void UpdateTaskResProgressEvent(TaskResProgressEvent entity)
		{
			DataContext.TaskResProgressEvents.Attach(entity, ChangeSet.GetOriginal(entity));
		}

		public void DeleteTaskResProgressEvent(TaskResProgressEvent entity)
		{
			DataContext.TaskResProgressEvents.Attach(entity);
			DataContext.TaskResProgressEvents.DeleteOnSubmit(entity);
		}

		/// <summary>The progress status of the user's booking of the task.</summary>
		[Invoke]
		public void ProgressStatusChange(int? taskId, int? progressStatusId)
		{
			// The placeholders become SQL parameters. The update runs at once, outside the change
			// set, and touches only the current user's booking of the task.
			DataContext.ExecuteCommand("UPDATE dbo.TaskRes SET ProgressStatusId = {0} WHERE TaskId = {1} AND ResId = {2}", progressStatusId, taskId, CurrentUser.UserID);
		}

		/// <summary>The progress statuses are deleted, the bookings that had one of them get the replacement.</summary>
		[Invoke]
		public void BusinessDeleteAndReplace(IEnumerable<int> deleteId, int replaceId)
		{
			// Skipping replaceId keeps the replacement status, and bookings are moved before the
			// status row is deleted. Example: deleteId {3, 5} with replaceId 5 moves the bookings
			// on 3 to 5, deletes 3 and keeps 5. An id listed twice finds nothing left on its
			// second pass.
			foreach (var id in deleteId.Where(id => id != replaceId))
			{
				DataContext.ExecuteCommand("UPDATE dbo.TaskRes SET ProgressStatusId = {0} WHERE ProgressStatusId = {1}", replaceId, id);
				DataContext.ExecuteCommand("DELETE FROM dbo.TaskResProgressStatus WHERE TaskResProgressStatusId = {0}", id);
			}
		}

		/// <summary>The task becomes the resource's favourite, or stops being it (dbo.TaskFavouriteUpdate).</summary>
		[Invoke]
		public void TaskFavoriteUpdate(int resId, int taskId)
		{
			DataContext.TaskFavouriteUpdate(CurrentUser.UserID, resId, taskId);
		}

		[Invoke]
		public void TaskFavoriteUpdateMulti(int resId, IEnumerable<int> taskIds)
		{
			// Each id is sent to the procedure separately, so an id listed twice is sent twice,
			// and an empty list does nothing.
			foreach (var taskId in taskIds)
			{
				DataContext.TaskFavouriteUpdate(CurrentUser.UserID, resId, taskId);
			}
		}
	}

	/// <summary>
	/// Each TimeRegUpdate method fills IsUpdated and only its own value field from the procedure's
	/// ref output.
	/// </summary>
	public class TimeRegResult
	{
		public string RegDescr { get; set; }
		public decimal? RegHrs { get; set; }
		public bool? IsUpdated { get; set; }
	}
}
