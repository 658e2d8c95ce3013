/*
 * Reads and writes invoice batch rows, and their links to invoices and billing plans, through
 * OrmLite queries built on the connection that IDbConnector exposes. A scheduler-style query lists
 * batches that are due, and a batch can be loaded under an update lock. Its status is changed by a
 * narrow update that also stamps the update time from the injected clock. The remaining methods
 * project batches, their stored search criteria, the invoices created from them and the connection
 * rows that failed into visualization or cancellation DTOs. Apart from the connector and the
 * clock, the class holds no state between calls.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.Jobs.DataAccess
{
    public class InvoicesBatchDbContext : IInvoicesBatchDbContext
    {
        private readonly IDbConnector _dbConnector;
        /// <summary>
        /// Used only for UpdateDate in status updates. The due-batch query reads DateTime.UtcNow
        /// directly, so a substituted provider does not change which batches count as due.
        /// </summary>
        private readonly IDateTimeProvider _dateTimeProvider;

        public InvoicesBatchDbContext(IDbConnector dbConnector, IDateTimeProvider dateTimeProvider)
        {
            _dbConnector = dbConnector;
            _dateTimeProvider = dateTimeProvider;
        }

        public async Task<InvoicesBatch> GetInvoicesBatchById(int invoicesBatchId)
        {
            // The update-lock hint makes this read lock the row for update. Inside a caller's
            // transaction, a second caller asking for the same lock waits until that transaction
            // ends. SingleAsync yields the first matching row, or null when the id is unknown.
            var query = _dbConnector.Db.WBFrom<InvoicesBatch>(WBSqlServerTableHint.UpdateLock)
                .Where(x => x.Id == invoicesBatchId);
            return await _dbConnector.Db.SingleAsync(query).ConfigureAwait(false);
        }

        /// <summary>
        ///  Get scheduled batch for processing 
        /// </summary>
        /// <returns></returns>
        public async Task<List<(int invoiceBatchId, int createdById)>> GetScheduledInvoicesBatch()
        {
            // A batch is due when its status is 0 and it has a scheduled date no later than the
            // current UTC time. A batch with a null ScheduledDate is never returned here, whatever
            // its status.
            var query = _dbConnector.Db.WBFrom<InvoicesBatch>()
                .Where<InvoicesBatch>(x => x.Status == 0 && x.ScheduledDate.HasValue && x.ScheduledDate.Value <= DateTime.UtcNow)
                .Select<InvoicesBatch>(x => new
                {
                    Id = x.Id,
                    CreateResourceId = x.CreateResourceId
                });

            // The two projected columns fill the tuples in order: batch id first, then creator id.
            return await _dbConnector.Db.WBSelectAsync<InvoicesBatch, (int, int)>(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Get invoices batches based on the creator's preference
        /// </summary>
        /// <param name="companyIds"></param>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public async Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(List<int> companyIds, int? creatorId)
        {
            // Only batches of the listed companies are kept.
            var query = _dbConnector.Db.From<InvoicesBatch>()
                    .WBIn<InvoicesBatch, List<int>>(x => x.CompanyId, companyIds);
           
            // The creator filter is added only when creatorId has a value. With null, batches of
            // every creator in those companies are returned.
            if (creatorId.HasValue)
            {
                query.Where(x => x.CreateResourceId == creatorId.Value);
            }

            // BatchCreateDate prefers the scheduled date and falls back to the creation date. For
            // example, a batch created at T1 and scheduled for T2 shows T2, while an unscheduled
            // one shows T1.
            query.Select(batch => new
            {
                BatchId = batch.Id,
                BatchName = batch.Name,
                BatchCreateDate = batch.ScheduledDate ?? batch.CreateDate,
                BatchCreateResourceId = batch.CreateResourceId,
                BatchStatusId = batch.Status,
                BatchCompanyId = batch.CompanyId,
                BatchSearchCriteriaJsonString = batch.SearchCriteria
            });

            return await _dbConnector.Db.SelectAsync<InvoicesBatchVisualization>(query);
        }

        public async Task<string> GetInvoicesBatchSearch(int invoicesBatchId)
        {
            var query = _dbConnector.Db.From<InvoicesBatch>();
            query.Where(batch => batch.Id == invoicesBatchId);
            // Only the SearchCriteria column is projected, so SingleAsync<string> reads it as one
            // scalar value for the batch.
            query.Select(batch => batch.SearchCriteria);
            return await _dbConnector.Db.SingleAsync<string>(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Get invoices created from invoice batch.
        /// </summary>
        /// <param name="invoicesBatchId"></param>
        /// <returns>Invoices created. Data limit to query applies.</returns>
        public async Task<List<DebtorInvoiceManagement>> GetBatchInvoices(int invoicesBatchId)
        {
            var query = _dbConnector.Db.From<DebtorInvoiceManagement>();

           // The inner join keeps only invoices that have a connection row. The filter below then
           // narrows these to connections of the requested batch.
           query.Join<DebtorInvoiceManagement, JobInvoicesBatchConnection>((invoicemanagement, batchconnection) => invoicemanagement.Id == batchconnection.InvoiceId );
            
            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.JobInvoicesBatchId == invoicesBatchId) ;

            return await _dbConnector.Db.SelectAsync(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Get failed invoices details for the invoices batch
        /// </summary>
        /// <param name="invoicesBatchId"></param>
        /// <returns>Failed invoices details. Data limit to query applies.</returns>
        public async Task<List<FailedInvoicesBatchVisualization>> GetFailedBatchInvoices(int invoicesBatchId)
        {
            var query = _dbConnector.Db.From<JobInvoicesBatchConnection>();

            // Both joins are left joins, so a failed connection still appears when it has no
            // payment schedule or price; PriceId then comes back empty.
            query.LeftJoin<JobInvoicesBatchConnection, JobPricePaymentSchedule>((invoicemanagement, batchconnection) => invoicemanagement.JobBillingPlanId == batchconnection.Id);
            query.LeftJoin<JobPricePaymentSchedule, JobPrice>((paymentschedule, price) => paymentschedule.PriceId == price.Id);

            // The three Where calls are combined with AND. A row counts as failed when it belongs
            // to the batch, has no invoice id and carries error details.
            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.JobInvoicesBatchId == invoicesBatchId);
            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.InvoiceId == null);
            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.ErrorDetails != null);

            query.Select<JobInvoicesBatchConnection, JobPrice>((batchconnection, price) => new
            {
                JobId = batchconnection.JobId,
                PriceId = price.Id, 
                ProcessFlowTypeId = batchconnection.ProcessFlowTypeId,
                ErrorDetails = batchconnection.ErrorDetails
            });

            return await _dbConnector.Db.SelectAsync<FailedInvoicesBatchVisualization>(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Get details to validate if a invoices batch can be cancelled
        /// </summary>
        /// <param name="invoicesBatchId"></param>
        /// <returns></returns>
        public async Task<DTO.InvoicesBatchToCancelDTO> GetInvoicesBatchToCancel(int invoicesBatchId)
        {
            var query = _dbConnector.Db.From<InvoicesBatch>();

            query.Where<InvoicesBatch>(invoicesbatch => invoicesbatch.Id == invoicesBatchId);

            // Returns only what a cancellation check needs: the creator, the current status, the
            // company and the scheduled date.
            query.Select<InvoicesBatch>(batch => new
            {
                BatchId = batch.Id,
                CreateResourceId = batch.CreateResourceId,
                BatchStatusId = batch.Status,
                CompanyId = batch.CompanyId,
                ScheduleDate = batch.ScheduledDate,
            });

            return await _dbConnector.Db.SingleAsync<DTO.InvoicesBatchToCancelDTO>(query)
                .ConfigureAwait(false);
        }

        public async Task<int> InsertInvoicesBatch(InvoicesBatch invoicesBatch)
        {
           // With selectIdentity set, InsertAsync returns the new identity value, which is cast to
           // int and becomes the batch id.
           return (int)(await _dbConnector.Db.InsertAsync(invoicesBatch, selectIdentity: true).ConfigureAwait(false)); 
        }

        public async Task UpdateInvoicesBatchStatus(int invoicesBatchId, int status)
        {
            // Only Status and UpdateDate are written for the row with this id; every other column
            // keeps its value. The affected-row count is discarded, so an unknown id completes
            // without error.
            await _dbConnector.Db.UpdateOnlyAsync(() => new InvoicesBatch
            {
                Status = status,
                UpdateDate = _dateTimeProvider.UtcNow
            }, x => x.Id == invoicesBatchId).ConfigureAwait(false);
        }
    }
}
