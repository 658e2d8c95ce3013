/*
 * Forwards a user id to the connector's current database connection through the
 * SetSessionContextUserId extensions, in blocking and awaitable forms, adding no checks of its
 * own.
 */
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.RestEngine.Db;

public class UserIdSessionContextSetter : IUserIdSessionContextSetter
{
    private readonly IDbConnector _dbConnector;

    public UserIdSessionContextSetter(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }
    public void SetSessionContextUserId(int userId)
    {
        _dbConnector.Db.SetSessionContextUserId(userId);
    }

    public async Task SetSessionContextUserIdAsync(int userId)
    {
        await _dbConnector.Db.SetSessionContextUserIdAsync(userId);
    }
}
