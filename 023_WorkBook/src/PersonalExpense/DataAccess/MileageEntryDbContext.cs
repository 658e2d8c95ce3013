/*
 * Loads one employee by id with only Id, Active and DepartmentId selected, so other Employee
 * properties keep their defaults, and returns null when no row matches.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.PersonalExpense.DataAccess;

public class MileageEntryDbContext : IMileageEntryDbContext
{
    private readonly IDbConnector _dbConnector;

    public MileageEntryDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<Employee?> GetMileageEntryEmployee(int employeeId)
    {
        var query = _dbConnector.Db.From<Employee>();
        query.Where(x => x.Id == employeeId);
        query.Select(x => new { x.Id, x.Active, x.DepartmentId } );

        return await _dbConnector.Db.SingleAsync<Employee>(query);
    }
}
