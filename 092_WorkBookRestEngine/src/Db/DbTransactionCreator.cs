/*
 * Runs a delegate inside a read-committed transaction on the connector's current Db connection,
 * either without a result or returning one.
 */
using System.Data;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.Db
{
public class DbTransactionCreator : IDbTransactionCreator
{
private readonly IDbConnector _dbConnector;

public DbTransactionCreator(IDbConnector dbConnector)
{
_dbConnector = dbConnector;
}

public Task CreateTransactionAsync(System.Func<Task> action)
{
return _dbConnector.Db.CreateTransactionAsync(action, IsolationLevel.ReadCommitted);
}

public async Task<TResult> CreateTransactionAsync<TResult>(System.Func<Task<TResult>> action)
{
// Awaiting here passes the delegate's result or exception on to the caller.
return await _dbConnector.Db.CreateTransactionAsync(action, IsolationLevel.ReadCommitted);
}
}
}
