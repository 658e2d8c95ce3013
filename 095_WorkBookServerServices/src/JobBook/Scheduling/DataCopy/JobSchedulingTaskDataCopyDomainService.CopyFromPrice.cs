/*
 * Serves the price-to-plan copy. The query runs the prepare procedure first, so the rows it then
 * reads are the ones just built for this user, login session and plan. Client edits are attached
 * as changed rows, and the execute procedure is invoked separately afterwards.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;

    // The copy of a price estimate's lines into the plan (the client's MessageBoxInsertPriceEstimate): the prepare
    // procedure fills the login session's copy rows, the user picks them, the execute procedure copies them; and the
    // job team's resources.
    public partial class JobSchedulingTaskDataCopyDomainService
    {
        /// <summary>
        /// The session id is read from the request's SessionId cookie on each use. A request
        /// without the cookie fails before parsing, and a value that is not a whole number makes
        /// int.Parse throw.
        /// </summary>
        private int SessionId
        {
            get { return int.Parse(HttpContext.Current.Request.Cookies["SessionId"].Value); }
        }

        // Prepares the price's lines for the plan and reads them back with the booked resources' names.
        public IQueryable<JobPlanCopyFromPriceTmp> GetJobPlanCopyFromPriceTmp(int? priceId, int? planId, bool? insertOnlyNewLines, bool? suggestEmployees, bool? autoStartEnd)
        {
            JobPlanCopyFromPricePrepareSP(priceId, planId, insertOnlyNewLines, suggestEmployees, autoStartEnd);

            int sessionId = SessionId;
            int userId = CurrentUser.UserID;
            // A left join keeps rows with no ResourceId or an unknown one. ToList runs the query
            // so that the unmapped ResourceName can be copied onto each row in memory, and
            // anything applied to the returned queryable then runs in memory.
            var rows = (from t in DataContext.JobPlanCopyFromPriceTmps
                        join r in DataContext.Resses on t.ResourceId equals (int?)r.RessID into resources
                        from r in resources.DefaultIfEmpty()
                        where t.LoginSessionId == sessionId && t.UserId == userId && t.PlanId == planId
                        orderby t.PhaseNo, t.TaskNo
                        select new { Row = t, ResourceName = r.RessNavn }).ToList();
            rows.ForEach(x => x.Row.ResourceName = x.ResourceName);
            return rows.Select(x => x.Row).AsQueryable();
        }

        public void UpdateJobPlanCopyFromPriceTmp(JobPlanCopyFromPriceTmp jobPlanCopyFromPriceTmp)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare the two and
            // write only the changed columns when the change set is submitted.
            DataContext.JobPlanCopyFromPriceTmps.Attach(jobPlanCopyFromPriceTmp, ChangeSet.GetOriginal(jobPlanCopyFromPriceTmp));
        }

        [Invoke]
        public void JobPlanCopyFromPricePrepareSP(int? priceId, int? planId, bool? insertOnlyNewLines, bool? suggestEmployees, bool? autoStartEnd)
        {
            int result = DataContext.JobPlanCopyFromPricePrepare(CurrentUser.UserID, SessionId, priceId, planId, insertOnlyNewLines, suggestEmployees, autoStartEnd);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke]
        public void JobPlanCopyFromPriceExecuteSP(int? planId, bool? deativatePlan)
        {
            int result = DataContext.JobPlanCopyFromPriceExecute(CurrentUser.UserID, SessionId, planId, deativatePlan);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        public IQueryable<Ress> GetJobTeamResources(int jobId)
        {
            // The inner join drops resources with no team row for the job, and a resource with two
            // team rows for the job appears twice.
            return from r in DataContext.Resses
                   join t in DataContext.JobTeams on r.RessID equals t.RessID
                   where t.JobID == jobId
                   orderby r.RessNavn
                   select r;
        }
    }
}
