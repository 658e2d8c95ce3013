/*
 * Job invoice queries and writes. These look up the sales tax method of the company owning an
 * invoice's job, and total invoice amounts per currency and company together with that company's
 * batch settings. They also keep the links between invoices and price quotes, with inserts that
 * tolerate failures. Two job lookups find retainer delivery jobs whose project trigger matches
 * their status, and jobs that already have invoices.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountReceivable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Jobs.DataAccess
{
    public class JobInvoiceDbContext : IJobInvoiceDbContext
    {
        private readonly IDbConnector _dbConnector;

        public JobInvoiceDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// Gets the sales tax method of the company that owns the invoice's job
        /// </summary>
        /// <param name="invoiceId"></param>
        /// <returns></returns>
        public async Task<int?> GetSalesTaxMethodId(int invoiceId)
        {
            var query = _dbConnector.Db.From<Invoice>();
            // Invoice to job to company uses inner joins, so an invoice whose job or company row
            // is missing yields no row.
            query.Join<Invoice, Job>((invoice, job) => job.Id == invoice.JobId );
            query.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            query.Where<Invoice>(x => x.Id == invoiceId);
            // The result is null when nothing matches or when the company has no sales tax method
            // set.
            query.Select<Company>(co => co.SalesTaxMethodID);
            
            return await _dbConnector.Db.SingleAsync<int?>(query);
        }

        public async Task<List<InvoiceTotalAmountCurrency>> GetInvoicesTotalAmountCurrency(List<int> invoiceIds)
        {
           
            // Invoices are matched to their company's currency row by both company and currency.
            // The batch link is matched by company alone.
            var query = _dbConnector.Db.From<DebtorInvoice>()
              .Join<DebtorInvoice, CompanyCurrency>(
                  (invoice, companyCurrency) => invoice.CompanyId == companyCurrency.CompanyId &&
                                      invoice.CurrencyId == companyCurrency.CurrencyId)
              .Join<DebtorInvoice, ScheduleBatchLink>((debtorInvoice, batchLink) => debtorInvoice.CompanyId == batchLink.CompanyId)
              .WBIn<DebtorInvoice, List<int>>(x => x.Id, invoiceIds)
              .Where(@"amountincompanyfunctional IS not NULL AND amountincompanyfunctional > 0")
              .GroupBy<DebtorInvoice, CompanyCurrency>((invoice, companyCurrency) => new { invoice.CurrencyId, invoice.CompanyId, companyCurrency.LocalCurrencyId })
              .Select<DebtorInvoice, CompanyCurrency>((invoice, companyCurrency) => new
              {
                  CurrencyId = invoice.CurrencyId,
                  CompanyId = invoice.CompanyId,
                  TotalAmount = "sum(p0.AmountInCompanyFunctional)",
                  SkipBatch = true,
                  BatchRuleType = "max(s1.BatchRuleType)",
                  BatchNoOption = "max(s1.BatchNoOption)",
                  IsIndividualInvoiceFlag = "max(s1.IsIndividualInvoiceFlag)",
                  SkipBatchValidation = "max(s1.SkipBatchValidation)",
                  LocalCurrencyId = companyCurrency.LocalCurrencyId.Value
              });

            return await _dbConnector.Db.SelectAsync<InvoiceTotalAmountCurrency>(query).ConfigureAwait(false);
        }

        public async Task TryInsertInvoicePriceQuoteLink(int invoiceId, int[] priceQuoteIds)
        {
            // Duplicate ids are removed first, so each quote is inserted at most once per call. An
            // empty array inserts nothing.
            foreach (var priceQuoteId in priceQuoteIds.Distinct())
            {
                try
                {
                    await _dbConnector.Db.InsertAsync(new InvoicePriceQuoteLink
                    { 
                        InvoiceId = invoiceId, 
                        PriceQuoteId = priceQuoteId
                    },
                    selectIdentity: false).ConfigureAwait(false);
                }
                catch
                {
                    // Ignore if quotation is already linked to the invoice
                }
            }
        }

        public async Task<IReadOnlyCollection<InvoicePriceQuoteLink>> GetInvoicePriceQuoteLinks(int invoiceId)
        {
            var query = _dbConnector.Db.From<InvoicePriceQuoteLink>()
                .Where(x => x.InvoiceId == invoiceId);
            return await _dbConnector.Db.SelectAsync(query).ConfigureAwait(false);
        }

        public async Task<List<int>> GetDeliveryJobsAtInvoiceTrigger(int? jobId)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, CustomerProject>((job, project) => project.Id == job.ProjectId);
            // Only retainer delivery jobs qualify. Trigger 2 requires StatusId 3, and trigger 3
            // requires StatusId 4. For example, a job whose project has trigger 3 and whose status
            // is 3 is not returned.
            query.Where<Job, CustomerProject>((job, project) => job.ProjectRetainerDeliveryJob
                && ((project.ProjectRetainerDeliveryJobInvoiceTrigger == 2 && job.StatusId == 3)
                    || (project.ProjectRetainerDeliveryJobInvoiceTrigger == 3 && job.StatusId == 4)));
            // With a null jobId, every qualifying job is returned. Otherwise the result holds at
            // most that one job.
            if (jobId.HasValue)
                query.Where<Job>(job => job.Id == jobId.Value);
            query.Select<Job>(job => job.Id);

            return await _dbConnector.Db.ColumnAsync<int>(query);
        }

        public async Task<List<int>> GetJobsWithInvoice(List<int> jobIds)
        {
            var query = _dbConnector.Db.From<Invoice>()
                .WBIn<Invoice, List<int>>(x => x.JobId, jobIds)
                .Select(x => x.JobId);

            // ColumnDistinctAsync removes repeated job ids. The resulting list has no defined
            // order.
            return (await _dbConnector.Db.ColumnDistinctAsync<int>(query)).ToList();
        }

        public async Task<bool> DeletePriceQuoteInvoiceLink(int invoiceId, int priceQuoteId)
        {
            // The result is true whether or not a matching link existed.
            await _dbConnector.Db.DeleteAsync<InvoicePriceQuoteLink>(x => x.InvoiceId == invoiceId && x.PriceQuoteId == priceQuoteId).ConfigureAwait(false);
            return true;
        }
    }
}
