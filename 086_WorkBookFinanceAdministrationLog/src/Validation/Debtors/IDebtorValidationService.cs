/*
 * Declares a check of the invoicing email addresses of the given debtors, which returns read-only
 * validation results.
 */
using WorkBook.FinanceAdministration.Logic.Validation.Models;

namespace WorkBook.FinanceAdministration.Logic.Validation.Debtors
{
    public interface IDebtorValidationService
    {
        Task<IReadOnlyCollection<DebtorValidationResultModel>> ValidateInvoicingEmails(List<int> debtorsIds);
    }
}
