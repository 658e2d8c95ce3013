/*
 * Captures a snapshot of the connected database: its data source and database name, a production
 * flag from a database function, and a dotted version string built from the version table. From is
 * the only way to build an instance, because the constructor is private. It reads the connection's
 * properties and runs two queries on the same connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using ServiceStack.Data;
using ServiceStack.OrmLite;

namespace WorkBook.RestEngine.Db
{
public class DatabaseEnvironment : IDbEnvironment
{
private DatabaseEnvironment() { }

public bool IsProduction { get; private set; }

public string WorkBookVersion { get; private set; }

public string DataSource { get; private set; }

public string DatabaseName { get; private set; }

public bool IsWbMaster => DatabaseName.StartsWith("wbmaster", StringComparison.InvariantCultureIgnoreCase);

public static DatabaseEnvironment From(IDbConnection connection)
{
(var dataSource, var dbName) = GetDatabaseDataSourceAndName(connection);
string workBookVersion = GetVersion(connection);
bool isProduction = connection.Scalar<bool>("SELECT dbo.IsProductionDatabase()");

return new DatabaseEnvironment() {
IsProduction = isProduction,
DataSource = dataSource,
DatabaseName = dbName,
WorkBookVersion = workBookVersion
};
}

private static string GetVersion(IDbConnection connection)
{
// Ordering by BuildNo descending makes the highest build number the row that is read.
var version = connection.Single(connection.From<WorkBookVersion>().OrderByDescending(x => x.BuildNo));
int major = int.Parse(version.BuildNo.ToString(CultureInfo.InvariantCulture).Substring(0, 1));
int minor = int.Parse(version.BuildNo.ToString(CultureInfo.InvariantCulture).Substring(1, 2));
int build = int.Parse(version.BuildNo.ToString(CultureInfo.InvariantCulture).Substring(3, 3));
var patch = version.BuildPatch;
return $"{major}.{minor}.{build}.{patch}";
}

private static (string dataSource, string dbName) GetDatabaseDataSourceAndName(IDbConnection connection)
{
// Unwraps an OrmLite wrapper to reach the provider connection that exposes DataSource and
// Database.
if (connection is IHasDbConnection iHasDbConnection)
{
connection = iHasDbConnection.DbConnection;
}
var sqlConnection = (DbConnection)connection;
return (sqlConnection.DataSource, sqlConnection.Database);
}
}
}
