/*
 * Contract for loading one creditor invoice by id, or several by an id array, each answer wrapped
 * in the shared Result type.
 */
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice
{
    public interface ICreditorInvoicesByIdsWithoutAccessCheckLogic
    {
        Task<Result<GetCreditorInvoiceByIdResult>> GetCreditorInvoiceById(int id);

        Task<Result<GetCreditorInvoiceByIdsResult>> GetCreditorInvoicesByIds(int[] ids);
    }
}
