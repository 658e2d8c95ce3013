/*
 * Repository contract for FinancialPartnerModel; it declares no members beyond those of the
 * generic IRepository.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public interface IFinancialPartnerRepository : IRepository<FinancialPartnerModel>
{
}
