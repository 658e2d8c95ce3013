/*
 * Exposes scheduling data (job plans, phases, tasks, task resources, capacity and lookup lists) to
 * authenticated clients in the "Employee" role over a LINQ to SQL data context. Most list queries
 * select a few columns and copy each row into a new, detached entity, so the client gets an
 * in-memory list wrapped as IQueryable. Invoke operations call stored procedures on the data
 * context with CurrentUser.UserID and turn any non-zero return code into an exception through
 * ThrowExceptionFromErrorID. The Insert/Update/Delete methods only queue changes on the context,
 * while UpdateTaskScheduling, UpdateJobTask, UpdateTaskRe, UpdateTaskColor and UpdateMultiTask
 * load tracked rows, change them and call SubmitChanges themselves. GetJobTasks builds flat
 * phase-and-task rows, and UpdateJobTask parses their date strings back to recompute a task's work
 * days.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
    // Implements application logic using the SchedulingDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication, RequiresRole("Employee")]
    public class SchedulingDomainService : WorkBookDomainService<SchedulingDataClassesDataContext>
    {
        /// <summary>
        /// Returns a plan's tasks ordered by phase, task number and start date, each copied into a
        /// new TaskScheduling. The plan's AllowUseOffDay is copied onto every task row, and Child
        /// holds the number of resource rows the task has. An unknown plan id gives an empty
        /// result.
        /// </summary>
        public IQueryable<TaskScheduling> GetTasksByPlanID(int planId)
        {
            List<TaskScheduling> tasks = new List<TaskScheduling>();
            // The inner join to JobPlans brings in AllowUseOffDay. A task whose PlanId has no
            // JobPlans row is dropped.
            var qTasks = from t in DataContext.Tasks
                         join p in DataContext.JobPlans on t.PlanId equals p.PlanId
                         where t.PlanId == planId
                         orderby t.PhsNo, t.TNo, t.StartDate
                         select new { t.TaskId, t.PhsNo, t.TNo, t.AId, t.TName, t.StartDate, t.StartTime, t.WorkDays, t.EndDate, t.EndTime, t.Milestone, t.TStatus, t.PriorityID, t.TColourID, t.TVis, t.SuppTxtRequested, t.BookingMethod, t.TaskResponsibleResouceId, p.AllowUseOffDay, t.CreateEmpId, t.UpdateEmpId, t.UpdateDate };

            TaskScheduling taskScheduling;
            IQueryable<TaskRe> taskRes;
            // Enumerating qTasks runs the SQL. Each loop pass then sends one more query through
            // GetTaskResByTaskID, so a plan with 40 tasks costs 41 round trips.
            foreach (var item in qTasks)
            {
                taskScheduling = new TaskScheduling();
                taskScheduling.TaskId = item.TaskId;
                taskScheduling.TName = item.TName;
                taskScheduling.AId = item.AId;
                taskScheduling.BookingMethod = item.BookingMethod;
                taskScheduling.EndDate = item.EndDate;
                taskScheduling.EndTime = item.EndTime;
                taskScheduling.Milestone = item.Milestone;
                taskScheduling.PhsNo = item.PhsNo;
                taskScheduling.PriorityID = item.PriorityID;
                taskScheduling.StartDate = item.StartDate;
                taskScheduling.StartTime = item.StartTime;
                taskScheduling.SuppTxtRequested = item.SuppTxtRequested;
                taskScheduling.TaskResponsibleResouceId = item.TaskResponsibleResouceId;
                taskScheduling.TNo = item.TNo;
                taskScheduling.TStatus = item.TStatus;
                taskScheduling.TColourID = item.TColourID;
                taskScheduling.TVis = item.TVis;
                taskScheduling.WorkDays = item.WorkDays;
                taskRes = GetTaskResByTaskID(item.TaskId);
                // Count() runs over the in-memory list that GetTaskResByTaskID built. For example,
                // a task with three TaskRes rows gets Child = 3.
                taskScheduling.Child = taskRes.Count();                
                taskScheduling.AllowUseOffDay = item.AllowUseOffDay;
                taskScheduling.CreateEmpId = item.CreateEmpId;
                taskScheduling.UpdateEmpId = item.UpdateEmpId;
                taskScheduling.UpdateDate = item.UpdateDate;

                tasks.Add(taskScheduling);
            }

            // The result wraps a list, so any further query operators the client sends run in
            // memory over these objects, not in SQL.
            return tasks.AsQueryable<TaskScheduling>();
        }

        /// <summary>
        /// Copies the editable scheduling fields from the client's object onto the tracked Task row
        /// and submits at once. CreateEmpId, UpdateEmpId, AllowUseOffDay and Child are not written
        /// back.
        /// </summary>
        public void UpdateTaskScheduling(TaskScheduling currentTaskScheduling)
        {
            try
            {
                // The update works on the row the context tracks, so the property assignments
                // below are what change tracking detects and writes.
                Task updateTask = this.DataContext.Tasks.Where(t => t.TaskId == currentTaskScheduling.TaskId).FirstOrDefault();
                updateTask.AId = currentTaskScheduling.AId;
                updateTask.BookingMethod = currentTaskScheduling.BookingMethod;
                updateTask.EndDate = currentTaskScheduling.EndDate;
                updateTask.EndTime = currentTaskScheduling.EndTime;
                updateTask.Milestone = currentTaskScheduling.Milestone;
                updateTask.PhsNo = currentTaskScheduling.PhsNo;
                updateTask.PriorityID = currentTaskScheduling.PriorityID;
                updateTask.StartDate = currentTaskScheduling.StartDate;
                updateTask.StartTime = currentTaskScheduling.StartTime;
                updateTask.SuppTxtRequested = currentTaskScheduling.SuppTxtRequested;
                updateTask.TaskResponsibleResouceId = currentTaskScheduling.TaskResponsibleResouceId;
                updateTask.TColourID = currentTaskScheduling.TColourID;
                updateTask.TName = currentTaskScheduling.TName;
                updateTask.TNo = currentTaskScheduling.TNo;
                updateTask.TStatus = currentTaskScheduling.TStatus;
                updateTask.TVis = currentTaskScheduling.TVis;
                updateTask.WorkDays = currentTaskScheduling.WorkDays;
                // UpdateDate is taken from the client's value as sent. It is not stamped here.
                updateTask.UpdateDate = currentTaskScheduling.UpdateDate;
 
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // KeepChanges reloads the conflicting rows from the database but keeps the values
                // this context assigned. The second submit therefore writes these fields over
                // concurrent edits to the same columns and keeps others' edits to other columns.
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns a plan's tasks ordered by TNo as light Task objects for pick lists. Each object
        /// holds only TaskId, TNo, PhsNo and a display name. When isHide is true, only tasks with
        /// TStatus below 3 are included.
        /// </summary>
        public IQueryable<Task> GetTaskByPhsNo(int planId, bool isHide)
        {
            List<Task> items = new List<Task>();
            List<Task> tasks = new List<Task>();

            if (isHide)
            {
                // ToList runs the query at once, so the loop below works on materialised rows.
                tasks = DataContext.Tasks.Where(t => t.PlanId == planId && t.TStatus < 3).OrderBy(o => o.TNo).ToList();
            }
            else
            { 
                tasks = DataContext.Tasks.Where(t => t.PlanId == planId).OrderBy(o => o.TNo).ToList();
            }

            Task task;
            foreach (var item in tasks)
            {
                // New Task instances are built instead of returning the tracked ones, so the
                // caller's objects are detached from the data context.
                task = new Task();
                task.TaskId = item.TaskId;
                // Builds the display name as "number - name". For example, TNo 4 and TName
                // "Design" give "4 - Design". A task whose TNo is null makes .Value throw
                // InvalidOperationException.
                task.TName = item.TNo.Value.ToString() + " - " + item.TName;
                task.TNo = item.TNo;
                task.PhsNo = item.PhsNo;
            
                items.Add(task);
            }

            return items.AsQueryable<Task>(); 
        }

        /// <summary>
        /// Adds a task to a plan through the PlanTaskAdd stored procedure, on behalf of the current
        /// user. Phase, activity, task number, colour and name are passed through unchanged.
        /// </summary>
        [Invoke]
        public void PlanTaskAdd(int? phsNo, int? aID, int? planID, int? tno, int? colourId, string taskName)
        {
            // These locals fill the procedure's fixed and ref arguments. The values the procedure
            // writes back into the ref variables are not read after the call.
            int? _NoChange = null;
            int? _TNo = null;
            int? _Weekdays = 2;
            bool? _WithUpdateLog = false;
            bool? _NoChanges = false;
            DateTime? _TaskStart = null;
            DateTime? _TaskStartTime1 = null;
            DateTime? _TaskEndTime1 = null;
            DateTime? _RetDate = null;

            // The argument order must match the generated PlanTaskAdd method's signature. The ref
            // arguments must be declared variables, which is why the locals above exist.
            int _result = DataContext.PlanTaskAdd(CurrentUser.UserID, planID, ref _NoChange, phsNo, tno, taskName, aID, ref _RetDate, ref _TNo, ref _TaskStart, _TaskStartTime1, _TaskEndTime1, _Weekdays, colourId, _WithUpdateLog, _NoChanges);

            // The procedure signals failure with a non-zero return value, and
            // ThrowExceptionFromErrorID maps that code to an error for the client. Zero means
            // success, and nothing is returned.
            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Copies a task through the PlanTaskDuplicate procedure. The task number the procedure
        /// returns through returnTNo is not passed on to the caller.
        /// </summary>
        [Invoke]
        public void PlanTaskDuplicate(int taskId)
        {
            int? returnTNo = 0;
            int _result = DataContext.PlanTaskDuplicate(CurrentUser.UserID, taskId, ref returnTNo, true);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Deletes a task through the PlanTaskDelete procedure. The allDeleted flag the procedure
        /// sets is not reported back.
        /// </summary>
        [Invoke]
        public void PlanTaskDelete(int taskId)
        {
            bool? allDeleted = false;
            int _result = DataContext.PlanTaskDelete(CurrentUser.UserID, taskId, ref allDeleted);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Moves a task's number through PlanTaskMoveNo. moveDirection is forwarded unchanged, and
        /// its meaning is set by the procedure.
        /// </summary>
        [Invoke]
        public void PlanTaskMove(int taskId, int moveDirection)
        {
            bool? noChanges = false;
            int _result = DataContext.PlanTaskMoveNo(CurrentUser.UserID, taskId, moveDirection, ref noChanges);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Shifts tasks of a plan through PlanTaskMultiTaskMove. moveMethod and moveDays are
        /// forwarded, together with the constant 1 and a null final argument.
        /// </summary>
        [Invoke]
        public void PlanTaskMultiTaskMove(int planId, int moveMethod, int moveDays)
        {
            int _result = DataContext.PlanTaskMultiTaskMove(CurrentUser.UserID, planId, 1, moveMethod, moveDays, null);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Returns the earliest StartDate (isMinDate true) or the latest EndDate of the listed
        /// tasks. lstTask.Contains becomes a SQL IN list. An empty list, unknown ids or only null
        /// dates make Min/Max return null, and .Value then throws.
        /// </summary>
        [Invoke]
        public DateTime GetCompareDate(List<int> lstTask, bool isMinDate)
        {
            if (isMinDate)
            { 
                DateTime? minDate = DataContext.Tasks.Where(q => lstTask.Contains(q.TaskId)).Select(q => q.StartDate).Min();

                return minDate.Value;
            }
            DateTime? maxDate = DataContext.Tasks.Where(q => lstTask.Contains(q.TaskId)).Select(q => q.EndDate).Max();

            return maxDate.Value;

        }


        /// <summary>
        /// Recalculates a plan, or one task of it, through the PlanRecalc procedure. Both ids are
        /// nullable and are passed as given.
        /// </summary>
        [Invoke]
        public void PlanRecalc(int? planId, int? taskId)
        {
            bool? noChanges = false;
            int _result = DataContext.PlanRecalc(CurrentUser.UserID, planId, taskId, ref noChanges);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Returns a plan's phases as new TaskPh objects with PhsNo, a display name and the colour.
        /// PlanId is not copied, so the result objects carry the default PlanId.
        /// </summary>
        public IQueryable<TaskPh> GetTaskPhsByPlanID(int planID)
        {
            var q = DataContext.TaskPhs.Where(t => t.PlanId == planID);
            var qTaskPh = from t in q select new { t.PhsNo, t.PhsName, t.PhsColorId };
      
            List<TaskPh> tasksPh = new List<TaskPh>();
            TaskPh taskPh;
            foreach (var item in qTaskPh)
            {
                taskPh = new TaskPh();
                taskPh.PhsNo = item.PhsNo;
                // Prefixes the phase number. For example, phase 2 named "Build" becomes "2 -
                // Build".
                taskPh.PhsName = item.PhsNo + " - " + item.PhsName;
                taskPh.PhsColorId = item.PhsColorId;

                tasksPh.Add(taskPh);
            }

            return tasksPh.AsQueryable();
        }

        /// <summary>
        /// GetTaskPhsByPlanID returns an in-memory list, so this ordering by PhsNo runs in memory,
        /// not in SQL.
        /// </summary>
        public IQueryable<TaskPh> GetTaskPhaseWithOrder(int planID)
        {
            var q = GetTaskPhsByPlanID(planID);

            return q.OrderBy(s => s.PhsNo).AsQueryable();
        }

        /// <summary>
        /// Returns a task's resource rows copied into new TaskRe objects with the hour, comment and
        /// done fields. TaskId is not set on the copies. GetTasksByPlanID uses this only to count
        /// the rows.
        /// </summary>
        public IQueryable<TaskRe> GetTaskResByTaskID(int taskId)
        {            
            var q = DataContext.TaskRes.Where(t => t.TaskId == taskId);
            var qTaskPh = from t in q select new { t.Comment, t.ResId, t.Hrs, t.HrsNotBooked, t.Done, t.HrsTimeReg, t.HrsRem, t.HrsEstRem, t.TaskResId };

            List<TaskRe> taskRes = new List<TaskRe>();
            TaskRe taskRe;
            foreach (var item in qTaskPh)
            {
                taskRe = new TaskRe();
                taskRe.TaskResId = item.TaskResId;
                taskRe.Comment = item.Comment;
                taskRe.Done = item.Done;
                taskRe.Hrs = item.Hrs;
                taskRe.HrsEstRem = item.HrsEstRem;
                taskRe.HrsNotBooked = item.HrsNotBooked;
                taskRe.HrsRem = item.HrsRem;
                taskRe.HrsTimeReg = item.HrsTimeReg;
                taskRe.ResId = item.ResId;

                taskRes.Add(taskRe);
            }

            return taskRes.AsQueryable();
        }

        /// <summary>
        /// Returns the CompHolis rows whose CompId equals the SelID of the given job, that is, the
        /// off days of the company linked to that job. ToList runs the query at once.
        /// </summary>
        public List<CompHoli> GetOffDayList(int jobId)
        {
            var q = from c in DataContext.CompHolis
                    join j in DataContext.Jobs on c.CompId equals j.SelID
                    where j.JobID == jobId
                    select c;

            return q.AsQueryable().ToList();
        }

        /// <summary>
        /// Lists the resources on a job's team, with id and name only. A resource listed twice in
        /// JobTeams for the job appears twice.
        /// </summary>
        public IQueryable<Ress> GetResss(int jobId)
        {
            List<Ress> items = new List<Ress>();

            var q = from JT in DataContext.JobTeams
                    join re in DataContext.Resses on JT.RessID equals re.RessID
                    where JT.JobID == jobId
                    select new { re.RessID, re.RessNavn };

            Ress ress;
            foreach (var item in q)
            {
                ress = new Ress();
                ress.RessID = item.RessID;
                ress.RessNavn = item.RessNavn;

                items.Add(ress);
            }

            return items.AsQueryable<Ress>();
        }

        /// <summary>
        /// Attaches a resource to a task through PlanTaskResAdd. The two nulls are passed for the
        /// procedure's middle arguments, and the new TaskResId it returns is not passed on.
        /// </summary>
        [Invoke]
        public void PlanTaskResAdd(int taskId, int? ressId)
        {
            int? _newTaskResId = 0;

            int _result = DataContext.PlanTaskResAdd(CurrentUser.UserID, taskId, ressId, null, null, ref _newTaskResId);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }
        }

        /// <summary>
        /// Returns all task colours ordered by name as new objects holding only ColorID and
        /// ColorName. GetTaskColor builds the same list.
        /// </summary>
        public IQueryable<SysTaskColor> GetColors()
        {
            var q = DataContext.SysTaskColors.OrderBy(c => c.ColorName);
            var qColor = from c in q  select new { c.ColorID, c.ColorName };

            List<SysTaskColor> colors = new List<SysTaskColor>();
            SysTaskColor color;
            foreach (var item in qColor)
            {
                color = new SysTaskColor();
                color.ColorID = item.ColorID;
                color.ColorName = item.ColorName;

                colors.Add(color);
            }

            return colors.AsQueryable();
        }

        /// <summary>
        /// Lists employees with active ones first, because a descending sort on a bool puts true
        /// before false. Ties are ordered by ResIni.
        /// </summary>
        public IQueryable<EmpListBasic> GetResponsibles()
        {
            var q = DataContext.EmpListBasics.OrderByDescending(e => e.IsActive).ThenBy(e => e.ResIni);
            var qResponsible = from r in q select new { r.EmpId, r.ResIni, r.IsActive };

            List<EmpListBasic> responsibles = new List<EmpListBasic>();
            EmpListBasic responsible;
            foreach (var item in qResponsible)
            {
                responsible = new EmpListBasic();
                responsible.EmpId = item.EmpId;
                responsible.IsActive = item.IsActive;
                responsible.ResIni = item.ResIni;

                responsibles.Add(responsible);
            }

            return responsibles.AsQueryable();
        }

        /// <summary>
        /// Lists the resources on a job's team ordered by RessAktiv and then name, and puts the
        /// names of inactive resources in parentheses.
        /// </summary>
        public IQueryable<Ress> GetResources(int jobID)
        {
            // RessID, RessNavn, RessAktiv, RessTypeID, UserAcountType
            var qResource1 = from jTeam in DataContext.JobTeams
                            join ress in DataContext.Resses
                            on jTeam.RessID equals ress.RessID
                            where jTeam.JobID == jobID
                            orderby ress.RessAktiv, ress.RessNavn
                            select new { ress.RessID, ress.RessNavn, ress.RessAktiv, ress.RessTypeID, ress.UserAcountType  };

            List<Ress> resources = new List<Ress>();
            Ress ress2;
            foreach (var item in qResource1)
            {
                ress2 = new Ress();
                ress2.RessID = item.RessID;
                ress2.RessAktiv = item.RessAktiv;
                ress2.RessTypeID = item.RessTypeID;
                ress2.UserAcountType = item.UserAcountType;

                // The comparison with true also sends a null RessAktiv, if the column is nullable,
                // to the inactive branch.
                if (item.RessAktiv == true)
                {
                    ress2.RessNavn = item.RessNavn;
                }
                else
                {
                    // For example, an inactive resource named "Welder 1" is shown as "(Welder 1)".
                    string s1 = "(" + item.RessNavn + ")";
                    ress2.RessNavn = s1;
                }

                resources.Add(ress2);
            }

            return resources.AsQueryable();
        }

        #region Act
        /// <summary>
        /// The CRUD methods below follow one pattern. They return the table as a query, or they
        /// attach or queue an entity on the context. None of them calls SubmitChanges.
        /// </summary>
        public IQueryable<Act> GetActs()
        {
            return this.DataContext.Acts;
        }

        public void InsertAct(Act act)
        {
            this.DataContext.Acts.InsertOnSubmit(act);
        }

        public void UpdateAct(Act currentAct)
        {
            // Attaching with the original from the ChangeSet lets LINQ to SQL compare old and new
            // values. It then writes only the changed columns and uses the old values for its
            // concurrency check.
            this.DataContext.Acts.Attach(currentAct, this.ChangeSet.GetOriginal(currentAct));
        }

        public void DeleteAct(Act act)
        {
            // The client's entity is not tracked by this context, so it must be attached before
            // DeleteOnSubmit can mark it.
            this.DataContext.Acts.Attach(act);
            this.DataContext.Acts.DeleteOnSubmit(act);
        }
        #endregion

        #region Job
        public IQueryable<Job> GetJobs()
        {
            return this.DataContext.Jobs;
        }

        public void InsertJob(Job job)
        {
            this.DataContext.Jobs.InsertOnSubmit(job);
        }

        public void UpdateJob(Job currentJob)
        {
            this.DataContext.Jobs.Attach(currentJob, this.ChangeSet.GetOriginal(currentJob));
        }

        public void DeleteJob(Job job)
        {
            this.DataContext.Jobs.Attach(job);
            this.DataContext.Jobs.DeleteOnSubmit(job);
        }
        #endregion

        #region JobPlan
        public IQueryable<JobPlan> GetJobPlans()
        {
            return this.DataContext.JobPlans;
        }

        /// <summary>
        /// Returns the plan with this id, or null when there is none.
        /// </summary>
        public JobPlan GetJobPlansByPlanId(int planId)
        {
            return this.DataContext.JobPlans.Where(j => j.PlanId == planId).FirstOrDefault(); 
        }

        public IQueryable<JobPlan> GetJobPlansByJobId(int jobId)
        {
            // The ordering is written before the filter, but both become one SQL statement that
            // orders by Title.
            return this.DataContext.JobPlans.OrderBy(item => item.Title).Where(j => j.JobId == jobId);
        }

        public void InsertJobPlan(JobPlan jobPlan)
        {
            this.DataContext.JobPlans.InsertOnSubmit(jobPlan);
        }

        public void UpdateJobPlan(JobPlan currentJobPlan)
        {
            this.DataContext.JobPlans.Attach(currentJobPlan, this.ChangeSet.GetOriginal(currentJobPlan));
        }

        /// <summary>
        /// Changes a plan's phases through PlanPhsUpdate. phsNo is passed by reference, and the
        /// method returns whatever phase number the procedure leaves in it. action is forwarded
        /// unchanged.
        /// </summary>
        [Invoke]
        public int? PlanPhsUpdate(int? planId, int? action, int? phsNo)
        {
            int _result = DataContext.PlanPhsUpdate(CurrentUser.UserID, planId, action, ref phsNo, null, null);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }

            return phsNo;
        }

        public void DeleteJobPlan(JobPlan jobPlan)
        {
            this.DataContext.JobPlans.Attach(jobPlan);
            this.DataContext.JobPlans.DeleteOnSubmit(jobPlan);
        }

        /// <summary>
        /// Creates a plan for a job through PlanCreateNew and returns the new id from the ref
        /// argument. A null id combined with a zero result code would make .Value throw.
        /// </summary>
        [Invoke]
        public int CreateNewJobPlan(int? jobId)
        {
            int? planId = null; ;

            int _result = DataContext.PlanCreateNew(CurrentUser.UserID, jobId, ref planId);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }

            return planId.Value;
        }

        /// <summary>
        /// Copies a plan through PlanDuplicate, with its title, start date and activation flag, and
        /// returns the new plan id the procedure writes to newPlanId.
        /// </summary>
        [Invoke]
        public int PlanDuplicate(int? planId, bool? copyTask, DateTime? startDate, string planTitle, bool? activatePlan)
        {
            bool? noChanges = null;
            int? newPlanId = null;
            
            int _result = DataContext.PlanDuplicate(CurrentUser.UserID, planId, copyTask, startDate,  ref newPlanId, copyTask, planTitle, activatePlan, null, ref noChanges, null);
            
            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }

            return newPlanId.Value;
        }

        /// <summary>
        /// Deletes a plan through PlanDelete and returns the stopDeleting flag the procedure sets.
        /// If the procedure leaves it null, .Value throws.
        /// </summary>
        [Invoke]
        public bool PlanDelete(int? planId)
        {
            bool? noChanges = null;
            bool? stopDeleting = null;

            int _result = DataContext.PlanDelete(CurrentUser.UserID, planId, ref noChanges, ref stopDeleting);

            if (_result != 0)
            {
                ThrowExceptionFromErrorID(_result);
            }

            return stopDeleting.Value;
        }
        #endregion

        #region JobTask
        // The plan's Gantt rows: each phase (IndentLevel 0, dates spanning its tasks; phases without tasks only when
        // isIncludeEmptyPhases) followed by its tasks (IndentLevel 1) with their activity and the booked, remaining,
        // unbooked and registered hours of their resources. IDs and sort order run in that order.
        public IQueryable<JobTask> GetJobTasks(int planId, bool isIncludeEmptyPhases)
        {
            // Phases are loaded once, in PhsNo order, and that order sets the row order of the
            // result.
            var phases = DataContext.TaskPhs.Where(p => p.PlanId == planId).OrderBy(p => p.PhsNo).ToList();
            // The group join with DefaultIfEmpty is a left join, so tasks without a matching
            // activity keep a null ActTxt. The four sums run as subqueries in the same SQL
            // statement. The casts to decimal? let those sums come back null when a task has no
            // resource rows.
            var tasks = (from t in DataContext.Tasks
                         join a in DataContext.Acts on t.AId equals a.AID into acts
                         from a in acts.DefaultIfEmpty()
                         where t.PlanId == planId
                         orderby t.PhsNo, t.TNo
                         select new
                         {
                             Task = t,
                             ActTxt = a.ActTxt,
                             Booking = DataContext.TaskRes.Where(r => r.TaskId == t.TaskId).Sum(r => r.Hrs),
                             Remaining = DataContext.TaskRes.Where(r => r.TaskId == t.TaskId).Sum(r => (decimal?)r.HrsRem),
                             NotBooked = DataContext.TaskRes.Where(r => r.TaskId == t.TaskId).Sum(r => (decimal?)r.HrsNotBooked),
                             TimeReg = DataContext.TaskRes.Where(r => r.TaskId == t.TaskId).Sum(r => (decimal?)r.HrsTimeReg)
                         }).ToList();

            List<JobTask> rows = new List<JobTask>();
            // One counter numbers phase rows and task rows together, so ID and SortOrder follow
            // output order. For example, phase A with two tasks and phase B with one task give
            // A=1, tasks 2 and 3, B=4 and its task 5. Above 32767 rows, the short cast wraps.
            int id = 0;
            foreach (var phase in phases)
            {
                // Tasks are matched to phases in memory by PhsNo. A task whose PhsNo matches no
                // phase of the plan never appears in the result.
                var phaseTasks = tasks.Where(t => t.Task.PhsNo == phase.PhsNo).ToList();
                if (phaseTasks.Count == 0 && !isIncludeEmptyPhases)
                {
                    continue;
                }

                id++;
                // Min and Max over DateTime? return null for an empty phase. Such a phase then has
                // no dates and gets today as PreferredStartTime.
                DateTime? phaseStart = phaseTasks.Min(t => t.Task.StartDate);
                DateTime? phaseEnd = phaseTasks.Max(t => t.Task.EndDate);
                rows.Add(new JobTask
                {
                    ID = id,
                    IndentLevel = 0,
                    SortOrder = (short)id,
                    TaskName = phase.PhsName,
                    TaskPhaseNo = phase.PhsNo,
                    TaskPhaseName = phase.PhsName,
                    StartDate = phaseStart,
                    EndDate = phaseEnd,
                    PreferredStartTime = phaseStart ?? DateTime.Today
                });

                foreach (var item in phaseTasks)
                {
                    id++;
                    var t = item.Task;
                    rows.Add(new JobTask
                    {
                        ID = id,
                        IndentLevel = 1,
                        SortOrder = (short)id,
                        TaskId = t.TaskId,
                        TaskName = t.TName,
                        TaskNo = t.TNo,
                        TaskPhaseNo = t.PhsNo,
                        TaskPhaseName = phase.PhsName,
                        AId = t.AId,
                        ActTxt = item.ActTxt,
                        StartDate = t.StartDate,
                        EndDate = t.EndDate,
                        Workdays = t.WorkDays,
                        PreferredStartTime = t.StartDate ?? DateTime.Today,
                        Description = t.TNote,
                        Booking = item.Booking,
                        Remaining = item.Remaining,
                        NotBooked = item.NotBooked,
                        TimeReg = item.TimeReg,
                        StartDateString = t.StartDate.HasValue ? t.StartDate.Value.ToString("d", System.Globalization.CultureInfo.InvariantCulture) : null,
                        EndDateString = t.EndDate.HasValue ? t.EndDate.Value.ToString("d", System.Globalization.CultureInfo.InvariantCulture) : null
                    });
                }
            }

            return rows.AsQueryable();
        }

        public void InsertJobTask(JobTask jobTask)
        {
            this.DataContext.JobTasks.InsertOnSubmit(jobTask);
        }

        /// <summary>
        /// Saves a Gantt row edit. Phase rows (IndentLevel 0) are ignored. For task rows, the start
        /// and end strings are parsed, the work days are recomputed, and only StartDate, EndDate
        /// and WorkDays are written to the Task and submitted at once.
        /// </summary>
        public void UpdateJobTask(JobTask currentJobTask)
        {
            Boolean blnAllowUseOffDay = false;
            int? workDays;
            
            // handle with tasks
            if (currentJobTask.IndentLevel == 0)
            {
                return;
            }

            // The plan is found through the task's PlanId. When no plan matches, blnAllowUseOffDay
            // stays false and off days are skipped.
            var q = from j in DataContext.JobPlans
                    join t in DataContext.Tasks on j.PlanId equals t.PlanId
                    where t.TaskId == currentJobTask.TaskId
                    select j;

            if (q.Count() > 0)
            {
                blnAllowUseOffDay = q.FirstOrDefault().AllowUseOffDay;
            }

            // recalculate work day
            DateTime? start = BusinessLogic.Utilities.ConvertStringToDate(currentJobTask.StartDateString);
            DateTime? end = BusinessLogic.Utilities.ConvertStringToDate(currentJobTask.EndDateString);

            // A start string that parses to null makes .Value throw here, before any change is
            // made.
            DateTime currentDate = start.Value;

            // A start and end on the same date always count as one work day, whatever the weekday
            // or holidays.
            if (start == end)
            {
                workDays = 1;
            }
            else
            {
                workDays = 0;
                if (!blnAllowUseOffDay)
                {
                    int _dayOff = 0;
                    // Counts CompHolis rows whose DayOff falls after start and no later than end.
                    // A holiday on the start date itself is not counted.
                    foreach (CompHoli item in DataContext.CompHolis)
                    {
                        if (item.DayOff > start && item.DayOff <= end)
                        {
                            _dayOff++;
                        }
                    }

                    // Counts every date from start to end inclusive, except Fridays and Saturdays.
                    // For example, Thursday to the next Monday counts Thursday, Sunday and Monday,
                    // giving 3. With one holiday on that Sunday, the result becomes 2.
                    while (currentDate <= end)
                    {
                        if (currentDate.DayOfWeek != DayOfWeek.Friday && currentDate.DayOfWeek != DayOfWeek.Saturday)
                        {
                            workDays += 1;
                        }
                        currentDate = currentDate.AddDays(1);
                    }

                    // count off day
                    workDays -= _dayOff; 

                }
                else
                {
                    // With off days allowed, the count is calendar days inclusive. For example,
                    // Monday to the following Sunday gives 6 + 1 = 7.
                    TimeSpan t = (end.Value - start.Value);
                    workDays = t.Days + 1;
                }

                // A range that holds only skipped days, such as Friday to Saturday, yields 0 and
                // is raised to 1.
                if (workDays == 0)
                {
                    workDays = 1;
                }
            }

            // When no Task has this id, nothing is saved and no error is raised.
            Task selectedTask = this.DataContext.Tasks.Where(t => t.TaskId == currentJobTask.TaskId).FirstOrDefault();
            if (selectedTask != null)
            {
                selectedTask.StartDate = start;
                selectedTask.EndDate = end;
                selectedTask.WorkDays = workDays.Value;
                DataContext.SubmitChanges();
            }
        }

        public void DeleteJobTask(JobTask jobTask)
        {
            this.DataContext.JobTasks.Attach(jobTask);
            this.DataContext.JobTasks.DeleteOnSubmit(jobTask);
        }
        #endregion

        #region JobPlanResourceBookingView
        /// <summary>
        /// Returns the booking view rows of the current user for one job.
        /// ExecJobPlanResourceBookingView passes the same user id and job id to its fill procedure.
        /// </summary>
        public IQueryable<JobPlanResourceBookingView> GetJobPlanResourceBookingViews(int jobId)
        {
            IQueryable<JobPlanResourceBookingView> items = from v in DataContext.JobPlanResourceBookingViews
                                                        where ((v.UserId == CurrentUser.UserID) && (v.JobId == jobId))
                                                        select v;

            return items.AsQueryable<JobPlanResourceBookingView>();
        }

        /// <summary>
        /// Runs the fill procedure for the current user with the given start date and scope values.
        /// A non-zero code goes through ThrowExceptionFromErrorID, and the result code is returned.
        /// </summary>
        public int ExecJobPlanResourceBookingView(int jobId, DateTime? fromDate, int? scope , int? scopeId, int? scopeHrs)
        {
            int result = DataContext.JobPlanResoruceBookingViewFillData(CurrentUser.UserID, jobId, fromDate, scope, scopeId, scopeHrs);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }
        #endregion

        #region Ress
        public IQueryable<Ress> GetResses()
        {
            return this.DataContext.Resses;
        }

        public Ress GetRessByRessID(int ressID)
        {
            // SingleOrDefault returns null when no resource matches and throws when more than one
            // does.
            return this.DataContext.Resses.Where(item => item.RessID == ressID).SingleOrDefault();
        }

        public void InsertRess(Ress ress)
        {
            this.DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess)
        {
            this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
        }

        public void DeleteRess(Ress ress)
        {
            this.DataContext.Resses.Attach(ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }
        #endregion

        #region Task
        public IQueryable<Task> GetTasks()
        {
            return this.DataContext.Tasks;
        }

        public void InsertTask(Task task)
        {
            this.DataContext.Tasks.InsertOnSubmit(task);
        }

        public void UpdateTask(Task currentTask)
        {
            this.DataContext.Tasks.Attach(currentTask, this.ChangeSet.GetOriginal(currentTask));
        }

        public void DeleteTask(Task task)
        {
            this.DataContext.Tasks.Attach(task);
            this.DataContext.Tasks.DeleteOnSubmit(task);
        }

        /// <summary>
        /// Sets one colour on every task of a phase, matched by the PlanId and PhsNo on the passed
        /// TaskPh. The submit happens only when at least one task matched.
        /// </summary>
        [Invoke]
        public void UpdateTaskColor(TaskPh taskPh, int colorId)
        {
            List<Task> tasks = this.DataContext.Tasks.Where(t => t.PlanId == taskPh.PlanId && t.PhsNo == taskPh.PhsNo).ToList();

            if (tasks.Count > 0)
            {
                foreach (Task task in tasks)
                {
                    task.TColourID = colorId;
                }
                this.DataContext.SubmitChanges();
            }
        }

        // MultiSelect
        [Invoke]
        public void UpdateMultiTask(int planId, List<int> lstTask)
        {
            IQueryable<Task> qTask = this.DataContext.Tasks.Where(t => t.PlanId == planId);

            bool updated = false;
            // Enumerating qTask loads the plan's tasks as tracked entities, so these assignments
            // are saved by the submit below. Ids in lstTask that belong to other plans are
            // ignored.
            foreach (var item in qTask)
            {
                if (lstTask.Contains(item.TaskId))
                {
                    item.TmpId = 1;
                }
                else
                {
                    item.TmpId = null;
                }
                updated = true;
            }

            if (updated == true)
            {
                this.DataContext.SubmitChanges();
            }
        }
        #endregion

        #region TaskLink
        public IQueryable<TaskLink> GetTaskLinks()
        {
            return this.DataContext.TaskLinks;
        }

        public void InsertTaskLink(TaskLink taskLink)
        {
            this.DataContext.TaskLinks.InsertOnSubmit(taskLink);
        }

        public void UpdateTaskLink(TaskLink currentTaskLink)
        {
            this.DataContext.TaskLinks.Attach(currentTaskLink, this.ChangeSet.GetOriginal(currentTaskLink));
        }

        public void DeleteTaskLink(TaskLink taskLink)
        {
            this.DataContext.TaskLinks.Attach(taskLink);
            this.DataContext.TaskLinks.DeleteOnSubmit(taskLink);
        }
        #endregion

        #region TaskPh
        public IQueryable<TaskPh> GetTaskPhs()
        {
            return this.DataContext.TaskPhs;
        }

        public void InsertTaskPh(TaskPh taskPh)
        {
            this.DataContext.TaskPhs.InsertOnSubmit(taskPh);
        }

        public void UpdateTaskPh(TaskPh currentTaskPh)
        {
            this.DataContext.TaskPhs.Attach(currentTaskPh, this.ChangeSet.GetOriginal(currentTaskPh));
        }

        public void DeleteTaskPh(TaskPh taskPh)
        {
            this.DataContext.TaskPhs.Attach(taskPh);
            this.DataContext.TaskPhs.DeleteOnSubmit(taskPh);
        }

        /// <summary>
        /// Returns a plan's phases with description, PlanId and RecId, and with the name left as
        /// stored. GetTaskPhsByPlanID, by contrast, adds the number prefix and omits PlanId.
        /// </summary>
        public IQueryable<TaskPh> GetTaskPhaseByPlanId(int? planId)
        {
            // PhsNo, PhsName, PhsDescription, PhsColorId, RecId
            var q = DataContext.TaskPhs.Where(tp => tp.PlanId == planId);
            var qTaskPh = from t in q
                          select new { t.PhsNo, t.PhsName, t.PhsDescription, t.PhsColorId, t.RecId, t.PlanId };

            List<TaskPh> tasksPh = new List<TaskPh>();
            TaskPh taskPh;
            foreach (var item in qTaskPh)
            {
                taskPh = new TaskPh();

                taskPh.PhsNo = item.PhsNo;
                taskPh.PhsName = item.PhsName;
                taskPh.PhsDescription = item.PhsDescription;
                taskPh.PhsColorId = item.PhsColorId;
                taskPh.PlanId = item.PlanId;
                taskPh.RecId = item.RecId;

                tasksPh.Add(taskPh);
            }

            return tasksPh.AsQueryable();
        }

        public IQueryable<SysTaskColor> GetTaskColor()
        {
            List<SysTaskColor> colors = new List<SysTaskColor>();
            var q = DataContext.SysTaskColors.OrderBy(item => item.ColorName);
            var qColor = from item in q
                         select new { item.ColorID, item.ColorName };

            SysTaskColor color;
            // ToList runs the query before the loop, so the copies are built from materialised
            // rows.
            foreach (var item in qColor.ToList())
            {
                color = new SysTaskColor();

                color.ColorID = item.ColorID;
                color.ColorName = item.ColorName;

                colors.Add(color);
            }

            return colors.AsQueryable();
        }

        /// <summary>
        /// Returns the highest phase number in the plan. First throws InvalidOperationException
        /// when the plan has no phases.
        /// </summary>
        [Invoke]
        public int GetPhsNo(int planId)
        {
            TaskPh lastTaskPh = this.DataContext.TaskPhs.OrderByDescending(item => item.PhsNo).Where(item=>item.PlanId == planId).First();
            int returnValue = lastTaskPh.PhsNo;
            return returnValue;
        }
        #endregion

        #region TaskRe
        public IQueryable<TaskRe> GetTaskRes()
        {
            return this.DataContext.TaskRes;
        }

        public void InsertTaskRe(TaskRe taskRe)
        {
            this.DataContext.TaskRes.InsertOnSubmit(taskRe);
        }

        /// <summary>
        /// Loads the tracked TaskRe, copies the client's hour, resource, comment and done values
        /// onto it, and submits at once. Hrs, HrsRem, HrsTimeReg and DropCapacityCalc are then
        /// copied back onto the client's entity, so their stored values are returned with it.
        /// </summary>
        public void UpdateTaskRe(TaskRe currentTaskRe)
        {
            try {

                TaskRe updateTaskRe = this.DataContext.TaskRes.Where(t => t.TaskResId == currentTaskRe.TaskResId).FirstOrDefault();

                updateTaskRe.ResId = currentTaskRe.ResId;
                updateTaskRe.Hrs = currentTaskRe.Hrs;
                updateTaskRe.HrsNotBooked = currentTaskRe.HrsNotBooked;
                updateTaskRe.Comment = currentTaskRe.Comment;
                updateTaskRe.Done = currentTaskRe.Done;
                updateTaskRe.HrsTimeReg = currentTaskRe.HrsTimeReg;
                updateTaskRe.HrsRem = currentTaskRe.HrsRem;
                updateTaskRe.HrsEstRem = currentTaskRe.HrsEstRem;

                this.DataContext.SubmitChanges();

                currentTaskRe.Hrs = updateTaskRe.Hrs;
                currentTaskRe.HrsRem = updateTaskRe.HrsRem;
                currentTaskRe.HrsTimeReg = updateTaskRe.HrsTimeReg;
                currentTaskRe.DropCapacityCalc = updateTaskRe.DropCapacityCalc;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Attaches the client's TaskRe, marks it deleted and submits right away, instead of
        /// waiting for the change-set submit.
        /// </summary>
        public void DeleteTaskRe(TaskRe taskRe)
        {
            try
            {
                this.DataContext.TaskRes.Attach(taskRe);
                this.DataContext.TaskRes.DeleteOnSubmit(taskRe);
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.TaskRes.DeleteOnSubmit(taskRe);
            }
        }
        #endregion

        protected override void OnError(DomainServiceErrorInfo errorInfo)
        {
            base.OnError(errorInfo);
        }
        #region Capacity

        /// <summary>
        /// For each requested resource id, returns one Cap with the sums of HrsNorm and HrsIdeal
        /// over days from startDate to endDate inclusive. An empty array gives an empty result, and
        /// a repeated id gives repeated rows.
        /// </summary>
        public IQueryable<Cap> GetCapacity(int[] resIdList, DateTime startDate, DateTime endDate)
        {
            IList<Cap> items = new List<Cap>();
            Cap item;
            
            for (int i = 0; i < resIdList.Count(); i++)
            {
                var q = from c in this.DataContext.Caps
                           where c.ResId == resIdList[i] && c.DayDate >= startDate && c.DayDate <= endDate
                           select new { c.HrsNorm, c.HrsIdeal, c.ResId };

                item = new Cap();
                // Sum runs the query inside this iteration, so the captured i still holds the
                // current resource's index when the SQL is built. Each resource costs two queries.
                item.HrsNorm = q.Sum(item1 => item1.HrsNorm);
                item.HrsIdeal = q.Sum(item1 => item1.HrsIdeal); ;
                item.ResId = resIdList[i];

                items.Add(item);
            }

            return items.AsQueryable<Cap>();
        }

        /// <summary>
        /// Returns the sum of HrsBooked over all of a resource's CapUseds rows, across all dates.
        /// When the resource has no rows, the sum is null and .Value throws.
        /// </summary>
        [Invoke]
        public decimal GetAvailable(int resId, int capacity)
        {
            decimal utilization = DataContext.CapUseds.Where(item => item.ResId == resId).Sum(item => item.HrsBooked).Value;
            return utilization;
        }

        /// <summary>
        /// For each resource id, sums normal hours, ideal hours and booked hours over the inclusive
        /// date range, with GetValueOrDefault turning a missing sum into 0. The three sums run as
        /// three queries per resource.
        /// </summary>
        public IQueryable<CapacityAndAvailable> GetCapacityAndAvailable(int[] resId, DateTime? startDate, DateTime? endDate)
        {
            IList<CapacityAndAvailable> items = new List<CapacityAndAvailable>();
            CapacityAndAvailable item;
            

            for (int i = 0; i < resId.Count(); i++)
            {
                item = new CapacityAndAvailable();
                item.ResId = resId[i];

                item.Norm = DataContext.Caps.Where(item1 => item1.ResId == resId[i] && item1.DayDate >= startDate && item1.DayDate <= endDate).Sum(item2 => item2.HrsNorm).GetValueOrDefault();
                item.Ideal = DataContext.Caps.Where(item1 => item1.ResId == resId[i] && item1.DayDate >= startDate && item1.DayDate <= endDate).Sum(item2 => item2.HrsIdeal).GetValueOrDefault();

                item.TotalBooking = DataContext.CapUseds.Where(item1 => item1.ResId == resId[i] && item1.DayDate >= startDate && item1.DayDate <= endDate).Sum(item2 => item2.HrsBooked).GetValueOrDefault();

                // Available is Norm minus TotalBooking. For example, 37.5 normal hours with 30
                // booked gives 7.5, and overbooking gives a negative value.
                item.Available = item.Norm - item.TotalBooking;
             
                items.Add(item);
            }

            return items.AsQueryable<CapacityAndAvailable>();
        }

        /// <summary>
        /// Moves a date according to a work-day count. Counts below 2 become 1. Without
        /// allowUseOffDay, the date comes back unchanged. With it and a count above 1, workDays - 1
        /// calendar days are added, so 5 adds 4.
        /// </summary>
        private DateTime DateGetFirstWorkDate(DateTime workDate, int workDays, Boolean allowUseOffDay)
        {
            if (workDays < 2)
            {
                workDays = 1;
            }

            if (allowUseOffDay)
            {
                if (workDays > 1)
                {
                    workDate = workDate.AddDays(workDays - 1);
                }
                else
                {
                    // With a count of 1, a Friday jumps to Sunday, a Saturday to Sunday, and a
                    // date listed in CompHolis moves on one day and is checked again. The loop
                    // ends at the first date that is none of these.
                    while (workDays > 0)
                    {
                        if (workDate.DayOfWeek == DayOfWeek.Friday)
                        {
                            workDate = workDate.AddDays(2);
                        }
                        else
                        {
                            if (workDate.DayOfWeek == DayOfWeek.Saturday)
                            {
                                workDate = workDate.AddDays(1);
                            }
                        }
                        var q1 = from d in DataContext.CompHolis
                                 where d.DayOff == workDate
                                 select d;

                        if (q1.Count() > 0)
                        {
                            workDate = workDate.AddDays(1);
                        }
                        else
                        {
                            workDays--;
                            if (workDays > 0)
                            {
                                workDate = workDate.AddDays(1);
                            }
                        }
                    }
                }

            }

            return workDate;
        }



        #endregion

        #region SysTeam
        /// <summary>
        /// Returns all teams ordered by TeamNavn.
        /// </summary>
        public IQueryable<SysTeam> GetSysTeam()
        {
            return this.DataContext.SysTeams.OrderBy(c => c.TeamNavn); ;
        }

        /// <summary>
        /// Returns all companies ordered by CompName.
        /// </summary>
        public IQueryable<Comp> GetCompany()
        {
            return this.DataContext.Comps.OrderBy(c => c.CompName); ;
        }
        #endregion

        #region TaskResourcePlanning
        public IOrderedQueryable<TaskResourcePlanning> GetTaskResourcePlannings()
        {
          // Returns only the current user's planning rows, ordered by TNo.
          return  DataContext.TaskResourcePlannings.Where(r=>r.UserId == CurrentUser.UserID).OrderBy(r => r.TNo);
        }

        public void UpdateTaskResourcePlanning(TaskResourcePlanning updatedTask) 
        {
            this.DataContext.TaskResourcePlannings.Attach(updatedTask, this.ChangeSet.GetOriginal(updatedTask));
        }

        /// <summary>
        /// Returns full Ress entities on a job's team as an unexecuted query. Unlike GetResss,
        /// filters the client adds become part of the SQL.
        /// </summary>
        public IQueryable<Ress> GetResourcesByJobId(int jobId)
        {
            var q = from r in DataContext.Resses
                    join j in DataContext.JobTeams on r.RessID equals j.RessID
                    where j.JobID == jobId
                    select r;
            return q;
        }
        #endregion

        #region Department
        public IQueryable<Department> GetDepartments()
        {
            List<Department> departmens = new List<Department>();

            // The inner join drops departments whose SelID matches no company.
            var q = from t in DataContext.RessSelAfds
                       join p in DataContext.Comps on t.SelID equals p.CompID
                       orderby t.AfdNavn 
                       
                       select new { t.AfdID, t.AfdNavn, p.CompName };

            Department department;
            foreach (var item in q.ToList())
            {
                department = new Department();

                department.AfdID = item.AfdID;
                // Adds the company in parentheses. For example, department "Sales" of company
                // "North" becomes "Sales (North)".
                department.AfdNavn = item.AfdNavn + " (" + item.CompName + ")";
                
                departmens.Add(department);
            }

            return departmens.AsQueryable();
        }
        #endregion

        /// <summary>
        /// Returns only active activities, ordered by AID.
        /// </summary>
        public IQueryable<Act> GetActivity()
        {
            return this.DataContext.Acts.Where(a => a.IsActive).OrderBy(a => a.AID);
        }
    }
}
