/*
 * Finds a company's finance year whose start and end dates contain a given date, using an OrmLite
 * query run asynchronously.
 */
#region Namespaces

using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
using ServiceStack.OrmLite;
using System;
using System.Threading.Tasks;

#endregion

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceYears;

/// <summary>
/// Provides data access methods for retrieving finance year information from the database.
/// </summary>
public class FinanceYearRepository(IDbConnector db) : Repository<FinanceYearModel>(db), IFinanceYearRepository
{
    /// <summary>
    /// Keeps the constructor's connector so the query can reach its Db connection.
    /// </summary>
    private readonly IDbConnector _dbConnector = db;

    public async Task<FinanceYearModel> GetFinanceYearForDateAsync(int companyId, DateTime selectedDate)
    {
        var company = _dbConnector.Db.From<FinanceYearModel>();
        company.Where(fy => fy.CompanyId == companyId);
        // Both bounds are inclusive, so a date equal to StartDate or EndDate still matches.
        company.Where(x => selectedDate >= x.StartDate && selectedDate <= x.EndDate);
        // When no finance year covers the date, OrmLite returns null here.
        return await _dbConnector.Db.SingleAsync(company);
    }
}
