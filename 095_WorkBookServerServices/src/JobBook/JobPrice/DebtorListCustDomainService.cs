/*
 * Lets authenticated employees manage the debtors that can be charged for a job price. Queries
 * narrow debtors to one job. The two Invoke methods read and set the receiving debtor of a single
 * price directly instead of through the change set. Setting goes through a data context call that
 * takes the current user's ID and returns an error ID, which becomes an exception when it is not
 * zero.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [RequiresAuthentication, EnableClientAccess, RequiresRole("Employee")]
    public class DebtorListCustDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        #region DebtorListCust
        public void InsertDebtorListCust(DebtorListCust debtorListCust)
        {
            this.DataContext.DebtorListCusts.InsertOnSubmit(debtorListCust);
        }

        public void UpdateDebtorListCust(DebtorListCust currentDebtorListCust)
        {
            this.DataContext.DebtorListCusts.Attach(currentDebtorListCust, this.ChangeSet.GetOriginal(currentDebtorListCust));
        }

        public void DeleteDebtorListCust(DebtorListCust debtorListCust)
        {
            this.DataContext.DebtorListCusts.Attach(debtorListCust);
            this.DataContext.DebtorListCusts.DeleteOnSubmit(debtorListCust);
        }
        #endregion

        /// <summary>
        /// Invoke exposes this as a direct call that returns a string, outside the change set: the label of the price's
        /// receiving debtor (the one SetDebtorIdOnJobPrice sets).
        /// </summary>
        [Invoke]
        public string GetDebtorLabel(int? priceId)
        {
            // SingleOrDefault gives null when no price has this ID and throws if more than one
            // matches.
            return this.DataContext.JobPrices.Where(p => p.PriceId == priceId).Select(p => this.DataContext.DebtorGetLabel(p.RecieverDebtorId, true)).SingleOrDefault();
        }
        // The debtors of the job's customer, blocked ones left out.
        public IQueryable<DebtorListCust> GetDebtorListCusts(int jobId)
        {
            // The joins go from the debtor's customer, through the projects linked to that
            // customer, to the job, so only debtors of customers tied to the job's project match.
            return from d in this.DataContext.DebtorListCusts
                   join p in this.DataContext.RessProjekters on d.CustId equals p.RessID
                   join j in this.DataContext.Jobs on p.ProjektID equals j.ProjektID
                   where j.JobID == jobId && !d.IsBlocked
                   orderby d.DebName
                   select d;
        }

        public IQueryable<PriceEstimateShowDebitorsOnActualJob> GetActiveDebitorOnCompanyForPriceEstimate(int jobId)
        {
            return this.DataContext.PriceEstimateShowDebitorsOnActualJobs.Where(d => d.JobId == jobId).OrderBy(d => d.AccountDescription);
        }

        public IQueryable<PriceEstimateShowAllDebitor> GetAllActiveDebitorForPriceEstimate(int jobId)
        {
            return this.DataContext.PriceEstimateShowAllDebitors.Where(d => d.JobId == jobId).OrderBy(d => d.AccountDescription);
        }

        [Invoke]
        public void SetDebtorIdOnJobPrice(int jobPriceId, int debtorId)
        {
            int result = this.DataContext.SetDebtorIdOnJobPrice(CurrentUser.UserID, jobPriceId, debtorId);
            // Zero means success; any other result is an error ID that ThrowExceptionFromErrorID
            // turns into an exception.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
    }
}
