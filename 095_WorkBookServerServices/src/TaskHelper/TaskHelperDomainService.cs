// The server side of the client's TaskHelperDomainContext: the task timer of the status bar, a task's
// information for the time entry dialog, reminders, and the task/ticket/conversation conversions of the client's
// TaskHelper. The procedures take the user first, as the simple task view's do.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TaskHelper
{
    /// <summary>
    /// The framework checks these attributes before any operation runs, so only authenticated
    /// callers in the Employee role reach the methods below.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class TaskHelperDomainService : WorkBookDomainService<TaskHelperDataClassesDataContext>
    {
        /// <summary>
        /// [Invoke] makes this a direct call rather than a query or a change-set operation.
        /// </summary>
        [Invoke]
        public bool? AllowTimerRegTask(int? empId, int? taskId)
        {
            // The check always uses the server's current time, never a date from the client.
            return DataContext.AllowTimeRegTask(empId, taskId, DateTime.Now);
        }

        [Invoke]
        public int ConversationConvert2Task(int? conversationId, int? jobId, DateTime? taskEndDate, int? priorityId, string taskName, bool? addConversationsEmployeesToTask)
        {
            // taskId starts as null and is filled from the procedure's output parameter.
            int? taskId = null;
            // The current user's id goes first, as the procedure's parameter list expects.
            int errorId = DataContext.ConversationConvert2Task(CurrentUser.UserID, conversationId, jobId, taskEndDate, priorityId, taskName, addConversationsEmployeesToTask, ref taskId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // If the procedure succeeds but leaves the id null, 0 is returned.
            return taskId ?? 0;
        }

        /// <summary>The job's active tasks (an active plan, task status 1).</summary>
        public IQueryable<Task> GetActiveTaskByJobId(int jobId)
        {
            // The inner join leaves out tasks whose plan is missing or inactive; because the query
            // is returned unexecuted, the client can add its own filters on top.
            return from task in DataContext.Tasks
                   join plan in DataContext.JobPlans on task.PlanId equals plan.PlanId
                   where plan.JobId == jobId && plan.IsActive && task.TStatus == 1
                   orderby task.TNo
                   select task;
        }

        /// <summary>The timer that runs for the resource (the user when none is given), or null.</summary>
        [Invoke]
        public ActiveTimer GetActiveTimer(int? resourceId)
        {
            // With no resource given, the current user's own timer is looked up.
            var ressId = resourceId ?? CurrentUser.UserID;
            // The left joins keep a timer whose job or task is missing, giving null texts; when
            // several timers match, the newest StartTime wins. ToList ends the SQL part, so
            // ActiveTimer is built in memory.
            return (from timer in DataContext.TaskTimers
                    where timer.ResourceId == ressId
                    join job in DataContext.Jobs on timer.JobId equals (int?)job.JobID into jobs
                    from job in jobs.DefaultIfEmpty()
                    join task in DataContext.Tasks on timer.TaskId equals (int?)task.TaskId into tasks
                    from task in tasks.DefaultIfEmpty()
                    orderby timer.StartTime descending
                    select new { timer.RecId, timer.JobId, timer.TaskId, timer.StartTime, JobText = job.JobNavn, TaskText = task.TName })
                .ToList()
                .Select(x => new ActiveTimer { Id = x.RecId, JobId = x.JobId, TaskId = x.TaskId, StartTime = x.StartTime, JobText = x.JobText, TaskText = x.TaskText })
                .FirstOrDefault();
        }

        /// <summary>The user's reminders.</summary>
        public IQueryable<Reminder> GetReminder()
        {
            // Only reminders the current user created are returned, with the earliest ReminderDate
            // first.
            return DataContext.Reminders.Where(x => x.CreateResourceId == CurrentUser.UserID).OrderBy(x => x.ReminderDate);
        }

        /// <summary>The name of what a reminder is added to: 1 a task, 2 a job.</summary>
        [Invoke]
        public string GetReminderTitle(int refType, int refId)
        {
            // For example, refType 1 with refId 42 returns the name of task 42, or null if there
            // is no such task.
            switch (refType)
            {
                case 1:
                    return DataContext.Tasks.Where(x => x.TaskId == refId).Select(x => x.TName).FirstOrDefault();
                case 2:
                    return DataContext.Jobs.Where(x => x.JobID == refId).Select(x => x.JobNavn).FirstOrDefault();
                default:
                    // An unknown refType gives an empty string rather than null.
                    return string.Empty;
            }
        }

        /// <summary>The task with its plan, job and customer, as the time entry dialog reads them.</summary>
        public IQueryable<Task> GetTaskInfoById(int taskId)
        {
            // Eager loading brings the plan, job, RessProjekter and Cust along with the task, so
            // they travel with the serialized result.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Task>(x => x.JobPlan);
            loadOptions.LoadWith<JobPlan>(x => x.Job);
            loadOptions.LoadWith<Job>(x => x.RessProjekter);
            loadOptions.LoadWith<RessProjekter>(x => x.Cust);
            // LoadOptions must be set before the context runs its first query; setting it
            // afterwards throws.
            DataContext.LoadOptions = loadOptions;

            return DataContext.Tasks.Where(x => x.TaskId == taskId);
        }

        public void InsertReminder(Reminder entity)
        {
            // This only queues the insert; the row is written when the context's changes are
            // submitted.
            DataContext.Reminders.InsertOnSubmit(entity);
        }

        [Invoke]
        public void SetTaskOnHold(int taskId, DateTime reactivateDate, string comment, bool setNewStartDate)
        {
            // The procedure makes the change itself, and ThrowExceptionFromErrorID turns a
            // non-zero code into an exception.
            int errorId = DataContext.SetTaskOnHold(CurrentUser.UserID, taskId, reactivateDate, comment, setNewStartDate);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Makes the task a ticket; answers the ticket's (the task's) id.</summary>
        [Invoke]
        public int TaskConvert2Ticket(int? taskId, int? ticketTypeId, int? ticketCategoryId, int? assignedResourceId, int? responsible, int? ticketPriorityID, int? ticketStatusId, int? serviceLineId)
        {
            int errorId = DataContext.TaskConvert2Ticket(CurrentUser.UserID, taskId, ticketTypeId, ticketCategoryId, assignedResourceId, responsible, ticketPriorityID, ticketStatusId, serviceLineId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // The id that was passed in is returned, or 0 if it was null; the procedure's code
            // only says whether the call worked.
            return taskId ?? 0;
        }

        [Invoke]
        public bool TaskIdExist(int taskId)
        {
            // Any becomes an EXISTS query, so no task row is loaded.
            return DataContext.Tasks.Any(x => x.TaskId == taskId);
        }

        [Invoke]
        public int TaskTimerStart(int? resourceId, int? taskId, int? jobId, DateTime? startTime)
        {
            // The procedure's return value goes straight back to the client.
            return DataContext.TaskTimerStart(CurrentUser.UserID, resourceId, taskId, jobId, startTime);
        }

        public IQueryable<TaskTimerStopResult> TaskTimerStop(int? resourceId, int? taskId, int? jobId, DateTime stopTime)
        {
            // ToList reads the single-use result at once, so the IQueryable handed to the
            // framework can be enumerated again.
            return DataContext.TaskTimerStop(CurrentUser.UserID, resourceId, taskId, jobId, stopTime).ToList().AsQueryable();
        }

        /// <summary>
        /// This empty update lets the client submit changes to TaskTimerStopResult entities without
        /// writing anything to the database.
        /// </summary>
        public void UpdateTaskTimerStopResult(TaskTimerStopResult entity)
        {
        }

        /// <summary>Makes the ticket a task again; answers the task's (the ticket's) id.</summary>
        [Invoke]
        public int TicketConvert2Task(int? ticketId)
        {
            int errorId = DataContext.TicketConvert2Task(CurrentUser.UserID, ticketId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // As with TaskConvert2Ticket, the caller's id comes back, or 0 if it was null.
            return ticketId ?? 0;
        }

        [Invoke]
        public void TimeRegUpdateDesc(int? recId, string regDescr, bool? isUpdated, string internalDescription)
        {
            // The values the procedure returns through the ref parameters are dropped; the client
            // gets nothing back, only an exception when the code is non-zero.
            int errorId = DataContext.TimeRegUpdateDescr(CurrentUser.UserID, recId, ref regDescr, ref isUpdated, internalDescription);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public void TimeRegUpdateHrs(int? recId, decimal? ovrdHrsRem, bool? traffic, bool? doRoundHours, decimal? regHrs, bool? isUpdated)
        {
            // Note that regHrs is passed to the procedure before ovrdHrsRem, which differs from
            // this method's own parameter order.
            int errorId = DataContext.TimeRegUpdateHrs(CurrentUser.UserID, recId, ref regHrs, ref isUpdated, ovrdHrsRem, traffic, doRoundHours);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Moves the resource's running timer on the job to the task chosen when it is stopped.</summary>
        [Invoke]
        public void UpdateCurrentTimer(int? resourceId, int taskId, int? jobId)
        {
            var ressId = resourceId ?? CurrentUser.UserID;
            // Every timer of the resource whose JobId equals jobId is moved to the new task, not
            // just the newest one.
            foreach (var timer in DataContext.TaskTimers.Where(x => x.ResourceId == ressId && x.JobId == jobId))
            {
                timer.TaskId = taskId;
            }
            // All changed timers are written in one submit; when no timer matched, nothing is
            // sent.
            DataContext.SubmitChanges();
        }
    }
}
