/*
 * Queries an invoice batch's connection rows joined to job price payment schedules. One method
 * gives the job and price pairs of a batch. The other joins further through price, job, project
 * and customer to produce one invoicing row for each connection. Both take the batch id as the
 * sole filter and return DTOs without writing anything.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess.DTO;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.DataAccess
{
    public class JobBillingPlanInvoiceDbContext : IJobBillingPlanInvoiceDbContext
    {
        private readonly IDbConnector _dbConnector;

        public JobBillingPlanInvoiceDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// A shorthand for the connector's connection, used by the first method; the second method
        /// reads _dbConnector.Db directly.
        /// </summary>
        private System.Data.IDbConnection DbConnection => _dbConnector.Db;
        
        public async Task<List<(int jobId, int jobPriceBillingPlanId)>> GetJobAndBillingPlanIdsForBatchInvoiceConnection(
            JobInvoicesBatchParameter jobInvoicesBatchParameter)
        {
            var query = DbConnection.From<JobInvoicesBatchConnection>();
                // The grouping on job and billing plan collapses duplicate connection rows. This
                // first Select is replaced by the one below, so only its grouping takes effect.
                query
                    .GroupBy(x => new { x.JobId, x.JobBillingPlanId })
                    .Select(x => new
                        {
                            JobId = x.JobId,
                            JobBillingPlanId = x.JobBillingPlanId
                        }
                    );

            // A join with no condition leaves OrmLite to infer the link between the two tables
            // from their declared references.
            query.Join<JobInvoicesBatchConnection, JobPricePaymentSchedule>();
            query.Where<JobPricePaymentSchedule, JobInvoicesBatchConnection>((pps, jbc) => jbc.JobInvoicesBatchId == jobInvoicesBatchParameter.JobInvoicesBatchId);
            // This projection replaces the earlier one, so the second tuple item is the schedule's
            // PriceId, not the billing plan id.
            query.Select<JobInvoicesBatchConnection, JobPricePaymentSchedule>((jbc, pps) => new { JobId = jbc.JobId, PriceId = pps.PriceId });
            return await DbConnection.SelectAsync<(int jobId, int jobPriceBillingPlanId)>(query).ConfigureAwait(false);
        }

        public async Task<List<JobPaymentScheduleInvoiceDTO>> GetJobPricePaymentScheduleForInvoicing(int jobInvoicesBatchId)
        {
            var query = _dbConnector.Db.From<JobInvoicesBatchConnection>();

            // All joins are inner, so a connection whose schedule, price, job or customer row is
            // missing drops out.
            query.Join<JobInvoicesBatchConnection, JobPricePaymentSchedule>((jobinvoicesbatchconnection, jobpriceschedule) => jobinvoicesbatchconnection.JobBillingPlanId == jobpriceschedule.Id);
            // Each step follows a foreign key: schedule to price, price to job, job to project,
            // then the project's ResourceId to the customer.
            query.Join<JobPricePaymentSchedule, JobPrice>((jobpriceschedule, jobprice) => jobpriceschedule.PriceId == jobprice.Id);
            query.Join<JobPrice, Job>((jobprice, job) => jobprice.JobId == job.Id);
            query.Join<Job, CustomerProject>((job, project) => job.ProjectId == project.Id);
            query.Join<CustomerProject, Customer>((project, customer) => project.ResourceId == customer.Id);

            query.Where<JobInvoicesBatchConnection>(jicbc => jicbc.JobInvoicesBatchId == jobInvoicesBatchId);

            // The payment's own text goes on the invoice; the debtor is the job's (the logic
            // checks it against the job's unblocked debtors).
            query.Select<JobInvoicesBatchConnection, JobPricePaymentSchedule, JobPrice, Job, Customer>((jobinvoicesbatchconnection, jobpriceschedule, jobprice, job, customer) => new
            {
                jobpriceschedule.Id,
                JobId = job.JobID,
                jobpriceschedule.PriceId,
                CustomerId = customer.Id,
                job.CompanyId,
                jobpriceschedule.InvoiceType,
                jobprice.LCID,
                jobprice.CurrencyId,
                job.DebtorId,
                InvoiceText = jobpriceschedule.Description,
                PaymentId = jobpriceschedule.Id,
                InvoicesBatchConnectionId = jobinvoicesbatchconnection.Id
            });

            return await _dbConnector.Db.SelectAsync<JobPaymentScheduleInvoiceDTO>(query);
        }
    }
}
