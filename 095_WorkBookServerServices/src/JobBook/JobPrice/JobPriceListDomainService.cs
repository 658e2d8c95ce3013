/*
 * Exposes job price lists to authenticated clients in the "Employee" role, reading through the
 * shared data context and sending approval, approval cancel and deletion through data-context
 * procedure methods that return an error id. A failing error id is turned into an exception by
 * ThrowExceptionFromErrorID before any further work. Inserts and updates only queue changes on the
 * data context, so they take effect when the change set is submitted. Customer lookups and a
 * per-job price list, filtered by the current user's id, are served from the same context.
 */
using System.Linq;
using System.Data.Linq.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class JobPriceListDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        #region 查询...

        public IQueryable<JobPriceList> GetJobPriceLists()
        {
            return DataContext.JobPriceLists;
        }

        public JobPriceList GetJobPriceListsById(int jobPriceListId)
        {
            // SingleOrDefault returns null when no row has this id and throws if more than one row
            // shares it.
            return DataContext.JobPriceLists.SingleOrDefault(item => item.PriceId == jobPriceListId);
        }

        [Invoke]
        public int ApproveJobPrice(int? priceId, string newTitle)
        {
            int stat = 0;
            int? version;
            version = null;
            int errId = DataContext.JobPriceApproveSet(CurrentUser.UserID, priceId, ref version, newTitle);
            // Only positive error ids raise here; zero and negative values fall through to the
            // status lookup.
            if (errId > 0)
            {
                ThrowExceptionFromErrorID(errId);
            }

            // Re-reading the list after the procedure hands the caller its new Stat. A null
            // priceId becomes 0, so only a row with PriceId 0 could match; when nothing is found,
            // stat stays 0.
            JobPriceList jobPriceQueryResult = GetJobPriceListsById(priceId ?? 0);
            if (jobPriceQueryResult != null)
            {
                stat = jobPriceQueryResult.Stat;
            }

            return stat;
        }

        public void CancelApproval(int? priceId)
        {
            int errId = DataContext.JobPriceApproveCancel(CurrentUser.UserID, priceId);
            if (errId > 0)
            {
                ThrowExceptionFromErrorID(errId);
            }
        }

        public BottomSummationResult GetBottomSummation(int priceId)
        {
            // The group join gathers every activity of each price into sumTNum, so a price with no
            // activities still yields one row with an empty group.
            var query =
                from jobPrice in DataContext.JobPrices
                join activity in DataContext.JobPriceActivities
                    on jobPrice.PriceId equals activity.PriceId into sumTNum
                select new { jobPrice, sumTNum };

            var sumQuery = from result in query
                           where result.jobPrice.PriceId == priceId
                           select new BottomSummationResult
                                      {
                                          PriceId = priceId,
                                          SumTNum = result.sumTNum.Sum(item => item.TNum) ?? 0,
                                          SumAmtNetCurr = result.sumTNum.Sum(item => item.AmtNetCurr) ?? 0,
                                      };
            BottomSummationResult resultSummation = null;
            // The loop keeps the last matching row, so the method returns null when no JobPrice
            // has this priceId.
            foreach (var sumItem in sumQuery)
            {
                resultSummation = sumItem;
            }
            return resultSummation;
        }

        #endregion

        #region CRUD - Create + Update + Delete

        public void InsertJobPriceList(JobPriceList jobPriceList)
        {
            DataContext.JobPriceLists.InsertOnSubmit(jobPriceList);
        }

        public void UpdateJobPriceList(JobPriceList currentJobPriceList)
        {
            // Attaching with the original copy from the change set lets the context work out which
            // columns changed when the change set is submitted.
            DataContext.JobPriceLists.Attach(currentJobPriceList, ChangeSet.GetOriginal(currentJobPriceList));
        }

        public void DeleteJobPriceList(JobPriceList jobPriceList)
        {
            int? changedCount;
            changedCount = null;
            int errId = DataContext.JobPriceDelete(CurrentUser.UserID, jobPriceList.PriceId, ref changedCount);
            // Unlike approval, any nonzero error id raises here, negative ones included.
            if (errId != 0)
            {
                ThrowExceptionFromErrorID(errId);
            }
        }

        public void UpdateGetJobPriceList(GetJobPriceListResult getJobPriceList)
        {

        }

        /// <summary>
        /// This overload deletes a procedure result row through the same procedure, using its
        /// PriceId.
        /// </summary>
        public void DeleteJobPriceList(GetJobPriceListResult getJobPriceList)
        {
            int? changedCount;
            changedCount = null;
            int errId = DataContext.JobPriceDelete(CurrentUser.UserID, getJobPriceList.PriceId, ref changedCount);
            if (errId != 0)
            {
                ThrowExceptionFromErrorID(errId);
            }
        }

        public IQueryable<Cust> GetCust()
        {
            return DataContext.Custs;
        }

        [Invoke]
        public Cust GetCustByCustId(int custId)
        {
            // Returns null when no customer has this custId.
            return DataContext.Custs.SingleOrDefault(c=>c.CustId == custId);
        }

        public IQueryable<GetJobPriceListResult> GetJobPriceList(int jobId)
        {
            // The procedure is called with the current user's id, and AsQueryable wraps its
            // returned sequence so it can be exposed as a query method.
            IQueryable<GetJobPriceListResult> results = DataContext.GetJobPriceList(CurrentUser.UserID, jobId).AsQueryable();
            
            return results;
        }
        #endregion

    }
}
