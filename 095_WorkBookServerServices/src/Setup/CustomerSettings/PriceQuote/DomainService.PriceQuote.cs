/*
 * Gives authenticated clients in the Employee role access to customer quote settings, job prices,
 * currencies and a customer-to-job list, through PriceQuoteDataClassesDataContext. Query methods
 * return IQueryable results that the framework can filter further. UpdateCust and DeleteCust only
 * attach and mark entities, and the database write happens when the service's change set is
 * submitted.
 */
using System;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using WorkBook.Server.Services;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Services;
using System.Data.Services.Common;

namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public partial class PriceQuoteDomainService : WorkBookDomainService<PriceQuoteDataClassesDataContext>
    {

        //Get Cust by CustId

        public IQueryable<Cust> GetCustById(Int32 custId)
        {
            // Yields at most one row because CustId is the key of dbo.Cust; the query runs only
            // when the caller enumerates it.
            var q = from c in this.DataContext.Custs
                    where c.CustId == custId
                    select c;
            return q;
        }

        public void UpdateCust(Cust cust)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values and update only the columns that changed.
            this.DataContext.Custs.Attach(cust, this.ChangeSet.GetOriginal(cust));
        }

        public void DeleteCust(Cust cust)
        {
            // DeleteOnSubmit accepts only tracked objects, so the entity is attached first; the
            // delete itself runs on submit.
            this.DataContext.Custs.Attach(cust);
            this.DataContext.Custs.DeleteOnSubmit(cust);
        }

        public IQueryable<JobPrice> GetJobPrice()
        {
            var q = from item in this.DataContext.JobPrices
                    orderby item.JobId, item.PriceId
                    select item;
            return q;
        }
        public Currency GetCurrencyByCurrencyID(int currencyID)
        {
            // SingleOrDefault gives null when no currency has this ID and throws if more than one
            // matches.
            return (from c in this.DataContext.Currencies
                    where c.CurrencyID == currencyID
                    select c).SingleOrDefault();
        }

        /// <summary>
        /// Every job with its customer: the job's project (RessProjekter) belongs to the customer's resource row.
        /// </summary>
        public IQueryable<CustomerJobList> GetCustomerJob()
        {
            var rows = from j in this.DataContext.GetTable<Job>()
                       join p in this.DataContext.GetTable<RessProjekter>() on j.ProjektID equals p.ProjektID
                       join r in this.DataContext.GetTable<Ress>() on p.RessID equals r.RessID
                       orderby r.RessNavn, j.JobID
                       select new { j.JobID, j.JobNavn, r.RessID, r.RessNavn };
            // CustomerJobList maps no table, so its rows are made in memory, one a job.
            return rows.ToList().Select(x => new CustomerJobList
            {
                CustJobID = x.JobID,
                CustId = x.RessID,
                CustName = x.RessNavn,
                JobID = x.JobID,
                JobName = x.JobNavn
            }).AsQueryable();
        }
    }
}
