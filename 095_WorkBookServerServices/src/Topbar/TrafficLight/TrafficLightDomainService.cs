/*
 * Serves authenticated clients in the Employee role with read queries over customers, jobs, tasks,
 * resource-project rows and job plans, and with invoke operations that drive the current user's
 * time-registration traffic light. Each query method composes a LINQ to SQL query and enumerates
 * it once to look for a non-null row. It then returns either that same query or an empty one. The
 * traffic-light operations pass CurrentUser.UserID to data-context methods and hand any nonzero
 * result code to ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using WorkBook.Utility.Authentication;
using WorkBook.Utility;
using Microsoft.ServiceModel.DomainServices.LinqToSql;


namespace WorkBook.Server.Services.Topbar.TrafficLight
{
	// Implements application logic using the TrafficLightDataClassesDataContext context.
	[RequiresAuthentication]
	[RequiresRole("Employee")]
	[EnableClientAccess()]
	public class TrafficLightDomainService : WorkBookDomainService<TrafficLightDataClassesDataContext>
	{

		/// <summary>
		/// Returns active customers that the current user reaches through a ResAccesses row with
		/// AccessLevel 1, ordered by CustName.
		/// </summary>
		public IQueryable<Cust> GetCusts()
		{
            // Collects RessID values from resource-project rows whose job has JobStatusID below 4;
            // this query is not run on its own but is composed into the customer query below.
            var activeRessIDs = from rp in DataContext.RessProjekters
                                join j in DataContext.Jobs on rp.ProjektID equals j.ProjektID
                                where j.JobStatusID < 4
                                select rp.RessID;

            // Keeps a customer only when its CustId appears among the RessID values collected
            // above, in addition to the user, IsActive and access-level conditions.
            var custs = DataContext.Custs.Join(DataContext.ResAccesses, 
                                                        c => c.CustId,
                                                        r => r.CustId,
                                                        (c, r) => new { c, r })
                                                        .Where(
                                                                r => r.r.ResId == CurrentUser.UserID && 
                                                                r.c.IsActive == true &&
                                                                 r.r.AccessLevel == 1 &&
                                                                 activeRessIDs.Contains(r.c.CustId)
                                                        ).Select(c => c.c).OrderBy(custName => custName.CustName);

            var query = new List<Cust>();
            // Enumerating runs the query against the database; on the first non-null row the
            // deferred query itself is returned, so it runs again when the caller enumerates it.
            foreach (var customer in custs)
            {
                if (customer != null)
                return custs;
            }
            // Reached when the query yields no rows, or only null rows, so the caller gets an
            // empty queryable instead.
            return query.AsQueryable<Cust>();
 		}

        /// <summary>
        /// Returns jobs with JobStatusID below 4, ordered by JobID and not filtered by customer;
        /// because of the join, a job whose project has two RessProjekter rows appears twice.
        /// </summary>
        public IQueryable<Job> GetJobsBuCustID()
        {
            var jobProj = from rp in DataContext.RessProjekters
                    join j in DataContext.Jobs on rp.ProjektID equals j.ProjektID
                    select new { rp, j };

            var jobs =  from job in jobProj
                             where 
                             job.j.JobStatusID < 4
                       orderby job.j.JobID
                       select job.j;
            
            var query = new List<Job>();
            foreach (var job in jobs)
            {
                if (job != null)
                    return jobs;
            }
            return query.AsQueryable<Job>();

        }
        /// <summary>
        /// Returns tasks with TStatus 1 whose plan IsActive, ordered by TNo; the join yields one
        /// row per task and plan pair matched on PlanId.
        /// </summary>
        public IQueryable<Task> GetTasksByJobID()
        {
            var taskJobPlan = from task in DataContext.Tasks
                        join jobPlan in DataContext.JobPlans on task.PlanId equals jobPlan.PlanId
                        select new { task, jobPlan };

            var planedTasks = from task in taskJobPlan
                         where task.jobPlan.IsActive == true &&
                         task.task.TStatus == 1
                         orderby task.task.TNo
                         select task.task;

            var query = new List<Task>();
            foreach (var task in planedTasks)
            {
                if (task != null)
                    return planedTasks;
            }
            return query.AsQueryable<Task>();

        }
        /// <summary>
        /// Returns the resource-project rows for jobs with JobStatusID below 4, ordered by JobID; a
        /// row repeats once for each such job sharing its ProjektID.
        /// </summary>
        public IQueryable<RessProjekter> GetRessProjekters()
        {
            var jobProj = from rp in DataContext.RessProjekters
                          join j in DataContext.Jobs on rp.ProjektID equals j.ProjektID
                          select new { rp, j };

            var res = from job in jobProj
                      where
                      job.j.JobStatusID < 4
                      orderby job.j.JobID
                      select job.rp;

            var query = new List<RessProjekter>();
            foreach (var projekter in res)
            {
                if (projekter != null)
                    return res;
            }
            return query.AsQueryable<RessProjekter>();

        }
        /// <summary>
        /// Uses the same filter and ordering as GetTasksByJobID but selects the plan, so a plan
        /// with three qualifying tasks is returned three times.
        /// </summary>
        public IQueryable<JobPlan> GetJobPlans()
        {
            var taskJobPlan = from task in DataContext.Tasks
                              join jobPlan in DataContext.JobPlans on task.PlanId equals jobPlan.PlanId
                              select new { task, jobPlan };

            var planedTasks = from task in taskJobPlan
                              where task.jobPlan.IsActive == true &&
                              task.task.TStatus == 1
                              orderby task.task.TNo
                              select task.jobPlan;

            var query = new List<JobPlan>();
            foreach (var task in planedTasks)
            {
                if (task != null)
                    return planedTasks;
            }
            return query.AsQueryable<JobPlan>();

        }
        #region traffic lights        
        /// <summary>
        /// Starts the user's traffic-light registration; the fifth data-context argument is always
        /// passed as null.
        /// </summary>
        [Invoke()]
        public int TimeRegTrafficStart(int? jobID, int? taskID, string suppText, int? custID)
        {
            int errorID = DataContext.TimeRegTrafficStart(CurrentUser.UserID, jobID, taskID, suppText, null, custID);
            if (errorID != 0)
                ThrowExceptionFromErrorID(errorID);
            return errorID;
        }
        [Invoke()]
        public int TimeRegTrafficUpdateSettings(int? jobID, int? taskID, int? custID)
        {
            int errorID = DataContext.TimeRegTrafficUpdateSettings(CurrentUser.UserID, jobID, taskID, custID);
            if (errorID != 0)
                ThrowExceptionFromErrorID(errorID);
            return errorID;
        }
        [Invoke()]
        public int TimeRegTrafficPause()
        {

            int errorID = DataContext.TimeRegTrafficPause(CurrentUser.UserID);
            if (errorID != 0)
                ThrowExceptionFromErrorID(errorID);
            return errorID;
        }
        [Invoke()]
        public int TimeRegTrafficResume()
        {

            int errorID = DataContext.TimeRegTrafficResume(CurrentUser.UserID);
            if (errorID != 0)
                ThrowExceptionFromErrorID(errorID);
            return errorID;
        }
        [Invoke()]
        public int TimeRegTrafficCancel()
        {
            // The current user's ID is passed as both the first and the second argument.
            int errorID = DataContext.TimeRegTrafficCancel(CurrentUser.UserID, CurrentUser.UserID);
            if (errorID != 0)
                ThrowExceptionFromErrorID(errorID);
            return errorID;
        }
        [Invoke()]
        public int TimeRegTrafficSave(int? jobID, int? taskID, string suppText, string internalDescription)
        {
            // Saves the running registration with the given job, task and texts, again passing
            // null as the fifth argument.
            int errorID = DataContext.TimeRegTrafficSave(CurrentUser.UserID, jobID, taskID,suppText, null, internalDescription);
            if (errorID != 0)
                ThrowExceptionFromErrorID(errorID);
            return errorID;
        }
        #endregion
    }
}
