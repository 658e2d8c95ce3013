/*
 * Gives access to financial partner rows through the generic repository base and adds only a
 * constructor that passes the connector.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public class FinancialPartnerRepository : Repository<FinancialPartnerModel>, IFinancialPartnerRepository
{
    public FinancialPartnerRepository(IDbConnector dbConnector) : base(dbConnector) { }
}
