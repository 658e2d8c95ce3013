/*
 * Contract for importing inbound invoices from Pagero. It fetches invoices for a request,
 * answering a list of strings, and preloads companies and creditors by identifier lists. It maps a
 * Pagero document to an optional company id and a sender party to an optional creditor id. It also
 * adds conversations about companies, each keyed by a string with its party, a creditor-details
 * flag and attachments, and attaches an invoice presentation.
 */
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic.Client.DTO;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using System.Collections.Generic;
using WorkBook.Integration.Pagero.Logic.Client;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero
{
    public interface IPageroInboundInvoiceLogic
    {
        Task<IList<string>> FetchInvoicesFromPagero(CreditorInvoicesPageroRequest request);
        Task LoadCompanies(List<string> companyIdentifiers);
        Task LoadCreditors(List<string> creditorIdentifiers);
        /// <summary>
        /// Takes the record id, a retry flag and the Pagero client along with the document.
        /// </summary>
        Task<int?> MapCompany(PageroDocument pageroDocument, int recordID, bool isRetry, IPageroClient pageroClient);
        Task<int?> MapCreditor(PageroParty senderParty, int companyId, int invoiceId);
        Task AddConversationAboutCompanies(Dictionary<string, (PageroParty Party, bool ContainsCreditorDetails, List<string> Attachments)> companiesToNotify);
        Task AttachInvoicePresentation(
            PageroDocument pageroDocument,
            IPageroClient pageroClient,
            int invoiceId);
    }
}
