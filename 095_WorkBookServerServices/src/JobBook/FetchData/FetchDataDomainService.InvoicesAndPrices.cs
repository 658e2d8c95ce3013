/*
 * Answers client list queries against the job book data context. GetAID and GetPricelist return
 * composable IQueryable sources that run entirely in SQL. The other methods run their query,
 * materialize it with ToList and project each row into a plain class, so AsQueryable returns an
 * in-memory list. Any further client filtering or paging on those runs in memory over the full
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace WorkBook.Server.Services.JobBook.FetchData
{
    // The fetch-data lists the client's FetchDataDomainContext loads that the first piece lacks: the invoice's
    // activities, the customer's invoices, prices and price lists, a price's payment schedule and the pick list
    // templates for a job. The lists without a table of their own are built from the rows they are read from.
    public partial class FetchDataDomainService
    {
        public IQueryable<Act> GetAID(int invoiceId)
        {
            // The Any test against the link table means an act linked to the invoice several times
            // still appears once, and an unknown invoice gives an empty list.
            return DataContext.Acts.Where(a => DataContext.JobFakturaActs.Any(l => l.FakturaID == invoiceId && l.AID == a.AID)).OrderBy(a => a.AID);
        }

        public IQueryable<JobInvoiceTemp> GetInvoiceFromJob(int customerId)
        {
            // Inner joins drop invoices whose job or project row is missing. The currency is a
            // left join, so an invoice without a currency keeps its row with a null IsoCode.
            var invoices = from i in DataContext.JobInvoices
                           join j in DataContext.Jobs on i.JobID equals j.JobID
                           join p in DataContext.RessProjekters on j.ProjektID equals p.ProjektID
                           join c in DataContext.Currencies on i.CurrencyID equals c.CurrencyID into currencies
                           from c in currencies.DefaultIfEmpty()
                           where p.RessID == customerId
                           orderby i.InvoiceId descending
                           select new { i.JobID, j.JobNavn, i.InvoiceId, i.Title, i.InvoiceDate, c.IsoCode, i.AmtNetCurr, i.InvoiceNumber, i.CurrencyID };

            // ToList runs the query before projecting and keeps the descending InvoiceId order.
            // GetValueOrDefault turns a null CurrencyID into 0, so an invoice without a currency
            // reports CurrencyId 0 and IsoCode null.
            return invoices.ToList().Select(i => new JobInvoiceTemp
            {
                JobId = i.JobID,
                JobName = i.JobNavn,
                InvoiceId = i.InvoiceId,
                InvoiceTitle = i.Title,
                InvoiceDate = i.InvoiceDate,
                IsoCode = i.IsoCode,
                AmtNetCurr = i.AmtNetCurr,
                InvoiceNumber = i.InvoiceNumber,
                CurrencyId = i.CurrencyID.GetValueOrDefault()
            }).AsQueryable();
        }

        public IQueryable<JobPriceSimpleList> GetJobPriceAndExpenditurAmountList(int customerId)
        {
            // The inner join on PriceId leaves out any price with no matching amount row. Stat and
            // CurrencyID come from that amount row; the other fields come from the
            // price-and-expenditure row.
            var prices = from a in DataContext.JobPriceAndExpenditurAmounts
                         join p in DataContext.JobPriceAmounts on a.PriceId equals p.PriceId
                         where a.CustId == customerId
                         orderby a.PriceId descending
                         select new { a.CustId, a.JobID, a.JobName, a.PriceDate, a.PriceTitle, a.Amount, a.Currency, a.PriceId, a.StatusText, p.Stat, p.CurrencyID };

            return prices.ToList().Select(p => new JobPriceSimpleList
            {
                CustId = p.CustId,
                JobID = p.JobID,
                JobName = p.JobName,
                PriceDate = p.PriceDate,
                PriceTitle = p.PriceTitle,
                AmtNetCurr = p.Amount,
                CurrencyCode = p.Currency,
                CurrencyID = p.CurrencyID,
                PriceId = p.PriceId,
                Stat = p.Stat,
                StatDescr = p.StatusText
            }).AsQueryable();
        }

        public IQueryable<PaymentScheduleList> GetJobPricePaymentSchedule(int priceId)
        {
            // The filter and the PaymentDate ordering run in SQL; only then are the rows copied
            // into the list class.
            return DataContext.JobPricePaymentSchedules.Where(s => s.PriceId == priceId).OrderBy(s => s.PaymentDate).ToList()
                .Select(s => new PaymentScheduleList
                {
                    RecId = s.RecId,
                    PriceId = s.PriceId,
                    PaymentDate = s.PaymentDate,
                    PaymentDescription = s.PaymentDescription,
                    PaymentAmount = s.PaymentAmount
                }).AsQueryable();
        }

        public IQueryable<JobListTemplate> GetPicListTemplate(int jobId)
        {
            // Single throws when no job, or more than one, has this ID, before any template is
            // read. Every template is then paired with this one job, so three templates give three
            // rows that all carry jobId and the job's name.
            var job = DataContext.Jobs.Single(j => j.JobID == jobId);
            return DataContext.PicListTemplates.OrderBy(t => t.TemplateName).ToList()
                .Select(t => new JobListTemplate { PicID = t.PicID, TemplateName = t.TemplateName, JobID = job.JobID, JobNavn = job.JobNavn })
                .AsQueryable();
        }

        public IQueryable<PriceList> GetPricelist(int customerId)
        {
            // The cast to int? lets the key meet the nullable PricelistId, so access rows with a
            // null PricelistId never match. Blocked lists are left out, a list granted twice to
            // the same customer appears twice, and the result stays composable in SQL.
            return from p in DataContext.PriceLists
                   join a in DataContext.PriceListCustomerAccesses on (int?)p.PriceListId equals a.PricelistId
                   where a.CustomerId == customerId && !p.IsBlocked
                   orderby p.PriceListName
                   select p;
        }
    }

    /// <summary>
    /// A price of the customer's jobs with its amount, currency and status (the price and expenditure amounts' row).
    /// </summary>
    public class JobPriceSimpleList
    {
        /// <summary>
        /// Key makes the client identify rows by PriceId alone.
        /// </summary>
        [Key]
        public int PriceId { get; set; }

        public int CustId { get; set; }

        public int JobID { get; set; }

        public string JobName { get; set; }

        public DateTime PriceDate { get; set; }

        public string PriceTitle { get; set; }

        /// <summary>
        /// Nullable, since the amount comes through as decimal? from the price row.
        /// </summary>
        public decimal? AmtNetCurr { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// A plain int taken from the amount row's CurrencyID.
        /// </summary>
        public int CurrencyID { get; set; }

        public int Stat { get; set; }

        public string StatDescr { get; set; }
    }
}
