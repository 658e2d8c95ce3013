/*
 * Declares the work on invoice batches: reading batches through finance or follow-up requests,
 * searching them, listing the invoices a batch created or failed on, and the batch lifecycle of
 * insert and validation, start, invoice creation, completion or cancellation.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Jobs.DataAccess.DTO;
using System.Collections.Generic;

namespace WorkBook.Jobs.Logic
{
	public interface IInvoicesBatchLogic
	{
		public Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(FinanceInvoicesBatchesRequest request);
		public Task<List<InvoicesBatchVisualization>> GetInvoicesBatches(FollowupInvoicesBatchesRequest request);
		public Task<InvoicesBatchSearch> GetInvoicesBatchSearch(InvoicesBatchSearchRequest request);
		public Task<List<DebtorInvoiceManagement>> GetBatchInvoices(InvoicesCreatedInBatchRequest request);
		public Task<List<FailedInvoicesBatchVisualization>> GetFailedBatchInvoices(InvoicesBatchFailedRequest request);
		/// <summary>
		/// Returns a JobInvoicesBatchParameter, the same type CreateInvoices takes along with the
		/// batch id.
		/// </summary>
		public Task<JobInvoicesBatchParameter> StartBatch(int invoicesBatchId);
		public Task CreateInvoices(int invoicesBatchId, JobInvoicesBatchParameter jobInvoicesBatchParameter);
		public Task CompleteBatch(int invoicesBatchId, int companyId);
		public Task<InvoicesBatch> InsertInvoicesBatch(InvoicesBatchInsertRequest request);
		public Task ValidateInvoicesBatchRequestParameters(InvoicesBatchInsertRequest request);
		/// <summary>
		/// Each entry pairs a scheduled batch id with the resource id named as its creator.
		/// </summary>
		public Task<List<(int InvoicesBatchId, int CreateResourceId)>> GetScheduledInvoicesBatch();
		public Task CancelInvoicesBatch(int invoicesBatchId);
	}
}
