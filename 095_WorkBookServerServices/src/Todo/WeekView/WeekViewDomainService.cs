using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.WeekView
{
	/// <summary>
	/// The week view's service (WorkBook-Server-Services-Todo-WeekView-WeekViewDomainService.svc) that the client's
	/// WeekViewDomainContext calls, written on the week view's data context, which no service used: a task's
	/// sub views, the task resource the stop timer dialog edits, and the start of the user's running timer on it.
	/// </summary>
	[EnableClientAccess()]
	[RequiresRole("Employee")]
	[RequiresAuthentication()]
	public class WeekViewDomainService : WorkBookDomainService<WeekViewDataClassesDataContext>
	{
		/// <summary>
		/// The employee's (else the user's) tasks with their hours day by day in the week that begins on the Monday, which the
		/// client sends as an invariant-culture date string (dbo.TodoListWeek). The list view and the week view show the same rows.
		/// </summary>
		public IQueryable<TodoListWeek> GetTodoListWeek(int? empId, string monday, bool isWeekView)
		{
			var weekDate = DateTime.Parse(monday, System.Globalization.CultureInfo.InvariantCulture);
			return DataContext.TodoListWeek(CurrentUser.UserID, empId ?? CurrentUser.UserID, weekDate).ToList().AsQueryable();
		}

		public IQueryable<JobTaskSubView> GetJobTaskSubViews(int taskID)
		{
			return DataContext.JobTaskSubViews.Where(x => x.TaskId == taskID);
		}

		public IQueryable<TaskRe> GetTaskRes(int taskResId)
		{
			return DataContext.TaskRes.Where(x => x.TaskResId == taskResId);
		}

		public void UpdateTaskRe(TaskRe taskRe)
		{
			DataContext.TaskRes.Attach(taskRe, ChangeSet.GetOriginal(taskRe));
		}

		/// <summary>
		/// When the user's timer (his row of dbo.RessJobTrafic) started on the task resource; null when it does not run on it.
		/// </summary>
		[Invoke]
		public DateTime? GetStartTime(int taskResId)
		{
			return DataContext.RessJobTrafics.Where(x => x.RessId == CurrentUser.UserID && x.TaskResId == taskResId).Select(x => x.dtmStart).FirstOrDefault();
		}
	}
}
