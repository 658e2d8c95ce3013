/*
 * Declares creating time-and-material job invoices for an invoices batch up to a date.
 */
using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic
{
	public interface ITimeAndMaterialInvoiceLogic
	{
		public Task CreateBatchInvoiceTimeAndMaterialJobs(int invoicesBatchId, System.DateTime toDate);
	}
}
