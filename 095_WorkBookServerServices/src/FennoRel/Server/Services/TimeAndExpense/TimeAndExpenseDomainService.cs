/*
 * Exposes authenticated client operations for weekly time entry, day approval, activities, tasks,
 * tariffs and expense status over a LINQ to SQL data context. Most write operations pass the
 * signed-in user's ID from CurrentUser to a stored procedure and hand any non-zero error code to
 * ThrowExceptionFromErrorID, which turns it into a client-visible error. Query operations either
 * return live IQueryable sources for the client to filter further, or run the query here and
 * return an in-memory list. GetFirstDayOfTheWeek snaps any date to the start of its week, so
 * week-based procedures always receive a week's first day. Several queries replace
 * DataContext.LoadOptions just before running, so those settings apply to the query that follows.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using WorkBook.Utility.Authentication;

namespace WorkBook.Server.Services.TimeAndExpense
{
    // Implements application logic using the TimeAndExpenseDataClassesDataContext context.
    [RequiresAuthentication]
    [EnableClientAccess()]
    public partial class TimeAndExpenseDomainService : WorkBookDomainService<TimeAndExpenseDataClassesDataContext>
    {
        #region TIME ADD JOB LIST FUNCTIONS
        #region  TimeRegAddJobList
        #region Methode
        /// <summary>
        /// Adds a task row to the employee's week. The stored procedure gets the week's first day
        /// rather than regDate itself, and the sequence number it writes back through seqNo is
        /// discarded. Any non-zero code throws, negative codes included.
        /// </summary>
        [RequiresRole("Employee")]
        public void NewTimeRegTaskWeek(int empId, int jobId, int taskId, DateTime regDate)
        {
            Nullable<int> seqNo = null;
            var errorId = DataContext.TimeRegAddTaskWeek(CurrentUser.UserID, empId, jobId, taskId, null, GetFirstDayOfTheWeek(empId, regDate),null, null, ref seqNo, false, false);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
                return;
            }
        }
        #endregion

        #region TimeRegDeleteEmpty
        /// <summary>
        /// Removes the employee's empty time rows for the given date through a stored procedure.
        /// Only positive codes throw; zero and negative codes return normally.
        /// </summary>
        [RequiresRole("Employee")]
        [Invoke]
        public void TimeRegDeleteEmpty(int? empId, DateTime date)
        {
            var errorId = DataContext.TimeRegDeleteEmpty(CurrentUser.UserID, empId, date);
            if (errorId > 0)
                ThrowExceptionFromErrorID(errorId);
        }
        #endregion

        #region  GetCompanies
        /// <summary>
        /// Returns the company table as a live query with no filtering, so the client may filter it
        /// further.
        /// </summary>
        [RequiresRole("Employee")]
        public IQueryable<Comp1> GetCompanies()
        {
            return DataContext.Comp1s;
        }

        #endregion // End GetCompanies

        #region DashboardTimeEntryStatusLast30Day
        /// <summary>
        /// Query time entry status for the last 30 days.
        /// </summary>
        /// <returns>Time entry status for the last 30 days.</returns>
        public IQueryable<DashboardTimeEntryStatusLast30Day> GetDashboardTimeEntryStatusLast30Day()
        {
            // Keeps rows where the signed-in user is either the employee or that employee's time
            // approval manager, so managers see their staff's status as well as their own.
            var result = from r in this.DataContext.DashboardTimeEntryStatusLast30Days
                         where r.EmpId == CurrentUser.UserID || r.TimeRegApproveManagerResId == CurrentUser.UserID
                         orderby r.EmpName
                         select r;

            return result;
        }
        #endregion

        #region GetLanguageActivities
        [RequiresRole("Employee")]
        public IQueryable<LanguageActivity> GetLanguageActivities()
        {
            // The inner join keeps only activities that have a translation row for the user's
            // interface language, so an activity with no row for that language is left out
            // entirely.
            var result = from Act in this.DataContext.Activities
                         join ActLang in this.DataContext.ActLangs on Act.AID equals ActLang.Aid
                         where ActLang.LCID == CurrentUser.InterfaceLCID
                            && Act.IsActive == true
                            && Act.AllowTimeReg == true
                         orderby Act.AID
                         select new
                         {
                             Act.AID,
                             Act.ActTxt,
                             LangActTxt = ActLang.ActTxt

                         };

            // Materialises the rows here so the display text can be built in C#; the caller
            // receives an in-memory list, not a database query.
            List<LanguageActivity> returnList = new List<LanguageActivity>();
            foreach (var ret in result)
            {
                LanguageActivity lAct = new LanguageActivity();
                lAct.AID = ret.AID;
                // Example: AID 12 with translated text "Meeting" gives "12 - Meeting"; when the
                // translation is null or empty the base activity text is used instead.
                lAct.ATxt = ret.AID + " - " +
                    (string.IsNullOrEmpty(ret.LangActTxt) ?
                    ret.ActTxt : ret.LangActTxt);

                returnList.Add(lAct);
            }
            return returnList.AsQueryable();
        }
        #endregion // End GetLanguageActivities

        #region GetActivitiesFilterByAllowExpReg
        /// <summary>
        /// Determines if the acitvities should be filterted be allow expenses
        /// </summary>
        [RequiresRole("Employee")]
        public IQueryable<LanguageActivity> GetActivitiesFilterByAllowExpReg()
        {
            // Same join and language rule as GetLanguageActivities, but keeps activities that
            // allow expense registration instead of time registration.
            var result = from Act in this.DataContext.Activities
                         join ActLang in this.DataContext.ActLangs on Act.AID equals ActLang.Aid
                         where ActLang.LCID == CurrentUser.InterfaceLCID
                            && Act.IsActive == true
                            && Act.AllowExpReg == true
                         orderby Act.AID
                         select new
                         {
                             Act.AID, Act.ActTxt, LangActTxt = ActLang.ActTxt
                         };

            List<LanguageActivity> returnList = new List<LanguageActivity>();
            foreach (var ret in result)
            {
                LanguageActivity lAct = new LanguageActivity();
                lAct.AID = ret.AID;
                // Unlike GetLanguageActivities, the display text has no AID prefix; only the
                // translated text, or the base text when the translation is empty.
                lAct.ATxt = (string.IsNullOrEmpty(ret.LangActTxt) ?
                    ret.ActTxt : ret.LangActTxt);

                returnList.Add(lAct);
            }
            return returnList.AsQueryable();
        }
        #endregion // End GetActivitiesFilterByAllowExpReg

        #region GetPlanTasks
        [RequiresRole("Employee")]
        public IQueryable<PlanTask> GetPlanTasks()
        {
            // Takes tasks with status 1 that allow time entry and belong to an active job plan;
            // the join supplies each task's JobId from its plan.
            var result = from task in this.DataContext.Tasks
                         join plan in this.DataContext.JobPlans on task.PlanId equals plan.PlanId
                         where plan.IsActive && task.TStatus == 1 && task.AllowTimeReg
                         orderby task.TNo, task.TName
                         select new
                         {
                             task.TaskId,
                             task.TNo,
                             task.TName,
                             plan.JobId,
                             task.AId

                         };

            // The anonymous rows are copied into PlanTask objects, and the client receives that
            // in-memory list.
            var planTasks = new List<PlanTask>();

            foreach (var item in result)
            {
                planTasks.Add(new PlanTask() { TaskId = item.TaskId, TNo = item.TNo, TName = item.TName, JobId = item.JobId, AId = item.AId });
            }

            return planTasks.AsQueryable();
        }
        #endregion

        #region GetTasksInTimeRegAddJobList
        [RequiresRole("Employee")]
        public IQueryable<Task> GetTasksInTimeRegAddJobList(int? empId, int source, string jobNameFilter)
        {
            // Runs the add-job-list procedure for the user and keeps each distinct task ID it
            // returns, including a possible null.
            var TaskIDsForJobs = (from result in this.DataContext.TimeRegAddJobList(CurrentUser.UserID, empId, source, jobNameFilter, false)
                                  select result.TaskId).Distinct();

            List<Task> m_Tasks = new List<Task>();
            Task m_task;
            // Looks each task up with its own query, so N distinct IDs cost N round trips. Null
            // IDs and IDs with no matching Task row are skipped.
            foreach (int? taskID in TaskIDsForJobs)
            {
                if (taskID.HasValue)
                {
                    m_task =
                        this.DataContext.Tasks.Where<Task>(item => item.TaskId == taskID.Value).FirstOrDefault<Task>();

                    if (m_task != null)
                        m_Tasks.Add(m_task);

                    m_task = null;
                }
            }
            return m_Tasks.AsQueryable<Task>();
        }
        #endregion

        #region GetTaskPhases
        [RequiresRole("Employee")]
        public IQueryable<TaskPhase> GetTaskPhases()
        {
            // Phases ordered by phase number; AsQueryable leaves the database query unchanged.
            return this.DataContext.TaskPhases.OrderBy(item => item.PhsNo).AsQueryable();
        }
        #endregion

        #region GetJobPlans
        [RequiresRole("Employee")]
        public IQueryable<JobPlan> GetJobPlans()
        {
            // Only active plans whose PlanStat is below 40 are offered.
            return this.DataContext.JobPlans.Where(item => item.IsActive == true && item.PlanStat < 40).AsQueryable();
        }
        #endregion

        #region GetSystemTaskColors
        [RequiresRole("Employee")]
        public IQueryable<SystemTaskColor> GetSystemTaskColors()
        {
            return this.DataContext.SystemTaskColors.OrderBy(item => item.ColorName).AsQueryable();
        }
        #endregion

        #region GetActivities
        [RequiresRole("Employee")]
        public IQueryable<Activity> GetActivities()
        {
            // Returns activities that allow time entry, whether active or not, ordered by AID.
            return this.DataContext.Activities.Where(item => item.AllowTimeReg == true).OrderBy(item => item.AID).AsQueryable();
        }
        #endregion

        #region GetEmployees
        /// <summary>
        /// Gets all employees
        /// </summary>
        /// <returns>All employees</returns>
        [RequiresRole("Employee")]
        public IQueryable<Employee> GetEmployees()
        {
            // Returns only active employees, sorted by name.
            return this.DataContext.Employees.Where(item => item.IsActive == true).OrderBy(item => item.EmpName).AsQueryable();
        }
        #endregion

        #region ApprovalEnabled
        [RequiresRole("Employee")]
        public bool? ApprovalEnabled(int refType, int compId)
        {
            // Passes refType and compId straight to the database function; a null result is passed
            // back to the caller unchanged.
            return this.DataContext.ApprovalEnabled(refType, compId);
        }
        #endregion

        #region TimeRegAddJobList
        [RequiresRole("Employee")]
        public IQueryable<TimeRegAddJobList> TimeRegAddJobList(int? empId, int source, string jobNameFilter)
        {
            // Fetches the jobs and tasks the employee can add; a non-zero return value from the
            // procedure is raised as an error before any row is used.
            var results = this.DataContext.TimeRegAddJobList(CurrentUser.UserID, empId, source,jobNameFilter,false);
            if ((int)results.ReturnValue != 0)
                ThrowExceptionFromErrorID((int)results.ReturnValue);

            //Filter thought the job name and nr with the searchstring. 
            var filteredresult = from item in results
                                 where item.Jobname.ToLower().Contains(jobNameFilter.Trim().ToLower()) ||
                                       item.JobID.ToString().Contains(jobNameFilter.Trim())
                                 select item;


            List<TimeRegAddJobList> returnValueList = new List<TimeRegAddJobList>();
            int i = 0;
            TimeRegAddJobList m_singleEntry;
            // Builds new entities rather than returning the procedure rows. TimeRegAddJobListID is
            // a running 1-based counter, so three matching rows get IDs 1, 2 and 3; these IDs are
            // only unique within one call's result.
            foreach (var item in filteredresult)
            {
                i = i + 1;
                m_singleEntry = new TimeRegAddJobList();
                m_singleEntry.CustId = item.CustId;
                m_singleEntry.CustName = item.CustName;
                m_singleEntry.JobID = item.JobID;
                m_singleEntry.JobName = item.Jobname;
                m_singleEntry.JobStatusID = item.JobStatusID;
                m_singleEntry.JobTypeID = item.JobTypeID;
                m_singleEntry.ProjektID = item.ProjektID;
                m_singleEntry.SuppTxtRequested = item.SuppTxtRequested;
                m_singleEntry.TaskId = item.TaskId;
                m_singleEntry.TaskNum = item.TaskNum;
                m_singleEntry.TimeRegAddJobListID = i;
                m_singleEntry.TName = item.TName;
                m_singleEntry.TStatus = m_singleEntry.TStatus;
                // Every row is given ParentID 0.
                m_singleEntry.ParentID = 0;

                returnValueList.Add(m_singleEntry);
            }

            return returnValueList.AsQueryable<TimeRegAddJobList>();
        }

        [RequiresRole("Employee")]
        public IQueryable<TimeRegAddJobList> GetTimeRegAddJobLists()
        {
            // Returns the table as a live query; these entities are also the ones the insert,
            // update and delete operations below work on.
            return this.DataContext.TimeRegAddJobLists;
        }

        [RequiresRole("Employee")]
        public void InsertTimeRegAddJobList(TimeRegAddJobList timeRegAddJobList)
        {
            // Only queues the insert; the database write happens when the change set is submitted.
            this.DataContext.TimeRegAddJobLists.InsertOnSubmit(timeRegAddJobList);
        }

        [RequiresRole("Employee")]
        public void UpdateTimeRegAddJobList(TimeRegAddJobList currentTimeRegAddJobList)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL work out which
            // columns changed and write only those.
            this.DataContext.TimeRegAddJobLists.Attach(currentTimeRegAddJobList, this.ChangeSet.GetOriginal(currentTimeRegAddJobList));
        }

        [RequiresRole("Employee")]
        public void DeleteTimeRegAddJobList(TimeRegAddJobList timeRegAddJobList)
        {
            // The entity arrives detached from the client, so it has to be attached to the table
            // before DeleteOnSubmit can mark it for deletion.
            this.DataContext.TimeRegAddJobLists.Attach(timeRegAddJobList);
            this.DataContext.TimeRegAddJobLists.DeleteOnSubmit(timeRegAddJobList);
        }
        #endregion // End TimeRegAddJobList

        #endregion //  End TimeRegAddJobList

        #endregion // End TIME ADD JOB LIST FUNCTIONS

        #region TIME REG DAY APPROVE
        #region TimeRegDayApprove
        #region GetTimeRegDayApprove();
        [RequiresRole("Employee")]
        public IQueryable<TimeRegDayApprove> GetTimeRegDayApprove(int empId)
        {
            // Lists the employee's open days up to and including today that have standard time
            // above zero or non-zero entered time, oldest first. Days with neither, such as a
            // weekend with nothing entered, are left out.
            var result = from item in this.DataContext.TimeRegDayApproves
                         where item.EmpId == empId
                            && item.IsCompleted == false
                            && (item.StandardTime > 0 
                            || (item.EnteredTime != null && item.EnteredTime.HasValue && item.EnteredTime != 0))
                            && item.DayDate <= DateTime.Now.Date
                         orderby item.DayDate
                         select item;

            return result;
        }
        #endregion // End  GetTimeRegDayApprove();

        #region UpdateTimeRegDayApprove
        [RequiresRole("Employee")]
        public void UpdateTimeRegDayApprove(TimeRegDayApprove currentTimeRegDayApprove)
        {

            // Reloads the stored day by RecordId, so only the fields copied below come from the
            // client's copy. If no row matches, nothing changes, but SubmitChanges still runs.
            TimeRegDayApprove timeRegDayApprove = DataContext.TimeRegDayApproves.Where(x => x.RecordId == currentTimeRegDayApprove.RecordId).FirstOrDefault();
            if (timeRegDayApprove != null)
            {
                // The day is the signed-in user's or that of an employee that the time and material menu's selector offers
                // (the menu's GetEmployees and GetResources); any other is refused.
                if (timeRegDayApprove.EmpId != CurrentUser.UserID && !DataContext.ExecuteQuery<int>("SELECT EmpId FROM dbo.Emp WHERE EmpId = {0} AND (TimeRegApproveManagerResId = {1} OR ManagerResId = {1}) UNION SELECT RessID FROM dbo.Ress WHERE RessID = {0} AND RessAktiv = 1 AND RessTypeID = {2}", timeRegDayApprove.EmpId, CurrentUser.UserID, (int)Menu.ResourceType.StaticResource).Any())
                    throw new UnauthorizedAccessException();
                // The completing resource is always the signed-in user, whatever value the client
                // sent; only the date, completion flag and comment are taken from the incoming
                // entity.
                timeRegDayApprove.CompletedResourceId = CurrentUser.UserID;
                timeRegDayApprove.CompletedDate = currentTimeRegDayApprove.CompletedDate;
                timeRegDayApprove.IsCompleted = currentTimeRegDayApprove.IsCompleted;
                timeRegDayApprove.Comment = currentTimeRegDayApprove.Comment;
            }
            DataContext.SubmitChanges();
        }
        #endregion // End UpdateTimeRegDayApprove

        #endregion // End TimeRegDayApprove

        #region TimeRegApprovalEmployee
        [RequiresRole("Employee")]
        [Invoke]
        public void TimeRegApprEmp(int empID, DateTime? fromDate, DateTime? toDate, int? TaskId, string comment)
        {
            // Approves the employee's time between the optional dates, optionally limited to one
            // task, and records the comment. Any non-zero code throws.
            int retValue = this.DataContext.TimeRegApprEmp(CurrentUser.UserID, empID,null, fromDate, toDate, TaskId, comment);
            if (retValue != 0)
                ThrowExceptionFromErrorID(retValue);
        }
        #endregion // End TimeRegApprovalEmployee

        #region TimeRegRevokeApprovEmp
        [Invoke]
        [RequiresRole("Employee")]
        public void TimeRegRevokeApprEmp(int empId, int scope, int? timeRegRecId, DateTime? fromDate)
        {
            // Revokes approval through a stored procedure. Its return value is not checked, so a
            // failure code from the procedure does not reach the client.
            this.DataContext.TimeRegApprovalRevoke(CurrentUser.UserID, empId, scope, timeRegRecId, fromDate);
        }
        #endregion // End TimeRegRevokeApprovEmp

        #endregion // End TIME REG DAY APPROVE

        #region TIMEREGADDTASK
        #region CheckJobHasTask
        /// <summary>
        /// This functions returns  true if it is necessary to show the wizard and false if there is no need for it
        /// </summary>
        /// <param name="jobID">the jobid to check</param>
        /// <returns>if true then show the wizard else no</returns>
        [Invoke]
        [RequiresRole("Employee")]

        public bool CheckJobHasTask(int jobID, int? empId, int source)
        {
            // The job number is passed as the filter text, so the procedure can return rows for
            // any job whose name or number contains it; the exact JobID filter below keeps only
            // the requested job.
            var results = this.DataContext.TimeRegAddJobList(CurrentUser.UserID, empId, source, jobID.ToString(), false);
            if ((int)results.ReturnValue != 0)
                ThrowExceptionFromErrorID((int)results.ReturnValue);

            //Filter thought the job noj 
            var filteredresult = from item in results
                                 where item.JobID == jobID
                                 select item;

            // A job that yields zero or one row returns false; two or more rows, for example one
            // row for each of three tasks, return true.
            if (filteredresult.Count() <= 1)
                return false;

            return true;
        }
        #endregion // CheckJobHasTask
        #endregion // End TIMEREGADDTASK

        #region TIME REG

        #region Methodes
        #region RoundHours
        /// <summary>
        /// Round up to the selected amount of decimals.
        /// This method returns a Timeroundhour class, instead of 7 single decimal
        /// </summary>
        /// <param name="id">Reference ID</param>
        /// <param name="d1">Value to round</param>
        /// <param name="d2">Value to round</param>
        /// <param name="d3">Value to round</param>
        /// <param name="d4">Value to round</param>
        /// <param name="d5">Value to round</param>
        /// <param name="d6">Value to round</param>
        /// <param name="d7">Value to round</param> 
        /// <returns>TimeRoundHour class with rounded decimal values for the 7 numbers</returns>
        [RequiresRole("Employee")]
        public TimeRoundHour RoundHours(int id, decimal? d1, decimal? d2, decimal? d3, decimal? d4, decimal? d5, decimal? d6, decimal? d7)
        {
            // The record ID is copied back unchanged so the client can match the answer to the
            // week row it sent.
            TimeRoundHour m_roundedValues = new TimeRoundHour();
            m_roundedValues.WeekEditRecId = id;
            // Each day is rounded by the database function, so the rounding rule lives in the
            // database, not here.
            m_roundedValues.D1 = DataContext.TimeRegRoundHrs(d1, false);
            m_roundedValues.D2 = DataContext.TimeRegRoundHrs(d2, false);
            m_roundedValues.D3 = DataContext.TimeRegRoundHrs(d3, false);
            m_roundedValues.D4 = DataContext.TimeRegRoundHrs(d4, false);
            m_roundedValues.D5 = DataContext.TimeRegRoundHrs(d5, false);
            m_roundedValues.D6 = DataContext.TimeRegRoundHrs(d6, false);
            m_roundedValues.D7 = DataContext.TimeRegRoundHrs(d7, false);
            m_roundedValues.DTotal = 0;


            // Null days count as zero. Example: days rounded to 2, null and 3.5 give a total of
            // 5.5.
            m_roundedValues.DTotal = (m_roundedValues.D1 ?? 0) +
                                     (m_roundedValues.D2 ?? 0) +
                                     (m_roundedValues.D3 ?? 0) +
                                     (m_roundedValues.D4 ?? 0) +
                                     (m_roundedValues.D5 ?? 0) +
                                     (m_roundedValues.D6 ?? 0) +
                                     (m_roundedValues.D7 ?? 0);
            // A total of zero is turned into null, so a week with no hours, or only zero hours,
            // reports no total at all rather than 0.
            if ((m_roundedValues.DTotal == 0) && (m_roundedValues.DTotal.HasValue))
            {
                m_roundedValues.DTotal = null;
            }

            return m_roundedValues;
        }
        #endregion // End RoundHours

        #region TimeRegRoundHours()
        [RequiresRole("Employee")]
        public decimal? TimeRegRoundHours(decimal? dX)
        {
            // Rounds a single value with the same database function and flag that RoundHours uses
            // for each day.
            return DataContext.TimeRegRoundHrs(dX,false);
        }
        #endregion // End TimeRegRoundHours()

        #region GetFirstDayOfTheWeek
        /// <summary>
        /// Calculates the first day of the week for a given time selected have a start day
        /// </summary>
        /// <param name="userId">The Users timeregistration</param>
        /// <param name="SelectedDate">The selected date</param>
        [RequiresRole("Employee")]
        private DateTime GetFirstDayOfTheWeek(int userId, DateTime SelectedDate)
        {
            // The time part is dropped so the result is midnight of the week's first day.
            SelectedDate = SelectedDate.Date; // remove hh:mm

            // The week start is taken from the signed-in user first, then from the user's company,
            // and defaults to 1 when neither gives one.
            int? weekStart = null;
            if (CurrentUser != null)
                if (CurrentUser.WeekStart != null)
                    weekStart = CurrentUser.WeekStart;
            if (weekStart == null)
            {
                Comp1 comp = DataContext.Comp1s.Where(x => x.CompID == CurrentUser.CompId).FirstOrDefault();
                if (comp != null)
                    weekStart = comp.WeekStart;
            }

            // DayOfWeek counts Sunday as 0 and Monday as 1. Example: a Wednesday (3) with week
            // start 1 gives 2, so two days back lands on Monday.
            int dayDiff = (int)SelectedDate.DayOfWeek - (weekStart ?? 1);

            // A negative gap means the week started in the previous calendar week. Example: a
            // Sunday (0) with week start 1 gives -1, which becomes 6, so the date moves back six
            // days to Monday.
            if (dayDiff < 0) dayDiff = 7 + dayDiff;

            return SelectedDate.AddDays(-1 * dayDiff);
        }
        #endregion // End GetFirstDayOfTheWeek

        #endregion  // End Methodes

        #region GetTimeRegHeader()
        [RequiresRole("Employee")]
        public IQueryable<TimeRegHeader> GetTimeRegHeader(int userId, DateTime firstDate)
        {
            // Each header's entries are loaded together with it, limited to the seven days from
            // firstDate's date, and each entry's rejected-open-entry row is loaded as well.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<TimeRegHeader>(x => x.TimeRegs);
            options.AssociateWith<TimeRegHeader>(x => x.TimeRegs.Where(y => DateTime.Compare(y.RegDate, firstDate.Date) >= 0 && DateTime.Compare(y.RegDate, firstDate.Date.AddDays(7)) < 0));
            options.LoadWith<TimeReg>(x => x.TimeRegRejectedOpenEntry);

            this.DataContext.LoadOptions = options;

            // A userId of 0 means the signed-in user.
            if (userId == 0)
            {
                userId = CurrentUser.UserID;
            }

            // A firstDate more than 100 years back falls back to the current week.
            if (firstDate < DateTime.Now.AddYears(-100))
                firstDate = GetFirstDayOfTheWeek(userId, DateTime.Now);
            else
                firstDate = GetFirstDayOfTheWeek(userId, firstDate);

            // Takes the user's headers with a non-zero sequence number whose first date lies from
            // one week before the week start up to, but not including, one week after it. Example:
            // week start Monday the 10th selects first dates from the 3rd through the 16th.
            var m_return = from x in this.DataContext.TimeRegHeaders
                           where x.EmpId == userId && x.SeqNo != 0 && x.FirstRegDate >= firstDate.Date.AddDays(-7) && x.FirstRegDate < firstDate.Date.AddDays(7)
                           select x;

            // Day types and lock texts for all selected headers are fetched in two queries and
            // then matched to entries in memory by RecId, instead of being queried once per entry.
            List<TimeRegDayType> types = DataContext.TimeRegDayTypes.Join(m_return, x => x.SeqNo, y => y.SeqNo, (x, y) => x).ToList();

            List<TimeRegLockText> locks = DataContext.TimeRegLockTexts.Join(m_return, x => x.SeqNo, y => y.SeqNo, (x, y) => x).ToList();

            // Iterating runs the header query. Each entry gets its lock text and day type, and the
            // hours of entries that have any are added onto the header's HoursTotal.
            foreach (TimeRegHeader m_tr in m_return)
            {
                foreach (var tr in m_tr.TimeRegs)
                {
                    tr.TimeRegLockText = locks.FirstOrDefault(x => x.RecId == tr.RecId);
                    tr.TimeRegDayType = types.FirstOrDefault(x => x.RecId == tr.RecId);
                    if (tr.RegHrs != null)
                    {
                        m_tr.HoursTotal += tr.RegHrs.Value;
                    }
                }
            }

            // The returned query sorts the same headers by customer name and then job ID.
            return from x in m_return
                   orderby x.CustName, x.JobId
                   select x;
        }
        #endregion // End GetTimeRegHeader()

        #region RemoveTimeRegHeader()
        [RequiresRole("Employee")]
        public void RemoveTimeRegHeader(TimeRegHeader reg)
        {
            // Deletes the header's whole sequence through the stored procedure; only positive
            // codes throw.
            int returnVal = DataContext.TimeRegDelete(CurrentUser.UserID, reg.SeqNo, false);
            if (returnVal > 0)
                ThrowExceptionFromErrorID(returnVal);
        }
        #endregion // End RemoveTimeRegHeader()

        #region TimeRegDeleteSelected()
        [RequiresRole("Employee")]
        public void TimeRegDeleteSelected(List<int> timeRegs)
        {
            // Each ID is deleted with its own procedure call; the codes returned are not checked,
            // so one failing ID does not stop the rest.
            foreach (var item in timeRegs) 
            {
                DataContext.TimeRegDelete(CurrentUser.UserID, item, false);
            }
        }
        #endregion

        #region UpdateTimeRegHeader()
        [RequiresRole("Employee")]
        public void UpdateTimeRegHeader(TimeRegHeader header)
        {
            // The original copy from the change set is the baseline for detecting which fields the
            // client changed.
            TimeRegHeader orignal = ChangeSet.GetOriginal(header) as TimeRegHeader;
            int returnVal = 0;
            // The task procedure runs only when the task ID differs from the original. The second
            // test compares whether each side is null, since == binds tighter than !=.
            if (header.TaskId != orignal.TaskId || header.TaskId == null != (orignal.TaskId == null))
                returnVal = DataContext.TimeRegUpdateTask(CurrentUser.UserID, header.SeqNo, null, header.TaskId, false);

            // Changing the activity runs its own procedure. If both task and activity changed,
            // returnVal keeps only the activity procedure's code.
            if (header.AId != orignal.AId || header.AId == null != (orignal.AId == null))
                returnVal = DataContext.TimeRegChangeAId(CurrentUser.UserID, header.SeqNo, header.AId, false);

            if (returnVal > 0)
                ThrowExceptionFromErrorID(returnVal);


            // Reloads the header's summary from the database, overwriting its current values, so
            // it reflects what the procedures just wrote.
            if (header.TimeReqSeqSummary != null)
                DataContext.Refresh(RefreshMode.OverwriteCurrentValues, header.TimeReqSeqSummary);
        }
        #endregion // End UpdateTimeRegHeader()

        #region UpdateTimeReg()
        /// <summary>
        /// Update function that updates a timereg when a cell is manually edited with new information
        /// </summary>
        /// <param name="timeReg">the timereg arguments with their respective values</param>
        [RequiresRole("Employee")]
        public void UpdateTimeReg(TimeReg timeReg)
        {
            // A null entry, or one whose header sequence no longer exists, is ignored without an
            // error.
            if (timeReg == null)
                return;

            // The header is loaded because the update procedure takes its activity and task from
            // the header, not from the entry sent by the client.
            TimeRegHeader m_tr = DataContext.TimeRegHeaders.Where(x => x.SeqNo == timeReg.SeqNo).FirstOrDefault();

            if (m_tr == null)
                return;

            //Invokes the update function in the Time and Expense Database. 
            DataContext.TimeregUpdateRecord(
                timeReg.RecId,
                timeReg.SeqNo,
                m_tr.AId, m_tr.TaskId,
                timeReg.RegHrs,
                timeReg.RegDescr,
                timeReg.RegDescrInternal,
                true,
                timeReg.IsBillable,
                timeReg.TariffId,
                timeReg.HrsEstRem);
        }
        #endregion // End UpdateTimeReg()

        #region UseTaskEtc()
        [RequiresRole("Employee")]
        [Invoke]
        /// <summary>
        /// This function checkes whether the task etc should be decresed
        /// </summary>
        /// <param name="taskID">The id of the task whom should have its estimatd time decresed</param>
        /// <returns>if true than activate the selection inside the function to decrese estimated time</returns>
        public bool? UseTaskEtc(int? taskId)
        {
            // Returns the database function's answer for the task unchanged, including null for a
            // null task ID.
            return DataContext.UseTaskETC(taskId);
        }
        #endregion // End UseTaskEtc()

        #region AddNewTimeReg()
        [RequiresRole("Employee")]
        [Invoke]
        public TimeRegHeader AddNewTimeReg(TimeRegHeader header)
        {
            int? seqNo = null;
            // Creates the header through the procedure, which writes the new sequence number back
            // through seqNo; positive codes throw.
            int retValue = DataContext.TimeRegAddTask(CurrentUser.UserID, header.EmpId, header.JobId, header.TaskId, null,
            header.FirstRegDate, null, ref seqNo, null, null);
            if (retValue > 0)
                ThrowExceptionFromErrorID(retValue);


            // The same header object is returned, now carrying the sequence number the database
            // assigned, so the client can match it to its local row.
            if (seqNo != null && seqNo.HasValue)
                header.SeqNo = seqNo.Value;

            return header;
        }
        #endregion // End AddNewHeaderToTimeReg()

        #region TimeRegChangeJob
        [Invoke]
        public void TimeRegChangeJob(int? recid, int? NewJobid, int? NewTaskid, int? seqNo, int? newRecId)
        {
            // Moves an entry to another job and task. seqNo and newRecId are written back by the
            // procedure, but those values are not returned to the caller.
            DataContext.TimeRegChangeJob(CurrentUser.UserID, recid, NewJobid, NewTaskid, ref seqNo, ref newRecId);
        }
        #endregion // TimeRegChangeJob
        #region TimeRegCopyWeek
        [RequiresRole("Employee")]
        [Invoke]
        public void CopyTimeRegWeek(int? empId, DateTime copyDate, DateTime newDate)
        {
            // Copies the entries of the week containing copyDate into the week of newDate through
            // the procedure; positive codes throw.
            int retValue = DataContext.TimeRegCopyWeek(CurrentUser.UserID, empId, copyDate, newDate);
            if (retValue > 0)
                ThrowExceptionFromErrorID(retValue);
        }
        #endregion // End TimeRegCopyWeek

        #region TimeEntryCheckAddJobInput
        [Invoke]
        [RequiresRole("Employee")]

        public int TimeEntryCheckAddJobInput(int empId, string jobInput, DateTime insertDate)
        {
            // The check runs against the first day of insertDate's week, and its code decides what
            // happens next.
            int? i = DataContext.TimeEntryCheckAddJobInput(empId, jobInput, GetFirstDayOfTheWeek(empId, insertDate));
            switch (i)
            {
                // Codes 1 and 3 need no further action and are returned to the caller as they are.
                case 1:
                case 3:
                    break;
                // Code 2 adds the job straight away. A jobInput that is not a number leaves jobid
                // at 0, and the procedure receives insertDate itself, not the week start.
                case 2:
                    Int32 jobid=0;
                    Int32.TryParse(jobInput,out jobid);
                    Nullable<int> seq=null;
                    int retvalue = DataContext.TimeRegAddTask(CurrentUser.UserID, empId, jobid, null, null, insertDate, null, ref seq, null, null);

                    if (retvalue > 0)
                        throw new WorkBookMessageException(GetMessageByID(retvalue), retvalue);

                    break;

                // Every other code, including error codes, is raised as a message exception built
                // from that code. A null result also ends up here, where reading i.Value throws.
                default:
                    throw new WorkBookMessageException(GetMessageByID(i.Value), i.Value);
            }
            return i.Value;
        }
        #endregion

        #region TimeRegCopy
        /// <summary>
        /// Called when one want to copy time entries to current week an input is a time reg sequence
        /// </summary>
        /// <param name="seqNo">The exist time reg sequence</param>
        /// <returns>The new time reg sequence</returns>
        [RequiresRole("Employee")]
        [Invoke]
        public int CopyTimeReg(int seqNo)
        {
            int? newSeqNo = null;
            // Copies an existing sequence into the current week; positive codes throw.
            int result = DataContext.TimeRegCopySeq(CurrentUser.UserID, seqNo, ref newSeqNo);
            if (result > 0)
                ThrowExceptionFromErrorID(result);

            // Returns -1 when the procedure reports no new sequence number.
            if (newSeqNo.HasValue)
                return newSeqNo.Value;
            else
                return -1;

        }
        #endregion // End TimeRegCopySeq

        #endregion // End TIME REG

        #region TimeRegTask
        /// <summary>
        /// This function creates a new task
        /// </summary>
        /// <param name="empId">employee requesting the task</param>
        /// <param name="jobId">the jobid where the function will work</param>
        /// <returns>the id of the newly created task</returns>
        [RequiresRole("Employee")]
        public int CreateNewTimeRegTask(int? empId, int? jobId, string newTask, DateTime? taskEndDate, decimal hours)
        {

            int? taskid = null;
            int? plan = null;
            int? phase = null;

            // Creates the task through the procedure, which writes back the new task, plan and
            // phase IDs; only the task ID is used here.
            int errorid= DataContext.TimeRegTaskCreateNew(CurrentUser.UserID, empId, null, jobId, null, newTask, null, taskEndDate, hours,  ref phase, ref plan, ref taskid);
            if (errorid > 0)
                ThrowExceptionFromErrorID(errorid);


            // Returns 0 when no task ID came back without an error.
            if (taskid.HasValue)
            {
                return taskid.Value;
            }
            return 0;
        }
        #endregion // End TimeRegTask

        #region GetRejectedOpenEntries
        /// <summary>
        /// Returns all rejected open entries for a resource
        /// </summary>
        /// <param name="resourceId">resource ID</param>
        /// <returns>List of rejected open entries for the resource</returns>
        [RequiresRole("Employee")]
        public IQueryable<TimeRegRejectedOpenEntry> GetRejectedOpenEntries(int resourceId)
        {

            // Returns the resource's rejected open entries as a live query.
            return this.DataContext.TimeRegRejectedOpenEntries.Where(x => x.EmpId == resourceId);
        }
        #endregion // End GetRejectedOpenEntries

        #region GetJobTreeViewAddJobEntry
        [RequiresRole("Employee")]
        public IQueryable<GetJobTreeViewAddJobEntryResult> GetJobTreeViewAddJobEntry(int resourceId, int entryType, int scope)
        {
            // Passes the three arguments straight to the database function and returns its rows.
            var result = this.DataContext.GetJobTreeViewAddJobEntry(resourceId, entryType, scope);
            return result;
        }

        #endregion //End GetJobTreeViewAddJobEntry

        #region GetTimeEntryDetails
        /// <summary>
        /// Returns the detail information for a time entry (TimeReg.RecId)
        /// </summary>
        [RequiresRole("Employee")]
        public IQueryable<GetTimeEntryDetailsResult> GetTimeEntryDetails(int recordId)
        {
            // Details come from a database function keyed by the entry's RecId.
            return this.DataContext.GetTimeEntryDetails(recordId);
        }

        #endregion //End GetTimeEntryDetails

        #region GetJobListForTimeEntry
        /// <summary>
        /// Gets a list of jobs connected to the current user that can bill time
        /// </summary>
        /// <returns>List of jobs</returns>
        [RequiresRole("Employee")]
        public IQueryable<GetJobListForTimeEntryResult> GetJobListForTimeEntry()
        {
            // The job list is always for the signed-in user.
            return this.DataContext.GetJobListForTimeEntry(CurrentUser.UserID);
        }
        #endregion // End GetJobListForTimeEntry

        #region GetJobTaskListForTimeEntry
        /// <summary>
        /// Gets a list of tasks  connected the job that can bill time
        /// </summary>
        /// <returns>List of tasks </returns>
        [RequiresRole("Employee")]
        public IQueryable<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntry(int JobId)
        {
            // Lists the given job's tasks as seen by the signed-in user.
            return this.DataContext.GetJobTaskListForTimeEntry(CurrentUser.UserID, JobId);
        }
        #endregion // End GetJobTaskListForTimeEntry

        #region Methods and queries for table TimeReg

        #region GetTimeRegs()
        [RequiresRole("Employee")]
        public IQueryable<TimeReg> GetTimeRegs() 
        {
            // Returns the whole entry table as a live query for the client to filter.
            return this.DataContext.TimeRegs;
        }
        #endregion


        #region GetTimeRegForTaskList()
        [RequiresRole("Employee")]
        public IQueryable<TimeReg> GetTimeRegForTaskList(int userId, int taskId)
        {
            // Loads each entry's lock text together with it. This replaces any load options set
            // earlier on the same context.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<TimeReg>(x => x.TimeRegLockText);            
            this.DataContext.LoadOptions = options;

            // Returns one employee's entries on one task, newest first.
            var m_return = from x in DataContext.TimeRegs
                           where x.TaskId == taskId 
                           && x.EmpId == userId
                           orderby x.RegDate descending
                           select x;

            return m_return;
        }
        #endregion

        #region TimeRegApproveUserApproval()
        [RequiresRole("Employee")]
        public void TimeRegApproveUserApproval(int timeRegId)
        {
            // Passes the signed-in user and the entry ID to the approval procedure; its return
            // value is not checked.
            DataContext.TimeRegApproveUserApproval(CurrentUser.UserID, timeRegId);
        }
        #endregion

        #endregion // End Methods and queries for table TimeReg

        #region Methodes and queries for table TimeRegHeader

        #region InsertTimeRegHeader
        [RequiresRole("Employee")]
        public void InsertTimeRegHeader(TimeRegHeader trG)
        {
        }
        #endregion

        #region InsertTimeReg
        [RequiresRole("Employee")]
        public void InsertTimeReg(TimeReg trG)
        {

        }
        #endregion

        #endregion // End Methodes and queries for table TimeRegHeader

        #region get timereg information for the todo sidebar
        [RequiresRole("Employee", "Portal")]
        public IQueryable<TimeReg> GetTodoSideBarTimeRegInfo(int taskId) 
        {
            // Loads each entry's employee with it, so sorting and display by employee name do not
            // need a query per row.
            DataLoadOptions options = new DataLoadOptions();
            options.LoadWith<TimeReg>(x => x.Employee);
            this.DataContext.LoadOptions = options;
            // Lists every employee's entries on the task that have hours, newest first, then by
            // employee name; the Portal role may call this as well.
            var m_return = from x in DataContext.TimeRegs
                           where x.TaskId == taskId && x.RegHrs != null
                           orderby x.RegDate descending, x.Employee.EmpName
                           select x;

            return m_return;
        }
        #endregion

        #region Methodes and queries for table TimeTariff
        [RequiresRole("Employee")]
        public IQueryable<JobBook.Status.TimeTariff> GetActiveTimeTariff()
        {
            // Only active tariffs, sorted by name.
            return this.DataContext.TimeTariffs.Where(x => x.IsActive == true).OrderBy(x => x.TariffName);
        }

        [RequiresRole("Employee")]
        public IQueryable<JobBook.Status.TimeTariff> GetTimeTariff()
        {
            // All tariffs, active or not, sorted by name.
            return this.DataContext.TimeTariffs.OrderBy(x => x.TariffName);
        }

        [RequiresRole("Employee")]
        public void UpdateTimeTariff(JobBook.Status.TimeTariff entity)
        {
            // Attaches the tariff with its original values and submits straight away, rather than
            // waiting for the change set to be submitted.
            this.DataContext.TimeTariffs.Attach(entity, this.ChangeSet.GetOriginal(entity));
            this.DataContext.SubmitChanges();
        }

        [RequiresRole("Employee")]
        public void InsertTimeTariff(JobBook.Status.TimeTariff entity)
        {
            // Only queues the insert for the change set's submit.
            this.DataContext.TimeTariffs.InsertOnSubmit(entity);
        }

        [RequiresRole("Employee")]
        public void DeleteTimeTariff(JobBook.Status.TimeTariff entity)
        {
            // Removal goes through a stored procedure with the tariff ID, not through
            // DeleteOnSubmit, so no row is queued on the context.
            this.DataContext.TimeTariffDelete(CurrentUser.UserID, entity.TariffId);
        }
        #endregion

        #region Methodes and queries for table PersonalExpenseStatus
        [RequiresRole("Employee")]
        public IQueryable<PersonalExpenseStatusResult> GetPersonalExpenseStatus(int resourceId, DateTime? fromDate, int showStatus) 
        {
            // Returns the procedure's expense status rows for the resource, from the optional
            // date, with the given status filter.
            return
            this.DataContext.PersonalExpenseStatus(CurrentUser.UserID, resourceId, fromDate, showStatus);
        }
        #endregion

        #region GetAllowedTasks()
        public IQueryable<TaskListAllowTimeEntry2> GetAllowedTasks(int jobid)
        {

            // Lists the tasks that allow time entry on one job from the database view.
            var list = from task in this.DataContext.TaskListAllowTimeEntry2s
                       where task.JobId == jobid
                       orderby task.PlanId
                       orderby task.PhsNo
                       orderby task.TNo
                       select task;
                       
            return list;
        }
        #endregion //End GetAllowedTasks

        #region GetResAccessJobListWithActiveTask
        public IQueryable<ResAccessJobListWithActiveTask> GetResAccessJobListWithActiveTask(int resid) 
        {
            // Lists the jobs the resource can reach that have an active task.
            var list = from item in this.DataContext.ResAccessJobListWithActiveTasks
                       where item.ResId == resid
                       orderby item.CustName
                       orderby item.JobId
                       select item;

            return list;
        }
        #endregion
    }

}
