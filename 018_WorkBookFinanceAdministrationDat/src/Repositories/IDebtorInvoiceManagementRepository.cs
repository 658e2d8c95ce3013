/*
 * Debtor invoice operations around electronic sending: reading invoices before they go to Pagero
 * for companies with finance access, checking company public registration numbers, keeping
 * invoices with a valid debtor, generating electronic invoice content and reading its values,
 * access checks, setting a nullable transfer date, and detecting Pagero invoices in a set.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;
using WorkBook.FinanceAdministration.DataAccess.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories
{
    public interface IDebtorInvoiceManagementRepository
    {
        Task<IReadOnlyList<DebtorInvoiceManagementModel>>
            GetDebtorsInvoicesBeforeSentToPagero(HashSet<int> ids, HashSet<int> companiesWithFinanceAcces);
        
        Task <bool> CompanyPubRegNumbersExist (int companyId);

        Task<List<int>> GetInvoiceIdsWithValidDebtor(HashSet<int> ids);

        Task<List<GenerateDebtorElectronicInvoiceResultDTO>> GenerateDebtorElectronicInvoice(List<int> invoiceIds, int companyId);

        Task<List<XmlValues>> GetDebtorElectronicInvoiceContent(string variableType, int xmlId);

        /// <summary>
        /// scope defaults to null, financeAccess to false and requireInvoiceNumber to false, so a
        /// call with only invoice ids uses those values.
        /// </summary>
        Task<List<int>> GetAccessIds(List<int> invoiceIds, int? scope = null, bool? financeAccess = false, bool requireInvoiceNumber = false);

        Task UpdateElectronicTransferDate(HashSet<int> invoiceIds, System.DateTime? transferDate);

        public Task<bool> IncludesPageroInvoice(HashSet<int> invoiceIds);

    }
}
