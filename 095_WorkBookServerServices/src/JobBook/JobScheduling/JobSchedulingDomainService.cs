using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.Utility; (namespace held by no part)
using CapUsed = WorkBook.Server.Services.JobBook.Scheduling.CapUsed;
using CompHoli = WorkBook.Server.Services.JobBook.Scheduling.CompHoli;
using ResCapProfile = WorkBook.Server.Services.SchedulingBook.TaskSchedule.ResCapProfile;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    public partial class JobSchedulingDomainService : WorkBookDomainService<JobSchedulingDataClassesDataContext>
    {
        #region Plan
        #region JobPlans

        /// <summary>
        /// Portal users may read plans too, but only employees may change them.
        /// </summary>
        [RequiresRole("Employee", "Portal")]
        public IQueryable<JobPlan> JobPlans(int jobId)
        {
            // Ordering by the bool descending puts active plans first; ties are ordered by
            // ascending PlanId. The result stays composable, so client-side filters are added to
            // the same SQL query.
            return DataContext.JobPlans.Where(p => p.JobId == jobId)
                .OrderByDescending(x => x.IsActive).ThenBy(x => x.PlanId);
        }

        [RequiresRole("Employee")]
        public void InsertJobPlan(JobPlan jobPlan)
        {
            // Only queues the insert; the row is written when the DataContext is next submitted.
            DataContext.JobPlans.InsertOnSubmit(jobPlan);
        }

        [RequiresRole("Employee")]
        public void UpdateJobPlan(JobPlan jobPlan)
        {
            // Attaching with the ChangeSet original lets LINQ to SQL compare old and new values,
            // so it updates only the changed columns and checks the original values for
            // concurrency.
            DataContext.JobPlans.Attach(jobPlan, this.ChangeSet.GetOriginal(jobPlan));
        }

        [RequiresRole("Employee")]
        public void DeleteJobPlan(JobPlan jobPlan)
        {
            // The entity arrives from the client untracked, and LINQ to SQL refuses DeleteOnSubmit
            // for an entity it does not track, so it is attached first.
            DataContext.JobPlans.Attach(jobPlan);
            DataContext.JobPlans.DeleteOnSubmit(jobPlan);
        }
        #endregion

        #region JobPhases

        [RequiresRole("Employee")]
        public IQueryable<TaskPh> JobPhases(int planId)
        {
            // Returns every phase of the plan in store order; callers that need an order must add
            // one.
            return DataContext.TaskPhs.Where(p => p.PlanId == planId);
        }

        [RequiresRole("Employee")]
        public void InsertTaskPh(TaskPh taskPh)
        {
            DataContext.TaskPhs.InsertOnSubmit(taskPh);
        }

        [RequiresRole("Employee")]
        public void UpdateTaskPh(TaskPh taskPh)
        {
            // Same Attach-with-original pattern as UpdateJobPlan, so only changed phase columns
            // are written.
            DataContext.TaskPhs.Attach(taskPh, this.ChangeSet.GetOriginal(taskPh));
        }

        [RequiresRole("Employee")]
        public void DeleteTaskPh(TaskPh taskPh)
        {
            // Attach first for the same reason as in DeleteJobPlan.
            DataContext.TaskPhs.Attach(taskPh);
            DataContext.TaskPhs.DeleteOnSubmit(taskPh);
        }

        #endregion

        #region TaskStatus

        /// <summary>
        /// Carries no role attribute, so any authenticated caller may read the status rows of a
        /// task.
        /// </summary>
        public IQueryable<TaskStatus> getTaskStatus(int taskId)
        {
            return DataContext.TaskStatus.Where(x=> x.TaskId ==taskId);
        }
        #endregion

        #region JobTasks

        [RequiresRole("Employee")]
        public IQueryable<Task> JobTasks(int planId, bool hideLow, bool hideCompleted)
        {
            // These load options make each Task bring its phase, activity and resource-info
            // children in the same round trip. LINQ to SQL rejects setting LoadOptions once this
            // DataContext has returned query results, so this must run before any other query in
            // the request.
            DataLoadOptions dlo = new DataLoadOptions();

            dlo.LoadWith<Task>(p => p.TaskPhPxes);
            dlo.LoadWith<Task>(p => p.ActPxes);
            dlo.LoadWith<Task>(p => p.TaskResourceInfos);
            DataContext.LoadOptions = dlo;

            // Rows come sorted by TNo. The optional filters below are added after the sort and
            // still run in the same SQL statement.
            var tasks = DataContext.Tasks.Where(p => p.PlanId == planId).OrderBy(x => x.TNo).AsQueryable();
            if (hideLow == true)
            {
                // When hideLow is set, rows with PriorityID 3 are dropped.
                tasks = tasks.Where(x => x.PriorityID != 3);
            }
            if (hideCompleted == true)
            {
                // When hideCompleted is set, rows with TStatus 3 are dropped.
                tasks = tasks.Where(x => x.TStatus != 3);
            }

            return tasks;

        }

        [RequiresRole("Employee")]
        public void InsertTask(Task task)
        {
            DataContext.Tasks.InsertOnSubmit(task);
        }

        [RequiresRole("Employee")]
        public void UpdateTask(Task task)
        {
            // The original comes from the ChangeSet, so AId is compared with the value the client
            // first loaded, not with the database.
            var origin = this.ChangeSet.GetOriginal(task);
            if (origin.AId != task.AId)
            {
                // A null or empty name leaves startText empty; otherwise " / " separates the old
                // name from the activity text.
                string startText = task.TName ?? "";
                if (startText.Length > 0) startText += " / ";

                // GetAct builds activity descriptions in the user's interface language, so the
                // text appended depends on CurrentUser.InterfaceLCID.
                var data = GetAct();
                var pic = data.FirstOrDefault(p => p.Value == task.AId);
                if (pic != null)
                {
                    // The description must contain '-'. tokens[1] is the text between the first
                    // and second '-'. For example, TName "Design" and description "12 - Review"
                    // give "Design / Review". Each later activity change appends again, so a
                    // second change could give "Design / Review / Test".
                    var tokens = pic.Description.Split(new char[] { '-' });
                    task.TName = startText + tokens[1].Trim();
                }
            }

            // Attached after TName is changed, so the rebuilt name is saved along with the new
            // AId.
            DataContext.Tasks.Attach(task, this.ChangeSet.GetOriginal(task));
        }

        [RequiresRole("Employee")]
        public void DeleteTask(Task task)
        {
            DataContext.Tasks.Attach(task);
            // The task row is removed by the PlanTaskDelete stored procedure, which runs
            // immediately, not by a queued DeleteOnSubmit. A nonzero return code throws.
            this.PlanTaskDelete(task.TaskId);
        }
        #endregion

        #region Tags

        #region TagRef
        [RequiresRole("Employee")]
        public void UpdateTagRef(TagRef tagRef)
        {
            DataContext.TagRefs.Attach(tagRef, this.ChangeSet.GetOriginal(tagRef));
        }

        public IQueryable<TagRef> GetTagRefList(int taskId)
        {
            // Only references of the Task type whose RefId is this task are returned.
            IQueryable<TagRef> tagRefs = DataContext.TagRefs.Where(x => x.RefType == (int)TagRef.TagRefTypes.Task && x.RefId == taskId);
            return tagRefs;
        }

        [RequiresRole("Employee")]
        public void DeleteTagRef(TagRef tagRef)
        {
            // Reloads the stored row by id and deletes that copy, so a reference already gone is
            // skipped silently instead of failing at submit.
            var tagRefToDelete = DataContext.TagRefs.FirstOrDefault(p => p.TagRefId == tagRef.TagRefId);
            if (tagRefToDelete == null)
            {
                return;
            }
            DataContext.TagRefs.DeleteOnSubmit(tagRefToDelete);
        }

        [RequiresRole("Employee")]
        public void AddTagRef(TagRef tagRef)
        {
            DataContext.TagRefs.InsertOnSubmit(tagRef);
        } 
        #endregion

        #region Tag

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public void UpdateTag(Tag tag)
        {
            DataContext.Tags.Attach(tag,this.ChangeSet.GetOriginal(tag));
        }

        [RequiresRole("Employee")]
        public void AddTag(Tag tag)
        {
            DataContext.Tags.InsertOnSubmit(tag);
        }

        public IQueryable<Tag> GetTagList()
        {
            // Only active tags are listed, sorted by name; no role attribute applies.
            var tags = DataContext.Tags.Where(x => x.IsActive == true).OrderBy(z => z.TagName);
            return tags;
        }
        #endregion

        #endregion

        #region Resources
        public IQueryable<EmpActivity> GetDefaultActivity(int empId)
        {
            // First the employee's own activity rows are used.
            var activities = DataContext.EmpActivities.Where(x => x.EmpId == empId);

            // Any() runs a separate query. The fallback runs only when the employee has none of
            // their own.
            if (!activities.Any())
            {
                //get res akt table                
                var ressAkt = DataContext.RessAkts.Where(t => t.RessID == empId).FirstOrDefault();
                if (ressAkt != null)
                {
                    // A null RessFktID becomes 0, which then filters activities by AID 0. If no
                    // RessAkts row exists, the empty first query is returned unchanged.
                    var id = ressAkt.RessFktID ?? 0;
                    activities = DataContext.EmpActivities.Where(z => z.AID == id);
                }
            }

            return activities;
        }

        /// <summary>
        /// Get resources with scheduling enabled.
        /// </summary>
        /// <returns>List of resources</returns>
        public IQueryable<ResourcesSchedulingEnabled> GetResourcesSchedulingEnabled()
        {
            // Reads the view as-is, sorted by resource name.
            var resources = DataContext.ResourcesSchedulingEnableds.OrderBy(x => x.ResourceName);
            return resources;
        }
        #endregion

        #region TaskRes

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskResEx> JobTaskResources(int taskId)
        {
            // A taskId of 0 returns null, not an empty query, so callers must handle null.
            if (taskId == 0)
                return null;

            // The stored function's capacity rows are read into memory once, then matched to each
            // resource row below by TaskResId.
            var capacityDetails = DataContext.GetTaskResCapacityDetails(taskId).ToList();

            var taskResList = DataContext.TaskRes.Where(res => res.TaskId == taskId);
            // ResName is looked up per row by a subquery on Resses. BkNotBooked is opaque light
            // red (ARGB 255,255,102,102) when a resource still has unbooked hours and is not done;
            // otherwise it is transparent.
            var taskResources = taskResList.Select(res => new TaskResEx
            {
                TaskResId = res.TaskResId,
                ResName = DataContext.Resses.FirstOrDefault(p => p.RessID == res.ResId).RessNavn,
                TaskId = res.TaskId,
                ResId = res.ResId,
                Hrs = res.Hrs,
                HrsNotBooked = res.HrsNotBooked,
                HrsTimeReg = res.HrsTimeReg,
                HrsRem = res.HrsRem,
                Done = res.Done,
                Comment = res.Comment,
                SchedLock = res.SchedLock,
                DropCapacityCalc = res.DropCapacityCalc,                
                BkNotBooked = res.HrsNotBooked > 0 && res.Done == false ? ColorToUInt(Color.FromArgb(255, 255, 102, 102)) : ColorToUInt(Color.Transparent)
            });

            // ToList runs the query so CapacityDetail can be filled in memory. Any client
            // filtering on the returned queryable then runs in memory, not in SQL.
            var result = taskResources.OrderBy(p => p.ResName).ToList();

            foreach (var q in result)
            {
                // Left null when the stored function returned no row for this TaskResId.
                q.CapacityDetail = capacityDetails.FirstOrDefault(x => x.TaskResId == q.TaskResId);
            }

            return result.AsQueryable();
        }

        [RequiresRole("Employee")]
        public void InsertTaskRes(TaskResEx task)
        {
        }

        [RequiresRole("Employee")]
        public void UpdateTaskRes(TaskResEx task)
        {
            // TaskResEx is a projection, not a table row, so the stored TaskRe is loaded and
            // edited instead of attached. A missing row is ignored.
            var taskRes = DataContext.TaskRes.FirstOrDefault(p => p.TaskResId == task.TaskResId);

            if (taskRes == null)
            {
                return;
            }

            taskRes.ResId = task.ResId;
            // Only these six fields are written back. A null Hrs is stored as 0; the other
            // TaskResEx fields are not saved here.
            taskRes.Hrs = task.Hrs ?? 0;
            taskRes.Comment = task.Comment;
            taskRes.Done = task.Done;
            taskRes.SchedLock = task.SchedLock;
            taskRes.DropCapacityCalc = task.DropCapacityCalc;

            // Writes immediately, so the change, and anything queued earlier in this DataContext,
            // is saved even if a later operation in the change set fails.
            DataContext.SubmitChanges();
        }

        [RequiresRole("Employee")]
        public void DeleteTaskRes(TaskResEx task)
        {
            // Deletes the stored row with the same TaskResId. If that row is already gone, nothing
            // happens.
            var taskResToDelete = DataContext.TaskRes.FirstOrDefault(p => p.TaskResId == task.TaskResId);
            if (taskResToDelete == null)
            {
                return;
            }
            DataContext.TaskRes.DeleteOnSubmit(taskResToDelete);
        }

        #endregion

        #region Journal
        [RequiresRole("Employee")]
        public IQueryable<TaskJournalNoteView> TaskJournal(int taskId)
        {
            // Journal entries are read from a view. Adding and editing go through AddTaskJournal
            // and UpdateTaskJournal.
            return DataContext.TaskJournalNoteViews.Where(p => p.TaskId == taskId);
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public int  AddTaskJournal(TaskJournalNoteView journal)
        {
            int? Id = journal.TaskId;
            int? NewID = 0;
            int ret = 0;
            // The current user id is sent as the author and in two further user positions. The new
            // note id comes back through NewID.
            ret = DataContext.TaskJournalNoteAdd(CurrentUser.UserID, Id, journal.NoteSubject, journal.NoteContext, CurrentUser.UserID, ref NewID, DateTime.Now, CurrentUser.UserID);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            // Reached only when the procedure returned 0. A null id becomes 0.
            return NewID ?? 0;
        }

        [RequiresRole("Employee")]
        public void UpdateTaskJournal(TaskJournalNoteView journal)
        {
            // The view row is mapped back to its JobNote by JobNoteId. Only subject and text are
            // changed, and they are saved at once. An unknown id is ignored.
            JobNote jn = DataContext.JobNotes.FirstOrDefault(p => p.ID == journal.JobNoteId);
            if (jn == null)
            {
                return;
            }
            jn.NoteSubject = journal.NoteSubject;
            jn.NoteContext = journal.NoteContext;
            DataContext.SubmitChanges();
        }
        #endregion
        #endregion

        #region Gantt
        #region TaskList

        [RequiresRole("Employee", "Portal")]
        public IQueryable<TaskList> GanttTask(int planId, string identifier)
        {
            // Reads rows for the plan that carry this GUIDcode. TaskListFillData sends the same
            // identifier to its procedure and returns it, so a caller can fill and then read with
            // one value.
            var data = DataContext.TaskLists.Where(p => p.PlanId == planId && p.GUIDcode == identifier);
            return data;
        }

        [RequiresRole("Employee")]
        public void GanttInsertTask(TaskList taskList)
        {

            // Only queues the insert of the Gantt row.
            DataContext.TaskLists.InsertOnSubmit(taskList);
        }

        [RequiresRole("Employee")]
        public void UpdateTaskList(TaskList currentTaskList)
        {
            // Same Attach-with-original pattern as the other entity updates.
            DataContext.TaskLists.Attach(currentTaskList, this.ChangeSet.GetOriginal(currentTaskList));
        }

        [RequiresRole("Employee")]
        public void GanttDeleteTask(TaskList taskList)
        {
            // Attach first, because DeleteOnSubmit needs a tracked entity.
            DataContext.TaskLists.Attach(taskList);
            DataContext.TaskLists.DeleteOnSubmit(taskList);
        }

        [RequiresRole("Employee")]
        public void DeleteTaskList(TaskList taskList)
        {
            // Deletes the underlying task through the stored procedure by TaskId. The TaskList row
            // itself is not deleted here.
            PlanTaskDelete(taskList.TaskId);
        }
        #endregion

        #region ActivityView

        [RequiresRole("Employee","Portal")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public string TaskListFillData(int planId, string identifier, bool? showActiveTasks, DateTime? showBaseLineFromDate, bool showUserTask)
        {
            int ret = 0;
            // Passes false for the fourth argument and the user's PortalUser flag, so portal and
            // employee callers can get different rows.
            ret = DataContext.TaskListFillData(CurrentUser.UserID, identifier, planId, false, CurrentUser.PortalUser, showActiveTasks, showBaseLineFromDate, showUserTask);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            // The caller's identifier is echoed back for the following GanttTask query.
            return identifier;
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public void UpdateTaskList2(List<GanttActivityViewCustom> items)
        {
            // Items without an ID are skipped. Each matched row is submitted inside the loop, so
            // rows saved before a failing item stay saved.
            foreach (var item in items.Where(x=> x.ID.HasValue))
            {
                var taskList = DataContext.TaskLists.FirstOrDefault(p => p.TaskId == item.ID && p.GUIDcode == item.Identifier);
                if (taskList != null)
                {
                    // The text up to and including the first '-' is removed. For example, "3 -
                    // Design" gives IndexOf 2, Remove(0, 3) leaves " Design", and Trim gives
                    // "Design". With no '-', IndexOf is -1 and Remove(0, 0) keeps the whole name.
                    int activityNoTextLength = item.ActivityName.IndexOf("-");
                    string taskName = item.ActivityName.Remove(0, activityNoTextLength + 1).Trim();
                    item.ActivityName = taskName;

                    taskList.TaskName = item.ActivityName;
                    taskList.StartDate = item.StartTime;
                    taskList.EndDate = item.EndTime;
                    // An empty string or "0" is stored as null, meaning no predecessors; any other
                    // string is kept as sent.
                    taskList.PredecessorIndices = String.IsNullOrEmpty(item.PredecessorIndexString) || item.PredecessorIndexString == "0" ? null : item.PredecessorIndexString;
                    DataContext.SubmitChanges();
                }
            }
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public void UpdateTaskList(int? TaskId, string identifier, string TaskName, DateTime? StartDate, DateTime? EndDate, String Predecessor)
        {
            // The row is found by TaskId and identifier. A missing row is ignored.
            var taskList = DataContext.TaskLists.FirstOrDefault(p => p.TaskId == TaskId && p.GUIDcode == identifier);
            if (taskList == null)
            {
                return;
            }

            // Strips the prefix the same way as UpdateTaskList2. Unlike that method, Predecessor
            // is stored exactly as given, so "0" is not turned into null.
            int activityNoTextLength = TaskName.IndexOf("-");
            string taskName = TaskName.Remove(0, activityNoTextLength + 1).Trim();
            TaskName = taskName;

            taskList.TaskName = TaskName;
            taskList.StartDate = StartDate;
            taskList.EndDate = EndDate;
            taskList.PredecessorIndices = Predecessor;
            try
            {
                DataContext.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion

        #region Booking

        [RequiresRole("Employee")]
        public IQueryable<JobPlanResourceBookingView> JobPlanBooking(int jobId, DateTime? fromDate, int? scope, int? scopeId, bool allJobs)
        {
            int ret = 0;
            // allJobs is sent as 1 or 0. The procedure fills the booking view for this user before
            // it is read.
            ret = DataContext.JobPlanResoruceBookingViewFillData(CurrentUser.UserID, jobId, fromDate, scope, scopeId, allJobs ? 1 : 0);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            // Filtering by the current user keeps rows filled for other users out of this result.
            return DataContext.JobPlanResourceBookingViews.Where(p => p.UserId == this.CurrentUser.UserID && p.JobId == jobId);
        }
        #endregion

        #region Lists
        #region PickLists

        [RequiresRole("Employee")]
        public IQueryable<PickList> CategoryList()
        {
            // Unlike the other EnumTable lists, this one is sorted by description. A null EnumVal
            // becomes 0.
            var EntityData = DataContext.EnumTable(357).OrderBy(item => item.EnumDescr);
            var Items = EntityData.Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return Items;
        }

        [RequiresRole("Employee")]
        public IQueryable<PickList> ScopeList(int id)
        {
            // Maps the scope enum to a pick list. Any other id returns null, not an empty list.
            switch (id)
            {
                case (int)ZSpecEnumsScope.Teams: return GetSysTeams();
                case (int)ZSpecEnumsScope.Department: return GetDepartments();
                case (int)ZSpecEnumsScope.Company: return GetCompanies();
                default: return null;
            }

        }

        [RequiresRole("Employee")]
        private IQueryable<PickList> GetSysTeams() 
        {
            // Every team is listed, sorted by name; the team id is the value.
            var EntityData = DataContext.SysTeams.OrderBy(item => item.TeamNavn);
            var Items = EntityData.Select(item => new PickList { Value = (item.TeamId), Description = item.TeamNavn });

            return Items;
        }

        [RequiresRole("Employee")]
        private IQueryable<PickList> GetCompanies()
        {
            // Only active companies are listed, sorted by name.
            var EntityData = DataContext.Comps.Where(item => item.IsActive == true).OrderBy(item => item.CompName);
            var Items = EntityData.Select(item => new PickList { Value = (item.CompID), Description = item.CompName });

            return Items;
        }

        [RequiresRole("Employee")]
        private IQueryable<PickList> GetDepartments()
        {
            // Departments are joined to active companies on SelID = CompID, so departments of
            // inactive companies are left out. Each is shown as "Department (Company)".
            var EntityData = DataContext.RessSelAfds.Join(DataContext.Comps.Where(p => p.IsActive), item => item.SelID, comp => comp.CompID, (item, comp) => new { item, comp })
                .OrderBy(item => item.item.AfdNavn);
            var Items = EntityData.Select(item => new PickList { Value = item.item.AfdID, Description = item.item.AfdNavn + " (" + item.comp.CompName + ")" });

            return Items;
        }

        [RequiresRole("Employee")]
        public IQueryable<Ress> GetRess()
        {            
            // Returns the whole Resses table without filter.
            return DataContext.Resses;
        }

        [RequiresRole("Employee")]
        public IQueryable<RessTaskApprover> GetGeneralTaskApprover(int jobId)
        {
            IQueryable<RessTaskApprover> res;
            // Keeps resources that are on this job's team, are active, and have a UserAcountType
            // below Local. The team subquery runs inside the same SQL statement.
            res = DataContext.RessTaskApprovers.Where(x =>
                (DataContext.JobTeams.Where(t => t.JobID == jobId).Select(t => t.RessID)).Contains(x.RessID)
                && x.RessAktiv == true
                && x.UserAcountType < (int)EUserAccountTypes.Local);

            return res.OrderBy(z => z.RessNavn);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PickList> GetResponsibleList(int jobId)
        {
            // Employees are joined to the team by EmpId = RessID and limited to this job. No
            // ordering is applied.
            var EntityData = DataContext.Emps.Join(DataContext.JobTeams, item => item.EmpId, team => team.RessID, (item, team) => new { item, team })
                .Where(h => h.team.JobID == jobId);

            var Items = EntityData.Select(item => new PickList { Value = item.item.EmpId, Description = item.item.EmpName });

            return Items;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PickList> GetJobTeamList(int jobId)
        {
            var EntityData = DataContext.GetJobTeamList(jobId, false);

            // A null ResourceID becomes 0. The description reads "Name (Initials)".
            var Items = EntityData.Select(item => new PickList { Value = item.ResourceID ?? 0, Description = item.ResourceName + " (" + item.Initials + ")" });

            return Items;
        }

        [RequiresRole("Employee")]
        public IQueryable<GetResourceListNotInJobTeamResult> GetResourceListNotInJobTeam(int? jobId)
        {
            // The stored function's rows are sorted by ResourceText.
            return DataContext.GetResourceListNotInJobTeam(jobId).OrderBy(x => x.ResourceText);
        }

        [RequiresRole("Employee")]
        public void DeleteGetResourceListNotInJobTeamResult(GetResourceListNotInJobTeamResult entity)
        {
        }

        [RequiresRole("Employee")]
        public IQueryable<PickList> GetJobList()
        {
            // Lists jobs for the current user through GetJobListWithActiveTask. The query result
            // is enumerated in memory, so AsQueryable does not make later filters run in SQL.
            var EntityData = DataContext.GetJobListWithActiveTask(this.CurrentUser.UserID);
            var Items = EntityData.Select(item => new PickList { Value = item.JobID, Description = item.JobText });
            return Items.AsQueryable();
        }

        [RequiresRole("Employee")]
        public IQueryable<PickList> GetJobList2()
        {
            // Same shape as GetJobList, but sources jobs through GetJobListWithActivePlan.
            var EntityData = DataContext.GetJobListWithActivePlan(this.CurrentUser.UserID);
            var Items = EntityData.Select(item => new PickList { Value = item.JobID, Description = item.JobText });
            return Items.AsQueryable();
        }

        [RequiresRole("Employee")]
        public IQueryable<JobPlan2> GetPlanList(int jobId)
        {
            // Only active plans of the job are returned.
            return DataContext.JobPlan2s.Where(p => p.JobId == jobId && p.IsActive == true);
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PickList> GetPhaseList(int planId)
        {
            var EntityData = DataContext.TaskPhs.Where(p => p.PlanId == planId);
            // Each phase is shown as "PhsNo - PhsName", for example "2 - Design", with PhsNo as
            // the value.
            var Items = EntityData.Select(item => new PickList { Value = (item.PhsNo), Description = string.Format("{0} - {1}", item.PhsNo, item.PhsName) });
            return Items;
        }

        /// <summary>
        /// Same query as GetPhaseList, but with no role attribute, so any authenticated caller may
        /// use it.
        /// </summary>
        public IQueryable<PickList> GetPhaseListForPortal(int planId)
        {
            var EntityData = DataContext.TaskPhs.Where(p => p.PlanId == planId);
            var Items = EntityData.Select(item => new PickList { Value = (item.PhsNo), Description = string.Format("{0} - {1}", item.PhsNo, item.PhsName) });
            return Items;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PickList> GetAct()
        {
            // Activity texts come in the user's interface language, and a null AID becomes 0.
            // UpdateTask splits this Description on '-', so the text format matters there.
            var EntityData = DataContext.GetActLangList(CurrentUser.InterfaceLCID, false);
            var Items = EntityData.Select(item => new PickList { Value = item.AID ?? 0, Description = item.ActText });
            return Items;
        }
        #endregion

        #region ValueLists

        [RequiresRole("Employee")]
        public IQueryable<TaskColor> GetTaskColor()
        {
            var EntityList = DataContext.SysTaskColors;
            // ColorID is cast to int. Sorting by SortIndex happens after the projection.
            var colors = EntityList.Select(color => new TaskColor
            {
              R = color.R,
              G = color.G,
              B = color.B,
              BarColourAlpha = color.BarColourAlpha,
              BarColourGreen = color.BarColourGreen,
              BarColourRed = color.BarColourRed,
              BarColourBlue = color.BarColourBlue,
              ColorID = (int)color.ColorID,
              ColorName = color.ColorName,
              ColorNo = color.ColorNo,
              ColorNoHex = color.ColorNoHex,
              HTMLColor = color.HTMLColor,
              SortIndex = color.SortIndex
            });
            return colors.OrderBy(x=>x.SortIndex);
        }

        [RequiresRole("Employee","Portal")]
        public IQueryable<PickList> GetStatusList()
        {
            // Enum list 118, kept in the order the function returns. A null EnumVal becomes 0.
            var EntityData = DataContext.EnumTable(118);
            var Items = EntityData.Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return Items;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PickList> GetPriorityList()
        {
            // Enum list 117, built the same way as GetStatusList.
            var EntityData = DataContext.EnumTable(117);
            var Items = EntityData.Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return Items;
        }

        [RequiresRole("Employee", "Portal")]
        public IQueryable<PickList> AllocationList()
        {
            // Enum list 347, built the same way.
            var EntityData = DataContext.EnumTable(347);
            var Items = EntityData.Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return Items;
        }

        [RequiresRole("Employee")]
        public IQueryable<PickList> GetApprovedList()
        {
            // Enum list 168, built the same way.
            var EntityData = DataContext.EnumTable(168);
            var Items = EntityData.Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return Items;
        }

        [RequiresRole("Employee")]
        public IQueryable<PickList> GetBookingList()
        {
            // Enum list 375, built the same way.
            var EntityData = DataContext.EnumTable(375);
            var Items = EntityData.Select(item => new PickList { Value = item.EnumVal ?? 0, Description = item.EnumDescr });
            return Items;
        }

        [RequiresRole("Employee")]
        public IQueryable<CompHoli> GetHolidayList(int jobId)
        {
            // Holidays are those of the company the job belongs to, matched by Jobs.SelID =
            // CompHolis.CompId.
            var jobComphols = DataContext.CompHolis.Join(DataContext.Jobs, holi => holi.CompId, job => job.SelID, (holi, job) => new { holi, job })
                .Where(h => h.job.JobID == jobId).Select(h => h.holi);            
            return jobComphols.AsQueryable();
        }
        #endregion
        #endregion

        #region Other

        [RequiresRole("Employee", "Portal")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public GetPlanResourceCapacityDataResult GetResourceCapacity(int planId, int resId, DateTime? from, DateTime? to, int? bookingLevel)
        {
            // Returns the first capacity row from the procedure, or null if it returns none.
            return DataContext.GetPlanResourceCapacityData(CurrentUser.UserID, planId, resId, from, to, bookingLevel).FirstOrDefault();
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public DateTime? GetResCapProfile(int resId, DateTime? date)
        {
            DateTime? officeHoursStart = null;
            // The profile is the first one for the resource whose ValidFrom is earlier than today;
            // the requested date does not affect this choice. Without a profile, null is returned
            // and the standard profile is not used.
            ResCapProfile profile = DataContext.ResCapProfiles.FirstOrDefault(x => x.ResId == resId && x.ValidFrom.Date < DateTime.Now.Date);

            if (profile == null)
                return null;

            // date must have a value, because .Value is read without a check.
            var day = date.Value.DayOfWeek;

            // Picks the office start time the profile defines for the requested weekday.
            switch (day)
            {
                case DayOfWeek.Friday:
                    officeHoursStart = profile.OfficeHrsFriStart;
                    break;
                case DayOfWeek.Monday:
                    officeHoursStart = profile.OfficeHrsMonStart;
                    break;
                case DayOfWeek.Saturday:
                    officeHoursStart = profile.OfficeHrsSatStart;
                    break;
                case DayOfWeek.Sunday:
                    officeHoursStart = profile.OfficeHrsSunStart;
                    break;
                case DayOfWeek.Thursday:
                    officeHoursStart = profile.OfficeHrsThuStart;
                    break;
                case DayOfWeek.Tuesday:
                    officeHoursStart = profile.OfficeHrsTueStart;
                    break;
                case DayOfWeek.Wednesday:
                    officeHoursStart = profile.OfficeHrsWedStart;
                    break;
            }

            // When the resource's profile has no start for that weekday, the standard profile with
            // ResTypeId 2 is used. That row must exist, because its fields are read without a null
            // check.
            if (officeHoursStart == null)
            {
                //Use standards
                ResCapProfileStandard profileStandard = DataContext.ResCapProfileStandards.FirstOrDefault(x => x.ResTypeId == 2);
                day = date.Value.DayOfWeek;
                switch (day)
                {
                    case DayOfWeek.Friday:
                        officeHoursStart = profileStandard.OfficeHrsFriStart;
                        break;
                    case DayOfWeek.Monday:
                        officeHoursStart = profileStandard.OfficeHrsMonStart;
                        break;
                    case DayOfWeek.Saturday:
                        officeHoursStart = profileStandard.OfficeHrsSatStart;
                        break;
                    case DayOfWeek.Sunday:
                        officeHoursStart = profileStandard.OfficeHrsSunStart;
                        break;
                    case DayOfWeek.Thursday:
                        officeHoursStart = profileStandard.OfficeHrsThuStart;
                        break;
                    case DayOfWeek.Tuesday:
                        officeHoursStart = profileStandard.OfficeHrsTueStart;
                        break;
                    case DayOfWeek.Wednesday:
                        officeHoursStart = profileStandard.OfficeHrsWedStart;
                        break;
                }

                // A start from the standard profile is returned only when it is set; otherwise
                // control falls through to the default below.
                if (officeHoursStart != null)
                {
                    return officeHoursStart;
                }
            }
            else
            {
                return officeHoursStart;
            }

            //08.30
            return DateTime.Now.Date.AddHours(8).AddMinutes(30);
        }

        #region Plan

        #region JobPlan

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanCreateNew(int jobId)
        {
            int ret = 0;
            int? planID = 0;
            // The new plan id comes back through planID and is returned, or 0 if null.
            ret = DataContext.PlanCreateNew(this.CurrentUser.UserID, jobId, ref planID);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return planID ?? 0;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public int PlanDelete(int jobId)
        {
            int ret = 0;
            bool? isTemplate = false;
            bool? databUpdate = false;

            // The jobId argument is passed to the delete procedure. The two flags it returns are
            // not used here.
            ret = DataContext.PlanDelete(CurrentUser.UserID, jobId, ref isTemplate, ref databUpdate);

            if (ret != 0)
                ThrowExceptionFromErrorID(ret);

            // A nonzero code has already thrown, so a returned value is always 0.
            return ret;
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanCopy(int? planId, string planTitle)
        {
            int ret = 0;
            int? NewPlanId = 0;
            bool? refreshScreen = false;

            // Duplicates the plan as a SaveAs copy with the given title. The new id comes back
            // through NewPlanId. One date argument is today and another is 30 days ahead. The
            // refreshScreen output is not used.
            ret = DataContext.PlanDuplicate(
                this.CurrentUser.UserID,
                planId,
                false,
                DateTime.Now,
                ref NewPlanId,      //Returns the new PlanId
                false,
                planTitle,          //Title in the new Plan
                true,
                DateTime.Now.AddDays(30),
                ref refreshScreen,
                false,
                (int)ZExEnumsPlanDubType.SaveAs
                );
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return NewPlanId ?? 0;
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int JobTemplateListUpdate(int planId,string title)
        {
            int ret = 0;
            // The job object type and the title are passed on. The procedure's code is returned
            // without being checked, so callers must inspect it.
            ret = DataContext.JobTemplateListUpdate(CurrentUser.UserID, (int)TaskList.TaskListObjectType.Job, planId, title);
            
            return ret;
        }

        #endregion

        #region JobPhase

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public int PhaseCreateNew(TaskPh entry)
        {
            // A null entry returns 0, and no phase is created.
            if (entry == null) return 0;

            TaskPh newPhase = new TaskPh();
            try
            {
                int phaseNo = 0;
                // The new number is one above the plan's highest PhsNo, or 1 when the plan has no
                // phases. For example, phases 1, 2 and 5 give 6.
                var phases = DataContext.TaskPhs.Where(p => p.PlanId == entry.PlanId);
                //get max phase number from phase table
                if (phases != null && phases.Count() > 0)
                {
                    phaseNo = phases.Max(p => p.PhsNo);
                }

                // The first colour by SortIndex is used. With no colours, the colour id is 0.
                SysTaskColor color = DataContext.SysTaskColors.OrderBy(x=>x.SortIndex).FirstOrDefault();
                
                newPhase.PhsNo = phaseNo += 1;
                newPhase.PlanId = entry.PlanId;
                newPhase.PhsName = entry.PhsName;
                newPhase.PhsColorId = color == null ? 0 : color.ColorID;

                if (String.IsNullOrEmpty(newPhase.PhsName))
                {
                    // An empty name becomes "Phase #" plus the number, for example "Phase #6".
                    newPhase.PhsName = "Phase " + string.Format("#{0}", phaseNo);
                }

                DataContext.TaskPhs.InsertOnSubmit(newPhase);
                // Saved at once, so the returned PhsNo is already stored.
                DataContext.SubmitChanges();

            }
            catch (Exception ex)
            {
                string str = string.Format("Error while inserting jobbook phase: {0}", ex.Message);
                // The rethrown exception keeps only the original message text, not its type or
                // stack as an inner exception.
                throw new Exception(str);
            }

            return newPhase.PhsNo;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public void PhaseDelete(int phsNo, int planId)
        {
            // The procedure's result is not checked.
            DataContext.TaskPhsDelete(CurrentUser.UserID, phsNo, planId);
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PhaseUpdate(int? planId, int? action, int? phaseNo, int? param1 = null, int? param2=null)
        {
            int ret = 0;
            // The phase number is passed by ref, but the updated value is not returned; only the
            // procedure's code is.
            ret = DataContext.PlanPhsUpdate(CurrentUser.UserID, planId, action, ref phaseNo, param1, param2);
            
            return ret;
        }
        #endregion
        #endregion

        #region Task
        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanPhaseAddTasks(int PlanId)
        {
            // Returns the procedure's code unchecked.
            return DataContext.PlanPhaseAddTasks(this.CurrentUser.UserID,PlanId);
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanTaskAdd(int? planID, int? phaseNo = null, int? activityId = null, string taskName = null, DateTime? date = null)
        {
            int ret = 0;
            int? taskID = null;          
            int? NewTaskNo = null;
            int? TStatus = null;

            bool? unBooked = null;
            bool? hoursOnly = null;
            int? CreateRepOrSubFlagIn = null;
            int? CreateRepOrSubFlagOut = null;
            int? ResID = null;   
            
            decimal? Hr = null;
            // The end date starts equal to the requested date. Both are passed by ref, so the
            // procedure may change them.
            DateTime? endDate = date;
           
            ret = DataContext.PlanTaskAdd(CurrentUser.UserID, planID, ref taskID, phaseNo, NewTaskNo, taskName, activityId, ref date,
                ref CreateRepOrSubFlagIn, ref endDate, null, null, TStatus, null, unBooked, hoursOnly, ResID, Hr, ref CreateRepOrSubFlagOut);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            // Returns the new task id, or 0 if the procedure left it null.
            return taskID ?? 0;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanTaskAddForPortal(WorkBook.Server.Services.SchedulingBook.JobPlanTask task)
        {
            int ret = 0;

            int? taskIdOut = null;
            int userId = CurrentUser.UserID;
            int planId = task.PlanId;
            int phaseId = task.PhaseId;
            string taskName = task.TaskName;
            int? activityId = task.ActivityId;
            DateTime? startDate = null;
            int? duration = null;
            DateTime? endDate = task.EndDate;
            DateTime? endTime = task.EndTime;
            int priorityId = task.PriorityId;
            int? personResponsibleID = null;
            bool? unbookedTime = null;
            bool? EffortBased = null;
            int? newResId = task.NewResId;
            decimal? resHour = task.ResHour;
            int? resId = task.ResId;


            // resId is passed by ref, so the procedure may change it, but the updated value is not
            // used. The new task id comes back through taskIdOut.
            ret = DataContext.PlanTaskAdd(userId, planId, ref taskIdOut, phaseId, null, taskName, activityId, ref startDate, ref duration, ref endDate, null, endTime, priorityId, personResponsibleID, unbookedTime, EffortBased, newResId, resHour, ref resId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return taskIdOut ?? 0;
        }


        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanTaskDelete(int taskId)
        {            
            int ret = 0;            
            bool? isTemplate = false;

            // The isTemplate output is not used.
            ret = DataContext.PlanTaskDelete(CurrentUser.UserID, taskId, ref isTemplate);

            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            // A nonzero code has already thrown, so the returned value is 0.
            return ret;            
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanTaskDublicate(int taskId ,int copyMethod)
        {
            int? result=0;
           
            // The procedure's return code is not checked. The new task id comes back through
            // result, or 0 if null.
            DataContext.PlanTaskDuplicate(
                CurrentUser.UserID,
                taskId,
                ref result,
                copyMethod                
                );
            
            return result??0;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public int PlanTaskMove(int taskId, bool moveUp)
        {
            int ret = 0;
            bool? refreshNeeded = false;

            // moveUp is sent as 1 or 0. The code is returned unchecked, and refreshNeeded is not
            // used.
            ret = DataContext.PlanTaskMoveNo(CurrentUser.UserID, taskId, moveUp ? 1 : 0, ref refreshNeeded);

            return ret;
        }

        [RequiresRole("Employee")]
        [System.ServiceModel.DomainServices.Server.Invoke]
        public int PlanAddResource(int taskId, int? ressId, decimal Hours)
        {
            int ret = 0;
            int? taskResId = 0;

            // Sends 0 as the fourth argument. The new TaskResId comes back by ref, or 0 if null.
            ret = DataContext.PlanTaskResAdd(CurrentUser.UserID, taskId, ressId, 0, Hours, ref taskResId);
            if (ret != 0)
                ThrowExceptionFromErrorID(ret);
            return taskResId ?? 0;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public void PlanDelResource(TaskResEx res)
        {
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public int PlanRecalc(int? planId, int taskId)
        {
            if (!planId.HasValue)
            {
                // Without a planId, the task's own plan is used. The task must then exist, because
                // FirstOrDefault's result is read without a check.
                planId = DataContext.Tasks.FirstOrDefault(x => x.TaskId == taskId).PlanId;
            }

            int ret = 0;
            bool? isDirty = false;
            int? taskIdNull=taskId;

            // A taskId of 0 is sent as null.
            if (taskIdNull == 0)
            {
                taskIdNull = null;
            }

            // The isDirty output and the return code are not checked here; the code goes back to
            // the caller.
            ret = DataContext.PlanRecalc(CurrentUser.UserID, planId, taskIdNull, ref isDirty);
           
            return ret;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public int MultiTaskMove(int? planId, int? moveMethod, int? moveDays)
        {
            int ret = 0;
            
            bool? isDirty = false;

            int? ResetLog = 1;
            // ResetLog is always sent as 1. isDirty is passed by value, so nothing comes back
            // through it.
            ret = DataContext.PlanTaskMultiTaskMove(CurrentUser.UserID, planId, ResetLog, moveMethod, moveDays, isDirty);
       

            return ret;
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public void PlanSort(int planId, int sortType)
        {
            // The sorting procedure's result is not checked.
            DataContext.PlanSorting(CurrentUser.UserID, planId, sortType);     
        }

        [System.ServiceModel.DomainServices.Server.Invoke]
        [RequiresRole("Employee")]
        public void TaskUpdatePrice(int planId)
        {
            // Updates resource prices for the plan, with null for two arguments and true for the
            // last.
            DataContext.TaskResPriceUpdate(CurrentUser.UserID,planId,null,null,true);
        }

        [RequiresRole("Employee")]
        private uint ColorToUInt(Color color)
        {
            // Packs ARGB into one 32-bit value. For example, FromArgb(255,255,102,102) gives
            // 0xFFFF6666 and Transparent gives 0x00FFFFFF. The int shift may go negative when A is
            // 128 or more, but the cast keeps the same 32 bits.
            return (uint)((color.A << 24) | (color.R << 16) | (color.G << 8) | (color.B << 0));
        }
        #endregion

        #endregion

        #region JobPlan Time Entry

        public IQueryable<JobPlanTimeEntrySeqDataList> getJobPlanTimeEntrySeqDataList(int jobId)
        {
            IQueryable<JobPlanTimeEntrySeqDataList> jobPlanEntrySeqDataLists;
            // Rows are limited to the job and sorted by employee name, then by first date.
            jobPlanEntrySeqDataLists = DataContext.JobPlanTimeEntrySeqDataLists.Where(x => x.JobId == jobId).OrderBy(z=>z.EmpName).OrderBy(t=>t.FirstDate);

            return jobPlanEntrySeqDataLists;
        }

        public IQueryable<tasksDDN> getJobPlanTimeEntryTasks(int jobId)
        {
            IQueryable<tasksDDN> acc;

            var res = DataContext.JobPlans.Where(x => x.JobId == jobId);
            
            
            // Joins every plan of the job to its tasks. Each entry reads "TNo - TName,#PlanId -
            // Title", for example "4 - Build,#12 - Main plan".
            acc = res.Join(DataContext.Tasks, jp => jp.PlanId, t => t.PlanId, (jp, t) => new tasksDDN
            {
                TaskId = t.TaskId,
                shownText = t.TNo + " - " + t.TName + ",#" + jp.PlanId + " - " + jp.Title
            });
           
            return acc;
        }

        [RequiresRole("Employee")]
        public void UpdateJobPlanTimeEntrySeqDataList(JobPlanTimeEntrySeqDataList jobPlanTimeEntrySeqDataList)
        {
            // Matches time entries of the same job, sequence number and employee. When RecId is
            // null, every RecId matches; otherwise only that record does.
            List<TimeReg> trs = DataContext.TimeRegs.Where(x => x.JobId == jobPlanTimeEntrySeqDataList.JobId && (x.RecId == jobPlanTimeEntrySeqDataList.RecId || jobPlanTimeEntrySeqDataList.RecId == null) && x.SeqNo == jobPlanTimeEntrySeqDataList.SeqNo && x.EmpId == jobPlanTimeEntrySeqDataList.EmpId).ToList();

            if (trs.Any())
            {
                foreach (var tr in trs)
                {
                    // Every matched entry is moved to the chosen task. The change is saved at
                    // once, and nothing is written when none match.
                    tr.TaskId = jobPlanTimeEntrySeqDataList.TaskId;
                }
               
                DataContext.SubmitChanges();
            }
        }
        #endregion

        #region TimeReg

        public IQueryable<TimeReg> getTimeReg(int jobId)
        {
            // Carries no role attribute; returns every time entry of the job.
            IQueryable<TimeReg> ra = DataContext.TimeRegs.Where(x => x.JobId == jobId).AsQueryable();
            
            return ra;
        }

        #endregion

        #region Consult

        #region Update Entry's from Consult

        [RequiresRole("Employee", "Portal")]
        public IQueryable<GetTaskManualHourAllocationListResult> GetTaskManualHourAllocationList(int? taskId, DateTime? from, DateTime? to, int? viewPoint, DateTime? viewFromDate)
        {
            // Only taskId, viewPoint and viewFromDate reach the stored function; from and to are
            // not passed.
            return DataContext.GetTaskManualHourAllocationList(this.CurrentUser.UserID, taskId, viewPoint, viewFromDate).AsQueryable();
        }

        [RequiresRole("Employee")]
        public void DeleteGetTaskManualHourAllocationListResult(GetTaskManualHourAllocationListResult entity)
        {
            // Deleting an allocation row removes the TaskRe with the same TaskResId. A missing row
            // is skipped.
            var taskResToDelete = DataContext.TaskRes.FirstOrDefault(p => p.TaskResId == entity.TaskResId);
            if (taskResToDelete == null)
            {
                return;
            }
            DataContext.TaskRes.DeleteOnSubmit(taskResToDelete);
        }

        [RequiresRole("Employee")]
        public void UpdateTaskManualHourAllocationList(GetTaskManualHourAllocationListResult entity)
        {
            // manualcalc takes the client's ManualCalc only when it differs from the stored
            // DropCapacityCalc. When they agree, or no row exists, it stays true, so the day loop
            // below runs.
            bool? manualcalc = true;
            TaskRe taskre = DataContext.TaskRes.Where(x => x.TaskResId == entity.TaskResId).FirstOrDefault();
            if (taskre != null)
            {
                if (taskre.DropCapacityCalc != entity.ManualCalc)
                {
                    manualcalc = entity.ManualCalc;
                    taskre.DropCapacityCalc = entity.ManualCalc;
                }
            }

            // The flag change is saved before any hours are booked.
            DataContext.SubmitChanges();

            #region Update if Hours or CapResCalc has changed
            decimal? Hrs = 0;
            if (manualcalc == true)
            {
                var finder = DataContext.CapUseds.Where(x => x.RefId == entity.TaskResId).ToList();

                // Walks the 56 day columns D0 to D55. Column i stands for ViewFromDate plus i
                // days, so ViewFromDate must be set.
                for (int i = 0; i < 56; i++)
                {
                    var value = entity.GetType().GetProperty("D" + i);

                    // The value is read through reflection, and null is treated as 0.
                    Nullable<decimal> newvalue = decimal.Parse(value.GetValue(entity, null) == null ? "0" : value.GetValue(entity, null).ToString());

                    DateTime date = entity.ViewFromDate.Value.AddDays(i);
                    // Finds the existing booking for that task resource, resource and day with
                    // RefType 1.
                    CapUsed capused = finder.Where(x => x.RefId == entity.TaskResId && x.ResId == entity.ResourceId && x.RefType == 1 && x.DayDate.Date == date.Date).FirstOrDefault();

                    Nullable<decimal> capusedvalue = null;
                    if (capused != null)
                    {
                        capusedvalue = capused.HrsUsed;
                    }


                    // Days that are 0 and either unbooked or already booked as 0 are skipped. Any
                    // other value, even one equal to the stored booking, is sent on, and 0 is sent
                    // as null to clear the day.
                    if (newvalue == capusedvalue && (newvalue == 0 && newvalue != null)) continue;
                    if (capusedvalue == null && newvalue == 0) continue;
                    if (newvalue == 0) newvalue = null;
                    // An existing booking keeps its own DayDate; otherwise the computed day is
                    // used.
                    DateTime bookDate = capused == null ? date : capused.DayDate;

                    decimal? resultnewvalue = null;

                    Nullable<decimal> uncapfreepart = null;
                    Nullable<decimal> newInDb = null;
                    // The procedure returns through its ref parameters the booked value, the
                    // possibly changed manual flag, the total hours, the value now stored and the
                    // capacity-free part.
                    DataContext.CapBookHrs(1, entity.TaskResId, bookDate, entity.ResourceId, ref newvalue, ref resultnewvalue, ref manualcalc, ref Hrs, ref newInDb, ref uncapfreepart);

                    var value2 = entity.GetType().GetProperty("D" + i);
                    // The returned values are written into Di and Fi. For example, D3 = 2.5 with
                    // no booking books 2.5 hours on ViewFromDate plus 3 days.
                    value2.SetValue(entity, newvalue, null);
                    var value22 = entity.GetType().GetProperty("F" + i);
                    value22.SetValue(entity, newInDb, null);
                    // A null total becomes 0. Both totals are overwritten on every booked day, so
                    // they end with the last day's result.
                    entity.TotalHours = Hrs == null ? 0 : (decimal)Hrs;
                    entity.TotalHrsCapFree = uncapfreepart;
                }
            }
            #endregion

            // The entity's flag reports the final value, which may come from the last CapBookHrs
            // call.
            entity.ManualCalc = manualcalc == true;
        }

        #endregion

        #region Plan Booking Status

        [RequiresRole("Employee", "Portal")]
        public IQueryable<JobPlanBookingStatus> GetJobPlanBookingStatusByPlanId(int? planId)
        {
            // Returns the booking status rows for the plan.
            return DataContext.JobPlanBookingStatus.Where(x => x.PlanId == planId);
        }
        #endregion
        #endregion Consult

    }
}
