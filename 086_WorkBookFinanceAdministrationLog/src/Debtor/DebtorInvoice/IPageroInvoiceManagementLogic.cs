/*
 * Contract for debtor invoices handled through Pagero. It previews invoices before sending and
 * sends a set for a company, answering UBL response models. It fetches errors for a status
 * request, cancels invoices and checks whether a set includes a Pagero invoice. Ids arrive as
 * HashSets, so duplicates are not possible.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.Validation.Models;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;

public interface IPageroInvoiceManagementLogic
{
    Task<IReadOnlyList<DebtorInvoicesPageroPreviewVisualization>> GetDebtorInvoicesBeforeSentToPagero(HashSet<int> ids);
    Task<List<UBLResponseModel>> SendToPagero(HashSet<int> ids, int companyId);
    Task FetchPageroErrors(DebtorInvoicePageroUpdateStatusRequest request);
    Task CancelInvoices(HashSet<int> invoiceIds);
    Task<bool> IncludesPageroInvoice(HashSet<int> invoiceIds);
}
