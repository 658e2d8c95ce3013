/*
 * Serves the task endpoints. Reading a task joins in its job, customer, phase, activity,
 * conversation and icon data. Updating a task compares the request with the stored row and writes
 * only the changed columns, after resolving start/end dates through database functions. New tasks
 * and task-resource assignments are created by stored procedures that return the new id through an
 * output parameter; the row is then reloaded by that id. Adding, updating or deleting an
 * assignment pushes a "TaskResourceUpdated" message to the calling user through SendToUser.
 * Post(TaskDTO) relies on Get(TaskDTO) for the baseline it compares against.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
// using WorkBook.Core.Module.Services; (part 061, which this part does not reference)
// using WorkBook.Core.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.Communication; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.Communication.Validate; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.Conversations; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.Global; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.ObjectReference; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.Structure; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Requests.UserSettings; (namespace held by no part)
// using WorkBook.Core.ServiceModel.Results; (namespace held by no part)
// using WorkBook.Core.ServiceModel.ObjectReference.DTO; (namespace held by no part)
// using WorkBook.Job.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Job.ServiceModel.DTOEnrich; (namespace held by no part)
// using WorkBook.Job.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.RestEngine.Services.Common; (namespace held by no part)
// using WorkBook.Task.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.Task.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Utilities; (namespace held by no part)
using ServiceStack;
// using WorkBook.Core.ServiceModel.DTO.Create; (namespace held by no part)
// using WorkBook.Core.ServiceModel.DTO.Enum; (namespace held by no part)
// using WorkBook.Core.ServiceModel.DTO.Settings; (namespace held by no part)
// using WorkBook.Resources.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.StorageManager; (namespace held by no part)
// using WorkBook.Task.ServiceModel.DTO.Visualization; (namespace held by no part)
// using WorkBook.Task.ServiceModel.Requests.Planning; (namespace held by no part)
// using WorkBook.Task.ServiceModel.Requests.Visualization; (namespace held by no part)
using WorkBook.RestEngine;
// using EmailRequest = WorkBook.Core.ServiceModel.Requests.Communication.EmailRequest; (namespace held by no part)
using WorkBook.RestEngine.ErrorHandeling;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Legacy;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Task.Visualization;
using TaskDTO = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using TaskResProgressStatusDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskProgressStatus;

namespace WorkBook.Tasks.Module.Services
{
    /// <summary>
    /// Every endpoint needs an authenticated session, because UserSession.UserId serves as the
    /// acting user and often as the default resource.
    /// </summary>
    [Authenticate]
    // On 055's TaskServiceBase, as 055's own TaskService is (its internal task patch and move handlers come with it).
    public class TaskService : TaskServiceBase
    {
	    /// <summary>
	    /// The left joins on Act, TaskPhs and Conversations leave those columns null when absent.
	    /// The inner joins mean a task yields no row unless it has a plan, job, project, customer
	    /// and an icon-scheme row with RefType 1. ActivityText for AID 12 and ActTxt "Design" is
	    /// "12 - Design", and '' when there is no activity.
	    /// </summary>
	    public TaskDTO Get(TaskDTO request)
        {
            return this.Db.SingleFmt<TaskDTO>($@"select top 1 Conv.ConversationId, ObjectReferenceIconColorScheme.BaseIcon, ObjectReferenceIconColorScheme.BackgroundColor, Task.*, jp.IsActive as PlanIsActive, c.CustName as CustomerName, j.JobID as JobId, j.JobNavn as JobName, j.JobStatusId as JobStatusId,TaskPhs.PhsName as PhaseText, ISNULL(CAST(Act.AID as nvarchar) + ' - '+  Act.ActTxt,'') as ActivityText from Task
                                     left join Act on Task.AId = Act.AID 
                                     left join TaskPhs on Task.PhsNo = TaskPhs.PhsNo and TaskPhs.PlanId = Task.PlanId 
                                     INNER JOIN dbo.JobPlan AS jp ON jp.PlanId = task.PlanId 
                                     INNER JOIN dbo.Job AS j ON jp.JobId = j.JobID 
                                     INNER JOIN dbo.RessProjekter AS rp ON j.ProjektID = rp.ProjektID 
                                     INNER JOIN dbo.Cust AS c ON c.CustId = rp.RessID 
					 LEFT JOIN Conversations as Conv ON Conv.RefId = Task.TaskId AND Conv.RefType = 1
                                     INNER JOIN ObjectReferenceIconColorScheme on ObjectReferenceIconColorScheme.RefId = Task.TaskId
                                     WHERE Task.TaskId = {request.Id} and ObjectReferenceIconColorScheme.RefType = 1");
        }

        public TaskDTO Post(TaskDTO request)
        {
            // The baseline comes from the joined read, so every property of the request is
            // compared against a fully loaded task.
            var org = this.Get(request);

            // A changed start date wins: if both dates changed in one request, only this branch
            // runs and the requested EndDate is overwritten.
            if( org.StartDate != request.StartDate)
            {
                // The requested start is passed to dbo.TaskGetFirstWorkDate with a count of 1, and
                // the result replaces StartDate.
                request.StartDate = Db.SqlScalar<DateTime>(
                    $"SELECT dbo.TaskGetFirstWorkDate({request.Id},'{request.StartDate.ToString("yyyy-MM-dd")}',{1})");
                
                // This uses the already replaced StartDate with WorkDays, so EndDate is derived
                // from the task's length rather than taken from the request.
                request.EndDate = Db.SqlScalar<DateTime>(
                    $"SELECT dbo.TaskGetFirstWorkDate({request.Id},'{request.StartDate.ToString("yyyy-MM-dd")}',{request.WorkDays})");
            }
            else if(org.EndDate != request.EndDate)
            {
                // When only the end moved, it is resolved with a count of 1 as well. WorkDays is
                // then recounted between start and the new end, with AllowUseOffDay sent as 1 or
                // 0.
                request.EndDate = Db.SqlScalar<DateTime>(
                    $"SELECT dbo.TaskGetFirstWorkDate({request.Id},'{request.EndDate.ToString("yyyy-MM-dd")}',{1})");

                request.WorkDays = Db.SqlScalar<int>(
                    $"SELECT dbo.CountTaskWorkdays({request.Id},'{request.StartDate.ToString("yyyy-MM-dd")}','{request.EndDate.ToString("yyyy-MM-dd")}',{(request.AllowUseOffDay ? 1 : 0)})");
            }
     
            // The list holds the names of properties whose values differ, including dates and
            // WorkDays recalculated just above.
            var update = this.GetChangedFields(org,request);

            if (update.Count > 0)
            {
                 // Only the listed columns are written, for this Id only. When nothing differs, no
                 // update is issued.
                 Db.UpdateOnly(request.ConvertTo<TaskDTO>(), u => u.Update(update).Where(x => x.Id == request.Id));
            }

            // The result is re-read with a plain OrmLite Single, not with the joined query of
            // Get(TaskDTO).
            return Db.Single<TaskDTO>( x => x.Id == request.Id);
        }

        /// <summary>
        /// Compares the two objects property by property over org's runtime type, so request must
        /// expose the same properties. Values are compared as strings with null mapped to "", so
        /// null and an empty string count as equal. For example, WorkDays 5 against 7 gives "5" !=
        /// "7" and adds "WorkDays".
        /// </summary>
        private List<string> GetChangedFields(Object org, Object request)
        {
            var result = new List<string>();            
            PropertyInfo[] properties = org.GetType().GetProperties();
            
            foreach (var property in properties)
            {
                string objectOrg = (property.GetValue(org) ?? "").ToString();
                string objectRequest = (property.GetValue(request) ?? "").ToString();

                if (objectOrg != objectRequest)
                {
                    result.Add(property.Name);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a task through PlanTaskAdd with the session user as UID. Startdato and Slutdato
        /// are the procedure's parameter names for start and end.
        /// </summary>
        public TaskDTO Put(TaskRequest request)
        {
            IDbCommand cmd = Db.SqlProc("PlanTaskAdd",
                new
                {
                    UID = UserSession.UserId,
                    PlanId = request.PlanId,
                    PhaseNumber = request.PhaseNumber,
                    TaskName = request.TaskName,
                    ActivityId = request.ActivityId,
                    Startdato = request.StartDate,
                    WorkDays = request.WorkDays,
                    Slutdato = request.EndDate,
                    StartTime = request.StartTime,
                    EndTime = request.EndTime,
                    Priority = request.PriorityId,
                    ResourceId = request.ResourceId,
                    Hours = request.Hours,
                    Level = request.BookingLevel
                });

            // The output parameter is added before execution so the procedure can write the new
            // task id into it.
            var taskIdParm = cmd.AddParam("TaskId", 0, ParameterDirection.Output);

            cmd.ExecuteScalar();

            // Value is read only after ExecuteScalar has run, then used to load the stored task.
            return Db.Single<TaskDTO>(x => x.Id == (int)taskIdParm.Value);
        }

        public int Get(GetTaskJobIdRequest request)
        {
            // Resolves the job through the task's plan.
            int jobId = Db.SqlScalar<int>(@"select top 1 JobPlan.JobId from task inner join JobPlan on Task.PlanId = JobPlan.PlanId where TaskId = " + request.id);
            return jobId;
        }

        public List<TaskDTO> Get(JobTasksRequest request)
        {
            // Lists tasks across every plan of the job. TaskText for TNo 3 and TName "Setup" is "3
            // - Setup"; with a null TName, ' - '+NULL is null and isnull turns it into '', leaving
            // "3".
            return Db.SelectFmt<TaskDTO>($@"select Task.*,Cast(Task.TNo as nvarchar(20))+isnull(' - '+Task.TName,'') as TaskText from Job inner join JobPlan on Job.JobID = JobPlan.JobId inner join Task on Task.PlanId = JobPlan.PlanId where Job.JobID = {request.Id}");
        }
	
        public bool Post(TaskDoneRequest request)
        {	
            int? taskResourceId = null;
            // With a task id, the assignment is looked up for ResourceId, or for the session user
            // when ResourceId is 0. A missing assignment throws.
            if (request.Id != 0)
            {
               var taskRes = Db.Single<TaskResDTO>(x => x.TaskId == request.Id && x.ResId == (request.ResourceId != 0 ? request.ResourceId : UserSession.UserId));
                if(taskRes == null)
    	        {
    		        throw new WorkBookMessageException($"User not found on task {request.Id}");
    	        }

                taskResourceId = taskRes.Id;
            }
            
            // When Id is 0, TaskResId stays null and is passed to the procedure as such.
            Db.SqlScalar<int>("EXEC [dbo].[TaskResSetToDone] @UID, @TaskResId, @Done", new {
                    UID=UserSession.UserId,
                    TaskResId=taskResourceId,
                    Done = request.Done
                    });

            return true;
        }
    
        public bool Post(UpdateTaskOrder request)
        {
            // Only fields sent as non-null are put in the update list, so omitted values leave the
            // stored ones untouched.
            List<string> update = new List<string>();            
            if (request.SortOrder != null)
            {
                update.Add("SortOrder");
            }
            if (request.ProgressStatusId != null)
            {
                update.Add("ProgressStatusId");
            }

            // The update is limited to the session user's own assignment on this task.
            int updated = Db.UpdateOnly(request.ConvertTo<TaskResDTO>(), u => u.Update(update).Where(x => x.TaskId == request.Id && x.ResId == UserSession.UserId));

            // Returns true when at least one row changed.
            return updated == 0 ? false : true;
        }

        public void Post(UpdateTaskStatus request)
        {
            // Loads the whole row, sets only the status (narrowed to short) and writes the full
            // row back.
            var current = Db.Single<TaskDTO>(x => x.Id == request.Id);
            current.TaskStatus = (short)request.StatusId;
            Db.Update(current, x => x.Id == request.Id);
        }

        public List<TaskResProgressStatusDTO> Get(TaskProgressStatusRequest request)
        {
            var sql = Db.From<TaskResProgressStatusDTO>();

            // An Id of 0 skips the filter and returns every progress status.
            if (request.Id != 0)
            {
                sql = sql.Where(x => x.Id == request.Id);
            }

            return Db.Select(sql);
        }

        public List<TaskResDTO> Get(TaskResourcesRequest request)
        {
            // GetTaskResCapacityDetails is called with the task id and joined per TaskResId,
            // adding capacity columns to each assignment of the task.
            var result =
                Db.SelectFmt<TaskResDTO>(
                @"select cap.Capacity, cap.BasicTime, cap.Available, TaskRes.*, TaskResProgressStatus.ProgressStatus, Ress.RessNavn, Ress.ResInitials, EmpPost.title from TaskRes
                                                    left join Ress on TaskRes.ResId = Ress.Ressid
                                                    left join Emp on Emp.Empid = Ress.Ressid
                                                    left join EmpPost on Emp.PostId = EmpPost.PostId
                                                    left join TaskResProgressStatus on TaskRes.ProgressStatusId = TaskResProgressStatus.TaskResProgressStatusId
									left join GetTaskResCapacityDetails({0}) as cap on cap.TaskResId = TaskRes.TaskResId
                                                    where TaskRes.TaskId = {0}", request.Id);

            return result;
        }

        public TaskResDTO Get(TaskResourceRequest request)
        {
            // TaskResId is required because it selects the row; request.Id only feeds the capacity
            // function.
            if (!request.TaskResId.HasValue)
            {
                throw new WorkBookMessageException("Missing parameter TaskResId");
            }

            // The capacity columns are filled only if the function's rows for request.Id include
            // this TaskResId; otherwise the left join leaves them null.
            TaskResDTO result =
               Db.SingleFmt<TaskResDTO>(
               @"select cap.Capacity, cap.BasicTime, cap.Available, TaskRes.*, TaskResProgressStatus.ProgressStatus, Ress.RessNavn, Ress.ResInitials, EmpPost.title from TaskRes
                                                    left join Ress on TaskRes.ResId = Ress.Ressid
                                                    left join Emp on Emp.Empid = Ress.Ressid
                                                    left join EmpPost on Emp.PostId = EmpPost.PostId
                                                    left join TaskResProgressStatus on TaskRes.ProgressStatusId = TaskResProgressStatus.TaskResProgressStatusId
									left join GetTaskResCapacityDetails({1}) as cap on cap.TaskResId = TaskRes.TaskResId
                                                    where TaskRes.TaskResId = {0}", request.TaskResId, request.Id);

            return result;
        }

        public bool Delete(TaskResourceDeleteRequest request)
        {
            // The assignment is found by resource and task, and a missing one throws before
            // anything is deleted.
            var taskRes = Db.Single<TaskResDTO>(x => x.ResId == request.ResourceId && x.TaskId == request.Id);
            if (taskRes == null)
            {
                throw new WorkBookMessageException("Task Resource not found");
            }

            Db.Delete<TaskResDTO>(x => x.Id == taskRes.Id && x.ResId == request.ResourceId && x.TaskId == request.Id);
            
            // The message uses values read before the delete and goes only to the session user.
            SendToUser(UserSession.UserId,
            "TaskResourceUpdated", new
		    {
		        TaskResId = taskRes.Id,
		        ResourceId = taskRes.ResId,
		        TaskId = taskRes.TaskId,
		        SenderId = UserSession.UserId,
		        Action = "Delete"
			        
		    });
            
		    return true;
        }

        public TaskResDTO Post(TaskResDTO TaskRes)
        {
            // The task must exist before any assignment is written.
            TaskDTO task = Db.Single<TaskDTO>(x => x.Id == TaskRes.TaskId);
            if (task == null)
            {
                throw new WorkBookMessageException($"Task {TaskRes.TaskId} not found");
            }

            // Id 0 means a new assignment. It is created through Put(TaskResourceRequest), where a
            // null ResId becomes 0 and then the session user. TaskRes is replaced by the freshly
            // created row, so the update below writes that row back. This path sends an "Insert"
            // message from Put and then an "Update" message.
            if (TaskRes.Id == 0)
            {
                TaskRes = this.Put(new TaskResourceRequest { ResourceId = TaskRes.ResId ?? 0, Id = TaskRes.TaskId });
            }

            Db.Update<TaskResDTO>(TaskRes, x => x.Id == TaskRes.Id);

            SendToUser(UserSession.UserId, "TaskResourceUpdated", new
            {
                TaskResId = TaskRes.Id,
                ResourceId = TaskRes.ResId,
                TaskId = TaskRes.TaskId,
                SenderId = UserSession.UserId,
                Action = "Update"
            });
            
            return TaskRes;
        }

        public TaskResDTO Put(TaskResourceRequest request)
        {
            // A ResourceId of 0 assigns the session user.
            if (request.ResourceId == 0)
            {
                request.ResourceId = UserSession.UserId;
            }
            using (IDbCommand cmd = Db.SqlProc("PlanTaskResAdd", new
            {
                UID = UserSession.UserId,
                TaskId = request.Id,
                ResId = request.ResourceId,
                TaskResId = 0,
                TaskResProgressStatusId = 0
            }))
            {
                // The new assignment id comes back through this output parameter after execution.
                var outparm = cmd.AddParam("TaskResId", 0, ParameterDirection.Output);

                cmd.ExecuteScalar();

                // The row is reloaded inside the using block, before the command is disposed.
                TaskResDTO taskRes = Db.Single<TaskResDTO>(x => x.Id == (int)outparm.Value);

			    SendToUser(UserSession.UserId, "TaskResourceUpdated", new
			    {
			        TaskResId = taskRes.Id,
			        ResourceId = taskRes.ResId,
			        TaskId = taskRes.TaskId,
			        SenderId = UserSession.UserId,
			        Action = "Insert"
			    });
			    			
                return taskRes;
			}
        }

        public List<TaskPhaseDTO> Get(TaskPhaseRequest request)
        {
            // Phases belong to the task's plan, so the task is loaded first. A missing task
            // returns null rather than an empty list.
            TaskDTO task = Db.Single<TaskDTO>(x => x.Id == request.Id);

            if (task != null)
            {
                var result = Db.SelectFmt<TaskPhaseDTO>("PlanId = {0}", task.PlanId);
                return result;
            }

            return null;
        }

        public int Get(UpdatedTaskRequest request)
        {
            // Counts the resource's assignments that are not done and unread, in active plans, and
            // limited by the task and job status filters written in the query.
            int result = Db.ScalarFmt<int>(@"SELECT  COUNT('') FROM    TaskRes INNER JOIN Task ON TaskRes.TaskId = Task.TaskId INNER JOIN JobPlan ON Task.PlanId = JobPlan.PlanId INNER JOIN Job ON JobPlan.JobId = Job.JobID WHERE   TaskRes.ResId = " + request.ResourceId + @" AND  JobPlan.IsActive = 1 AND  Task.TStatus = 1 AND  Job.JobStatusID IN (0,1,3) AND  ISNULL(TaskRes.Done,0) = 0 AND TaskRes.ReadDate is null");
            return result;
        }

        public void Post(TaskFavouriteRequest request)
        {
            // The session user is passed as both UID and ResourceId, so only the caller's own
            // favourite for the task is affected.
            Db.SqlScalar<int>("EXEC TaskFavouriteUpdate @UID, @ResourceId, @TaskId", new { UID = UserSession.UserId, ResourceId = UserSession.UserId, TaskId = request.Id });
        }

        public IEnumerable<TimeEntrySummaryEmployeeAndTotalDTO> Get(TaskTimeEntrySummaryRequest request)
        {            
            // Rows are filtered by JobId in the database, then ordered in memory by SortOrder and
            // ResourceName.
            return Db.Select<TimeEntrySummaryEmployeeAndTotalDTO>(x => x.JobId == request.JobId).OrderBy(x => x.SortOrder).ThenBy(x => x.ResourceName);

        }

        public List<TaskPhaseDTO> Get(TaskPhasesRequest request)
        {
            // A null PlanId returns the phases of all plans.
            if(request.PlanId != null)
            {
                return Db.Select<TaskPhaseDTO>(x => x.PlanId == (int)request.PlanId);
            }

            return Db.Select<TaskPhaseDTO>();
        }
    }
}
