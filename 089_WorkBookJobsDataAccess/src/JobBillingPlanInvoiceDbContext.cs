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

namespace WorkBook.Jobs.DataAccess
{
    public class JobBillingPlanInvoiceDbContext : IJobBillingPlanInvoiceDbContext
    {
        private readonly IDbConnector _dbConnector;

        public JobBillingPlanInvoiceDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        private System.Data.IDbConnection DbConnection => _dbConnector.Db;
        
        /// <summary>
        /// Returns one (JobId, PriceId) pair per distinct job and billing plan connected to the
        /// batch.
        /// </summary>
        public async Task<List<(int JobId, int PriceId)>> GetJobAndBillingPlanIdsForBatchInvoiceConnection(
            JobInvoicesBatchParameter jobInvoicesBatchParameter)
        {
            var query = DbConnection.From<JobInvoicesBatchConnection>();
                query
                    .GroupBy(x => new { x.JobId, x.JobBillingPlanId })
                    .Select(x => new
                        {
                            JobId = x.JobId,
                            JobBillingPlanId = x.JobBillingPlanId
                        }
                    );

            // The join relies on the mapped reference between connection and payment schedule,
            // with no explicit condition.
            query.Join<JobInvoicesBatchConnection, JobPricePaymentSchedule>();
            query.Where<JobPricePaymentSchedule, JobInvoicesBatchConnection>((pps, jbc) => jbc.JobInvoicesBatchId == jobInvoicesBatchParameter.JobInvoicesBatchId);
            // This select replaces the earlier one, so the output columns are JobId and the
            // schedule's PriceId, while the grouping stays.
            query.Select<JobInvoicesBatchConnection, JobPricePaymentSchedule>((jbc, pps) => new { JobId = jbc.JobId, PriceId = pps.PriceId });
            return await DbConnection.SelectAsync<(int JobId, int PriceId)>(query).ConfigureAwait(false);
        }

        public async Task<List<JobPaymentScheduleInvoiceDTO>> GetJobPricePaymentScheduleForInvoicing(int jobInvoicesBatchId)
        {
            var query = _dbConnector.Db.From<JobInvoicesBatchConnection>();

            // All joins are inner, so a connection whose schedule, price, job number, job or job
            // status row is missing drops out.
            query.Join<JobInvoicesBatchConnection, JobPricePaymentSchedule>((jobinvoicesbatchconnection, jobpriceschedule) => jobinvoicesbatchconnection.JobBillingPlanId == jobpriceschedule.Id);
            query.Join<JobPricePaymentSchedule, JobPrice>((jobpriceschedule, jobprice) => jobpriceschedule.PriceId == jobprice.Id);
            query.Join<JobPrice, JobNumber>((jobprice, jobnumber) => jobprice.JobNumberId == jobnumber.Id);
            query.Join<JobPrice, Job>((jobprice, job) => jobprice.JobId == job.Id);
            query.Join<Job, JobStatus>((job, jobstatus) => job.JobStatusId == jobstatus.Id);

            query.Where<JobInvoicesBatchConnection>(jicbc => jicbc.JobInvoicesBatchId == jobInvoicesBatchId);

            // Registers the output mapping for the DTO before the raw column list below is used.
            _dbConnector.Db.MapOutput<JobPaymentScheduleInvoiceDTO>();

            // The raw select uses the table aliases OrmLite gives the joined tables, so reordering
            // the joins changes what a, b and c refer to. When the reference number is null the
            // concatenation is null and COALESCE falls back to the description alone, e.g. "R12"
            // and "Fee" give "R12 - Fee" but null gives "Fee".
            query.Select(@"a.""Id"", 
                            b.""InvoicingCompanyId"",
                            b.""DivisionId"", 
                            COALESCE(a.""InvoicingReferenceNumber"" || ' - ' || b.""Description"", b.""Description"") AS InvoiceDescription,
                            ""JobNumberId"",
                            a.""PriceTypeId"" AS JobPricePaymentScheduleTypeId,
                            a.""PriceConfigurationId"",
                            ""JobStatusId"", 
                            a.""IsInvoicingAmountIndependent"", 
                            a.""JobCacheId"", 
                            a.""IsJobPriceActive"",
                            a.""InvoicingReferenceNumber"",
                            a.""PriceId"",
                            c.""JobId""");

            return await _dbConnector.Db.SelectAsync<JobPaymentScheduleInvoiceDTO>(query);
        }
    }
}
