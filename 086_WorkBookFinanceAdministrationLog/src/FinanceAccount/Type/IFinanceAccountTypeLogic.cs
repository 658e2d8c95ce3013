/*
 * Contract that validates an account type id for a company's creditor invoice of a given status
 * and type, optionally basic checks only, and tells whether the type is used.
 */
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.Type;

public interface IFinanceAccountTypeLogic
{
    Task<Result<bool>> BaseValidationForCreditorInvoice(int id, int companyId, CreditorInvoiceStatus invoiceStatus, CreditorInvoiceTypes invoiceType, bool basicValidationOnly = false);
    Task<bool> IsUsedInCreditorInvoice(int id);
}
