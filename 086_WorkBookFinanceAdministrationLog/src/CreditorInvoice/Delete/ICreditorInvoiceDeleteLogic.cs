using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Delete
{
    /// <summary>
    /// Deletes creditor invoices, or cancels them when they are production or imported invoices, as
    /// the summary below describes.
    /// </summary>
    public interface ICreditorInvoiceDeleteLogic
    {
        /// <summary>
        /// Delete the creditor invoice according to the correct type. The following cases are handled:
        /// 1. Self created invoice
        /// - type = FinanceCustom, IntegrationMode = None or Test
        /// - The invoice is deleted with all conversation files, atteched documents and with activtity log.
        /// 2. Imported invoice
        /// - type = FinanceCustom, IntegrationMode = Production
        /// - The invoice is canceled. Checks for jobs - is recorded in the activity log and documents for the invoice is deleted.
        /// 3. Self created production invoice
        /// - type = FinanceCustom and production invoice that is not from pagero or is crreated by agent
        /// - The invoice is canceled. Checks for jobs - is recorded in the activity log and documents for the invoice is deleted.
        /// </summary>
        Task<Result<List<CreditorInvoiceDeleteResult>>> Delete(IReadOnlyCollection<int> invoiceIds, string reasonMessage = null);
		/// <summary>
		/// Renames the voucher number of a canceled invoice so that it carries a canceled postfix.
		/// </summary>
		Task<CreditorInvoiceSimple> RenameCanceledInvoiceVoucherNumberToCanceledPostfix(CreditorInvoiceSimple invoice);
    }
}
