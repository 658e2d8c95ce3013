/*
 * Validation contract for creditor invoices: asynchronous checks that an invoice exists or that a
 * company has a storage provider, synchronous checks over lists of creditor and currency ids, and
 * a decision on overwriting a file.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;
public interface ICreditorInvoiceValidator
{
    Task<CreditorInvoice> GetCreditorInvoiceByIdWithValidation(int Id);
    Task ValidateCreditorInvoiceExist(int Id);
    Task ValidateStorageProviderForCompany(int CompanyId);
    void CheckIfCreditorIsNotNull(IEnumerable<int?> creditorsIds);
    void CheckIfCurrencyIsSet(IEnumerable<int?> currencies);
    bool CanOverwriteFile(CreditorInvoice invoice);
}
