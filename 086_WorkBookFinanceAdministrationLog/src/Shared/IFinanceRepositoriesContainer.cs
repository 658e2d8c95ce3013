/*
 * Bundles ten data-access repositories into one holder: company, account subtypes, enums, creditor
 * invoices and their details, departments, debtors, users, creditors and currencies.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Creditor;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Currency;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Enums;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;

namespace WorkBook.FinanceAdministration.Logic.Shared
{
    public interface IFinanceRepositoriesContainer
    {
        /// <summary>
        /// Every property has a public setter, so any code that holds this interface can replace a
        /// repository after it is set, and the others can see the new one.
        /// </summary>
        ICompanyRepository CompanyRepository { get; set; }
        IFinanceAccountSubTypeRepository FinanceAccountSubTypeRepository { get; set; }
        IWbEnumRepository WbEnumRepository { get; set; }
        ICreditorInvoiceRepository CreditorInvoiceRepository { get; set; }
        ICreditorInvoiceDetailRepository CreditorInvoiceDetailRepository { get; set; }
        IDepartmentRepository DepartmentRepository { get; set; }
        IDebtorRepository DebtorRepository { get; set; }
        IUserRepository UserRepository { get; set; }
        ICreditorRepository CreditorRepository { get; set; }
        ICurrencyRepository CurrencyRepository { get; set; }
    }
}
