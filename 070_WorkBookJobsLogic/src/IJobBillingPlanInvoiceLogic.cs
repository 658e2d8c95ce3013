/*
 * Declares batch invoicing of job price payment schedules up to a date, and lookup of a job's
 * nullable debtor id.
 */
using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic
{
	public interface IJobBillingPlanInvoiceLogic
	{
		public Task CreateBatchInvoiceForJobPricePaymentSchedule(int jobInvoicesBatchId, System.DateTime toDate);
		public Task<int?> GetDebtorId(int jobId, int? jobDebtorId, int customerId, int companyId);
	}
}
