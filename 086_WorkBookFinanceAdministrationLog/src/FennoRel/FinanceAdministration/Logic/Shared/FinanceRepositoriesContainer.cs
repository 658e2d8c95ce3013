/*
 * Creates ten repositories for the finance logic and hands them out through
 * IFinanceRepositoriesContainer, so one object carries every data-access dependency. All are built
 * eagerly in the constructor from the same connector, and the public setters let any of them be
 * replaced later.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Creditor;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Currency;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Enums;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.FinanceAdministration.Logic.Shared;

namespace FennoRel.FinanceAdministration.Logic.Shared;

public class FinanceRepositoriesContainer : IFinanceRepositoriesContainer
{
    public ICompanyRepository CompanyRepository { get; set; }
    public IFinanceAccountSubTypeRepository FinanceAccountSubTypeRepository { get; set; }
    public IWbEnumRepository WbEnumRepository { get; set; }
    public ICreditorInvoiceRepository CreditorInvoiceRepository { get; set; }
    public ICreditorInvoiceDetailRepository CreditorInvoiceDetailRepository { get; set; }
    public IDepartmentRepository DepartmentRepository { get; set; }
    public IDebtorRepository DebtorRepository { get; set; }
    public IUserRepository UserRepository { get; set; }
    public ICreditorRepository CreditorRepository { get; set; }
    public ICurrencyRepository CurrencyRepository { get; set; }

    /// <summary>
    /// Every repository receives the same connector instance, so they share whatever connection it
    /// manages; none is given another repository, so the construction order carries no dependency
    /// between them.
    /// </summary>
    public FinanceRepositoriesContainer(IDbConnector connector, PelreTiaResolver fennorelResolver)
    {
        CompanyRepository = new CompanyRepository(connector);
        FinanceAccountSubTypeRepository = new FinanceAccountSubTypeRepository(connector);
        WbEnumRepository = new WbEnumRepository(connector);
        CreditorInvoiceRepository = new CreditorInvoiceRepository(connector);
        CreditorInvoiceDetailRepository = new CreditorInvoiceDetailRepository(connector);
        DepartmentRepository = new DepartmentRepository(connector);
        // DebtorRepository is the only one that also takes the resolver.
        DebtorRepository = new DebtorRepository(connector, fennorelResolver);
        UserRepository = new UserRepository(connector);
        CreditorRepository = new CreditorRepository(connector);
        CurrencyRepository = new CurrencyRepository(connector);
    }
}
