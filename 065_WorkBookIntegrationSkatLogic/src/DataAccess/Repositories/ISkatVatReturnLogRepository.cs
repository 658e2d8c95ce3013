/*
 * Storage contract for the call-log rows, adding nothing to the generic repository.
 */
using WorkBook.Integration.Skat.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Integration.Skat.DataAccess.Repositories;

public interface ISkatVatReturnLogRepository : IRepository<SkatVatReturnLogModel>
{
}
