/*
 * Adds company-scoped operations to the generic VAT return repository: listing a company's
 * returns, removing returns whose deadlines fall between two dates, and checking whether a file
 * name already exists.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.SKAT;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.SKAT;

public interface ISkatVatReturnRepository : IRepository<SkatVatReturnModel>
{
    Task<IReadOnlyCollection<SkatVatReturnModel>> GetByCompanyId(int companyId);
    Task RemoveForDeadlinesInGivenPeriod(int companyId, DateTime from, DateTime to);
    Task<bool> ExistsByCompanyIdAndFileName(int companyId, string fileName);
}
