/*
 * Binds the call-log model to the shared generic repository, passing the given connector to the
 * base class and adding nothing else.
 */
using WorkBook.Integration.Skat.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Integration.Skat.DataAccess.Repositories;

public class SkatVatReturnLogRepository : Repository<SkatVatReturnLogModel>, ISkatVatReturnLogRepository
{
    public SkatVatReturnLogRepository(IDbConnector dbConnector) : base(dbConnector) { }
}
