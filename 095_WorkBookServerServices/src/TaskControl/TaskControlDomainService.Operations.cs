// The operations of the client's TaskControlDomainContext that TaskControlDomainService's first part does not declare:
// the task card's settings, change log and approval tabs and the convert-task-to-job dialog call them.
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TaskControl
{
    public partial class TaskControlDomainService
    {
        [Invoke]
        public bool AllowTimeRegOnTask(int? taskId)
        {
            // FirstOrDefault gives false when no task matches.
            return DataContext.Tasks.Where(x => x.TaskId == taskId).Select(x => x.AllowTimeReg).FirstOrDefault();
        }

        [Invoke]
        public void CloseReopenTicket(int? ticketId, bool? close, bool autoAddComment, int? ticketStatusId)
        {
            // The current user's id is passed as UID; a non-zero answer becomes an exception
            // through ThrowExceptionFromErrorID.
            int errorId = DataContext.CloseReopenTicket(CurrentUser.UserID, ticketId, close, autoAddComment, ticketStatusId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Makes a job of the task; answers the new job's id.</summary>
        [Invoke]
        public int? ConvertTask2JobSP(int taskId, string jobName, int jobStatusId, int jobPmResourceId, int contactResId, DateTime closeDate, int pricelistId, bool isChargable)
        {
            // Starts null and is filled by the procedure's output parameter.
            int? jobId = null;
            int errorId = DataContext.ConvertTask2Job(CurrentUser.UserID, taskId, jobName, jobStatusId, jobPmResourceId, contactResId, closeDate, pricelistId, isChargable, ref jobId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // Stays null if the procedure did not set the job id.
            return jobId;
        }

        public IQueryable<TaskResSimple> GetAllocatedResources(int taskId)
        {
            // Allocations whose resource has no Ress row drop out of the join; the list is ordered
            // by resource name.
            return from taskRes in DataContext.TaskRes
                   join ress in DataContext.Resses on taskRes.ResId equals ress.RessID
                   where taskRes.TaskId == taskId
                   orderby ress.RessNavn
                   select new TaskResSimple
                   {
                       TaskResId = taskRes.TaskResId,
                       TaskId = taskRes.TaskId,
                       ResId = taskRes.ResId,
                       RessNavn = ress.RessNavn,
                       Done = taskRes.Done
                   };
        }

        // The ticket's comment dialog ticks an allocated resource done: the allocation's Done is written.
        public void UpdateTaskResSimple(TaskResSimple entity)
        {
            // Single throws when the allocation no longer exists. Only Done is taken from the
            // client's entity.
            var taskRes = DataContext.TaskRes.Single(x => x.TaskResId == entity.TaskResId);
            taskRes.Done = entity.Done;
        }

        public IQueryable<TableChangeLogTaskViewDaySummary> GetChangeLogTaskDaySummaryViews(int taskid)
        {
            // Newest log dates first.
            return DataContext.TableChangeLogTaskViewDaySummaries.Where(x => x.TaskId == taskid).OrderByDescending(x => x.LogDate);
        }

        public IQueryable<TableChangeLogTaskView> GetChangeLogTaskViews(int taskid)
        {
            return DataContext.TableChangeLogTaskViews.Where(x => x.TaskId == taskid).OrderByDescending(x => x.LogDate);
        }

        /// <summary>The customer of the task's job.</summary>
        [Invoke]
        public string GetCustomerNameBasedOnTaskId(int? taskId)
        {
            // Walks task, plan, job, project and customer; a missing link anywhere gives null.
            return (from task in DataContext.Tasks
                    join plan in DataContext.JobPlans on task.PlanId equals plan.PlanId
                    join job in DataContext.Jobs on plan.JobId equals job.JobID
                    join project in DataContext.RessProjekters on job.ProjektID equals project.ProjektID
                    join cust in DataContext.Custs on project.RessID equals cust.CustId
                    where task.TaskId == taskId
                    select cust.CustName).FirstOrDefault();
        }

        /// <summary>The job's own price list when it has one that is not blocked.</summary>
        [Invoke]
        public int? GetDefaultPriceListId(int jobId)
        {
            // Projects to int? so that no matching list gives null rather than 0.
            return DataContext.Pricelists.Where(x => x.JobId == jobId && !x.IsBlocked).Select(x => (int?)x.PriceListId).FirstOrDefault();
        }

        public IQueryable<EmpListBasic> GetEmpListBasics()
        {
            // Only active employees, by sort order and then by name.
            return DataContext.EmpListBasics.Where(x => x.IsActive).OrderBy(x => x.SortOrder).ThenBy(x => x.EmpName);
        }

        public IQueryable<JobContactList> GetJobContactList(int jobId)
        {
            return DataContext.JobContactLists.Where(x => x.JobID == jobId && x.IsActive).OrderBy(x => x.ResourceName);
        }

        [Invoke]
        public int? GetJobIdFromTaskId(int? taskId)
        {
            // The int? cast makes an unknown task give null instead of 0.
            return (from task in DataContext.Tasks
                    join plan in DataContext.JobPlans on task.PlanId equals plan.PlanId
                    where task.TaskId == taskId
                    select (int?)plan.JobId).FirstOrDefault();
        }

        [Invoke]
        public int GetJobStatusId(int jobId)
        {
            // Gives 0 when no job matches.
            return DataContext.Jobs.Where(x => x.JobID == jobId).Select(x => x.JobStatusID).FirstOrDefault();
        }

        /// <summary>The price lists that are not blocked.</summary>
        public IQueryable<Pricelist> GetPriceList()
        {
            return DataContext.Pricelists.Where(x => !x.IsBlocked).OrderBy(x => x.PriceListName);
        }

        [Invoke]
        public string GetResponsibleName(int ResourceId)
        {
            return DataContext.Resses.Where(x => x.RessID == ResourceId).Select(x => x.RessNavn).FirstOrDefault();
        }

        public IQueryable<TaskResourceApprovalView> GetTaskResourceApprovalView(int taskId)
        {
            return DataContext.TaskResourceApprovalViews.Where(x => x.TaskId == taskId).OrderBy(x => x.TaskResourceName);
        }

        /// <summary>
        /// Sets the user's part of the task done; answers how many other resources of the task are not done yet (the card
        /// then asks whether the whole task is done).
        /// </summary>
        [Invoke]
        public int SetTaskToDoneStatus(int taskId)
        {
            // Only the caller's own open allocations are changed; allocations that are already
            // done are left alone.
            foreach (var taskRes in DataContext.TaskRes.Where(x => x.TaskId == taskId && x.ResId == CurrentUser.UserID && !x.Done))
            {
                taskRes.Done = true;
            }
            // The marks are saved before counting, though the count filters out the caller's rows
            // anyway.
            DataContext.SubmitChanges();
            // Counts the other resources' open allocations, e.g. three allocations where the
            // caller's and one other are done leaves 1.
            return DataContext.TaskRes.Count(x => x.TaskId == taskId && x.ResId != CurrentUser.UserID && !x.Done);
        }
    }
}
