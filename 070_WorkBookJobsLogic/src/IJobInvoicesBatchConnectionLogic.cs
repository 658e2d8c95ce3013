/*
 * Declares how a job invoices batch records its connections: inserting them from the batch
 * parameter, validating a list of them, and storing on one connection, found by its Id, either the
 * created invoice id or error details.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Jobs.DataAccess.DTO;
using System.Collections.Generic;

namespace WorkBook.Jobs.Logic
{
	public interface IJobInvoicesBatchConnectionLogic
	{
		public Task InsertJobInvoicesBatchConnection(int jobInvoicesBatchId, JobInvoicesBatchParameter jobInvoicesBatchParameter);
		public Task ValidateJobInvoiceBatchConnection(List<JobInvoicesBatchConnection> jobInvoicesBatchConnections);
		public Task UpdateInvoiceId(int Id, int invoiceId);
		public Task UpdateErrorDetails(int Id, string errorDetails);
	}
}
