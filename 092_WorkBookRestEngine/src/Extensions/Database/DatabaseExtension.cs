/*
 * Opens OrmLite connections outside the default request path. One method builds a
 * secondary-database connection from its own factory. The other opens a fresh connection from the
 * service's registered factory. Each closes the underlying connection when its OrmLite wrapper is
 * disposed.
 */
using ServiceStack.Data;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.Extensions.Database
{
public static class DatabaseExtension
{
internal static IDbConnection CreateSecondaryDbConnection(string secondaryConnectionString)
{
var connectionBuilder = ConnectionStringMethods.CreateConnectionStringBuilder(secondaryConnectionString, "SecondaryDatabase");
// Passing false keeps this factory from replacing the global dialect provider.
var connectionFactory = ConnectionStringMethods.CreateConnectionFactory(connectionBuilder.ConnectionString, false);

connectionFactory.OnDispose += connection => {
var dbConnection = WBTransaction.UnwrapConnection(connection);
if (dbConnection?.State == System.Data.ConnectionState.Open)
{
dbConnection.Close();
}
};
return connectionFactory.OpenDbConnectionString(connectionBuilder.ConnectionString.ToString());
}

public static IDbConnection CreateNewDbConnection(this WorkBookService service)
{
var dbFactory = (OrmLiteConnectionFactory)service.TryResolve<IDbConnectionFactory>();
dbFactory.OpenDbConnectionString(dbFactory.ConnectionString).Dispose();
// The OnDispose handler is attached to the shared factory at most once.
dbFactory.OnDispose -= CloseOnDispose;
// Removing before adding stops repeated calls from stacking handlers; this works because the
// static method group CloseOnDispose compares equal on every call.
dbFactory.OnDispose += CloseOnDispose;
return dbFactory.OpenDbConnectionString(dbFactory.ConnectionString);
}

private static void CloseOnDispose(OrmLiteConnection connection)
{
var dbConnection = WBTransaction.UnwrapConnection(connection);
if (dbConnection?.State == System.Data.ConnectionState.Open)
{
dbConnection.Close();
}
}
}
}
