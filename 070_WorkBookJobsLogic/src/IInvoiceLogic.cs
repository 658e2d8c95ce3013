using System.Threading.Tasks;
// using WorkBook.Shared.ServiceModel.DTO.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using Invoice = WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice;
using System.Collections.Generic;
using WorkBook.Jobs.Logic.Invoices;

namespace WorkBook.Jobs.Logic
{
	public interface IInvoiceLogic
	{
		public Task<List<InvoiceDeleteResult>> DeleteInvoices(IReadOnlyCollection<int> invoiceIds);

		public Task<bool> GetValidTimeOfSupplyLines(int invoiceId, bool timeOfSupplyOnLines);

		/// <summary>
		/// supplyDate is optional and defaults to null.
		/// </summary>
		public Task<System.DateTime?> GetSupplyDate(Invoice invoice, System.DateTime? supplyDate = null);

		public Task<int?> GetSalesTaxMethod(int invoiceId);
		/// <summary>
		/// Every invoice in the list is converted to the one toCurrencyId.
		/// </summary>
		public Task<List<InvoiceConvertedAmountVisualization>> GetInvoicesConvertedAmount(List<int> invoiceIds, int toCurrencyId);

		/// <summary>
		/// Because of params, callers can pass any number of quote ids, including none.
		/// </summary>
		public Task AddInvoicePriceQuoteLink(int invoiceId, params int[] priceQuoteIds);

		public Task<IReadOnlyCollection<InvoicePriceQuoteLink>> GetInvoicePriceQuoteLinks(int invoiceId);

		/// <summary>
		/// Removes a single invoice and quote pair. The bool result tells the caller how it went.
		/// </summary>
		public Task<bool> DeletePriceQuoteInvoiceLink(int invoiceId, int priceQuoteId);

		/// <summary>
		/// Creates the invoice of a retainer delivery job (of every such job when jobId is null) once the job has reached
		/// the status its project's trigger names.
		/// </summary>
		public Task CreateInvoiceIfToBeDone(int? jobId);
	}
}
