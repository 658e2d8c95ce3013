/*
 * Provides a domain service, limited to authenticated users in the Employee role, for reading and
 * changing the payment schedule rows of one job price through a LINQ to SQL data context. Insert,
 * update and delete only stage changes for the change-set submit. Two invoke operations call
 * database routines to recalculate a schedule or convert a currency amount. The update uses that
 * conversion to refresh the company amount.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class PaymentPlanDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        #region Query
        public IQueryable<JobPricePaymentSchedule> GetJobPricePaymentSchedules(int priceId)
        {
            // LINQ to SQL accepts load options only before the context runs its first query, so
            // they are set ahead of the query that follows.
            DataLoadOptions ldOptions = new DataLoadOptions();
            ldOptions.LoadWith<JobPricePaymentSchedule>(p => p.JobPrice);
            ldOptions.LoadWith<JobPrice>(p => p.Currency);
            DataContext.LoadOptions = ldOptions;
            // Every row shares the same PriceId, so non-final rows sort first (false before true),
            // each group by payment date.
            return from item in DataContext.JobPricePaymentSchedules
                   where item.PriceId == priceId
                   orderby item.PriceId, item.IsFinalInvoice, item.PaymentDate
                   select item;
        }
        #endregion

        #region JobPrice
        public void InsertJobPricePaymentSchedule(JobPricePaymentSchedule jobPricePaymentSchedule)
        {
            DataContext.JobPricePaymentSchedules.InsertOnSubmit(jobPricePaymentSchedule);
        }

        public void UpdateJobPricePaymentSchedule(JobPricePaymentSchedule currentJobPricePaymentSchedule)
        {
            JobPricePaymentSchedule origInv = this.ChangeSet.GetOriginal(currentJobPricePaymentSchedule);
            // Only an edited currency amount triggers the conversion; a null amount is converted
            // as 0.
            if (currentJobPricePaymentSchedule.PaymentAmountCurrency != origInv.PaymentAmountCurrency)
            {
                decimal amount = GetJobPricePaymentScheduleCompanyAmount(currentJobPricePaymentSchedule.PriceId, currentJobPricePaymentSchedule.PaymentAmountCurrency.GetValueOrDefault());
                currentJobPricePaymentSchedule.PaymentAmount = amount;
            }
            // Attaching with the original lets LINQ to SQL find which columns changed.
            DataContext.JobPricePaymentSchedules.Attach(currentJobPricePaymentSchedule, this.ChangeSet.GetOriginal(currentJobPricePaymentSchedule));
        }

        public void DeleteJobPricePaymentSchedule(JobPricePaymentSchedule jobPricePaymentSchedule)
        {
            // Rows sent from the client are untracked, so they are attached before deletion.
            DataContext.JobPricePaymentSchedules.Attach(jobPricePaymentSchedule);
            DataContext.JobPricePaymentSchedules.DeleteOnSubmit(jobPricePaymentSchedule);
        }

        [Invoke]
        public void RecalculatePaymentSchedule(int? priceId)
        {
            int errorId = DataContext.JobPricePaymentScheduleRecalc(CurrentUser.UserID, priceId);

            // The routine returns 0 on success; any other code is raised as an exception.
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [Invoke]
        public decimal GetJobPricePaymentScheduleCompanyAmount(int priceId, decimal amountCurrency)
        {
            // A null result from the routine becomes 0.
            return DataContext.GetJobPricePaymentScheduleCompanyAmount(priceId, amountCurrency).GetValueOrDefault();
        }
        #endregion
        
    }
}
